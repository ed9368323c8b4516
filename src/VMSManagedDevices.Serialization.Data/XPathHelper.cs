/*
 * Runs XPath queries over one XDocument with a namespace resolver and applies message-mapping
 * rules to it. Evaluate and TryReadValue reduce a query to its first result, Match requires every
 * condition to hold, and ExtractAttributes collects readable attributes by name. The one-argument
 * constructor builds the resolver from the root element's tree, so the document needs a root.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using VMSManagedDevices.Serialization.Data;
using Attribute=VMSManagedDevices.Serialization.Data.Attribute;

namespace VMSManagedDevices.Serialization
{
	public class XPathHelper 
	{
		#region Methods

		/// <summary>
		/// Registers every namespace declaration found anywhere in the tree under its local name, a
		/// default declaration (xmlns="...") under the empty prefix; a prefix declared twice ends up
		/// with the last value visited.
		/// </summary>
		public static void AddNamespaces(XElement element, XmlNamespaceManager namespaceManager)
		{
			foreach (var xElement in element.DescendantsAndSelf())
			{
				var attributes = xElement.Attributes().Where(x => x.IsNamespaceDeclaration);

				foreach (var item in attributes)
				{
					namespaceManager.AddNamespace(item.Name.Namespace == XNamespace.None ? string.Empty : item.Name.LocalName, item.Value);
				}
			}
		}

		public object Evaluate(string expression)
		{
			return GetFirstMatch(XDocument, expression, XmlNamespaceResolver);
		}

		/// <summary>
		/// Statement is applied as a regex only when IsRegExp is set. Unreadable attributes and any
		/// exception, such as a null Name, are skipped, and a later attribute with the same Name
		/// overwrites an earlier one.
		/// </summary>
		public Dictionary<string, string> ExtractAttributes(List<Attribute> attributes)
		{
			var result = new Dictionary<string, string>();

			foreach (var attribute in attributes)
			{
				try
				{
					if (!TryReadValue(attribute.XPath, attribute.IsRegExp, attribute.IsCaseSensitive ? RegexOptions.None : RegexOptions.IgnoreCase, attribute.Statement, out var value))
					{
						continue;
					}

					result[attribute.Name] = value;
				}
				catch (Exception)
				{ }
			}

			return result;
		}

		public static XmlNamespaceManager GetNamespaceManager(XElement xElement)
		{
			var namespaceManager = new XmlNamespaceManager(new NameTable());
			AddNamespaces(xElement, namespaceManager);

			return namespaceManager;
		}

		public bool Match(List<Condition> conditions)
		{
			try
			{
				// Every condition must hold, and an empty list matches.
				foreach (var condition in conditions)
				{
					var node = Evaluate(condition.XPath);

					if (node == null)
					{
						return false;
					}

					string value;

					// Nodes give their text value, and an element's text is all its descendant
					// text. Scalar results use ToString, so a count of 3 compares as "3".
					switch (node)
					{
						case XAttribute attribute:
							value = attribute.Value;
							break;

						case XElement element:
							value = element.Value;
							break;

						case XText text:
							value = text.Value;
							break;

						case XComment comment:
							value = comment.Value;
							break;

						default:
							value = node.ToString();
							break;
					}

					if (condition.IsRegExp)
					{
						var options = condition.IsCaseSensitive ? RegexOptions.None : RegexOptions.IgnoreCase;
						if (!Regex.IsMatch(value, condition.Statement, options))
						{
							return false;
						}
					}
					else
					{
						// Without a regex the value must equal Statement exactly under ordinal
						// comparison, ignoring case when IsCaseSensitive is false.
						var stringComparison = condition.IsCaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase; 
						if (!String.Equals(value, condition.Statement, stringComparison))
						{
							return false;
						}
					}
				}

				return true;
			}
			catch (Exception)
			{
				// An invalid XPath or pattern fails the whole match instead of throwing.
				return false;
			}
		}

		public bool TryReadValue(string xPath, bool isRegExp, RegexOptions options, string pattern, out string value)
		{
			try
			{
				var element = GetFirstMatch(XDocument, xPath, XmlNamespaceResolver);

				// Unlike Match, this uses ToString, so an element yields its markup and an
				// attribute its name="value" form.
				var text = element?.ToString();
				if (text == null)
				{
					value = null;
					return false;
				}

				// Without a regex the pattern is ignored and the whole text is returned.
				if (!isRegExp)
				{
					value = text;
					return true;
				}

				// Only the first regex match is returned, not the whole text.
				var match = Regex.Match(text, pattern, options);
				if (match.Success)
				{
					value = match.Value;
					return true;
				}
			}
			catch
			{ }

			value = null;
			return false;
		}

		private static object GetFirstMatch(XNode xNode, string xPath, IXmlNamespaceResolver xmlNamespaceResolver)
		{
			var result = xNode.XPathEvaluate(xPath, xmlNamespaceResolver);

			// A node set reduces to its first node, or null when empty. A number, boolean or
			// string passes through, since a string is not an IEnumerable<object>.
			if (result is IEnumerable<object> resultList)
			{
				result = resultList.FirstOrDefault();
			}

			return result;
		}

		private static object GetSingleMatch(XNode xNode, string xPath, IXmlNamespaceResolver xmlNamespaceResolver)
		{
			var result = xNode.XPathEvaluate(xPath, xmlNamespaceResolver);

			// Keeps only scalar results; a node set, even one holding a single node, gives null.
			if (result is IEnumerable<object>)
			{
				return null;
			}

			return result;
		}

		#endregion

		#region Constructors

		public XPathHelper(XDocument xDocument, IXmlNamespaceResolver xmlNamespaceResolver)
		{
			XDocument = xDocument;
			XmlNamespaceResolver = xmlNamespaceResolver;
		}

		public XPathHelper(XDocument xDocument) : this(xDocument, GetNamespaceManager(xDocument.Root))
		{
		}

		#endregion

		#region Properties

		public XDocument XDocument { get; }

		public IXmlNamespaceResolver XmlNamespaceResolver { get; }

		#endregion
	}
}

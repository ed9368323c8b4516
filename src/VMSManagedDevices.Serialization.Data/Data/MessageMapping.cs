/*
 * Declares the three XPath rule shapes used by message handlers. Each names an XPath node and a
 * Statement, matched as exact text or as a regex per IsRegExp, with case per IsCaseSensitive.
 * XPathHelper.Match takes Conditions and ExtractAttributes takes Attributes.
 */
namespace VMSManagedDevices.Serialization.Data
{
	public class Condition
	{
		public string XPath { get; set; }
		public string Statement { get; set; }
		public string Name { get; set; }
		public bool IsRegExp { get; set; }
		public bool IsCaseSensitive { get; set; }
	}

	public class Attribute
	{
		public string XPath { get; set; }
		public string Statement { get; set; }
		public string Name { get; set; }
		public bool IsRegExp { get; set; }
		public bool IsCaseSensitive { get; set; }
	}

	public class Value
	{
		public string XPath { get; set; }
		public string Statement { get; set; }
		public string Name { get; set; }
		public bool IsRegExp { get; set; }
		public bool IsCaseSensitive { get; set; }

		public bool IsRequired { get; set; }
	}
}

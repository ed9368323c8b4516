/*
 * Describes one named, switchable message handler: its conditions, attributes to extract, values,
 * XML options and namespace prefixes.
 */
using System.Collections.Generic;

namespace VMSManagedDevices.Serialization.Data
{
	public class MessageHandler
	{
		public bool IsEnabled { get; set; }
		public string Uid { get; set; }

		public string Name { get; set; }
		public MessageHandlerType Type { get; set; }

		public Message Message { get; set; }
		public MessageSource MessageSource { get; set; }
		/// <summary>
		/// These lists start empty rather than null, so iterating a handler read from JSON that
		/// lacks these keys finds empty lists.
		/// </summary>
		public List<Condition> Conditions { get; set; } = new List<Condition>();
		public List<Data.Attribute> Attributes { get; set; } = new List<Data.Attribute>();

		public List<Value> Values { get; set; } = new List<Value>();

		public XmlOptions XmlOptions { get; set; } = XmlOptions.RemoveNamespaces;
		public Dictionary<string, string> Namespaces { get; set; } = new Dictionary<string, string>();
	}
}

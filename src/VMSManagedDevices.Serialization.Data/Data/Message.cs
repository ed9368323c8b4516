/*
 * Holds one message: its channel number, source, XML text and time.
 */
using System;

namespace VMSManagedDevices.Serialization.Data
{
	public class Message
	{
		public int ChannelId { get; set; }
		public MessageSource Source { get; set; }
		public string Xml { get; set; }
		public DateTime Time { get; set; }
	}
}

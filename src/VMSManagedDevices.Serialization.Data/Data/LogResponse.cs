/*
 * Pairs a long timestamp with a list of log entry strings.
 */
using System.Collections.Generic;

namespace VMSManagedDevices.Serialization.Data
{
	public class LogResponse
	{
		public long TimeStamp { get; set; }
		public List<string> Entries { get; set; }
	}
}

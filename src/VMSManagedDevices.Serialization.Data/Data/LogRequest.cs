/*
 * Declares a log request that carries a single long timestamp.
 */
namespace VMSManagedDevices.Serialization.Data
{
	public class LogRequest
	{
		public long TimeStamp { get; set; }
	}
}

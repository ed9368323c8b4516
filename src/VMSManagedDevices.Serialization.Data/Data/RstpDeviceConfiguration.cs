/*
 * Holds the stream path and the sub-stream path for an RTSP device.
 */
namespace VMSManagedDevices.Serialization.Data
{
	public class RstpDeviceConfiguration
	{
		public string Path { get; set; }

		public string SubstreamPath { get; set; }
    }
}

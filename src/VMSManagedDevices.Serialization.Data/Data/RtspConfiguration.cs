/*
 * Collects RTSP stream options as nullable values, so an unset option is distinct from an explicit
 * false or zero. One stream-type enum serves both the video stream and the audio output.
 */
namespace VMSManagedDevices.Serialization.Data
{
	public class RtspConfiguration
	{
		public RtspStreamType? RtspStreamType { get; set; }

		public int? Port { get; set; }

		public bool? UseBasicAuth { get; set; }

		public bool? UsePortForDescribe { get; set; }

		public bool? AddAcceptHeaderForDescribe { get; set; }

		public bool? JpegDimensionOverflow { get; set; }

		public bool? ProcessRtpExtensionData { get; set; }

		public bool? UseRtsps { get; set; }

		public RtspStreamType? AudioOutputStreamType { get; set; }
	}
}

/*
 * Holds main and sub-stream video settings, plus options that pair a video source configuration
 * with a default stream setting set.
 */
namespace VMSManagedDevices.Serialization.Data
{
	public class OnvifConfiguration
	{
		public VideoStreamConfiguration MainStreamConfiguration { get; set; }
		public VideoStreamConfiguration SubStreamConfiguration { get; set; }
	}

	public class OnvifConfigurationOptions
	{
		public VideoSourceConfiguration VideoSourceConfiguration { get; set; }

		public OnvifConfiguration DefaultOnvifConfiguration { get; set; }
    }
}

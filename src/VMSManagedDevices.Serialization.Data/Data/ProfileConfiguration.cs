/*
 * Describes one media profile by name and token, with its video encoder configuration and a list
 * of encoder configuration options.
 */
using System.Collections.Generic;

namespace VMSManagedDevices.Serialization.Data
{
	public class ProfileConfiguration
	{
		public string Name { get; set; }

		public string Token { get; set; }

		public VideoEncoderConfiguration VideoEncoderConfiguration { get; set; }

		public List<VideoEncoderConfigurationOptions> VideoEncoderConfigurationOptions { get; set; }
	}
}

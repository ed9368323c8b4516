/*
 * Holds a model-name regex with optional options, which DeviceModelFeature checks, plus a plugin
 * name.
 */
using System.Text.RegularExpressions;

namespace VMSManagedDevices.Serialization.Data
{
	public class DeviceModelFilter
	{
		public string Model { get; set; }
		public RegexOptions? RegexOptions { get; set; }
	}

	public class PluginConfiguration
	{
		public string Name { get; set; }
	}
}

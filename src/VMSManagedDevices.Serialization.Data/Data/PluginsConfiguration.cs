/*
 * Wraps the message-handler list and the plugin list, each in its own object.
 */
using System.Collections.Generic;

namespace VMSManagedDevices.Serialization.Data
{
	public class EventsConfiguration
	{
		public List<MessageHandler> Events { get; set; }
	}

	public class PluginsConfiguration
	{
		public List<PluginConfiguration> Plugins { get; set; }
	}
}

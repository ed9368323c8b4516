/*
 * Declares an options type with no members, which serializes as an empty JSON object.
 */
namespace VMSManagedDevices.Serialization.Data
{
	public class EventsConfigurationOptions
	{ }
}

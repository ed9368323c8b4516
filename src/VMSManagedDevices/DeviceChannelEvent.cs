/*
 * A VcaRuleDef with no added members, held in ConfigurationData.Events.
 */
using static VMSManagedDevices.VcaRuleDef;

namespace VMSManagedDevices
{
  public class DeviceChannelEvent : VcaRuleDef
  {
  }
}

/*
 * Answer to GetConfigurationData(DeviceConfigurationFlags): channel count and device log.
 */
namespace VMSManagedDevices
{
  public class DeviceConfigurationData
  {
    public int ChannelCount {get;set;}
    public string DeviceLog {get;set;}
  }
}

/*
 * Carries device recognition: a request gives an IP address, ports, secure ports and credentials
 * to try, and each returned DeviceRecognitionModel names a driver and model along with its ports,
 * channels and credentials.
 */
using System.Collections.Generic;

namespace VMSManagedDevices
{
  public class DeviceRecognitionRequest
  {
    public string IpAddress { get; set; }
    public List<int> Ports { get; set; } = new List<int>();
    public List<int> SecurePorts { get; set; } = new List<int>();
    public List<DeviceRecognitionCredential> Credentials { get; set; } = new List<DeviceRecognitionCredential>();
  }

  public class DeviceRecognitionCredential
  {
    public string User { get; set; }
    public string Password { get; set; }
  }

  public class DeviceRecognitionModel
  {
    public string DriverId { get; set; }
    public string ModelName { get; set; }
    /// <summary>
    /// Unlike the request's lists, these have no initializer and stay null until assigned.
    /// </summary>
    public List<int> Ports { get; set; }
    public List<int> SecurePorts { get; set; }
    public List<int> Channels { get; set; }
    public List<DeviceRecognitionCredential> Credentials { get; set; }
  }
}

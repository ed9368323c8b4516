/*
 * One search result for OnFoundDevices; both port lists start empty, not null.
 */
using System.Collections.Generic;

namespace VMSManagedDevices
{
  public class FoundDevice
  {
    public string Host { get; set; }
    public List<int> Ports { get; set; } = new List<int>();
    public List<int> SecurePorts { get; set; } = new List<int>();
  }
}

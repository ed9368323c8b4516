/*
 * StartSearch takes a handler that receives lists of found devices through OnFoundDevices;
 * AbortSearch is its stop call.
 */
using System.Collections.Generic;

namespace VMSManagedDevices
{

  public interface IDeviceSearch
  {
    void StartSearch(IDeviceSearchEventHandler handler);
    void AbortSearch();
  }

  public interface IDeviceSearchEventHandler
  {
    void OnFoundDevices(List<FoundDevice> list);
  }
}

/*
 * ManagedDeviceException is the base for device errors; UnauthorizedException differs only by a
 * fixed HResult that callers can match on.
 */
using System;

namespace VMSManagedDevices
{
  public class ManagedDeviceException : Exception
  {
    public ManagedDeviceException() : base()
    {

    }
  }

  public class UnauthorizedException : ManagedDeviceException
  {
    public UnauthorizedException() : base()
    {
      HResult = unchecked((int)0x80190191);
    }
  }
}

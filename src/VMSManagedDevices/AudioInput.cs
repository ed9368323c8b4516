/*
 * IdTitle pairs an Id with a Title; AudioInput adds nothing to it.
 */
using System;

namespace VMSManagedDevices
{
  public class IdTitle
  {
    public String Title { get; set; }
    public String Id { get; set; }
  }

  public class AudioInput : IdTitle
  {
  }
}

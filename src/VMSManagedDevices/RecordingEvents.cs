/*
 * Result of GetEdgeRecordingData: the UTC span, a time offset and events, each a UTC interval with
 * a replay URI.
 */
using System;
using System.Collections.Generic;

namespace VMSManagedDevices
{
  public class EdgeRecordingEvent
  {
    public DateTime FromUtc { get; set; }
    public DateTime UntilUtc { get; set; }
    public string ReplayUri { get; set; }
  };

  public class EdgeRecordingData
  {
    public DateTime FromUtc { get; set; }
    public DateTime UntilUtc { get; set; }
    public TimeSpan TimeOffset { get; set; }
    public List<EdgeRecordingEvent> Events { get; set; }
  };
}

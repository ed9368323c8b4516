/*
 * Describes one detected object for DeviceEvents.DetectedObjects: position, size, class,
 * identifiers, display times, frame number, value, attributes and DetectionRectFlags status.
 */
using System;

namespace VMSManagedDevices
{
  public class DetectionRect
  {
    public double X { get; set; }
    public double Y { get; set; }
    /// <summary>
    /// Width, Height and Weight start at -1.0 unless set, so an unassigned value differs from zero.
    /// </summary>
    public double Width { get; set; } = -1.0;
    public double Height { get; set; } = -1.0;
    public double Weight { get; set; } = -1.0;
    public string Identifier { get; set; }
    public string ClassName { get; set; }
    public string ClassId { get; set; }
    public int DisplayTimeLive { get; set; } = 500;
    public int DisplayTimeArchive { get; set; } = 500;
    public int Delay { get; set; }
    public int FrameId { get; set; }
    public DetectionRectFlags Flags { get; set; }
    public string Value { get; set; }
    public string Attributes { get; set; }
  };
}

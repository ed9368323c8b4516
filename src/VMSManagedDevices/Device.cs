/*
 * Carries what a device reports for a channel: DeviceEvents bundles VCA key/value pairs, a motion
 * grid, input and output states, variable values, detected objects and an optional UTC time.
 */
using System;
using System.Collections.Generic;

namespace VMSManagedDevices
{

    public class MotionInfo
    {
        public int Width { get; set; }
        public int Height { get; set; }
        public byte[] MotionData { get; set; }

        public MotionInfo()
        {
            Width = 1;
            Height = 1;
            MotionData = new byte[] { 0xFF };
        }

        /// <summary>
        /// Bytes needed at one bit per grid cell, rounded up: a 20 x 15 grid has 300 cells, (300 +
        /// 7) / 8 = 38; the default 1 x 1 grid gives 1, matching its single byte.
        /// </summary>
        public int GetDataSize() => ((Width * Height) + 7) / 8;
    }

    public class DeviceEvents
    {
        public List<KeyValuePair<string, string>> VcaEvents { get; set; }
        public MotionInfo MotionInfo { get; set; }
        public Dictionary<string, bool> DigitalInputStates { get; set; }
        public Dictionary<string, bool> DigitalOutputStates { get; set; }
        public List<KeyValuePair<string, string>> VariableValues { get; set; }
        public List<DetectionRect> DetectedObjects { get; set; }

        public DateTime? UtcTime { get; set; }
    }
}

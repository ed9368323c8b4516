using System;
using System.Collections.Generic;

namespace VMSManagedDevices
{
    public class DigitalOutput
    {
        /// <summary>
        /// Bits can be combined. The PulseTime bits describe the form in which a pulse time is
        /// accepted.
        /// </summary>
        [Flags]
        public enum Capability
        {
            None = 0x00000000,
            Switch = 0x00000001,
            Pulse = 0x00000002,
            PulseTime = 0x00000004,
            State = 0x00000008,
            IdleState = 0x00000010,
            PulseTimeFloat = 0x00000020,
            PulseTimeRange = 0x00000040,
            PulseTimeList = 0x00000080
        }

        public enum OutputMode
        {
            Switch,
            InvertedSwitch,
            Pulse
        }

        /// <summary>
        /// PulseTimeList starts empty, never null.
        /// </summary>
        public DigitalOutput()
        {
            PulseTimeList = new List<float>();
        }

        public string Title { get; set; }
        public string Token { get; set; }
        /// <summary>
        /// Use the PulseTimeList values when PulseTimeList is set here.
        /// </summary>
        public Capability Capabilities { get; set; }
        public List<float> PulseTimeList { get; set; }
    }

    /// <summary>
    /// A DigitalOutput together with the behaviour the host asks of it.
    /// </summary>
    public class DigitalOutputConfig : DigitalOutput
    {      
        /// <summary>
        /// Time in seconds, the OutputMode is supposed to be set to Pulsed to use this value.
        /// All digital outputs expected to report their own activation state correctlyy.
        /// </summary>
        public float PulseTime { get; set; }

        /// <summary>
        /// Specifies how a digital output is expected to behave during and after the VMS sends the increment command defined by setDigitalOutputState method.
        /// </summary>
        public OutputMode Mode { get; set; }

        /// <summary>
        /// Defines the state supposed by the VMS resting for the output, which is determined by the last command sent by the VMS. 
        /// So, the physical state of the pin can be different from the recognized state e.g., the output can be inverted by hardware settings.
        /// </summary>
        public bool IdleState { get; set; }
    }
}

/*
 * Describes one PTZ property as returned by GetPtzPropertyInformation: which control modes it
 * accepts, and an integer range with default, current and step values.
 */
namespace VMSManagedDevices
{
    public class PtzControlPropertyInformation
    {
        public bool ManualControl { get; set; }
        public bool AutoControl { get; set; }
        public bool AbsoluteMode { get; set; }
        public bool RelativeMode { get; set; }
        public bool ContinuousMode { get; set; }
        public int MinimalValue { get; set; }
        public int MaximalValue { get; set; }
        public int DefaultValue { get; set; }
        public int CurrentValue { get; set; }
        public int SteppingDelta { get; set; }
        public int SuggestedStepping { get; set; }
    }
}

/*
 * Names the four image stabilization modes: off, on, auto, extended.
 */
namespace VMSManagedDevices.Serialization.Data
{
    #region Simple types

    public enum ImageStabilizationMode
    {
        OFF,
        ON,
        AUTO,
        Extended,
    }

    #endregion
}

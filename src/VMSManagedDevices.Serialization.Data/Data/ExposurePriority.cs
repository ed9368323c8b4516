/*
 * Names the two exposure priorities, low noise or frame rate.
 */
namespace VMSManagedDevices.Serialization.Data
{
    #region Simple types

    public enum ExposurePriority
    {
        LowNoise,

        FrameRate
    }

    #endregion
}

/*
 * Names the two exposure modes, automatic or manual.
 */
namespace VMSManagedDevices.Serialization.Data
{
    #region Simple types

    public enum ExposureMode
    {
        AUTO,
        MANUAL,
    }

    #endregion
}

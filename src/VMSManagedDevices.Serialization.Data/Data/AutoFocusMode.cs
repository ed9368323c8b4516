/*
 * Names the two focus modes, automatic or manual.
 */
namespace VMSManagedDevices.Serialization.Data
{
    #region Simple types

    public enum AutoFocusMode
    {
        AUTO,
        MANUAL,
    }

    #endregion
}

/*
 * Names the two white balance modes, automatic or manual.
 */
namespace VMSManagedDevices.Serialization.Data
{
    #region Simple types

    public enum WhiteBalanceMode
    {
        AUTO,
        MANUAL,
    }

    #endregion
}

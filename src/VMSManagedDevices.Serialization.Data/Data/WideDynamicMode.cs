/*
 * Names the two wide dynamic range states, off or on.
 */
namespace VMSManagedDevices.Serialization.Data
{
    #region Simple types

    public enum WideDynamicMode
    {
        OFF,
        ON,
    }

    #endregion
}

/*
 * Names the three IR cut filter states: on, off, automatic.
 */
namespace VMSManagedDevices.Serialization.Data
{
    #region Simple types

    public enum IrCutFilterMode
    {
        ON,
        OFF,
        AUTO,
    }

    #endregion
}

/*
 * Names the two backlight compensation states, on or off.
 */
using System.ComponentModel.DataAnnotations;

namespace VMSManagedDevices.Serialization.Data
{
    #region Simple types

    public enum BacklightCompensationMode
    {
        ON,
        OFF,
    }

    #endregion
}

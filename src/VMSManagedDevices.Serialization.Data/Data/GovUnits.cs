/*
 * Names the two units, frames or seconds, for GOV lengths.
 */
using System.ComponentModel.DataAnnotations;

namespace VMSManagedDevices.Serialization.Data
{
    #region Simple types

    public enum GovUnits
    {
        Frames,

        Seconds,
    }

    #endregion
}

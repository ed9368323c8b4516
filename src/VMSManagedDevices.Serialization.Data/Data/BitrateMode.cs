/*
 * Enumerates the three bitrate modes an encoder configuration can select.
 */
using System.ComponentModel.DataAnnotations;

namespace VMSManagedDevices.Serialization.Data
{
    #region Simple types

    public enum BitrateMode
    {
        Variable,

        Constant,

        Maximum,
    }

    #endregion
}

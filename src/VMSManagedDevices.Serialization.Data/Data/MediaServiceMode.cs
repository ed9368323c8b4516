/*
 * Enumerates the media service modes; the Display names tie Version 1 to Profile S and Version 2
 * to Profile T.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace VMSManagedDevices.Serialization.Data
{
    #region Simple types

    public enum MediaServiceMode
    {
        [Display(Name = "Auto")]
        Auto,

        [Display(Name = "Version 1 (Profile S)")]
        Version1,

        [Display(Name = "Version 2 (Profile T)")]
        Version2
    }

    #endregion
}

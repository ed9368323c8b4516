/*
 * Enumerates the imaging service modes Auto, Version 1 and Version 2; each Display name gives its
 * shown label.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace VMSManagedDevices.Serialization.Data
{
    #region Simple types

    public enum ImagingServiceMode
    {
        [Display(Name = "Auto")]
        Auto,

        [Display(Name = "Version 1")]
        Version1,

        [Display(Name = "Version 2")]
        Version2,
    }

    #endregion
}

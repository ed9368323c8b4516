using System;
using System.ComponentModel.DataAnnotations;

namespace VMSManagedDevices.Serialization.Data
{
    #region Simple types

    /// <summary>
    /// Auto is 0 and the default. Display names give the labels.
    /// </summary>
    public enum PtzServiceMode
    {
        [Display(Name = "Auto")]
        Auto,
        [Display(Name = "Version 1")]
        Version1,
        [Display(Name = "Version 2")]
        Version2
    }

    #endregion
}

/*
 * Flags enum whose implicit values 0, 1 and 2 let NotificationService and MetaStream combine;
 * Unknown is zero.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace VMSManagedDevices.Serialization.Data
{
    #region Simple types

    [Flags]
    public enum MessageSource
    {
        Unknown,

        [Display(Name = "Notification service")]
        NotificationService,

        [Display(Name = "MetaStream")]
        MetaStream,
    }

    #endregion
}

/*
 * Enumerates message handler kinds with Display labels; Invalid, value zero and unlabelled, is the
 * default.
 */
using System.ComponentModel.DataAnnotations;

namespace VMSManagedDevices.Serialization.Data
{
    #region Simple types

    public enum MessageHandlerType
    {
        Invalid,

        [Display(Name = "Generic event")]
        GenericEvent,

        [Display(Name = "LPR event")]
        LprEvent,

        [Display(Name = "Motion event")]
        MotionEvent,

        [Display(Name = "Variable")]
        Variable,
    }

    #endregion
}

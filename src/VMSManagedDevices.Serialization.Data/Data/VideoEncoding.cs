/*
 * Enumerates video codecs with display labels. JPEG is first, so it is the default.
 * VideoSourceConfigurationHelpers tries H264, MPEG4, JPEG, then H265 when picking a profile.
 */
using System.ComponentModel.DataAnnotations;

namespace VMSManagedDevices.Serialization.Data
{
    #region Simple types

    public enum VideoEncoding
    {
        [Display(Name = "JPEG")]
        JPEG,

        [Display(Name = "MPEG-4")]
        MPEG4,

        [Display(Name = "H.264")]
        H264,

        [Display(Name = "H.265")]
        H265,

        [Display(Name = "MxPEG")]
        MxPEG,

        [Display(Name = "VP8")]
        VP8,

        [Display(Name = "VP9")]
        VP9,

        [Display(Name = "AV1")]
        AV1
    }

    #endregion
}

/*
 * Holds a video encoder's settings in two forms. VideoEncoderConfiguration carries one nullable
 * value per setting. VideoEncoderConfigurationOptions lists what one encoding accepts, giving
 * bitrate and GOV length both as a Range<float> and as a List of discrete values.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace VMSManagedDevices.Serialization.Data
{
    #region Complex types

    public class VideoEncoderConfiguration
    {
        #region Public Properties

        public float? BitrateLimit { get; set; }

        public BitrateMode? BitrateMode { get; set; }

        /// <summary>
        /// SearchProfile in VideoSourceConfigurationHelpers groups profiles by this value; null
        /// matches none of its requested encodings.
        /// </summary>
        public VideoEncoding? Encoding { get; set; }

        public float? FrameRateLimit { get; set; }

        public float? GovLength { get; set; }

        public float? NormalizedQuality { get; set; }

        public VideoProfile? Profile { get; set; }

        public float? Quality { get; set; }

        public Resolution? Resolution { get; set; }

        #endregion
    }

    /// <summary>
    /// Encoding is not nullable, so each instance describes one encoding and reads JPEG when unset.
    /// </summary>
    public class VideoEncoderConfigurationOptions
    {
        #region Public Properties

        public Range<float> BitrateLimitRange { get; set; }

        public List<float> BitrateLimitList { get; set; }

        public List<BitrateMode> BitrateModes { get; set; }

        public VideoEncoding Encoding { get; set; }

        public List<float> FrameRateLimits { get; set; }

        public Range<float> GovLengths { get; set; }

        public List<float> GovLengthList { get; set; }

        public List<VideoProfile> Profiles { get; set; }

        public Range<float> QualityRange { get; set; }

        public List<Resolution> Resolutions { get; set; }

        /// <summary>
        /// Tells whether GovLengths and GovLengthList count frames or seconds.
        /// </summary>
        public GovUnits? GovUnits { get; set; }

        #endregion
    }

    #endregion
}

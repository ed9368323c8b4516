/*
 * Describes a device's RTSP capabilities: supported stream types for video and for audio output,
 * default plain and secure ports, and, for each optional behaviour, a Has* flag paired with a
 * nullable Default* value. HasUseRtsps has no Default* partner.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace VMSManagedDevices.Serialization.Data
{
    #region Complex types

    public class RtspConfigurationOptions
    {
        #region Public Properties

        public List<RtspStreamType> SupportedRtspStreamTypes { get; set; }

        public int? DefaultPort { get; set; }

        /// <summary>
        /// Plain bool, so it reads false unless set; the nullable Default* that follows holds the
        /// starting value.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool HasUsePortForDescribe { get; set; }

        public bool? DefaultUsePortForDescribe { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool HasAddAcceptHeaderForDescribe { get; set; }

        public bool? DefaultAddAcceptHeaderForDescribe { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool HasJpegDimensionOverflow { get; set; }

        public bool? DefaultJpegDimensionOverflow { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool HasProcessRtpExtensionData { get; set; }

        public bool? DefaultProcessRtpExtensionData { get; set; }

        /// <summary>
        /// Separate from SupportedRtspStreamTypes; DefaultAudioOutputStreamType is meant to be
        /// chosen from this list.
        /// </summary>
        public List<RtspStreamType> SupportedAudioOutputStreamTypes { get; set; }

        public RtspStreamType? DefaultAudioOutputStreamType { get; set; }

        /// <summary>
        /// Kept apart from DefaultPort; both are null when no port is given.
        /// </summary>
        public int? DefaultSecureRtspPort { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool HasUseRtsps { get; set; }

        #endregion
    }

    #endregion
}

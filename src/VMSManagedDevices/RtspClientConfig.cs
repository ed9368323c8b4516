/*
 * Defines transport settings for streaming: an RTSP configuration with main, substream,
 * audio-output and metadata endpoints plus option bits, and a video-file configuration with paths
 * and frame delays. Both report their kind through GetTransportType. TransportConfigRtsp and its
 * nested EdgeReplayConfig offer Clone and a null-aware AreEqual comparing field by field, so a
 * copy can be kept and later checked against a new configuration.
 */
using System;

namespace VMSManagedDevices
{
    /// <summary>
    /// Values are set explicitly, 0 to 2, so the numbers stay stable if members are reordered.
    /// </summary>
    public enum RtpMode
    {
        OverTcp = 0,
        OverUdp = 1,
        OverMulticast = 2,
    }

    /// <summary>
    /// Bits are not contiguous (0, 1, 4, 10, 17); options combine by OR, e.g. UsePortForDescribe |
    /// TryUnauthFirst = 3.
    /// </summary>
    [Flags]
    public enum RtspOption
    {
        None                         = 0,
        UsePortForDescribe           = 1 << 0,
        TryUnauthFirst               = 1 << 1,
        ProcessRtpExtensionData      = 1 << 4,
        JpegDimensionOverflow        = 1 << 10,
        AddAcceptHeaderForDescribe   = 1 << 17,
    }

    /// <summary>
    /// A separate bit set from RtspOption; its one flag sits at bit 13, value 8192.
    /// </summary>
    [Flags]
    public enum RtspOption2
    {
        None = 0,
        RtspOverTls = 1 << 13,
    }

    /// <summary>
    /// Edge-replay switches attached to an RTSP configuration, with their own copy and comparison.
    /// </summary>
    public class EdgeReplayConfig
    {
        public bool RateControl { get; set; }
        public bool AdjustTime { get; set; }
        public bool TrustTimestamp { get; set; }

        /// <summary>
        /// All three members are bools, so the copy shares nothing with the source.
        /// </summary>
        public EdgeReplayConfig Clone() =>
            new EdgeReplayConfig() { RateControl = RateControl, AdjustTime = AdjustTime, TrustTimestamp = TrustTimestamp };

        /// <summary>
        /// Two nulls are equal via ReferenceEquals; one null is unequal; otherwise all three flags
        /// must match.
        /// </summary>
        public static bool AreEqual(EdgeReplayConfig a, EdgeReplayConfig b)
        {
            if (ReferenceEquals(a, b))
                return true;
            if (a == null || b == null)
                return false;

            return a.RateControl == b.RateControl &&
                a.AdjustTime == b.AdjustTime &&
                a.TrustTimestamp == b.TrustTimestamp;
        }
    }

    /// <summary>
    /// RTSP endpoints, credentials and option bits, reported as TransportType.Rtsp.
    /// </summary>
    public class TransportConfigRtsp : ITransportConfiguration
    {
        public RtpMode RtpMode { get; set; }
        public String Host { get; set; }
        public String Path { get; set; }
        public int Port { get; set; }
        public bool AudioEnabled { get; set; }
        public String SubstreamHost { get; set; }
        public String SubstreamPath { get; set; }
        public int SubstreamPort { get; set; }
        public bool AudioOutputEnabled { get; set; }
        public String AudioOutputHost { get; set; }
        public int AudioOutputPort { get; set; }
        public String AudioOutputPath { get; set; }

        public RtpMode AudioOutputRtpMode { get; set; }

        public bool MetaStreamEnabled { get; set; }
        public bool MetaStreamRelayEnabled { get; set; }

        public TransportType GetTransportType() => TransportType.Rtsp;

        public EdgeReplayConfig EdgeReplayConfig { get; set; }

        public string Username { get; set; }
        public string Password { get; set; }

        public RtspOption RtspOptions { get; set; }

        public RtspOption2 RtspOptions2 { get; set; }

        /// <summary>
        /// Strings and enums are copied as is; EdgeReplayConfig is cloned so editing the copy
        /// leaves the source's replay settings untouched, and null stays null. A new property must
        /// be added here too or copies lose it.
        /// </summary>
        public TransportConfigRtsp Clone() =>
            new TransportConfigRtsp()
            {
                RtpMode = RtpMode, Host = Host, Path = Path, Port = Port, AudioEnabled = AudioEnabled,
                SubstreamHost = SubstreamHost, SubstreamPath = SubstreamPath, SubstreamPort = SubstreamPort,
                AudioOutputEnabled = AudioOutputEnabled, AudioOutputHost = AudioOutputHost, AudioOutputPort = AudioOutputPort, AudioOutputPath = AudioOutputPath, AudioOutputRtpMode = AudioOutputRtpMode,
                MetaStreamEnabled = MetaStreamEnabled, MetaStreamRelayEnabled = MetaStreamRelayEnabled,
                EdgeReplayConfig = EdgeReplayConfig?.Clone(),
                Username = Username, Password = Password, RtspOptions = RtspOptions, RtspOptions2 = RtspOptions2
            };

        /// <summary>
        /// Same null rules as EdgeReplayConfig.AreEqual; every property takes part, Username and
        /// Password included.
        /// </summary>
        public static bool AreEqual(TransportConfigRtsp a, TransportConfigRtsp b)
        {
            if (ReferenceEquals(a, b))
                return true;

            if (a == null || b == null)
                return false;

            // Strings compare ordinally and case-sensitively, so Host "Cam1" and "cam1" differ,
            // while two null strings count as equal; replay settings compare by value.
            return
                a.RtpMode == b.RtpMode &&
                string.Equals(a.Host, b.Host, StringComparison.Ordinal) &&
                string.Equals(a.Path, b.Path, StringComparison.Ordinal) &&
                a.Port == b.Port &&

                a.AudioEnabled == b.AudioEnabled &&

                string.Equals(a.SubstreamHost, b.SubstreamHost, StringComparison.Ordinal) &&
                string.Equals(a.SubstreamPath, b.SubstreamPath, StringComparison.Ordinal) &&
                a.SubstreamPort == b.SubstreamPort &&

                a.AudioOutputEnabled == b.AudioOutputEnabled &&
                string.Equals(a.AudioOutputHost, b.AudioOutputHost, StringComparison.Ordinal) &&
                a.AudioOutputPort == b.AudioOutputPort &&
                string.Equals(a.AudioOutputPath, b.AudioOutputPath, StringComparison.Ordinal) &&
                a.AudioOutputRtpMode == b.AudioOutputRtpMode &&

                a.MetaStreamEnabled == b.MetaStreamEnabled &&
                a.MetaStreamRelayEnabled == b.MetaStreamRelayEnabled &&

                EdgeReplayConfig.AreEqual(a.EdgeReplayConfig, b.EdgeReplayConfig) &&

                string.Equals(a.Username, b.Username, StringComparison.Ordinal) &&
                string.Equals(a.Password, b.Password, StringComparison.Ordinal) &&

                a.RtspOptions == b.RtspOptions &&
                a.RtspOptions2 == b.RtspOptions2;
        }
    }

    /// <summary>
    /// Video-file source: main and substream paths, per-frame delays in milliseconds and an audio
    /// switch.
    /// </summary>
    public class TransportConfigVideoFile : ITransportConfiguration
    {
        public String Path { get; set; }
        public int DelayMs { get; set; }
        public String SubstreamPath { get; set; }
        public int SubstreamDelayMs { get; set; }
        public Boolean Audio { get; set; }

        /// <summary>
        /// Frame rate is 1000 / delay, so 20 gives 50 fps; Audio stays false.
        /// </summary>
        public TransportConfigVideoFile()
        {
            DelayMs = 40; // 25 fps
            SubstreamDelayMs = 40; // 25 fps
        }

        public TransportType GetTransportType() => TransportType.VideoFile;
    }
}

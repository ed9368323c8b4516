using System;

namespace VMSManagedDevices
{

    /// <summary>
    /// The configuration parameter can be none, or a combination of one or more of the following flags:
    /// </summary>
    [Flags]
    public enum ConfigurationFlags
    {
        /// <summary>
        /// Each value is a separate bit so that several kinds of data can be requested in one call.
        /// The values are combined with bitwise OR.
        /// </summary>
        None = 0,
        AudioInput = 0x00000001,
        DigitalInput = 0x00000004,
        DigitalOutput = 0x00000008,
        Replication = 0x00000010,
        Configuration = 0x00000020,
        VcaRule = 0x00000040,
        VcaCounter = 0x00000100,
        Variable = 0x00000200,
    }

    /// <summary>
    /// Shows the current status of the DetectionRect (object).
    /// </summary>
    [Flags]
    public enum DetectionRectFlags
    {
        /// <summary>
        /// Bits can be combined. For example, Detected | Tracked is 3.
        /// </summary>
        None = 0x00000000,
        /// The object has been detected in the previous frame.
        Detected = 0x00000001,
        /// The object has been tracked since the previous frame.
        Tracked = 0x00000002,
        /// The object has been lost. If flags=3, the space in which the object was seen in the previous frame can be used for object detection.
        Lost = 0x00000004,
        /// The object is not visible for somn reason(occluded, not in field of view, etc.).
        Invisible = 0x00000008
    };

    /// <summary>
    /// The request parameter getDeviceConfigurationData can be none, or a combination of one or more of the following flags:
    /// </summary>
    [Flags]
    public enum DeviceConfigurationFlags
    {
        /// <summary>
        /// Selects which fields of DeviceConfigurationData are requested. Combine the values with
        /// bitwise OR.
        /// </summary>
        None = 0x00000000,
        ChannelCount = 0x00000001,
        DeviceLog = 0x00000002
    }

    /// <summary>
    /// The status bits are passed to IDevice.UpdateDeviceStatus.
    /// </summary>
    [Flags]
    public enum DeviceStatus
    {
        None = 0,
        MetaStreamMotionDataReceived = 0x0001
    }

    /// <summary>
    /// Reports what an ONVIF plugin supports, through IOnvifDevicePlugin.GetServices.
    /// </summary>
    public class Services
    {
        public ConfigurationFlags ConfigurationFlags { get; set; }
        public Boolean RtspMetadataSubscription { get; set; }
    }

}

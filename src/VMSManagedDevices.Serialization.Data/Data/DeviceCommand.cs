/*
 * Enumerates device commands covering imaging configuration, messages, reboot, network settings
 * and absolute PTZ.
 */
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace VMSManagedDevices.Serialization.Data
{
    #region Simple types

    public enum DeviceCommand
    {
        /// <summary>
        /// First member, value zero, so an unset DeviceCommand defaults to Invalid.
        /// </summary>
        Invalid,

        GetImagingConfiguration,

        SetImagingConfiguration,

        GetMessages,

        SystemReboot,

        GetNetworkSettingsCommand,

        SetNetworkInterfaceSettingsCommand,

        SetDefaultGatewayCommand,

        SetAbsolutePtz
    }

    #endregion
}

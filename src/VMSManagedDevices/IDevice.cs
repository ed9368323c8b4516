using System;
using System.Collections.Generic;

namespace VMSManagedDevices
{
  /// <summary>
  /// The contract for a device plugin. Most members take a channelId so that a multi-headed camera
  /// can expose several channels through one device.
  /// </summary>
  public interface IDevice
  {
    /// <summary>
    /// Enable or disable event detection and substream stram for a given channel.
    /// </summary>
    /// <param name="channelId">camera channel index, used by multi-headed cameras.</param>
    void ActivateChannel(int channelId, bool activate);
    void Terminate();
    /// <summary>
    /// Selects which ITransportConfiguration subtype applies to live streaming.
    /// </summary>
    TransportType GetTransportType();
    /// <summary>
    /// Selects the transport used to replay recordings stored on the device.
    /// </summary>
    TransportType GetEdgeTransportType();
    void UpdateMonitoringStatus(int channelId, bool activate);
    /// <summary>
    /// Passes network settings, the digital outputs to drive and a device-specific advanced
    /// configuration string in one call.
    /// </summary>
    void SetDeviceConfig(string deviceTitle, NetworkConfig config, List<DigitalOutputConfig> digitalOutputConfigList, string advancedConfig);
    void SetConfigData(int channelId, string data, bool enableAudio, string state);
    PtzCapabilityFlag GetPtzCapabilityFlags(int channelId);
    void PtzReset(int channelId);
    int GetPtzPresetCount(int channelId);
    /// <summary>
    /// The index counts from zero up to, but not including, GetPtzPresetCount for the same channel.
    /// </summary>
    string GetPtzPresetName(int channelId, int index);
    void ActivatePtzPreset(int channelId, int index);
    /// <summary>
    /// The flags choose between save, rename only and delete. RenameOnly and Delete are single
    /// values and are not combined.
    /// </summary>
    void SavePtzPreset(int channelId, int index, string name, PtzPresetSaveFlags flags);
    PtzControlPropertyInformation GetPtzPropertyInformation(int channelId, PTZControlProperty property);
    /// <summary>
    /// Whether v1 and v2 are both used depends on the property. PanTilt carries two values, while
    /// single-axis properties carry one.
    /// </summary>
    void SetPtzProperty(int channelId, PTZControlProperty property, PtzPropertySetMode mode, double v1, double v2);
    PtzViewPointCapabilityFlag GetPtzViewPointCapabilityFlags(int channelId);
    void PanTiltTo(int channelId, int streamId, double x, double y);
    void PanTiltZoomTo(int channelId, int streamId, double x, double y, double w, double h);
    /// <summary>
    /// This overload returns device-wide data. Only the fields selected by the flags are filled in.
    /// </summary>
    DeviceConfigurationData GetConfigurationData(DeviceConfigurationFlags flags);

    /// <summary>
    /// Used as a substitute for configuring a device when its configuration exceeds the capability of the basic IP communication protocol e.g., it requires a computer.
    /// </summary>
    /// <param name="channelId">used when ConfigurationFlags.Replication is set</param>
    ConfigurationData GetConfigurationData(int channelId, ConfigurationFlags flags);
    void SetDigitalOutputState(string outputId, bool activate);
    /// <summary>
    /// from and till set the time window to search for recordings.
    /// </summary>
    EdgeRecordingData GetEdgeRecordingData(int channelId, DateTime from, DateTime till);
    void CheckConfiguration(int channelId);
    /// <summary>
    /// isCompressed tells the caller whether the returned text must be decompressed before it is
    /// read.
    /// </summary>
    string GetDeviceLog(string requestData, out bool isCompressed);
    void UpdateDeviceStatus(int channelId, DeviceStatus status);
    void SaveToDeviceLog(int channelId, int level, string text);
    string ExecuteDeviceCommand(int channelId, string text);
    void ProcessTransportCustomData(int channelId, string data);
  }
}

/*
 * Sets out the contract between a device plugin and its host.
 * IOnvifPluginFactory.CreateDevicePlugin receives an IOnvifPluginCallBack and returns the plugin;
 * the host drives the plugin with a Model, channel activation, pushed metadata strings, device
 * configuration and configuration-data requests, while the plugin sends DeviceEvents, channel
 * errors and log entries back through that callback. VcaEventAdditionalInfoFields supplies fixed
 * key names for extra VCA event information.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using Logging;

namespace VMSManagedDevices
{
  public interface IOnvifDevicePlugin
  {
    void SetModel(Model model);
    Services GetServices();
    void ActivateChannel(int channelId, bool activate);
    void PushMetadata(int channelId, string data);

    ConfigurationData GetConfigurationData(int channelId, ConfigurationFlags flags);
    void SetDeviceConfig(string deviceTitle, NetworkConfig config, List<DigitalOutputConfig> digitalOutputConfigList, string advancedConfig);

    void Terminate();
  }

  public class Model
  {
    /// <summary>
    /// String keys to string values; null until assigned, as there is no initializer.
    /// </summary>
    public Dictionary<string, string> DataDict { get; set; }
  }


  /// <summary>
  /// The keys are static readonly rather than const, so each is read at run time and assemblies
  /// built against this one see a changed value without being rebuilt.
  /// </summary>
  public static class VcaEventAdditionalInfoFields
  {
    public static readonly String ObjectId = "ObjectID";
    // Values of ClassId field that will allow VMS to recognize most common object types
    public static readonly String ClassId = "ClassID";
    public static readonly String ClassName = "ClassName";
    public static readonly String Confidence = "Confidence";
    public static readonly String ZoneEvent = "ZoneEvent";
    public static readonly String ZoneId = "ZoneID";
    public static readonly String ZoneName = "ZoneName";
    public static readonly String LicensePlate = "Plate"; // is a part of LPR event message
    public static readonly String SourceId = "SourceID";
    public static readonly String SourceType = "SourceType";
    public static readonly String Speed = "Speed";
    public static readonly String DebugInfo = "DebugInfo";
    // additional fields for LPR event messages
    public static readonly String LprCarMaker = "CarMaker";
    public static readonly String LprCarModel = "CarModel";
    public static readonly String LprCarColor = "CarColor";
    public static readonly String LprCarType = "CarType";
    public static readonly String LprCarCountry = "Country";
    public static readonly String LprCarDirection = "Direction";
  }

  public interface IOnvifPluginCallBack
  {
    void ProcessEvents(int channelId, DeviceEvents deviceEvents);
    void OnChannelError(int channelId, int errorCode, string description);
    
    /// <summary>
    /// LogLevel here is the Logging enum, ordered Trace through Critical, then None.
    /// </summary>
    void Log(int channelId, LogLevel level, Exception exception, string message);
  }

  public interface IOnvifPluginFactory
  {
    IOnvifDevicePlugin CreateDevicePlugin(IOnvifPluginCallBack callBack);
  }
}

/*
 * Names the keys of a device's feature data dictionary and decides whether a model passes the
 * filter stored under one of them. The dictionary overload finds and deserializes the filter, then
 * the filter overload runs its regex against the model name.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using VMSManagedDevices.Serialization.Data;

namespace VMSManagedDevices.Serialization
{
	public static class DeviceModelFeature
	{
		public static readonly string ChannelOnvif = "Channel_Onvif";
		public static readonly string ChannelWebPage = "Channel_WebPage";
		public static readonly string ChannelVideoFile = "Channel_VideoFile";
		public static readonly string ChannelRtsp = "Channel_Rtsp";
		public static readonly string ChannelEdge = "Channel_Edge";
		public static readonly string ChannelImaging = "Channel_Imaging";

		public static readonly string DeviceOnvif = "Device_Onvif";
		public static readonly string ChannelEvents = "Channel_Events";
		public static readonly string DevicePlugins = "Device_Plugins";

		public static readonly string DeviceMobotixVaxAlprOnvifPlugin = "Device_MobotixVaxAlprOnvifPlugin";
		public static readonly string DeviceModelFilter = "Device_ModelFilter";

		public static readonly string ChannelRstpDevice = "Channel_RtspDevice";

		public static readonly string Device_SecureRtspPort = "Device_SecureRtspPort";

		public static bool CheckDeviceModelFilter(string modelName, IReadOnlyDictionary<string, string> dataDictionary)
		{
			// No filter key means no restriction, so every model passes.
			if (!dataDictionary.TryGetValue(DeviceModelFilter, out var configString))
			{
				return true;
			}

			// A filter text that cannot be deserialized rejects the model.
			if (!Serializer.Default.TryDeserialize<DeviceModelFilter>(configString, out var deviceModelFilter))
			{
				return false;
			}

			return CheckDeviceModelFilter(modelName, deviceModelFilter);
		}

		public static bool CheckDeviceModelFilter(string modelName, DeviceModelFilter deviceModelFilter)
		{
			// Regex.IsMatch accepts a match anywhere in the name, so an unanchored "P13" accepts
			// "CAM-P1375". An invalid pattern throws ArgumentException.
			return Regex.IsMatch(modelName, deviceModelFilter.Model, deviceModelFilter.RegexOptions ?? RegexOptions.None);
		}
	}
}

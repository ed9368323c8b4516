/*
 * Wraps a device command and its payload in one JSON envelope. The static parsers read the command
 * and the payload back from raw text by key, and the nested classes are the payload shapes.
 */
namespace VMSManagedDevices.Serialization.Data
{
	public class DeviceCommandRequest
	{
		public DeviceCommand DeviceCommand { get; set; }

		public object Request { get; set; }

		/// <summary>
		/// Returns the enum default when the key is missing or unreadable: the value is read as
		/// nullable, so the cast does not unbox null.
		/// </summary>
		public static DeviceCommand ParseDeviceCommand(string request)
		{
			return ConfigSerializer.Default.GetElement<DeviceCommand?>(request, "DeviceCommand") ?? default;
		}

		/// <summary>
		/// Reads the "Request" key into T. A missing key or failed conversion gives null, and the
		/// cast then throws when T is a non-nullable value type.
		/// </summary>
		public static T ParseRequest<T>(string request)
		{
			return ConfigSerializer.Default.GetElement<T>(request, "Request");
		}

		/// <summary>
		/// Uses Serializer.Default, which is compact, omits nulls and writes enums as numbers, so a
		/// null Request leaves no "Request" key.
		/// </summary>
		public string Serialize()
		{
			return Serializer.Default.Serialize(this);
		}

		public class SetImagingConfigurationRequest
		{
			public ImagingConfiguration ImagingConfiguration { get; set; }
		}

		public class GetImagingConfigurationRequest
		{ }

		public class GetMessagesRequest
		{
			public string SessionId { get; set; }
			public long Index { get; set; }
			public int MaxCount { get; set; }
		}

		public class GetNetworkSettingsRequest
		{ }

		public class SetNetworkInterfaceSettingsRequest
		{
			public NetworkInterfaceSettings NetworkInterfaceSettings { get; set; }

		}

		public class SetNetworkDefaultGatewayCommandRequest
		{
			public string[] DefaultGatewayAddress { get; set; }
		}

		public class SetAbsolutePtzCommandRequest
		{
			public Ptz Ptz { get; set; }
		}
	}
}

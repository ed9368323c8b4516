/*
 * Mirrors the request envelope for replies: the command, its payload, a success flag, a message
 * and an integer result. It has the same key-based static parsers and one payload class per
 * command.
 */
using System;

namespace VMSManagedDevices.Serialization.Data
{
	public class DeviceCommandResponse
	{
		public DeviceCommand DeviceCommand { get; set; }

		public object Response { get; set; }

		public bool Success { get; set; }

		public string Message { get; set; }

		public int Result { get; set; }

		public static DeviceCommand ParseDeviceCommand(string response)
		{
			// The key is read as nullable, so a missing or unreadable command falls back to the
			// enum default rather than failing on the cast.
			return ConfigSerializer.Default.GetElement<DeviceCommand?>(response, "DeviceCommand") ?? default;
		}

		public static T ParseResponse<T>(string response)
		{
			// A missing "Response" key or a failed conversion gives null, and the cast throws when
			// T is a non-nullable value type.
			return ConfigSerializer.Default.GetElement<T>(response, "Response");
		}

		public string Serialize()
		{
			return Serializer.Default.Serialize(this);
		}

		public class SetImagingConfigurationResponse
		{
			public ImagingConfiguration ImagingConfiguration { get; set; }

			public ImagingConfigurationOptions ImagingConfigurationOptions { get; set; }
		}

		public class GetImagingConfigurationResponse
		{
			public ImagingConfiguration ImagingConfiguration { get; set; }

			public ImagingConfigurationOptions ImagingConfigurationOptions { get; set; }
		}

		public class GetMessagesResponse
		{
			public string SessionId { get; set; }

			public long Index { get; set; }

			public Message[] Messages { get; set; }

			/// <summary>
			/// Json.NET writes this by default as a constant-format string such as "00:00:30".
			/// </summary>
			public TimeSpan Timeout { get; set; }
		}

		public class GetNetworkSettingsResponse
		{
			public string[] DefaultGatewayAddress { get; set; }

			public NetworkInterfaceSettings[] NetworkInterfaceSettings { get; set; }
		}

		public class SetNetworkInterfaceSettingsResponse
		{
		}

		public class SetNetworkDefaultGatewayCommandResponse
		{
		}
	}
}

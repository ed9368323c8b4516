/*
 * Bundles three JSON presets: indented with enums written as names, indented, and compact. Each
 * writes Version as text and omits nulls. Serialize applies the instance settings, but both
 * deserializers call Json.NET with its global defaults and ignore them.
 */
using System;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using VMSManagedDevices.Serialization.Data;
using Attribute = VMSManagedDevices.Serialization.Data.Attribute;

namespace VMSManagedDevices.Serialization
{
	public class Serializer
	{
		public static readonly Serializer DefaultEnumIndented = new Serializer(new JsonSerializerSettings
		{
			Converters = { new VersionConverter(), new StringEnumConverter() },
			Formatting = Formatting.Indented,
			NullValueHandling = NullValueHandling.Ignore,
		});

		public static readonly Serializer DefaultIndented = new Serializer(new JsonSerializerSettings
		{
			Converters = { new VersionConverter() },
			Formatting = Formatting.Indented,
			NullValueHandling = NullValueHandling.Ignore,
		});

		public static readonly Serializer Default = new Serializer(new JsonSerializerSettings
		{
			Converters = { new VersionConverter() },
			NullValueHandling = NullValueHandling.Ignore,
		});

		/// <summary>
		/// readonly stops only reassignment; the settings object itself stays mutable and is shared
		/// by every user of the preset.
		/// </summary>
		public readonly JsonSerializerSettings JsonSerializerSettings;

		public Serializer(JsonSerializerSettings serializerSettings)
		{
			JsonSerializerSettings = serializerSettings;
		}

		public T Deserialize<T>(string text)
		{
			return JsonConvert.DeserializeObject<T>(text);
		}

		public bool TryDeserialize<T>(string text, out T @object)
		{
			try
			{
				// Any exception, from malformed text or a failed conversion, yields false with
				// default(T).
				@object = JsonConvert.DeserializeObject<T>(text);
				return true;
			}
			catch
			{
				@object = default;
				return false;
			}
		}

		public string Serialize(object value)
		{
			return JsonConvert.SerializeObject(value, JsonSerializerSettings);
		}
	}
}

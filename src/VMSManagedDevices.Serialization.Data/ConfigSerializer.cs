/*
 * Splits a JSON object into per-key configuration entries and writes them back. Deserialize
 * converts each top-level value to the type mapped for its key, or to an ExpandoObject when the
 * key is unmapped. Serialize writes a dictionary with the instance settings. The element methods
 * parse the raw text anew on each call and read, test or replace a single key.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace VMSManagedDevices.Serialization
{
	public class ConfigSerializer
	{
		/// <summary>
		/// Built from the DefaultIndented settings with an empty type map, so its Deserialize turns
		/// every entry into an ExpandoObject.
		/// </summary>
		public static readonly ConfigSerializer Default = CreateDefaultConfigSerializer();

		private readonly JsonSerializer _jsonSerializer;
		private readonly JsonSerializerSettings _jsonSettings;
		private readonly IReadOnlyDictionary<string, Type> _knownTypes;

		public ConfigSerializer(JsonSerializerSettings serializerSettings, IReadOnlyDictionary<string, Type> typeMapping)
		{
			_jsonSettings = serializerSettings ?? throw new ArgumentNullException(nameof(serializerSettings));
			_jsonSerializer = JsonSerializer.Create(_jsonSettings);
			_knownTypes = typeMapping ?? throw new ArgumentNullException(nameof(typeMapping));
		}

		public IDictionary<string, object> Deserialize(string json, bool ignoreErrors = true)
		{
			var result = new Dictionary<string, object>();

			// Blank text yields an empty dictionary only when errors are ignored; otherwise it
			// goes to the parser, and the parse error reaches the caller.
			if (string.IsNullOrWhiteSpace(json) && ignoreErrors)
			{
				return result;
			}

			try
			{
				foreach (var pair in JObject.Parse(json))
				{
					// A failing entry is skipped and the others are kept, unless ignoreErrors is
					// false, in which case the first failure escapes.
					try
					{
						var type = GetEntryType(pair.Key) ?? typeof(ExpandoObject);
						result[pair.Key] = pair.Value.ToObject(type, _jsonSerializer);
					}
					catch
					{
						if (!ignoreErrors)
						{
							throw;
						}
					}
				}
			}
			catch
			{
				// In ignore mode this is reached only by a parse failure, such as text whose root
				// is not an object, and an empty dictionary is returned.
				if (!ignoreErrors)
				{
					throw;
				}
			}

			return result;
		}

		public T GetElement<T>(string json, string key)
		{
			return (T)GetElement(json, key, typeof(T));
		}

		public object GetElement(string json, string key, Type type)
		{
			if (key == null)
			{
				throw new ArgumentNullException(nameof(key));
			}
			if (type == null)
			{
				throw new ArgumentNullException(nameof(type));
			}
			if (string.IsNullOrWhiteSpace(json))
			{
				return null;
			}

			try
			{
				// A missing key, or any parse or conversion failure, gives null. Conversion uses
				// Json.NET defaults, not this instance's serializer.
				var jToken = JObject.Parse(json)[key];
				return jToken?.ToObject(type);
			}
			catch
			{
				return null;
			}
		}

		public bool TryParse(string json)
		{
			if (string.IsNullOrWhiteSpace(json))
			{
				return false;
			}

			try
			{
				// True only when the text parses with an object at its root; an array or scalar
				// root gives false.
				JObject.Parse(json);
				return true;
			}
			catch
			{
				return false;
			}
		}

		public bool ContainsElement(string json, string key)
		{
			if (key == null)
			{
				throw new ArgumentNullException(nameof(key));
			}

			if (string.IsNullOrWhiteSpace(json))
			{
				return false;
			}

			// Unlike the other readers, this does not catch malformed text, so the parser's
			// exception reaches the caller.
			var jObject = JObject.Parse(json);
			return jObject.ContainsKey(key);
		}

		public string SetElement(string json, string key, object element)
		{
			// Only null or empty text starts a new object; whitespace-only text is parsed and
			// fails. An existing key is replaced.
			var jObject = string.IsNullOrEmpty(json)
				? new JObject()
				: JObject.Parse(json);

			jObject[key] = JToken.FromObject(element, _jsonSerializer);

			return jObject.ToString(_jsonSerializer.Formatting, _jsonSerializer.Converters.ToArray());
		}

		public bool TrySetElement(ref string json, string key, object element)
		{
			try
			{
				var jObject = string.IsNullOrEmpty(json)
					? new JObject()
					: JObject.Parse(json);

				jObject[key] = JToken.FromObject(element, _jsonSerializer);

				// json is assigned only after every step has succeeded, so on false the caller's
				// text is unchanged.
				json = jObject.ToString(_jsonSerializer.Formatting, _jsonSerializer.Converters.ToArray());

				return true;
			}
			catch
			{
				return false;
			}
		}

		public string Serialize(IDictionary<string, object> config)
		{
			return JsonConvert.SerializeObject(config, _jsonSettings);
		}

		private static ConfigSerializer CreateDefaultConfigSerializer()
		{
			var serializerSettings = Serializer.DefaultIndented.JsonSerializerSettings;

			var typeMapping = new Dictionary<string, Type>();

			return new ConfigSerializer(serializerSettings, typeMapping);
		}

		private Type GetEntryType(string key)
		{
			if (!_knownTypes.TryGetValue(key, out var entryType))
			{
				return null;
			}

			return entryType;
		}
	}
}

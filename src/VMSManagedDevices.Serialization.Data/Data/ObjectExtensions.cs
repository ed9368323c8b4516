/*
 * Adds two helpers: a null-guarded projection, and a dictionary lookup that creates and stores a
 * missing value.
 */
using System;
using System.Collections.Generic;

namespace VMSManagedDevices.Serialization.Data
{
	internal static class ObjectExtensions
	{
		public static TResult Get<T, TResult>(this T source, Func<T, TResult> function)
		{
			if (source != null)
			{
				return function(source);
			}

			return default;
		}

		public static TValue GetOrCreate<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key,
			Func<TKey, TValue> valueFactory)
		{
			if (dictionary.TryGetValue(key, out var result))
			{
				return result;
			}

			// The factory runs only on a miss; Add throws if the factory has itself already added
			// the key.
			var value = valueFactory(key);
			dictionary.Add(key, value);

			return value;
		}
	}
}

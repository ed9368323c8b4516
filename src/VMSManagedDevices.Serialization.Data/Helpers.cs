/*
 * Compresses bytes with raw Deflate, and strings as UTF-8 bytes deflated and then Base64-encoded,
 * with matching decompressors. Every one of them returns null for null. Also adds a TimeSpan
 * increment clamped to a maximum.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace VMSManagedDevices.Serialization
{
	public static class Helpers
	{
		public static byte[] Compress(byte[] data)
		{
			if (data == null)
			{ 
				return null; 
			}

			using (var source = new MemoryStream(data))
			using (var target = new MemoryStream())
			{
				// The deflate stream is closed before ToArray because closing writes its final
				// block, and leaveOpen keeps the target readable afterwards.
				using (var ds = new DeflateStream(target, CompressionLevel.Fastest, true))
				{
					source.CopyTo(ds);
				}

				return target.ToArray();
			}
		}

		public static string Compress(string text)
		{
			if (text == null)
			{
				return null;
			}

			return Convert.ToBase64String(Compress(Encoding.UTF8.GetBytes(text)));
		}

		public static byte[] Decompress(byte[] data)
		{
			if (data == null)
			{
				return null;
			}

			using (var target = new MemoryStream())
			using (var source = new MemoryStream(data))
			using (var ds = new DeflateStream(source, CompressionMode.Decompress))
			{
				ds.CopyTo(target);
				return target.ToArray();
			}
		}

		public static string Decompress(string text)
		{
			if (text == null)
			{
				return null;
			}

			// Text that is not valid Base64 throws FormatException here.
			var bytes = Decompress(Convert.FromBase64String(text));

			return Encoding.UTF8.GetString(bytes);
		}

		public static TimeSpan AddLimit(this TimeSpan value, TimeSpan step, TimeSpan maximum)
		{
			// Clamps only from above: 20s plus 10s with a 25s maximum gives 25s. A negative step
			// is not limited, and a sum beyond TimeSpan's range throws OverflowException.
			value += step;

			if (value > maximum)
			{
				value = maximum;
			}

			return value;
		}
	}
}

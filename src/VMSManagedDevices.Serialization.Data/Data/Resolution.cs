/*
 * An immutable width-and-height pair with value equality. The operators, both Equals overloads and
 * the hash all use only the two sizes.
 */
using System;

namespace VMSManagedDevices.Serialization.Data
{
	public struct Resolution : IEquatable<Resolution>
	{
		private readonly int _width;
		private readonly int _height;

		public Resolution(int width, int height)
		{
			_width = width;
			_height = height;
		}

		public int Width => _width;
		public int Height => _height;

		public static bool operator ==(Resolution resolution1, Resolution resolution2)
		{
			return resolution1.Width == resolution2.Width &&
				   resolution1.Height == resolution2.Height;
		}

		public static bool operator !=(Resolution resolution1, Resolution resolution2)
		{
			return !(resolution1 == resolution2);
		}

		public static bool Equals(Resolution resolution1, Resolution resolution2)
		{
			return resolution1.Width.Equals(resolution2.Width) && resolution1.Height.Equals(resolution2.Height);
		}

		public override bool Equals(object o)
		{
			// Any object that is not a Resolution, null included, compares unequal.
			return (o is Resolution) && Equals(this, (Resolution)o);
		}

		public bool Equals(Resolution value)
		{
			return Equals(this, value);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// XOR gives 1920x1080 and 1080x1920 the same hash, but Equals still tells them
				// apart, so only bucket spread is affected.
				return Width.GetHashCode() ^ Height.GetHashCode();
			}
		}
	}
}

/*
 * Holds an inclusive span between two comparable values.
 */
using System;

namespace VMSManagedDevices.Serialization.Data
{
	public class Range<T> where T : IComparable<T>
	{
		public T Max { get; set; }

		public T Min { get; set; }

		public bool Contains(T value)
		{
			// Both ends count: with Min 1 and Max 5, Contains(5) is true and Contains(6) is false.
			// If Min exceeds Max, nothing is contained.
			return Min.CompareTo(value) <= 0 && Max.CompareTo(value) >= 0;
		}

		public static Range<T> FromValues(T value1, T value2)
		{
			// Orders the bounds, so FromValues(5, 1) gives Min 1 and Max 5.
			if (value2.CompareTo(value1) < 0)
			{
				return new Range<T>
				{
					Min = value2,
					Max = value1,
				};
			}

			return new Range<T>
			{
				Min = value1,
				Max = value2,
			};
		}
	}
}

/*
 * Verifies two value types: Range orders its bounds and tests membership inclusively, and
 * Resolution compares by width and height.
 */
using VMSManagedDevices.Serialization.Data;
using Xunit;

namespace VMSManagedDevices.Tests
{
    public class DataTypesTests
    {
        [Fact]
        public void RangeTakesItsValuesInEitherOrderAndIsInclusive()
        {
            // Bounds given high first are swapped, so (10, 2) gives Min 2 and Max 10, the same as
            // (2, 10).
            var range = Range<float>.FromValues(10, 2);

            Assert.Equal((2f, 10f), (range.Min, range.Max));
            var ordered = Range<float>.FromValues(2, 10);
            Assert.Equal((2f, 10f), (ordered.Min, ordered.Max));
            Assert.True(range.Contains(2) && range.Contains(10) && range.Contains(5));
            Assert.False(range.Contains(1.99f) || range.Contains(10.01f));
        }

        [Fact]
        public void ResolutionsCompareByWidthAndHeight()
        {
            var hd = new Resolution(1280, 720);

            Assert.True(hd == new Resolution(1280, 720));
            // Order matters: 1280x720 and 720x1280 differ, and Equals(object) gives false for a
            // non-Resolution such as a string.
            Assert.True(hd != new Resolution(720, 1280));
            Assert.True(hd.Equals(new Resolution(1280, 720)));
            Assert.True(hd.Equals((object)new Resolution(1280, 720)));
            Assert.False(hd.Equals((object)new Resolution(1280, 721)));
            Assert.False(hd.Equals("1280x720"));
        }
    }
}

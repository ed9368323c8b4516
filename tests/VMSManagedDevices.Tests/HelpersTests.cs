/*
 * Verifies the compression helpers, whose string form is Base64 text of raw Deflate over UTF-8,
 * and the AddLimit extension, which adds a step without passing a cap.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using VMSManagedDevices.Serialization;
using Xunit;

namespace VMSManagedDevices.Tests
{
    public class HelpersTests
    {
        [Fact]
        public void LogTextRoundTripsAsBase64Deflate()
        {
            // Repeated text gives Deflate something to shrink, and the en dash and degree sign
            // check that non-ASCII text survives the UTF-8 step.
            var log = string.Concat(Enumerable.Repeat("12:00 Kamera bereit – Bewegung erkannt, 25 °C\n", 20));

            var compressed = Helpers.Compress(log);

            // Decoding with a plain DeflateStream pins the format, so a reader without Helpers can
            // still decompress it.
            using (var deflate = new DeflateStream(new MemoryStream(Convert.FromBase64String(compressed)), CompressionMode.Decompress))
            using (var reader = new StreamReader(deflate, Encoding.UTF8))
                Assert.Equal(log, reader.ReadToEnd());
            Assert.True(compressed.Length < log.Length);
            Assert.Equal(log, Helpers.Decompress(compressed));
            Assert.Equal(new byte[] { 0, 1, 2, 255 }, Helpers.Decompress(Helpers.Compress(new byte[] { 0, 1, 2, 255 })));
        }

        [Fact]
        public void NullCompressesAndDecompressesToNull()
        {
            Assert.Null(Helpers.Compress((string)null));
            Assert.Null(Helpers.Decompress((string)null));
            Assert.Null(Helpers.Compress((byte[])null));
            Assert.Null(Helpers.Decompress((byte[])null));
        }

        [Theory]
        [InlineData(25, 30)]
        [InlineData(10, 20)]
        public void AddLimitStepsUpToTheCap(int seconds, int expected)
        {
            // Adding 10 s to 25 s would give 35, so the result stops at the 30 s cap; 10 s plus 10
            // s gives 20, which stays under it.
            Assert.Equal(TimeSpan.FromSeconds(expected), TimeSpan.FromSeconds(seconds).AddLimit(TimeSpan.FromSeconds(10), TimeSpan.FromSeconds(30)));
        }
    }
}

/*
 * Verifies the serializer presets: Default writes compact JSON with enums as numbers,
 * DefaultIndented indents it, DefaultEnumIndented also writes enum names, and Default reads all
 * three back.
 */
using VMSManagedDevices.Serialization;
using VMSManagedDevices.Serialization.Data;
using Xunit;

namespace VMSManagedDevices.Tests
{
    public class SerializerTests
    {
        private static readonly VideoEncoderConfiguration Encoder = new VideoEncoderConfiguration
        {
            Encoding = VideoEncoding.H265,
            BitrateLimit = 4096,
            Resolution = new Resolution(1920, 1080),
        };

        [Fact]
        public void PresetsWriteSettingsThatReadBack()
        {
            var plain = Serializer.Default.Serialize(Encoder);
            var indented = Serializer.DefaultIndented.Serialize(Encoder);
            var named = Serializer.DefaultEnumIndented.Serialize(Encoder);

            // The exact text pins member order, writes the float BitrateLimit as 4096.0 and leaves
            // the null FrameRateLimit out.
            Assert.Equal("{\"BitrateLimit\":4096.0,\"Encoding\":3,\"Resolution\":{\"Width\":1920,\"Height\":1080}}", plain);
            Assert.Contains("\n", indented);
            Assert.Contains("\"Encoding\": 3", indented);
            Assert.Contains("\"Encoding\": \"H265\"", named);

            foreach (var json in new[] { plain, indented, named })
            {
                // Default reads enums given by name as well as by number.
                var read = Serializer.Default.Deserialize<VideoEncoderConfiguration>(json);
                Assert.Equal((VideoEncoding.H265, 4096f, new Resolution(1920, 1080)), (read.Encoding, read.BitrateLimit, read.Resolution));
                Assert.Null(read.FrameRateLimit);
            }
        }

        [Fact]
        public void TryDeserializeGivesFalseAndDefaultOnBadText()
        {
            // Truncated JSON gives false with the out value left null rather than throwing.
            Assert.False(Serializer.Default.TryDeserialize<DeviceOnvifConfiguration>("{\"PullMessageLimit\":", out var config));
            Assert.Null(config);

            // The default configuration survives a round trip, with UseLegacyAuthentication read
            // back as false.
            Assert.True(Serializer.Default.TryDeserialize<DeviceOnvifConfiguration>(
                Serializer.Default.Serialize(DeviceOnvifConfiguration.CreateDefaultConfiguration()), out config));
            Assert.False(config.UseLegacyAuthentication);
        }
    }
}

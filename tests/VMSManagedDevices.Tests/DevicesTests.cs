/*
 * Verifies the device data types: cloning and field-by-field equality of RTSP transport settings,
 * the motion grid size, the unauthorized exception's HResult, and that configuration flags are
 * single bits.
 */
using System;
using System.Linq;
using Xunit;

namespace VMSManagedDevices.Tests
{
    public class DevicesTests
    {
        /// <summary>
        /// Gives each writable property a value that the mutation loop below can change, so
        /// altering any one of them must break equality.
        /// </summary>
        private static TransportConfigRtsp FullConfig() => new TransportConfigRtsp
        {
            RtpMode = RtpMode.OverUdp, Host = "cam.local", Path = "/main", Port = 554, AudioEnabled = true,
            SubstreamHost = "sub.local", SubstreamPath = "/sub", SubstreamPort = 8554,
            AudioOutputEnabled = true, AudioOutputHost = "audio.local", AudioOutputPort = 9554, AudioOutputPath = "/audio",
            AudioOutputRtpMode = RtpMode.OverMulticast, MetaStreamEnabled = true, MetaStreamRelayEnabled = true,
            EdgeReplayConfig = new EdgeReplayConfig { RateControl = true, AdjustTime = true, TrustTimestamp = true },
            Username = "user", Password = "secret",
            RtspOptions = RtspOption.TryUnauthFirst, RtspOptions2 = RtspOption2.RtspOverTls,
        };

        [Fact]
        public void CloneIsEqualAndOwnsItsEdgeReplayConfig()
        {
            var original = FullConfig();
            var clone = original.Clone();

            Assert.True(TransportConfigRtsp.AreEqual(original, clone));
            // Clone copies EdgeReplayConfig instead of sharing it, and AreEqual compares it by
            // value, so changing the clone's copy leaves the original intact but makes the two
            // unequal.
            Assert.NotSame(original.EdgeReplayConfig, clone.EdgeReplayConfig);
            clone.EdgeReplayConfig.TrustTimestamp = false;
            Assert.True(original.EdgeReplayConfig.TrustTimestamp);
            Assert.False(TransportConfigRtsp.AreEqual(original, clone));
            Assert.Equal(TransportType.Rtsp, clone.GetTransportType());
            Assert.Equal(TransportType.VideoFile, new TransportConfigVideoFile().GetTransportType());
        }

        [Fact]
        public void EveryChangedFieldMakesTheConfigsUnequal()
        {
            foreach (var property in typeof(TransportConfigRtsp).GetProperties().Where(p => p.CanWrite))
            {
                var changed = FullConfig();
                var value = property.GetValue(changed);
                // Strings are uppercased, ints incremented, bools negated, enums set to their zero
                // value, and anything else, such as EdgeReplayConfig, set to null.
                property.SetValue(changed, value switch
                {
                    string text => text.ToUpperInvariant(),
                    int number => number + 1,
                    bool flag => !flag,
                    Enum => Enum.ToObject(property.PropertyType, 0),
                    _ => null,
                });

                // A writable property that AreEqual does not compare makes this fail, as long as
                // FullConfig gives it a value the switch above changes.
                Assert.False(TransportConfigRtsp.AreEqual(FullConfig(), changed), property.Name);
            }
        }

        [Fact]
        public void NullsCompareEqualOnlyToNull()
        {
            Assert.True(TransportConfigRtsp.AreEqual(null, null));
            Assert.False(TransportConfigRtsp.AreEqual(FullConfig(), null));
            Assert.True(EdgeReplayConfig.AreEqual(null, null));
            Assert.False(EdgeReplayConfig.AreEqual(null, new EdgeReplayConfig()));
        }

        /// <summary>
        /// The size is width times height bits rounded up to whole bytes: 10 x 7 = 70 bits gives 9
        /// bytes, 8 x 2 = 16 bits gives 2, and 1 x 1 still needs 1.
        /// </summary>
        [Theory]
        [InlineData(10, 7, 9)]
        [InlineData(8, 2, 2)]
        [InlineData(1, 1, 1)]
        public void MotionGridTakesOneBitACellRoundedUp(int width, int height, int bytes)
        {
            Assert.Equal(bytes, new MotionInfo { Width = width, Height = height }.GetDataSize());
        }

        [Fact]
        public void UnauthorizedIsAManagedDeviceExceptionWithItsHResult()
        {
            ManagedDeviceException caught = null;
            try
            {
                throw new UnauthorizedException();
            }
            catch (ManagedDeviceException exception)
            {
                caught = exception;
            }

            Assert.IsType<UnauthorizedException>(caught);
            // The literal is above int.MaxValue, so it is cast unchecked to compare with the
            // signed HResult.
            Assert.Equal(unchecked((int)0x80190191), caught.HResult);
        }

        [Fact]
        public void EachConfigurationFlagCanBeRequestedAlone()
        {
            var bits = ((int[])Enum.GetValues(typeof(ConfigurationFlags))).Where(bit => bit != 0).ToList();

            // bit & (bit - 1) clears the lowest set bit, so it is zero only for a single bit: 4 &
            // 3 = 0, while 6 & 5 = 4 would fail; the Distinct check rules out two members sharing
            // a value.
            Assert.All(bits, bit => Assert.Equal(0, bit & (bit - 1)));
            Assert.Equal(bits.Count, bits.Distinct().Count());
        }
    }
}

/*
 * Verifies how a video source picks profile tokens by encoder codec: the main stream takes the
 * preferred codec, the sub stream the next choice other than the main token, and SearchProfile
 * follows a caller's codec order.
 */
using System.Collections.Generic;
using VMSManagedDevices.Serialization.Data;
using Xunit;

namespace VMSManagedDevices.Tests
{
    public class VideoSourceConfigurationTests
    {
        private static ProfileConfiguration Profile(string token, VideoEncoding? encoding) => new ProfileConfiguration
        {
            Token = token,
            VideoEncoderConfiguration = new VideoEncoderConfiguration { Encoding = encoding },
        };

        private static VideoSourceConfiguration Source(params ProfileConfiguration[] profiles) =>
            new VideoSourceConfiguration { Token = "src", ProfileConfigurations = new List<ProfileConfiguration>(profiles) };

        [Fact]
        public void MainAndSubStreamFollowTheCodecPreference()
        {
            // List order differs from codec preference: JPEG and H265 come before the first H264,
            // and "none" has no encoder at all.
            var source = Source(
                new ProfileConfiguration { Token = "none" },
                Profile("jpeg", VideoEncoding.JPEG),
                Profile("h265", VideoEncoding.H265),
                Profile("h264-a", VideoEncoding.H264),
                Profile("mpeg4", VideoEncoding.MPEG4),
                Profile("h264-b", VideoEncoding.H264));

            var main = source.GetMainStreamProfileToken();

            // H264 wins over the earlier H265 and JPEG, and among equal codecs the first listed is
            // taken; the sub stream skips it and takes the second H264.
            Assert.Equal("h264-a", main);
            Assert.Equal("h264-b", source.GetSubStreamProfileToken(main));
            Assert.Equal("mpeg4", source.SearchProfile(new[] { VideoEncoding.MPEG4, VideoEncoding.H264 }));
        }

        [Fact]
        public void SubStreamFallsToTheNextCodecWhenTheMainIsExcluded()
        {
            var source = Source(Profile("h264", VideoEncoding.H264), Profile("jpeg", VideoEncoding.JPEG));

            // With the only H264 profile taken by the main stream, the sub stream falls back to
            // JPEG.
            Assert.Equal("jpeg", source.GetSubStreamProfileToken("h264"));
        }

        [Fact]
        public void OnlyTheMainStreamFallsBackToTheFirstProfile()
        {
            var source = Source(Profile("vp8", VideoEncoding.VP8), Profile("unset", null));

            // With no preferred codec the main stream falls back to the first profile while the
            // sub stream gives null; a source with no profiles gives null as well.
            Assert.Equal("vp8", source.GetMainStreamProfileToken());
            Assert.Null(source.GetSubStreamProfileToken("vp8"));
            Assert.Null(new VideoSourceConfiguration().GetMainStreamProfileToken());
        }
    }
}

/*
 * Models a video source as a name, a token and a list of profile configurations, and picks profile
 * tokens from it. GetMainStreamProfileToken asks SearchProfile for the first profile whose encoder
 * uses H264, then MPEG4, JPEG, H265, and falls back to the first listed profile.
 * GetSubStreamProfileToken runs the same search while skipping the main token, so the main token
 * has to be found first and passed in.
 */
using System.Collections.Generic;

namespace VMSManagedDevices.Serialization.Data
{
    using static ObjectExtensions;
    using System.Linq;

    #region Complex types

    public class VideoSourceConfiguration
    {
        #region Public Properties

        public string Name { get; set; }

        public List<ProfileConfiguration> ProfileConfigurations { get; set; }

        public string Token { get; set; }

        #endregion
    }

    #endregion

    #region Helpers

    public static class VideoSourceConfigurationHelpers
    {
        #region Methods

        /// <summary>
        /// Example: profiles A (JPEG) and B (H264) give B, because H264 is tried before JPEG.
        /// </summary>
        public static string GetMainStreamProfileToken(this VideoSourceConfiguration videoSourceConfiguration)
        {
            var profileToken = videoSourceConfiguration.SearchProfile(new[]
            {
                VideoEncoding.H264,
                VideoEncoding.MPEG4,
                VideoEncoding.JPEG,
                VideoEncoding.H265
            });

            // Reached only when no profile's encoder uses one of the four encodings, e.g. all are
            // VP8 or none has an encoder configuration.
            if (profileToken != null)
                return profileToken;

            return videoSourceConfiguration
                .Get(o => o.ProfileConfigurations)
                .Get(o => o.FirstOrDefault())
                .Get(o => o.Token);
        }

        /// <summary>
        /// No fallback: returns null when the main profile is the only match. Example: A (H264) and
        /// B (JPEG) with main token A gives B.
        /// </summary>
        public static string GetSubStreamProfileToken(this VideoSourceConfiguration videoSourceConfiguration, string mainStreamProfileToken)
        {
            return videoSourceConfiguration.SearchProfile(new[]
            {
                VideoEncoding.H264,
                VideoEncoding.MPEG4,
                VideoEncoding.JPEG,
                VideoEncoding.H265
            }, mainStreamProfileToken);
        }

        /// <summary>
        /// Tries encodings in array order and returns the token of the first profile whose encoder
        /// matches and whose token differs from excludeProfileToken. With the default null
        /// exclusion, profiles with a null token are also skipped.
        /// </summary>
        public static string SearchProfile(this VideoSourceConfiguration videoSourceConfiguration,
            VideoEncoding[] videoEncodings, string excludeProfileToken = null)
        {
            // Profiles without an encoder configuration are dropped before grouping; the key is
            // the nullable Encoding, so a null encoding forms its own group.
            var lookup = videoSourceConfiguration
                .Get(o => o.ProfileConfigurations)
                .Get(o => o.Where(x => x.VideoEncoderConfiguration != null).ToLookup(x => x.VideoEncoderConfiguration.Encoding));

            if (lookup == null)
                return null;

            // Priority comes from the encoding order; within one encoding, list order decides.
            foreach (var videoEncoding in videoEncodings)
            {
                // The null-conditional is needed because FirstOrDefault yields null when no group
                // has this encoding.
                var profileConfiguration = lookup.FirstOrDefault(x => x.Key == videoEncoding)
                    ?.FirstOrDefault(p => p.Token != excludeProfileToken);

                if (profileConfiguration != null)
                    return profileConfiguration.Token;
            }

            return null;
        }

        #endregion
    }

    #endregion
}

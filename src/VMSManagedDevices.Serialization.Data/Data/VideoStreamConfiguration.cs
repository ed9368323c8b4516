/*
 * Pairs a profile token with its VideoEncoderConfiguration; both are reference-typed and may be
 * null.
 */
using System.Xml.Serialization;

namespace VMSManagedDevices.Serialization.Data
{
    #region Complex types

    public class VideoStreamConfiguration
    {
        #region Public Properties

        public string ProfileToken { get; set; }

        public VideoEncoderConfiguration VideoEncoderConfiguration { get; set; }

        #endregion
    }

    #endregion
}

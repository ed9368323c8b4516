/*
 * Holds a main video file path and a substream file path, each paired with a nullable delay in
 * milliseconds.
 */
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace VMSManagedDevices.Serialization.Data
{
    #region Complex types

    public class VideoFileConfiguration
    {
        #region Public Properties

        public string Path { get; set; }

        public int? DelayMs { get; set; }

        public string SubstreamPath { get; set; }

        public int? SubstreamDelayMs { get; set; }

        #endregion
    }

    #endregion
}

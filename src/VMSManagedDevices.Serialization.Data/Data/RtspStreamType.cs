/*
 * Names the three RTSP stream types: plain, unicast, multicast.
 */
using System.ComponentModel.DataAnnotations;

namespace VMSManagedDevices.Serialization.Data
{
    #region Simple types

    public enum RtspStreamType
    {
        Rtsp,
        RtspUnicast,
        RtspMulticast,
    }

    #endregion
}

/*
 * TransportType tags each ITransportConfiguration; Unknown is -1, real kinds start at zero.
 */
namespace VMSManagedDevices
{
    public enum TransportType
    {
        Unknown = -1,
        Rtsp = 0,
        VideoFile = 1,
        OnvifReplayRtsp = 2
    }

    public interface ITransportConfiguration
    {
        TransportType GetTransportType();
    }
}

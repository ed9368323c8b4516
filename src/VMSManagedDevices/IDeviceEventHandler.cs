/*
 * Callbacks through which a device reports, per channel number, events, updated transport
 * configuration, a state string and errors with code and description.
 */
namespace VMSManagedDevices
{
    public interface IDeviceEventHandler
    {
        void OnDeviceEvent(int channel, DeviceEvents events);
        void OnTransportConfigurationUpdated(int channel, ITransportConfiguration config);
        void OnChannelStateUpdated(int channel, string state);
        void OnChannelError(int channel, int errorCode, string description);
    }
}

/*
 * Connection settings passed to SetDeviceConfig: host, port, user, password and a
 * secure-connection switch.
 */
namespace VMSManagedDevices
{
    public class NetworkConfig
    {
        public string Host { get; set; }
        public int Port { get; set; }
        public string User { get; set; }
        public string Password { get; set; }
        public bool SecureConnection { get; set; }
    }
}

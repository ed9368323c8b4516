/*
 * Carries one network interface's settings: its token, manually set address and mask pairs, the
 * DHCP-assigned address, and a nullable DHCP switch. Each AddressMask pairs an address string with
 * an integer mask.
 */
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace VMSManagedDevices.Serialization.Data
{
    #region Complex types

    public class NetworkInterfaceSettings
    {
        #region Public Properties

        public string Token { get; set; }

        public AddressMask[] ManualAddress { get; set; }

        public AddressMask DhcpAddress { get; set; }

        public bool? Dhcp { get; set; }
        #endregion
    }

    public class AddressMask
    {
        #region Public Properties

        public string Address { get; set; }

        public int Mask { get; set; }
        #endregion
    }

    #endregion
}

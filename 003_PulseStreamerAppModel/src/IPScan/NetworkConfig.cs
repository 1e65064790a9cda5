/*
 * Holds a device's network settings in a form that can be edited. It is built from a
 * GetNetworkReply, copied field by field so an edit can leave the original untouched, and printed
 * as one line of text.
 */
using PulseStreamer;

namespace PulseStreamerApp.Model.IPScan
{
    /// <summary>
    /// Network settings of a device: DHCP, or a static address with its subnet mask and gateway.
    /// </summary>
    public class NetworkConfig
    {
        public bool IsStaticIp { get; set; }
        public string StaticIPAddress { get; set; }
        public string SubnetMask { get; set; }
        public string Gateway { get; set; }

        public NetworkConfig()
        {
        }

        /// <summary>
        /// A null other throws NullReferenceException. The copied strings are shared, which is
        /// harmless because strings are immutable.
        /// </summary>
        public NetworkConfig(NetworkConfig other)
        {
            IsStaticIp = other.IsStaticIp;
            StaticIPAddress = other.StaticIPAddress;
            SubnetMask = other.SubnetMask;
            Gateway = other.Gateway;
        }

        public static NetworkConfig FromNetworkReply(GetNetworkReply reply)
        {
            return new NetworkConfig
            {
                IsStaticIp = !reply.Dhcp,
                StaticIPAddress = reply.Ip,
                SubnetMask = reply.Netmask,
                Gateway = reply.Gateway
            };
        }

        public override string ToString()
        {
            return $"{nameof(NetworkConfig)}: {nameof(IsStaticIp)}={IsStaticIp}; {nameof(StaticIPAddress)}={StaticIPAddress}; {nameof(SubnetMask)}={SubnetMask}; {nameof(Gateway)}={Gateway}";
        }
    }
}

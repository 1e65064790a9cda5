using Newtonsoft.Json.Linq;
using PulseStreamer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Torvitec.Utilities.Common;

namespace PulseStreamerApp.Model.IPScan
{
    public static class IPHelpers
    {
        /// <summary>
        /// How long one address may take to answer during a scan.
        /// </summary>
        private const int ProbeTimeoutMilliseconds = 2000;

        private static readonly Regex FirmwarePattern = new Regex(@"^\s*(\d+)\.(\d+)\.(\d+)(?:-(\S+))?\s*(.*?)\s*$");

        /// <summary>
        /// Reads "major.minor.patch", an optional "-suffix" (such as beta) and any further text as
        /// tooltip. Returns false, with version 0.0 and empty strings, when no version is found.
        /// </summary>
        public static bool ParseFirmware(string firmware, out Version version, out string suffix, out string tooltip)
        {
            var match = FirmwarePattern.Match(firmware ?? string.Empty);
            if (!match.Success)
            {
                version = new Version();
                suffix = string.Empty;
                tooltip = string.Empty;
                return false;
            }
            version = new Version(int.Parse(match.Groups[1].Value), int.Parse(match.Groups[2].Value), int.Parse(match.Groups[3].Value));
            suffix = match.Groups[4].Value;
            tooltip = match.Groups[5].Value;
            return true;
        }

        /// <summary>
        /// Every host address of the IPv4 subnets of this machine's up, non-loopback interfaces.
        /// </summary>
        public static IEnumerable<string> LocalSubnetAdresses()
        {
            var unicastAddresses = NetworkInterface.GetAllNetworkInterfaces()
                .Where(nic => nic.OperationalStatus == OperationalStatus.Up && nic.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .SelectMany(nic => nic.GetIPProperties().UnicastAddresses)
                .Where(address => address.Address.AddressFamily == AddressFamily.InterNetwork);
            foreach (var unicast in unicastAddresses)
            {
                uint mask = unicast.PrefixLength == 0 ? 0 : uint.MaxValue << (32 - unicast.PrefixLength);
                uint network = ToUInt(unicast.Address) & mask;
                uint broadcast = network | ~mask;
                for (uint host = network + 1; host < broadcast; host++)
                {
                    yield return new IPAddress(BitConverter.GetBytes(host).Reverse().ToArray()).ToString();
                }
            }
        }

        private static uint ToUInt(IPAddress address)
        {
            return BitConverter.ToUInt32(address.GetAddressBytes().Reverse().ToArray(), 0);
        }

        /// <summary>
        /// Asks the device at ip for its identity, within the token and a short timeout. Returns
        /// null where nothing answers; with debug, the reason goes to the log.
        /// </summary>
        public static async Task<PulseStreamerHost> CheckForPulseStreamer(string ip, CancellationToken token, bool debug)
        {
            var client = new PulseStreamerClient(ip);
            try
            {
                using (var cts = CancellationTokenSource.CreateLinkedTokenSource(token))
                {
                    cts.CancelAfter(ProbeTimeoutMilliseconds);
                    var description = new JObject
                    {
                        ["firmware"] = await client.getFirmwareVersion(cts.Token),
                        ["serial"] = await client.GetSerialNumberAsync(cts.Token),
                        ["hostname"] = await client.getHostName(cts.Token),
                        ["fpgaid"] = await client.getId(cts.Token),
                        ["model"] = await client.getHardwareVersion(cts.Token)
                    };
                    return new PulseStreamerHost(ip, description.ToString());
                }
            }
            catch (Exception e)
            {
                if (debug)
                {
                    Logger.LogError($"No Pulse Streamer at {ip}: {e.Message}", nameof(CheckForPulseStreamer));
                }
                return null;
            }
            finally
            {
                client.Shutdown();
            }
        }
    }
}

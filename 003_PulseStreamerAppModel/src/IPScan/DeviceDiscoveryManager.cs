/*
 * Sends a fixed ASCII request to UDP port 50052 once a second and turns the first reply from each
 * address into a host entry on a queue that the caller reads while the search goes on.
 * StartDiscovery opens one socket on a free local port and shares it between two background tasks:
 * one sends and one receives. Only the receiver disposes the socket, when it stops. Both tasks end
 * when the token is cancelled. The receiver also ends on any receive error; the sender ends, after
 * logging, on any send error other than cancellation.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Torvitec.Utilities.Common;

namespace PulseStreamerApp.Model.IPScan
{
    /// <summary>
    /// Finds devices by sending a discovery datagram over UDP and collecting their answers.
    /// </summary>
    public static class DeviceDiscoveryManager
    {
        public const int DiscoveryPort = 50052;
        public const string DiscoveryRequest = "PULSE_STREAMER_DISCOVERY";

        /// <summary>
        /// Where the discovery datagram goes: the local broadcast address unless set otherwise.
        /// </summary>
        public static IPAddress DiscoveryAddress { get; set; } = IPAddress.Broadcast;

        /// <summary>
        /// Returns at once. Until the token ends, the request is sent once a second and every device
        /// that answers for the first time is put in the queue.
        /// </summary>
        public static ConcurrentQueue<PulseStreamerHost> StartDiscovery(CancellationToken token)
        {
            var queue = new ConcurrentQueue<PulseStreamerHost>();
            // Port 0 lets the system choose a free port. The same socket sends and receives, so
            // replies come back to it. EnableBroadcast is needed to send to the broadcast address.
            var udp = new UdpClient(new IPEndPoint(IPAddress.Any, 0)) { EnableBroadcast = true };
            var target = new IPEndPoint(DiscoveryAddress, DiscoveryPort);
            Task.Run(() => SendRequestsAsync(udp, target, token));
            Task.Run(() => CollectRepliesAsync(udp, queue, token));
            return queue;
        }

        private static async Task SendRequestsAsync(UdpClient udp, IPEndPoint target, CancellationToken token)
        {
            var request = Encoding.ASCII.GetBytes(DiscoveryRequest);
            while (!token.IsCancellationRequested)
            {
                try
                {
                    // A cancelled send or delay is swallowed, and the loop test then ends the
                    // task. Other errors stop only the sending; the receiver keeps listening.
                    await udp.SendAsync(request, target, token);
                    await Task.Delay(1000, token);
                }
                catch (OperationCanceledException)
                {
                }
                catch (Exception e)
                {
                    Logger.LogException(e, nameof(StartDiscovery));
                    return;
                }
            }
        }

        private static async Task CollectRepliesAsync(UdpClient udp, ConcurrentQueue<PulseStreamerHost> queue, CancellationToken token)
        {
            var seen = new HashSet<string>();
            // If the receiver ends first, for example on a receive error, the socket is gone, so
            // the sender's next send fails and is logged once.
            using (udp)
            {
                while (!token.IsCancellationRequested)
                {
                    UdpReceiveResult reply;
                    try
                    {
                        reply = await udp.ReceiveAsync(token);
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    var ip = reply.RemoteEndPoint.Address.ToString();
                    // The address is marked as seen before its reply is parsed. A device whose
                    // reply throws in PulseStreamerHost is therefore logged once and never retried
                    // during this search.
                    if (!seen.Add(ip))
                        continue;
                    try
                    {
                        queue.Enqueue(new PulseStreamerHost(ip, Encoding.UTF8.GetString(reply.Buffer)));
                    }
                    catch (Exception e)
                    {
                        Logger.LogException(e, nameof(StartDiscovery));
                    }
                }
            }
        }
    }
}

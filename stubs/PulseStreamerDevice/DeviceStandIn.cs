// Stand-in for the pulse generator itself, not the device: a gRPC server that answers every call
// PulseStreamerClient makes from the state those calls set, and the UDP discovery request. It
// streams nothing; it only keeps what a real device would hold so that the program and the tests
// can run without hardware.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Grpc.Core;
using PulseStreamer;
using Service = global::PulseStreamer.PulseStreamer;

namespace PulseStreamerDevice
{
    public class DeviceStandIn : Service.PulseStreamerBase, IDisposable
    {
        public const int GrpcPort = 50051;
        public const int DiscoveryPort = 50052;
        public const string DiscoveryRequest = "PULSE_STREAMER_DISCOVERY";

        private readonly object _lock = new object();
        private readonly Server _server;
        private readonly UdpClient _discovery;
        private readonly CancellationTokenSource _stop = new CancellationTokenSource();

        public string Address { get; }
        public string Firmware { get; set; } = "2.1.0";
        public string Serial { get; set; } = "00:26:32:F0:00:01";
        public string FpgaId { get; set; } = "0x0123456789ABCDEF";
        public string HardwareVersion { get; set; } = "Pulse Streamer 8/2";
        public string Hostname { get; set; } = "pulsestreamer";

        public PulseMessage Constant { get; private set; } = new PulseMessage();
        public SequenceMessage Sequence { get; private set; }
        public TriggerMessage.Types.Start TriggerStart { get; private set; }
        public ClockMessage.Types.Clocking Clock { get; private set; }
        public SetNetworkMessage ActiveNetwork { get; private set; } = new SetNetworkMessage { Dhcp = true };
        public SetNetworkMessage PermanentNetwork { get; private set; } = new SetNetworkMessage { Dhcp = true };
        public int Reboots { get; private set; }
        private bool _started;

        public DeviceStandIn(string address)
        {
            Address = address;
            _server = new Server
            {
                Services = { Service.BindService(this) },
                Ports = { new ServerPort(address, GrpcPort, ServerCredentials.Insecure) }
            };
            _server.Start();
            _discovery = new UdpClient(new IPEndPoint(IPAddress.Parse(address), DiscoveryPort));
            Task.Run(AnswerDiscoveryAsync);
        }

        /// <summary>
        /// The JSON a discovery reply carries, with the keys PulseStreamerHost reads.
        /// </summary>
        public string DescriptionJson()
        {
            return "{" + $"\"hostname\":\"{Hostname}\",\"firmware\":\"{Firmware}\",\"serial\":\"{Serial}\"," +
                   $"\"model\":\"{HardwareVersion}\",\"fpgaid\":\"{FpgaId}\"" + "}";
        }

        private async Task AnswerDiscoveryAsync()
        {
            while (!_stop.IsCancellationRequested)
            {
                UdpReceiveResult request;
                try
                {
                    request = await _discovery.ReceiveAsync(_stop.Token);
                }
                catch (Exception)
                {
                    return;
                }
                if (Encoding.ASCII.GetString(request.Buffer) != DiscoveryRequest)
                    continue;
                var reply = Encoding.UTF8.GetBytes(DescriptionJson());
                await _discovery.SendAsync(reply, reply.Length, request.RemoteEndPoint);
            }
        }

        private static Task<PulseStreamerReply> Reply(uint value = 0)
        {
            return Task.FromResult(new PulseStreamerReply { Value = value });
        }

        private static Task<PulseStreamerStringReply> Text(string value)
        {
            return Task.FromResult(new PulseStreamerStringReply { StringValue = value });
        }

        // Streaming: an immediate start runs at once; a software or hardware start holds the
        // sequence until startNow. A started run with n_runs below 0 streams forever, a finite one
        // counts as finished.
        private bool Held => Sequence != null && !_started;
        private bool Streaming => Sequence != null && _started && Sequence.NRuns < 0;
        private bool Finished => Sequence != null && _started && Sequence.NRuns >= 0;

        public override Task<PulseStreamerReply> reset(VoidMessage request, ServerCallContext context)
        {
            lock (_lock)
            {
                Constant = new PulseMessage();
                Sequence = null;
                TriggerStart = TriggerMessage.Types.Start.Immediate;
                Clock = ClockMessage.Types.Clocking.Internal;
            }
            return Reply();
        }

        public override Task<PulseStreamerReply> reboot(VoidMessage request, ServerCallContext context)
        {
            lock (_lock)
            {
                // This stub only counts the call and makes the permanent network settings the
                // active ones, and its server keeps running. A real device restarts and drops its
                // connections.
                Reboots++;
                ActiveNetwork = PermanentNetwork.Clone();
            }
            return Reply();
        }

        public override Task<PulseStreamerReply> constant(PulseMessage request, ServerCallContext context)
        {
            lock (_lock)
            {
                Constant = request;
                Sequence = null;
            }
            return Reply();
        }

        public override Task<PulseStreamerReply> stream(SequenceMessage request, ServerCallContext context)
        {
            lock (_lock)
            {
                Sequence = request;
                _started = TriggerStart == TriggerMessage.Types.Start.Immediate;
            }
            return Reply();
        }

        public override Task<PulseStreamerReply> startNow(VoidMessage request, ServerCallContext context)
        {
            lock (_lock)
            {
                _started = Sequence != null;
            }
            return Reply();
        }

        public override Task<PulseStreamerReply> setTrigger(TriggerMessage request, ServerCallContext context)
        {
            lock (_lock)
            {
                TriggerStart = request.Start;
            }
            return Reply();
        }

        public override Task<PulseStreamerReply> selectClock(ClockMessage request, ServerCallContext context)
        {
            lock (_lock)
            {
                Clock = request.ClockSource;
            }
            return Reply();
        }

        public override Task<PulseStreamerReply> isStreaming(VoidMessage request, ServerCallContext context)
        {
            lock (_lock) return Reply(Streaming ? 1u : 0u);
        }

        public override Task<PulseStreamerReply> hasSequence(VoidMessage request, ServerCallContext context)
        {
            lock (_lock) return Reply(Held ? 1u : 0u);
        }

        public override Task<PulseStreamerReply> hasFinished(VoidMessage request, ServerCallContext context)
        {
            lock (_lock) return Reply(Finished ? 1u : 0u);
        }

        public override Task<PulseStreamerReply> getUnderflow(VoidMessage request, ServerCallContext context)
        {
            // This stub always reports 0, meaning no underflow, because it streams nothing. A real
            // device reports whether sequence data ran out while streaming.
            return Reply(0);
        }

        public override Task<PulseStreamerStringReply> getFirmwareVersion(VoidMessage request, ServerCallContext context)
        {
            return Text(Firmware);
        }

        public override Task<PulseStreamerStringReply> getSerial(VoidMessage request, ServerCallContext context)
        {
            return Text(Serial);
        }

        public override Task<PulseStreamerStringReply> getFPGAID(VoidMessage request, ServerCallContext context)
        {
            return Text(FpgaId);
        }

        public override Task<PulseStreamerStringReply> getHardwareVersion(VoidMessage request, ServerCallContext context)
        {
            return Text(HardwareVersion);
        }

        public override Task<PulseStreamerStringReply> getHostname(VoidMessage request, ServerCallContext context)
        {
            lock (_lock) return Text(Hostname);
        }

        public override Task<PulseStreamerIntReply> setHostname(HostnameMessage request, ServerCallContext context)
        {
            lock (_lock) Hostname = request.Hostname;
            return Task.FromResult(new PulseStreamerIntReply { Value = 0 });
        }

        /// <summary>
        /// A test-mode setting is taken for the running device only; otherwise it is also kept as
        /// the permanent one.
        /// </summary>
        public override Task<PulseStreamerReply> setNetworkConfiguration(SetNetworkMessage request, ServerCallContext context)
        {
            lock (_lock)
            {
                ActiveNetwork = request;
                if (!request.Testmode)
                    PermanentNetwork = request;
            }
            return Reply();
        }

        public override Task<GetNetworkReply> getNetworkConfiguration(GetNetworkMessage request, ServerCallContext context)
        {
            lock (_lock)
            {
                var network = request.Permanent ? PermanentNetwork : ActiveNetwork;
                return Task.FromResult(new GetNetworkReply
                {
                    Dhcp = network.Dhcp, Ip = network.Ip, Netmask = network.Netmask, Gateway = network.Gateway
                });
            }
        }

        public void Dispose()
        {
            _stop.Cancel();
            _discovery.Dispose();
            _server.ShutdownAsync().Wait();
        }
    }
}

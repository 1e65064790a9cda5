/*
 * Wraps a generated gRPC service client in async methods that build a request message, send it
 * over a channel opened in the constructor, and unwrap the reply's StringValue or Value field.
 * Private switch helpers translate the local Start, Edge and ClockSource enums into protobuf enums
 * before they are sent. IsRunningAsync chains up to three status queries to derive a single
 * Status, and SetStreamAsync sends a trigger setting before the pulse sequence. Every RPC goes
 * through the one channel, so calls made after Shutdown use a channel that has been told to close.
 */
using Grpc.Core;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace PulseStreamer
{
    public class PulseStreamerClient
    {
        /// <summary>
        /// Generated stub bound to the channel below; both are created together in the constructor
        /// and live as long as this object.
        /// </summary>
        private readonly PulseStreamer.PulseStreamerClient Client;
        private readonly Grpc.Core.Channel channel;

        public PulseStreamerClient(string ipAddress)
        {
            // The port is fixed at 50051, so ipAddress supplies only the host; Insecure
            // credentials mean a plaintext connection without TLS.
            channel = new Grpc.Core.Channel(ipAddress, 50051, ChannelCredentials.Insecure);
            Client = new PulseStreamer.PulseStreamerClient(channel);
        }

        public void Shutdown()
        {
            // The task returned by ShutdownAsync is not awaited, so this method returns before the
            // channel has finished closing.
            channel.ShutdownAsync();
        }

        private static TriggerMessage.Types.Start ConvertStart(Start start)
        {
            // Any value not listed falls back to Immediate, so an out-of-range cast still yields a
            // valid trigger mode.
            switch (start)
            {
                case Start.Immediate:
                    return TriggerMessage.Types.Start.Immediate;
                case Start.Software:
                    return TriggerMessage.Types.Start.Software;
                case Start.HardwareRising:
                    return TriggerMessage.Types.Start.HardwareRising;
                case Start.HardwareFalling:
                    return TriggerMessage.Types.Start.HardwareFalling;
                default:
                    return TriggerMessage.Types.Start.Immediate;
            }
        }

        /// <summary>
        /// Edge.Both starts on either edge; any unknown value maps to the falling-edge start.
        /// </summary>
        private static TriggerMessage.Types.Start ConvertEdge(Edge edge)
        {
            switch (edge)
            {
                case Edge.Rising:
                    return TriggerMessage.Types.Start.HardwareRising;
                case Edge.Falling:
                    return TriggerMessage.Types.Start.HardwareFalling;
                case Edge.Both:
                    return TriggerMessage.Types.Start.HardwareRisingAndFalling;
                default:
                    return TriggerMessage.Types.Start.HardwareFalling;
            }
        }

        private static ClockMessage.Types.Clocking ConvertClockSource(ClockSource clockSource)
        {
            // Unlisted values fall back to the internal clock rather than throwing.
            switch (clockSource)
            {
                case ClockSource.Internal:
                    return ClockMessage.Types.Clocking.Internal;
                case ClockSource.Ext_125MHz:
                    return ClockMessage.Types.Clocking.Ext125Mhz;
                case ClockSource.Ext_10MHz:
                    return ClockMessage.Types.Clocking.Ext10Mhz;
                default:
                    return ClockMessage.Types.Clocking.Internal;
            }
        }

        /// <summary>
        /// The count is a constant in code and is not read from the device.
        /// </summary>
        public int DigitalChannelCount()
        {
            return 8;
        }

        /// <summary>
        /// The count is a constant in code, just like the digital count.
        /// </summary>
        public int AnalogChannelCount()
        {
            return 2;
        }



        public async Task<string> getFirmwareVersion(System.Threading.CancellationToken cancellationToken = default)
        {
            VoidMessage request = new VoidMessage();
            return (await Client.getFirmwareVersionAsync(request, cancellationToken: cancellationToken)).StringValue;
        }

        public async Task<string> GetSerialNumberAsync(System.Threading.CancellationToken cancellationToken = default)
        {
            VoidMessage request = new VoidMessage();
            return (await Client.getSerialAsync(request, cancellationToken: cancellationToken)).StringValue;
        }

        public async Task<string> getId(System.Threading.CancellationToken cancellationToken = default)
        {
            VoidMessage request = new VoidMessage();
            return (await Client.getFPGAIDAsync(request, cancellationToken: cancellationToken)).StringValue;
        }
        public async Task<string> getMac(System.Threading.CancellationToken cancellationToken = default)
        {
            VoidMessage request = new VoidMessage();
            return (await Client.getSerialAsync(request, cancellationToken: cancellationToken)).StringValue;
        }
   

        /// <summary>
        /// The checks run in a fixed order and stop at the first hit, so streaming takes precedence
        /// over finished, and finished over a loaded sequence. Each check is a separate RPC, so the
        /// device state can change between them. For example, if isStreaming returns 0 and
        /// hasFinished returns 1, the result is HasFinished and hasSequence is never queried.
        /// </summary>
        public async Task<Status> IsRunningAsync(System.Threading.CancellationToken cancellationToken = default)
        {
            VoidMessage request = new VoidMessage();
  
            // Only a Value of exactly 1 counts as true; any other number moves on to the next
            // check.
            if ((await Client.isStreamingAsync(request, cancellationToken: cancellationToken)).Value == 1)
            {
                return Status.IsStreaming;
            }
            else if ((await Client.hasFinishedAsync(request, cancellationToken: cancellationToken)).Value == 1)
            {
                return Status.HasFinished;
            }
            else if ((await Client.hasSequenceAsync(request, cancellationToken: cancellationToken)).Value == 1)
            {
                return Status.WaitForTrigger;
            }
            else
            {
                return Status.ConstantOutput;
            }

        }

        public async Task SetConstantAsync(Pulse pulse, System.Threading.CancellationToken cancellationToken = default)
        {
            await Client.constantAsync(pulse.ToPulseMessage(), cancellationToken: cancellationToken);

        }

        /// <summary>
        /// A null final is replaced with Pulse.Default, so the message always carries a final
        /// pulse. nRuns is passed through unchanged.
        /// </summary>
        public async Task SetStreamAsync(IEnumerable<Pulse> sequence, int nRuns = 0, Pulse final = null, Start start = Start.Immediate, System.Threading.CancellationToken cancellationToken = default)
        {
            if (final == null)
            {
                final = Pulse.Default;
            }
            var sequenceMessage = new SequenceMessage() { NRuns = nRuns, Final = final.ToPulseMessage() };

            // Pulses are appended in enumeration order. An empty sequence still sends a message
            // that holds only NRuns and Final.
            foreach (Pulse pulse in sequence)
            {
                sequenceMessage.Pulse.Add(pulse.ToPulseMessage());
            }

            var triggerMessage = new TriggerMessage() { Start = ConvertStart(start) };


            // The trigger is sent and awaited before the sequence. If setTrigger throws, the
            // exception propagates and the sequence is never sent.
            await Client.setTriggerAsync(triggerMessage, cancellationToken: cancellationToken);
            await Client.streamAsync(sequenceMessage, cancellationToken: cancellationToken);


        }

        public async Task<bool> HasSequenceAsync(System.Threading.CancellationToken cancellationToken = default)
        {
            VoidMessage request = new VoidMessage();
            // Only a reply Value of exactly 1 maps to true.
            return (await Client.hasSequenceAsync(request, cancellationToken: cancellationToken)).Value == 1;
        }

        public async Task StartNowAsync(System.Threading.CancellationToken cancellationToken = default)
        {
            VoidMessage request = new VoidMessage();
            await Client.startNowAsync(request, cancellationToken: cancellationToken);
        }

        public async Task<bool> CheckUnderflowAsync(System.Threading.CancellationToken cancellationToken = default)
        {

            VoidMessage request = new VoidMessage();
            // Only a reply Value of exactly 1 is reported as an underflow.
            return (await Client.getUnderflowAsync(request, cancellationToken: cancellationToken)).Value == 1;
        }

        public async Task SetTriggerAsync(Edge edge, System.Threading.CancellationToken cancellationToken = default)
        {

            TriggerMessage request = new TriggerMessage();
            // Edge.Both maps to the combined rising-and-falling start, which ConvertStart cannot
            // produce.
            request.Start = ConvertEdge(edge);

            await Client.setTriggerAsync(request, cancellationToken: cancellationToken);
        }

        public async Task SelectClockAsync(ClockSource clockSource, System.Threading.CancellationToken cancellationToken = default)
        {

            ClockMessage request = new ClockMessage();
            request.ClockSource = ConvertClockSource(clockSource);

            await Client.selectClockAsync(request, cancellationToken: cancellationToken);
        }

        public async Task ResetAsync(System.Threading.CancellationToken cancellationToken = default)
        {

            VoidMessage request = new VoidMessage();
            await Client.resetAsync(request, cancellationToken: cancellationToken);
        }

        public async Task<GetNetworkReply> getNetworkConfigAsync(System.Threading.CancellationToken cancellationToken = default)
        {
            GetNetworkMessage message = new GetNetworkMessage();
            // Permanent is always set to true, so this method never requests the configuration
            // with that flag cleared.
            message.Permanent = true;
            return await Client.getNetworkConfigurationAsync(message,cancellationToken: cancellationToken);
        }

        public async Task<uint> setNetworkConfig(string ip, string subnetMask, string gateway, bool dhcp, bool testMode, System.Threading.CancellationToken cancellationToken = default)
        {

            SetNetworkMessage parameters = new SetNetworkMessage();
            parameters.Ip = ip;
            parameters.Gateway = gateway;
            parameters.Netmask = subnetMask;
            parameters.Dhcp = dhcp;
            parameters.Testmode = testMode;
            // The reply's numeric Value is returned as is, without interpretation, and the caller
            // must read it.
            return (await Client.setNetworkConfigurationAsync(parameters, cancellationToken: cancellationToken)).Value;
        }

        public async Task<string> getHostName(System.Threading.CancellationToken cancellationToken = default)
        {
            return (await Client.getHostnameAsync(new VoidMessage(), cancellationToken: cancellationToken)).StringValue;
        }

        public async Task<int> setHostName(string newHostName, System.Threading.CancellationToken cancellationToken = default)
        {
            var message = new HostnameMessage() { Hostname = newHostName };
            // The raw Value from the reply is returned unchanged.
            return (await Client.setHostnameAsync(message, cancellationToken: cancellationToken)).Value;
        }

        public async Task<string> getHardwareVersion(System.Threading.CancellationToken cancellationToken = default)
        {
            return (await Client.getHardwareVersionAsync(new VoidMessage(), cancellationToken: cancellationToken)).StringValue;
        }

        public async Task<PulseStreamerReply> reboot(System.Threading.CancellationToken cancellationToken = default)
        {

            // The reply is captured first, and then a fixed 30-second delay follows. The delay is
            // not given cancellationToken, so cancelling affects only the reboot RPC and not the
            // wait.
            var reply = await Client.rebootAsync(new VoidMessage(), cancellationToken: cancellationToken);

            // wait till the streamer reboots
            await Task.Delay(TimeSpan.FromSeconds(30));

            return reply;
        }
    }


}

using System.Collections.Generic;
using System.Threading.Tasks;
using PulseStreamer;
using PulseStreamerApp.Model.IPScan;
using Xunit;

namespace PulseStreamerApp.Tests
{
    /// <summary>
    /// Every call of the client against the device stand-in, read back from what the device holds.
    /// </summary>
    public class PulseStreamerClientTests : StandInTest
    {
        public PulseStreamerClientTests() : base("127.0.0.2")
        {
        }

        [Fact]
        public async Task ControlCallsSetTheDeviceState()
        {
            await client.SetConstantAsync(new Pulse { Channels = new List<Channel> { Channel.Digital0, Channel.Digital3 }, Analog0 = 100, Analog1 = -200 });
            // Digital0 and Digital3 set bits 0 and 3: 1 + 8 = 9.
            Assert.Equal(9u, device.Constant.Digi);
            Assert.Equal(-200, device.Constant.Ao1);
            Assert.Equal(Status.ConstantOutput, await client.IsRunningAsync());

            var pulses = new[]
            {
                new Pulse { Channels = new List<Channel> { Channel.Digital7 }, Ticks = 10 },
                new Pulse { Channels = new List<Channel>(), Ticks = 22, Analog0 = 5 }
            };
            // With null as the third argument, the sequence's final state has no digital channel
            // set, as the Final.Digi assert shows.
            await client.SetStreamAsync(pulses, 3, null, Start.Software);
            Assert.Equal(new uint[] { 10, 22 }, new[] { device.Sequence.Pulse[0].Ticks, device.Sequence.Pulse[1].Ticks });
            // Digital7 alone is bit 7, 128.
            Assert.Equal(128u, device.Sequence.Pulse[0].Digi);
            Assert.Equal(3, device.Sequence.NRuns);
            Assert.Equal(0u, device.Sequence.Final.Digi);
            Assert.Equal(TriggerMessage.Types.Start.Software, device.TriggerStart);
            Assert.True(await client.HasSequenceAsync());
            Assert.Equal(Status.WaitForTrigger, await client.IsRunningAsync());

            // A finished software-started sequence of 3 runs reads as HasFinished right after the
            // start.
            await client.StartNowAsync();
            Assert.Equal(Status.HasFinished, await client.IsRunningAsync());

            // A run count of -1 streams without end.
            await client.SetStreamAsync(pulses, -1);
            Assert.Equal(Status.IsStreaming, await client.IsRunningAsync());
            Assert.False(await client.CheckUnderflowAsync());

            // Edge.Both maps to the protobuf start HardwareRisingAndFalling, and Edge.Rising to
            // HardwareRising.
            await client.SetTriggerAsync(Edge.Both);
            Assert.Equal(TriggerMessage.Types.Start.HardwareRisingAndFalling, device.TriggerStart);
            await client.SetTriggerAsync(Edge.Rising);
            Assert.Equal(TriggerMessage.Types.Start.HardwareRising, device.TriggerStart);

            await client.SelectClockAsync(ClockSource.Ext_10MHz);
            Assert.Equal(ClockMessage.Types.Clocking.Ext10Mhz, device.Clock);

            // Reset clears the sequence, sets the clock back to Internal and returns the device to
            // constant output.
            await client.ResetAsync();
            Assert.Null(device.Sequence);
            Assert.Equal(ClockMessage.Types.Clocking.Internal, device.Clock);
            Assert.Equal(Status.ConstantOutput, await client.IsRunningAsync());
        }

        [Fact]
        public async Task IdentityCallsReadTheDevice()
        {
            Assert.Equal(device.Firmware, await client.getFirmwareVersion());
            Assert.Equal(device.Serial, await client.GetSerialNumberAsync());
            Assert.Equal(device.Serial, await client.getMac());
            Assert.Equal(device.FpgaId, await client.getId());
            Assert.Equal(device.HardwareVersion, await client.getHardwareVersion());
            Assert.Equal(8, client.DigitalChannelCount());
            Assert.Equal(2, client.AnalogChannelCount());
        }

        [Fact]
        public async Task HostnameAndNetworkSettingsAreKept()
        {
            // The test expects 0 back for an accepted name.
            Assert.Equal(0, await client.setHostName("bench-7"));
            Assert.Equal("bench-7", await client.getHostName());

            // With the last flag true the reply reads as not static even though addresses are
            // given; with it false the three addresses are kept as a static setting.
            await client.setNetworkConfig("127.0.0.50", "255.0.0.0", "127.0.0.1", false, true);
            Assert.False(NetworkConfig.FromNetworkReply(await client.getNetworkConfigAsync()).IsStaticIp);

            await client.setNetworkConfig("127.0.0.50", "255.0.0.0", "127.0.0.1", false, false);
            var config = new NetworkConfig(NetworkConfig.FromNetworkReply(await client.getNetworkConfigAsync()));
            Assert.True(config.IsStaticIp);
            Assert.Equal("127.0.0.50", config.StaticIPAddress);
            Assert.Equal("255.0.0.0", config.SubnetMask);
            Assert.Equal("127.0.0.1", config.Gateway);
        }
    }
}

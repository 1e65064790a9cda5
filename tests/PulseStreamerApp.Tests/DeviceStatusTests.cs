using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using PulseStreamer;
using PulseStreamerApp.Model.Device;
using PulseStreamerDevice;
using Xunit;

namespace PulseStreamerApp.Tests
{
    public class DeviceStatusTests : IDisposable
    {
        private const string Address = "127.0.0.3";
        private readonly DeviceStandIn device = new DeviceStandIn(Address);
        private readonly PulseStreamerClient client = new PulseStreamerClient(Address);

        public void Dispose()
        {
            client.Shutdown();
            device.Dispose();
        }

        [Fact]
        public async Task StatusFollowsWhatTheDeviceDoes()
        {
            // The status check allows 500 ms; the first call also opens the connection.
            await client.ResetAsync();
            Assert.Equal(DeviceStatus.ConstantOutput, await client.CheckStatusAsync());

            var pulses = new[] { new Pulse { Channels = new List<Channel> { Channel.Digital1 }, Ticks = 32 } };
            await client.SetStreamAsync(pulses, 2, null, Start.HardwareFalling);
            Assert.Equal(DeviceStatus.WaitForTrigger, await client.CheckStatusAsync());

            await client.StartNowAsync();
            Assert.Equal(DeviceStatus.HasFinished, await client.CheckStatusAsync());

            await client.SetStreamAsync(pulses, -1);
            Assert.Equal(DeviceStatus.IsStreaming, await client.CheckStatusAsync());

            var silent = new PulseStreamerClient("127.0.0.98");
            Assert.Equal(DeviceStatus.NotConnected, await silent.CheckStatusAsync());
            silent.Shutdown();
        }
    }
}

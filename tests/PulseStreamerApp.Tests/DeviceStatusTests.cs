using System.Collections.Generic;
using System.Threading.Tasks;
using PulseStreamer;
using PulseStreamerApp.Model.Device;
using Xunit;

namespace PulseStreamerApp.Tests
{
    public class DeviceStatusTests : StandInTest
    {
        public DeviceStatusTests() : base("127.0.0.3")
        {
        }

        [Fact]
        public async Task StatusFollowsWhatTheDeviceDoes()
        {
            // The status check allows 500 ms; a first unhurried round of the same calls opens the
            // connection and warms both ends up.
            await client.IsRunningAsync();
            Assert.Equal(DeviceStatus.ConstantOutput, await client.CheckStatusAsync());

            var pulses = new[] { new Pulse { Channels = new List<Channel> { Channel.Digital1 }, Ticks = 32 } };
            // Two runs and a falling-edge hardware start keep the sequence waiting until
            // StartNowAsync.
            await client.SetStreamAsync(pulses, 2, null, Start.HardwareFalling);
            Assert.Equal(DeviceStatus.WaitForTrigger, await client.CheckStatusAsync());

            await client.StartNowAsync();
            Assert.Equal(DeviceStatus.HasFinished, await client.CheckStatusAsync());

            // A run count of -1 streams without end.
            await client.SetStreamAsync(pulses, -1);
            Assert.Equal(DeviceStatus.IsStreaming, await client.CheckStatusAsync());

            var silent = new PulseStreamerClient("127.0.0.98");
            Assert.Equal(DeviceStatus.NotConnected, await silent.CheckStatusAsync());
            // This extra client is shut down here; the fixture's own client is shut down in
            // Dispose.
            silent.Shutdown();
        }
    }
}

using System;
using PulseStreamer;
using PulseStreamerDevice;

namespace PulseStreamerApp.Tests
{
    /// <summary>
    /// A device stand-in on the test class's own loopback address, and a client of it, for each test.
    /// </summary>
    public abstract class StandInTest : IDisposable
    {
        protected readonly DeviceStandIn device;
        protected readonly PulseStreamerClient client;

        protected StandInTest(string address)
        {
            device = new DeviceStandIn(address);
            client = new PulseStreamerClient(address);
        }

        public virtual void Dispose()
        {
            client.Shutdown();
            device.Dispose();
        }
    }
}

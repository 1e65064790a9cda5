using System;
using System.Runtime.CompilerServices;
using System.Threading;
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

        /// <summary>
        /// The test host keeps pool threads busy; with as few pool threads as cores, a reply can
        /// wait past the 500 ms a status check allows, so the pool starts with more.
        /// </summary>
        [ModuleInitializer]
        internal static void StartWithEnoughPoolThreads() => ThreadPool.SetMinThreads(16, 16);

        public virtual void Dispose()
        {
            client.Shutdown();
            device.Dispose();
        }
    }
}

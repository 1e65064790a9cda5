using System;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using PulseStreamerApp.Model.IPScan;
using PulseStreamerDevice;
using Xunit;

namespace PulseStreamerApp.Tests
{
    /// <summary>
    /// Finding devices: UDP discovery, probing one address, and the firmware string that gates
    /// connecting.
    /// </summary>
    public class DeviceDiscoveryTests : IDisposable
    {
        private const string Address = "127.0.0.6";
        /// <summary>
        /// The serial is given in lower case; discovery is expected to report it upper-cased as the
        /// host's Mac.
        /// </summary>
        private readonly DeviceStandIn device = new DeviceStandIn(Address) { Hostname = "bench-6", Serial = "00:26:32:f0:00:06" };

        public void Dispose()
        {
            device.Dispose();
        }

        [Fact]
        public async Task DiscoveryFindsTheDevice()
        {
            // DiscoveryAddress is static, so it stays set for anything else that runs later in the
            // same process.
            DeviceDiscoveryManager.DiscoveryAddress = IPAddress.Parse(Address);
            using (var cts = new CancellationTokenSource(5000))
            {
                var queue = DeviceDiscoveryManager.StartDiscovery(cts.Token);
                PulseStreamerHost host;
                // Polls every 50 ms; if the 5000 ms token fires first the loop ends, and NotNull
                // reports the failure instead of the test hanging.
                while (!queue.TryDequeue(out host) && !cts.IsCancellationRequested)
                    await Task.Delay(50);

                Assert.NotNull(host);
                Assert.Equal(Address, host.IPAddress);
                Assert.Equal("bench-6", host.Hostname);
                Assert.Equal(new Version(2, 1, 0), host.FirmwareVersion);
                Assert.Equal("00:26:32:F0:00:06", host.Mac);
                Assert.True(host.HasValidLicense);
            }
        }

        [Fact]
        public async Task ScanAsksOneAddress()
        {
            var host = await IPHelpers.CheckForPulseStreamer(Address, CancellationToken.None, false);
            Assert.Equal(Address, host.IPAddress);
            Assert.Equal("bench-6", host.Hostname);
            Assert.Equal(device.HardwareVersion, host.Model);
            Assert.Equal(device.FpgaId, host.Id);
            Assert.True(host.IsGuiCompatible);

            Assert.Null(await IPHelpers.CheckForPulseStreamer("127.0.0.97", CancellationToken.None, true));
        }

        [Fact]
        public void FirmwareStringsAreParsed()
        {
            // The version comes before the dash, the suffix lies between the dash and the first
            // space, and the rest is the tooltip: "2.2.0-beta nightly build" gives 2.2.0, "beta",
            // "nightly build".
            Assert.True(IPHelpers.ParseFirmware("2.1.0", out var version, out var suffix, out var tooltip));
            Assert.Equal((new Version(2, 1, 0), "", ""), (version, suffix, tooltip));

            Assert.True(IPHelpers.ParseFirmware("2.2.0-beta nightly build", out version, out suffix, out tooltip));
            Assert.Equal((new Version(2, 2, 0), "beta", "nightly build"), (version, suffix, tooltip));

            // On failure the version is new Version(), 0.0, and both strings are empty.
            Assert.False(IPHelpers.ParseFirmware("NA", out version, out suffix, out tooltip));
            Assert.Equal((new Version(), "", ""), (version, suffix, tooltip));

            // A device whose firmware does not parse cannot be connected to.
            var host = new PulseStreamerHost(Address, "{\"firmware\":\"unknown\"}");
            // The firmware text from the JSON is still kept as the description although it does
            // not parse.
            Assert.False(host.HasValidLicense);
            Assert.Equal("unknown", host.FirmwareVersionDescription);
        }
    }
}

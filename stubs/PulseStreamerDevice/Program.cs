// Starts the device stand-in (see DeviceStandIn.cs) on the address given, 127.0.0.1 by default.
using System;
using System.Threading;

namespace PulseStreamerDevice
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var address = args.Length > 0 ? args[0] : "127.0.0.1";
            var stopped = new ManualResetEventSlim();
            Console.CancelKeyPress += (s, e) =>
            {
                e.Cancel = true;
                stopped.Set();
            };
            using (new DeviceStandIn(address))
            {
                Console.WriteLine($"Pulse Streamer stand-in on {address}: gRPC port {DeviceStandIn.GrpcPort}, discovery port {DeviceStandIn.DiscoveryPort}. Ctrl+C stops it.");
                stopped.Wait();
            }
        }
    }
}

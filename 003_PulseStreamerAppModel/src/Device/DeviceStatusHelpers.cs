/*
 * Asks a Pulse Streamer client whether it is running and maps the returned Status onto the app's
 * DeviceStatus. A failed call or a call that takes too long is reported as a lost connection.
 */
using PulseStreamer;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace PulseStreamerApp.Model.Device
{
    public static class DeviceStatusHelpers
    {
        /// <summary>
        /// Check device status for a given client.
        /// <returns>The status.</returns>
        /// </summary>
        public static async Task<DeviceStatus> CheckStatusAsync(this PulseStreamerClient client)
        {
            try
            {
                // check device status
                Status status;
                // The token source cancels the call after 500 ms and is disposed once the awaited
                // call returns.
                using (var timeout = new CancellationTokenSource(500))
                    status = await (client.IsRunningAsync(timeout.Token));
                switch (status)
                {
                    case Status.WaitForTrigger:
                        return DeviceStatus.WaitForTrigger;
                    case Status.HasFinished:
                        return DeviceStatus.HasFinished;
                    case Status.IsStreaming:
                        return DeviceStatus.IsStreaming;
                    case Status.ConstantOutput:
                        return DeviceStatus.ConstantOutput;
                    // A Status value not matched by the cases above is also reported as
                    // NotConnected.
                    default:
                        return DeviceStatus.NotConnected;
                }
            }
            catch (Exception)
            {
                // gRPC call timed out
                return DeviceStatus.NotConnected;
            }
        }
    }
}

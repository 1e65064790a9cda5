using System.ComponentModel;

namespace PulseStreamerApp.Model.Device
{
    /// <summary>
    /// Defines possible states of the device
    /// </summary>
    public enum DeviceStatus
    {
        /// <summary>Device is not connected</summary>
        [Description("Not connected")]
        NotConnected,
        /// <summary>Sequence finished</summary>
        [Description("Sequence finished")]
        HasFinished,
        /// <summary>Device is streaming output</summary>
        [Description("Streaming output")]
        IsStreaming,
        /// <summary>Device is waiting for trigger</summary>
        [Description("Wait for trigger")]
        WaitForTrigger,
        /// <summary>Device has constant output</summary>
        [Description("Constant output")]
        ConstantOutput,
    }
}

using System.ComponentModel;

namespace PulseStreamerApp.Model.Device
{
    /// <summary>
    /// Defines the trigger mode for the device
    /// </summary>
    public enum TriggerMode
    {
        /// <summary>Immediately after the device is started</summary>
        [Description("Immediate")]
        Immediate,
        /// <summary>After a high-to-low transition on the TRG/IN terminal</summary>
        [Description("Hardware triggered")]
        Hardware
    }
}

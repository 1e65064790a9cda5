using System.ComponentModel;

namespace PulseStreamerApp.Model.IPScan
{
    /// <summary>
    /// Defines the scan scan category
    /// </summary>
    public enum DeviceScanType
    {
        /// <summary>Uses discovery message </summary>
        [Description("Auto Discover")]
        Discovery,
        /// <summary>Ping actual devices in network</summary>
        [Description("Network Scan")]
        NetworkScan
    }
}

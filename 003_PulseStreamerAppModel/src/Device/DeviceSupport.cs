namespace PulseStreamerApp.Model.Device
{
    /// <summary>
    /// Defines the support-level of each device
    /// </summary>
    public enum DeviceSupport
    {
        /// <summary>Device is supported</summary>
        Full = 0,
        /// <summary>Device is supported in beta</summary>
        Beta = 1,
        /// <summary>Device is limited by the GUI</summary>
        LimitedByGui = 2,
        /// <summary>Device is limited by the firmware</summary>
        LimitedByFw = 3,
        /// <summary>Device is not supported by the GUI</summary>
        UnsupportedByGui = 4,
        /// <summary>Device is not supported by the firmware</summary>
        UnsupportedByFw = 5
    }
}

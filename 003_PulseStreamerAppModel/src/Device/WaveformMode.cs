namespace PulseStreamerApp.Model.Device
{
    /// <summary>
    /// Defines the waveform mode for the device
    /// </summary>
    public enum WaveformMode
    {
        /// <summary>Use the built-in sine generators</summary>
        BuiltinWaveforms,
        /// <summary>Use arbitrary waveforms, as defined by the user</summary>
        ArbitraryWaveforms
    }
}

namespace PulseStreamerApp.Model.File
{
    /// <summary>
    /// Saved-file waveform mode; BuiltinWaveforms is 0, so it is the default.
    /// </summary>
    public enum WaveformMode
    {
        [Google.Protobuf.Reflection.OriginalName("BUILTIN")] BuiltinWaveforms = 0,
        [Google.Protobuf.Reflection.OriginalName("ARBITRARY")] ArbitraryWaveforms = 1,
    }
}

namespace PulseStreamerApp.Model.File
{
    /// <summary>
    /// Saved-file waveform mode; Builtin is 0, so it is the default.
    /// </summary>
    public enum WaveformMode
    {
        [Google.Protobuf.Reflection.OriginalName("BUILTIN")] Builtin = 0,
        [Google.Protobuf.Reflection.OriginalName("ARBITRARY")] Arbitrary = 1,
    }
}

namespace PulseStreamerApp.Model.File
{
    /// <summary>
    /// Saved-file analog shapes; the numbers are stored, so they start at 1 and must not be
    /// renumbered, and names must match the schema.
    /// </summary>
    public enum AnalogWaveformType
    {
        [Google.Protobuf.Reflection.OriginalName("ANALOG_CONSTANT")] AnalogConstant = 1,
        [Google.Protobuf.Reflection.OriginalName("ANALOG_SINE_WAVE")] AnalogSineWave = 2,
        [Google.Protobuf.Reflection.OriginalName("ANALOG_SQUARE_WAVE")] AnalogSquareWave = 3,
        [Google.Protobuf.Reflection.OriginalName("ANALOG_TRIANGLE_WAVE")] AnalogTriangleWave = 4,
        [Google.Protobuf.Reflection.OriginalName("ANALOG_SAWTOOTH_WAVE")] AnalogSawtoothWave = 5,
        [Google.Protobuf.Reflection.OriginalName("ANALOG_PULSE")] AnalogPulse = 6,
    }
}

namespace PulseStreamerApp.Model.File
{
    /// <summary>
    /// Saved-file analog shapes; 0 is the schema's off value, the numbers are stored and must not be
    /// renumbered, and names must match the schema.
    /// </summary>
    public enum AnalogWaveformType
    {
        [Google.Protobuf.Reflection.OriginalName("ANALOG_OFF")] AnalogOff = 0,
        [Google.Protobuf.Reflection.OriginalName("ANALOG_CONSTANT")] AnalogConstant = 1,
        [Google.Protobuf.Reflection.OriginalName("ANALOG_SINE_WAVE")] AnalogSineWave = 2,
        [Google.Protobuf.Reflection.OriginalName("ANALOG_SQUARE_WAVE")] AnalogSquareWave = 3,
        [Google.Protobuf.Reflection.OriginalName("ANALOG_TRIANGLE_WAVE")] AnalogTriangleWave = 4,
        [Google.Protobuf.Reflection.OriginalName("ANALOG_SAWTOOTH_WAVE")] AnalogSawtoothWave = 5,
        [Google.Protobuf.Reflection.OriginalName("ANALOG_PULSE")] AnalogPulse = 6,
    }
}

namespace PulseStreamerApp.Model.File
{
    /// <summary>
    /// Saved-file digital shapes; 0 is the schema's off value, and the stored numbers must stay fixed.
    /// </summary>
    public enum DigitalWaveformType
    {
        [Google.Protobuf.Reflection.OriginalName("DIGIAL_OFF")] DigitalOff = 0,
        [Google.Protobuf.Reflection.OriginalName("DIGITAL_CONSTANT")] DigitalConstant = 1,
        [Google.Protobuf.Reflection.OriginalName("DIGITAL_SQUARE_WAVE")] DigitalSquareWave = 2,
        [Google.Protobuf.Reflection.OriginalName("DIGITAL_PULSE")] DigitalPulse = 3,
    }
}

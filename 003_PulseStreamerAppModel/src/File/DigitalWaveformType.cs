namespace PulseStreamerApp.Model.File
{
    /// <summary>
    /// Saved-file digital shapes; stored numbers start at 1 and must stay fixed.
    /// </summary>
    public enum DigitalWaveformType
    {
        [Google.Protobuf.Reflection.OriginalName("DIGITAL_CONSTANT")] DigitalConstant = 1,
        [Google.Protobuf.Reflection.OriginalName("DIGITAL_SQUARE_WAVE")] DigitalSquareWave = 2,
        [Google.Protobuf.Reflection.OriginalName("DIGITAL_PULSE")] DigitalPulse = 3,
    }
}

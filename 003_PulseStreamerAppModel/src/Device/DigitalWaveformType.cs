/*
 * Digital output shapes, each carrying a readable label through its Description attribute.
 */
using PulseStreamer;
using System.ComponentModel;

namespace PulseStreamerApp.Model.Device
{
    public enum DigitalWaveformType
    {
        [Description("Constant")]
        Constant,
        [Description("Square wave")]
        SquareWave,
        [Description("Pulse")]
        Pulse
    }
}

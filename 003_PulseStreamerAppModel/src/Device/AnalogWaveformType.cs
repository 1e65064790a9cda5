/*
 * Analog output shapes available on the device, each carrying a readable label through its
 * Description attribute.
 */
using System.ComponentModel;

namespace PulseStreamerApp.Model.Device
{
    public enum AnalogWaveformType
    {
        [Description("Constant")]
        Constant,
        [Description("Sine wave")]
        SineWave,
        [Description("Square wave")]
        SquareWave,
        [Description("Triangle wave")]
        TriangleWave,
        [Description("Sawtooth wave")]
        SawtoothWave,
        [Description("Pulse")]
        Pulse
    }
}

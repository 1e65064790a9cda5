using PulseStreamer;

namespace PulseStreamerApp.Model.Device
{
    /// <summary>
    /// Contains helper methods for converting between different data formats.
    /// </summary>
    public static class Conversions
    {
        /// <summary>
        /// Converts an analog voltage in volts between [-1, 1] into a corresponding ADC
        /// count between [-32768, 32767]. 
        /// </summary>
        public static int VoltageToAdcCount (double voltageInVolts)
        {
            // Scales by 32767 rather than 32768, so -1 V maps to -32767 and the count -32768 is
            // never produced. Example: 0.5 V gives round(16383.5) = 16384, since Math.Round rounds
            // halves to even. No clamping happens here; callers such as ParseVoltage reject values
            // outside [-1, 1].
            return (int)System.Math.Round(32767.0 * voltageInVolts);
        }


        /// <summary>
        /// Converts an ADC count between [-32768, 32767] to a corresponding analog voltage 
        /// in volts between [-1, 1].
        /// </summary>
        public static double AdcCountToVoltage (int adcCount)
        {
            // Inverse of VoltageToAdcCount using the same 32767 scale, so -32768 maps slightly
            // below -1 V (about -1.00003).
            return (double)adcCount / 32767.0;
        }
        
        /// <summary>
        /// Converts a Boolean to the equivalent digital logic state. 
        /// </summary>
        /// <param name="isHigh">If true, returns <see cref="DigitalState.High"/>,
        /// otherwise returns <see cref="DigitalState.Low"/>.</param>
        public static DigitalState BoolToDigitalState (bool isHigh)
        {
            return isHigh ? DigitalState.High : DigitalState.Low;
        }
    }
}

namespace PulseStreamerApp.Model.Device
{
    /// <summary>
    /// A single element of an analog sequence: an amplitude in ADC counts held for a number of clock ticks.
    /// </summary>
    public class AnalogSequenceElement
    {
        public int AdcCount { get; set; }
        public int Ticks { get; set; }
    }
}

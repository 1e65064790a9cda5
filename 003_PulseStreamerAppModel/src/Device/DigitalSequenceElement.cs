namespace PulseStreamerApp.Model.Device
{
    /// <summary>
    /// A single element of a digital sequence: a <see cref="DigitalState"/> held for a number of clock ticks.
    /// </summary>
    public class DigitalSequenceElement
    {
        public DigitalState State { get; set; }
        public int Ticks { get; set; }
    }
}

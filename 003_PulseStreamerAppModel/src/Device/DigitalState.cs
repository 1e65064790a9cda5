/*
 * Two levels a digital output can hold: high or low.
 */
namespace PulseStreamerApp.Model.Device
{
    public enum DigitalState
    {
        High,
        Low
    }
}

/*
 * Saved-file digital level; Low is 0, so it is the default.
 */
namespace PulseStreamerApp.Model.File
{
    public enum DigitalState
    {
        [Google.Protobuf.Reflection.OriginalName("LOW")] Low = 0,
        [Google.Protobuf.Reflection.OriginalName("HIGH")] High = 1,
    }
}

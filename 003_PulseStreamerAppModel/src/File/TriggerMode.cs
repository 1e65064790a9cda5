/*
 * Saved-file trigger mode; Immediate is 0, and the stored numbers must stay fixed.
 */
namespace PulseStreamerApp.Model.File
{
    public enum TriggerMode
    {
        [Google.Protobuf.Reflection.OriginalName("IMMEDIATE")] Immediate = 0,
        [Google.Protobuf.Reflection.OriginalName("HARDWARE")] Hardware = 1,
    }
}

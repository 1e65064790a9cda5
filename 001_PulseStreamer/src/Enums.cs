namespace PulseStreamer
{
    /// <summary>
    /// The eight digital outputs; each value is the bit position of the output in a pulse's Digi
    /// field.
    /// </summary>
    public enum Channel
    {
        Digital0 = 0,
        Digital1 = 1,
        Digital2 = 2,
        Digital3 = 3,
        Digital4 = 4,
        Digital5 = 5,
        Digital6 = 6,
        Digital7 = 7
    }

    /// <summary>
    /// When a streamed sequence starts: at once, on startNow, or on an edge at the trigger input.
    /// </summary>
    public enum Start
    {
        Immediate,
        Software,
        HardwareRising,
        HardwareFalling
    }

    /// <summary>
    /// Edge of the trigger input that starts a sequence.
    /// </summary>
    public enum Edge
    {
        Rising,
        Falling,
        Both
    }

    /// <summary>
    /// Clock the device runs on: its own or an external reference.
    /// </summary>
    public enum ClockSource
    {
        Internal,
        Ext_125MHz,
        Ext_10MHz
    }

    /// <summary>
    /// Run state of the device as IsRunningAsync reports it.
    /// </summary>
    public enum Status
    {
        IsStreaming,
        HasFinished,
        WaitForTrigger,
        ConstantOutput
    }
}

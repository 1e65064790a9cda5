namespace PulseStreamerApp.Model.Services;

/// <summary>
/// Outcome of a firmware update run and the exit code of its script.
/// </summary>
public class UpdateStatusResult
{
    public UpdateStatus Status { get; set; }
    public int ExitCode { get; set; }
}

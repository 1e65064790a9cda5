/*
 * States of a run process: still running, completed or cancelled.
 */
namespace PulseStreamerApp.Model.Services;

public enum ProcessStatus
{
    Running,
    Completed,
    Cancelled,
}

/*
 * Progress of an update through download, extraction and installing, with success and failure
 * states.
 */
namespace PulseStreamerApp.Model.Services;

public enum UpdateStatus
{
    Ready,
    Downloading,
    Downloaded,
    DownloadFailed,
    Extracting,
    Extracted,
    ExtractFailed,
    Updating,
    Updated,
    Cancelled,
    UpdateFailed
}

/*
 * Runs the update script from the update download folder with the device address, key and serial
 * number as quoted arguments, and maps how the process ends to an update status. Each output line
 * from the runner is raised again as OnUpdateLineReceived. SendInput passes the user's replies to
 * the script's standard input. Cancel works through this object's own token source, which is
 * linked with the caller's token.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using PulseStreamerApp.Model.Directories;

namespace PulseStreamerApp.Model.Services;

/// <summary>
/// Runs the update package's script with the device address, key and serial number, and relays
/// its output and the user's replies.
/// </summary>
public class FirmwareUpdateService : IFirmwareUpdateService
{
    private readonly ProcessRunner _runner;
    private readonly CancellationTokenSource _cancel = new CancellationTokenSource();

    public event ProcessRunner.LineDetectedHandler OnUpdateLineReceived;

    public FirmwareUpdateService(string ipAddress, string secretKey, string serialNumber)
    {
        var directory = FirmwareUpdateDirectory.Instance;
        var script = Path.Combine(directory.UpdateDownloadPath, directory.UpdateScriptName);
        var arguments = $"\"{ipAddress}\" \"{secretKey}\" \"{serialNumber}\"";
        // Windows runs the batch script itself; elsewhere the shell runs it.
        _runner = OperatingSystem.IsWindows()
            ? new ProcessRunner(script, arguments, directory.UpdateDownloadPath)
            : new ProcessRunner("/bin/sh", $"\"{script}\" {arguments}", directory.UpdateDownloadPath);
        _runner.OnLineDetected += (line, isNewLine) => OnUpdateLineReceived?.Invoke(line, isNewLine);
    }

    public async Task<UpdateStatusResult> RunFirmwareUpdateAsync(CancellationToken cancellationToken)
    {
        using (var cts = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken, _cancel.Token))
        {
            var exitCode = await _runner.RunAsync(cts.Token);
            // Cancellation takes precedence over the exit code of the killed process. Otherwise
            // exit code 0 means Updated and any other code, such as 1, means UpdateFailed.
            var status = _runner.Status == ProcessStatus.Cancelled ? UpdateStatus.Cancelled
                : exitCode == 0 ? UpdateStatus.Updated : UpdateStatus.UpdateFailed;
            return new UpdateStatusResult { Status = status, ExitCode = exitCode };
        }
    }

    /// <summary>
    /// Cancelling before the run starts leaves the linked token already cancelled, so the script
    /// starts and is killed at once.
    /// </summary>
    public void Cancel()
    {
        _cancel.Cancel();
    }

    public Task SendInput(string input)
    {
        return _runner.SendInput(input);
    }

    /// <summary>
    /// The runner kills a script that is still running before it releases the process.
    /// </summary>
    public void Dispose()
    {
        _runner.Dispose();
        _cancel.Dispose();
    }
}

/*
 * Contract for a cancellable firmware update that returns a status result, accepts text input and
 * reports detected output lines through the process runner's delegate.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using PulseStreamerApp.Model.Services;

namespace PulseStreamerApp.Model.Services;
public interface IFirmwareUpdateService : IDisposable
{
    Task<UpdateStatusResult> RunFirmwareUpdateAsync(CancellationToken cancellationToken);
    void Cancel();
    Task SendInput(string input);
    event ProcessRunner.LineDetectedHandler OnUpdateLineReceived;
}

/*
 * Contract for a cancellable, asynchronously run process that accepts text input, reports its
 * status and raises events per output character and per detected line.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace PulseStreamerApp.Model.Services;
public interface IProcessRunner : IDisposable
{
    ProcessStatus Status { get; }
    Task<int> RunAsync(CancellationToken cancellationToken);
    void Close();
    Task SendInput(string input);
    event Action<char> OnOutputChar; 
    event ProcessRunner.LineDetectedHandler OnLineDetected;
}

using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace PulseStreamerApp.Model.Services;

/// <summary>
/// Runs one external process and reports its output character by character and line by line. A
/// carriage return ends a line that the next one rewrites, as progress output does.
/// </summary>
public class ProcessRunner : IProcessRunner
{
    /// <summary>
    /// isNewLine is false when the line replaces the one reported before it.
    /// </summary>
    public delegate void LineDetectedHandler(string line, bool isNewLine);

    private readonly Process _process;
    private readonly object _outputLock = new object();

    public ProcessStatus Status { get; private set; }

    public event Action<char> OnOutputChar;
    public event LineDetectedHandler OnLineDetected;

    public ProcessRunner(string fileName, string arguments, string workingDirectory)
    {
        _process = new Process
        {
            StartInfo = new ProcessStartInfo(fileName, arguments)
            {
                WorkingDirectory = workingDirectory,
                UseShellExecute = false,
                CreateNoWindow = true,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            }
        };
    }

    /// <summary>
    /// Returns the exit code once the process has ended and all its output is reported; a
    /// cancelled run kills the process first.
    /// </summary>
    public async Task<int> RunAsync(CancellationToken cancellationToken)
    {
        _process.Start();
        Status = ProcessStatus.Running;
        var readers = Task.WhenAll(ReadAsync(_process.StandardOutput), ReadAsync(_process.StandardError));
        try
        {
            await _process.WaitForExitAsync(cancellationToken);
        }
        catch (OperationCanceledException)
        {
            Close();
            await _process.WaitForExitAsync();
            Status = ProcessStatus.Cancelled;
        }
        await readers;
        if (Status == ProcessStatus.Running)
            Status = ProcessStatus.Completed;
        return _process.ExitCode;
    }

    private async Task ReadAsync(StreamReader reader)
    {
        var line = new StringBuilder();
        var isNewLine = true;
        var lastWasCarriageReturn = false;
        var buffer = new char[1];
        while (await reader.ReadAsync(buffer, 0, 1) == 1)
        {
            var c = buffer[0];
            lock (_outputLock)
            {
                OnOutputChar?.Invoke(c);
                if (c == '\r')
                {
                    OnLineDetected?.Invoke(line.ToString(), isNewLine);
                    line.Clear();
                    isNewLine = false;
                }
                else if (c == '\n')
                {
                    if (!lastWasCarriageReturn)
                        OnLineDetected?.Invoke(line.ToString(), isNewLine);
                    line.Clear();
                    isNewLine = true;
                }
                else
                {
                    line.Append(c);
                }
                lastWasCarriageReturn = c == '\r';
            }
        }
        if (line.Length > 0)
        {
            lock (_outputLock)
            {
                OnLineDetected?.Invoke(line.ToString(), isNewLine);
            }
        }
    }

    public async Task SendInput(string input)
    {
        await _process.StandardInput.WriteLineAsync(input);
        await _process.StandardInput.FlushAsync();
    }

    public void Close()
    {
        try
        {
            if (!_process.HasExited)
                _process.Kill(true);
        }
        catch (InvalidOperationException)
        {
            // not started, or already gone
        }
    }

    public void Dispose()
    {
        Close();
        _process.Dispose();
    }
}

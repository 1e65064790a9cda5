/*
 * Catches process-wide unhandled exceptions and unobserved task exceptions, writes the first one
 * to a crash file on the desktop, and raises EmergencyShutdown with it. Reporting is a separate
 * path. InitSentry sets up the SDK with a filter that passes only events carrying this class's
 * tag. SendExceptionData sends an exception with that tag plus the crash file, and relies on
 * InitSentry having run first.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows;
using Sentry;

namespace PulseStreamerApp;

internal class Catcher
{
    /// <summary>
    /// One instance per catcher: AssemblyName is taken at construction, and Exception is filled in
    /// just before the event is raised.
    /// </summary>
    private readonly EmergencyShutdownEventArgs _emergencyShutdownEventArgs = new()
    {
        AssemblyName = Assembly.GetEntryAssembly()?.GetName()
    };

    private bool _handleUnhandledStartedAlready;

    private const string TagExceptionKey = "PS Exception";

    public Catcher()
    {
        // Under a debugger no handlers are hooked, so exceptions reach the debugger as usual.
        if (Debugger.IsAttached)
            return;

        AppDomain.CurrentDomain.UnhandledException += (s, e) => { HandleUnhandled(e.ExceptionObject); };

        TaskScheduler.UnobservedTaskException += (s, e) =>
        {
            // Handled on a new task instead of on the finalizer thread that raises this event.
            Task.Factory.StartNew(() => { HandleUnhandled(e.Exception); });
        };
    }

    public event EventHandler<EmergencyShutdownEventArgs> EmergencyShutdown;

    private void HandleUnhandled(object exception)
    {
        // The flag is never reset, so only the first exception gets a crash file and the shutdown
        // event; every later one only shows a message box.
        if (_handleUnhandledStartedAlready)
        {
            MessageBox.Show($"A yet another unhandled exception: {exception}.");
            return;
        }

        _handleUnhandledStartedAlready = true;

        try
        {
            SaveCrashData(exception);
            // ExceptionObject may be any object; a non-Exception value is saved but raises no
            // event.
            if (exception is Exception ex)
            {
                _emergencyShutdownEventArgs.Exception = ex;
                OnEmergencyShutdown(_emergencyShutdownEventArgs);
            }
        }
        catch (Exception e)
        {
            // A failure while saving or inside an event handler is shown rather than rethrown.
            MessageBox.Show(e.Message);
        }
    }

    private static void SaveCrashData(object exception)
    {
        var content = DateTime.Now.ToString(CultureInfo.InvariantCulture) + "\n\n" + exception;
        File.WriteAllText(GetDumpFilePath(), content);
    }
    
    public static void InitSentry()
    {
        SentrySdk.Init(o =>
        {
            o.Dsn =
                "https://YOUR_PUBLIC_KEY@YOUR_ORG_ID.ingest.sentry.io/YOUR_PROJECT_ID";
            o.Debug = false;
            o.TracesSampleRate = 0.0;
            o.IsGlobalModeEnabled = true;
            // Drops every event that lacks the tag set in SendExceptionData.
            o.SetBeforeSend(x => x.Tags.Any(y => y.Key == TagExceptionKey) ? x : null);
        });
    }

    public static bool SendExceptionData(Exception exception)
    {
        try
        {

            SentrySdk.CaptureMessage(exception.ToString(), x =>
            {
                // Reports are grouped by message and stack trace together.
                x.Fingerprint = new List<string> { exception.Message, exception.StackTrace };
                x.SetTag(TagExceptionKey, exception.Message);

                if (File.Exists(GetDumpFilePath()))
                {
                    x.AddAttachment(GetDumpFilePath());
                }
            }, SentryLevel.Error);

            // True means only that the capture call did not throw, not that the report was
            // delivered.
            return true;
        }
        catch
        {
            return false;
        }
    }
    
    private static string GetDumpFilePath()
    {
        // For an entry assembly named App this gives Desktop\AppCrash\AppError.txt; the folder is
        // created on each call if absent.
        var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
            Assembly.GetEntryAssembly()?.GetName().Name + "Crash");
        Directory.CreateDirectory(folder);
        var name = Assembly.GetEntryAssembly()?.GetName().Name;
        return Path.Combine(folder, name + "Error.txt");
    }

    private void OnEmergencyShutdown(EmergencyShutdownEventArgs e)
    {
        EmergencyShutdown?.Invoke(this, e);
    }
}

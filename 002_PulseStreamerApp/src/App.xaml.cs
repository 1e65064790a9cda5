/*
 * Crash reporting starts before any window exists, so startup failures are caught too. An
 * emergency shutdown then shows the exception in a modal window and ends the program.
 */
using System.Linq;
using System.Windows;
using PulseStreamerApp.ViewModel;

namespace PulseStreamerApp;

/// <summary>
/// The start: crash reporting first, then the connect window with its view model and a first scan.
/// </summary>
public partial class App
{
    private Catcher _catcher;

    protected override void OnStartup(StartupEventArgs e)
    {
        base.OnStartup(e);

        Catcher.InitSentry();
        _catcher = new Catcher();
        _catcher.EmergencyShutdown += OnEmergencyShutdown;

        var connectWindow = new ConnectToPulseStreamerWindow { DataContext = new ConnectToPulseStreamerViewModel() };
        MainWindow = connectWindow;
        connectWindow.Show();
        connectWindow.AutoScan();
    }

    private void OnEmergencyShutdown(object sender, EmergencyShutdownEventArgs e)
    {
        // Invoke runs the window work on the UI thread and waits for it, whatever thread raises
        // the event. Owner may be null when no window is active. ShowDialog blocks, so Shutdown
        // runs only after the user closes the report.
        Dispatcher.Invoke(() =>
        {
            var owner = Windows.OfType<Window>().FirstOrDefault(window => window.IsActive);
            new EmergencyShutdownWindow(owner, e.Exception.ToString(), e.Exception).ShowDialog();
            Shutdown();
        });
    }
}

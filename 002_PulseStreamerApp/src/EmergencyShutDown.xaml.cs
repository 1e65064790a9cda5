/*
 * Shows crash text with three actions: copy it to the clipboard, send the exception as a report,
 * or close. Sending runs off the UI thread and posts its result back through the dispatcher. The
 * close button stays disabled until the attempt finishes.
 */
using System;
using System.Threading.Tasks;
using System.Windows;

namespace PulseStreamerApp;

/// <summary>
/// Interaction logic for EmergencyShutdownWindow.xaml
/// </summary>
public partial class EmergencyShutdownWindow : Window
{
    private readonly Exception _exception;

    public EmergencyShutdownWindow(Window owner, string text, Exception exception)
    {
        InitializeComponent();
        Owner = owner;
        DataContext = text;
        _exception = exception;

        // With no owner, the window keeps its default taskbar entry and placement.
        if (owner != null)
        {
            ShowInTaskbar = false;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
        }

        CopyButtonCrashDatButton.Click += (s, e) =>
        {
            Clipboard.SetText(text);
            SendingCrashDataTextBlock.Text = "Copied data to clipboard!";
        };

        SendCrashDatButton.Click += OnSendCrashDatButtonClick;
        ShutdownButton.Click += (s, e) => Close();
    }

    private async void OnSendCrashDatButtonClick(object sender, RoutedEventArgs e)
    {
        // Close is disabled while the report is in flight, so the window stays open until a result
        // is shown.
        ShutdownButton.IsEnabled = false;
        SendCrashDatButton.Visibility = Visibility.Hidden;
        SendingCrashDataTextBlock.Text = "Sending ...";
        await SendCrashData();
    }

    public async Task SendCrashData()
    {
        await Task.Run(() =>
        {
            if (Catcher.SendExceptionData(_exception))
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    ShutdownButton.IsEnabled = true;
                    SendingCrashDataTextBlock.Text = "Crash data was send.";
                });
            }
            else
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    ShutdownButton.IsEnabled = true;
                    // On failure the send button comes back, so the user can retry.
                    SendCrashDatButton.Visibility = Visibility.Visible;
                    SendingCrashDataTextBlock.Text = "Could not send crash data.";
                });
            }
        });
    }
}

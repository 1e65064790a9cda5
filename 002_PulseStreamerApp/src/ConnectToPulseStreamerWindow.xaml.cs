/*
 * Lets the user pick a device to connect to. AutoScan starts the view model's scan, and the
 * connect click validates the choice. It then opens the main window as a modal dialog and
 * afterwards stores the address text in the per-user registry.
 */
using System.Linq;
using System.Windows;
using Microsoft.Win32;
using PulseStreamerApp.ViewModel;
using Torvitec.Utilities.Common;

namespace PulseStreamerApp;

/// <summary>
/// Interaction logic for ConnectToPulseStreamerWindow.xaml
/// </summary>
public partial class ConnectToPulseStreamerWindow
{
    public ConnectToPulseStreamerWindow()
    {
        InitializeComponent();

        Loaded += (s, e) => Logger.Log("Loaded ConnectToPulseStreamerWindow", ".ctor");

    }

    internal void AutoScan()
    {
        // Does nothing unless the DataContext is the expected view model and its scan command can
        // run.
        if (DataContext is ConnectToPulseStreamerViewModel vm && vm.Scan.CanExecute(null))
        {
            vm.Scan.Execute(null);
        }
    }

    private void OnConnectClick(object sender, RoutedEventArgs e)
    {
        var connectToPulseStreamerVm = (ConnectToPulseStreamerViewModel)DataContext;
        if (!connectToPulseStreamerVm.GetIsSelectedPulseStreamerValid())
            return;

        // The device is matched by the typed address, not by SelectedPulseStreamer, and the warning
        // below reads its firmware from that match.
        var selectedPulse = connectToPulseStreamerVm.PulseStreamers.FirstOrDefault(x => x.IPAddress == connectToPulseStreamerVm.PulseStreamerAddress);

        // No scanned device has the typed address, so nothing opens.
        if (selectedPulse == null)
            return;

        // Incompatible firmware only produces a warning; the connection still goes ahead.
        if (!selectedPulse.IsGuiCompatible)
        {
            MessageBox.Show($"The installed pulse streamer application might not fully support the features of the device firmware {selectedPulse.FirmwareVersion}.\n" +
                            $"Please update in case of any problems or contact support@vendor.example!",
            "Different firmware version detected", MessageBoxButton.OK, MessageBoxImage.Information);
        }

        var mainWindow = new MainWindow(connectToPulseStreamerVm.PulseStreamerAddress,
            connectToPulseStreamerVm.GetSelectedPulseStreamerFullInformation(), this);

        // This window hides while the main window runs; ShowDialog blocks until that window
        // closes, so the address is saved only after the session ends.
        Hide();
        mainWindow.ShowDialog();

        Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Torvitec Instruments\Pulse Streamer", "hostorip", deviceAddress.Text);
    }
}

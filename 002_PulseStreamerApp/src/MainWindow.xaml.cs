/*
 * Main window for configuring one device. It builds its view model from the device address and
 * information, logs once the window has loaded, and opens the About dialog on request. On close it
 * disposes the view model's device settings and device support parts, and it shuts the application
 * down unless the window has a tag.
 */
using Torvitec.Utilities.Common;
using Sentry;
using PulseStreamerApp.ViewModel;
using System;
using System.Windows;
using MahApps.Metro.Controls;

namespace PulseStreamerApp
{
    public partial class MainWindow : Window
    {
        public MainWindow(string deviceAddress, string deviceFullInformation, Window owner)
        {
            // The DataContext is set before InitializeComponent, so bindings resolve against the
            // view model when the XAML loads.
            DataContext = new PulseStreamerConfigurationViewModel(deviceAddress, deviceFullInformation);
            this.Owner = owner;
            InitializeComponent();

            this.Loaded += (s, e) => Logger.Log("Loaded MainWindow", ".ctor");
        }

        private void OnAboutClick(object sender, RoutedEventArgs e)
        {
            // ShowDialog blocks until the About window closes, and the owner keeps it above this
            // window.
            new AboutWindow { Owner = this }.ShowDialog();
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            // The device polls of this window end with it.
            var viewModel = (PulseStreamerConfigurationViewModel)DataContext;
            viewModel.DeviceSettings.Dispose();
            viewModel.DeviceSupportViewModel.Dispose();
            // Exit the application unless the closed window carries a tag.
            if (sender is Window window && window.Tag == null)
                Application.Current.Shutdown();
        }
    }
}

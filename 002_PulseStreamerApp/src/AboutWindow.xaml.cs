/*
 * Fills the about window's text block once, at construction, with the product line, the running
 * client version and the vendor line.
 */
using System;
using System.Windows;

namespace PulseStreamerApp;

/// <summary>
/// Interaction logic for AboutWindow.xaml
/// </summary>
public partial class AboutWindow
{
    public AboutWindow()
    {
        InitializeComponent();

        var version = Torvitec.Utilities.Versioning.ClientVersion.Instance.Version;

        DetailsTxtBlck.Text = $"Pulse Streamer Application\nVersion: {version}\n\nTorvitec Instruments GmbH";
    }
}

/*
 * Shows logged lines in a list that scrolls to its newest line whenever the items change.
 */
using System.Collections.Specialized;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Torvitec.Utilities.Common;

namespace PulseStreamerApp;

/// <summary>
/// Interaction logic for LogControl.xaml
/// </summary>
public partial class LogControl
{
    public static readonly DependencyProperty LogsProperty = DependencyProperty.Register("Logs", typeof (ObservableCollection<string>), typeof (LogControl));

    public ObservableCollection<string> Logs
    {
        get { return (ObservableCollection<string>) GetValue(LogsProperty); }
        set { SetValue(LogsProperty, value); }
    }

    public LogControl()
    {
        InitializeComponent();

        // The property is registered without a default value, so each control creates its own
        // collection here.
        Logs = new ObservableCollection<string>();

        // The log is written from any thread; its lines reach the list through the dispatcher.
        System.Action<string> addLine = line => Dispatcher.BeginInvoke(new System.Action(() => Logs.Add(line)));
        // Subscribed only while loaded, using the same delegate on both sides so that removal
        // matches; an unloaded control receives no lines.
        Loaded += (s, e) => Logger.LineLogged += addLine;
        Unloaded += (s, e) => Logger.LineLogged -= addLine;

        if (ListViewControl.Items is INotifyCollectionChanged notifyCollection)
        {
            notifyCollection.CollectionChanged += (s, ev) =>
            {
                // An empty list, for example after a clear, has nothing to scroll to.
                if (ListViewControl.Items.Count <= 0)
                    return;

                var lastItem = ListViewControl.Items[ListViewControl.Items.Count - 1];

                // Background priority defers the scroll until pending layout work is done, so the
                // new item's container exists.
                ListViewControl.Dispatcher.BeginInvoke(
                    new System.Action(() => { ListViewControl.ScrollIntoView(lastItem); }),
                    DispatcherPriority.Background);
            };
        }
    }
}

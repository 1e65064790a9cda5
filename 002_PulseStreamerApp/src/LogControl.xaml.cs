using System.Collections.Specialized;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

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

        Logs = new ObservableCollection<string>();

        // Items is watched instead of Logs, so the scroll still follows if Logs is swapped for
        // another collection.
        if (ListViewControl.Items is INotifyCollectionChanged notifyCollection)
        {
            notifyCollection.CollectionChanged += (s, ev) =>
            {
                if (ListViewControl.Items.Count <= 0)
                    return;

                var lastItem = ListViewControl.Items[ListViewControl.Items.Count - 1];

                // Background priority defers the scroll until layout has created the new row; the
                // item is captured now so it stays the last one at this event.
                ListViewControl.Dispatcher.BeginInvoke(
                    new System.Action(() => { ListViewControl.ScrollIntoView(lastItem); }),
                    DispatcherPriority.Background);
            };
        }
    }
}

/*
 * Maps a device status to a fixed background brush for WPF bindings. Returning itself from
 * ProvideValue lets XAML use the class inline as a converter. Conversion is one way only:
 * converting back throws.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;
using PulseStreamerApp.Model.Device;

namespace PulseStreamerApp.Converters
{
    [ValueConversion(typeof(DeviceStatus), typeof(Brush))]
    public class DeviceStatusToBrush : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null or any value that is not a status yields null, so the binding target is left
            // without a brush.
            if (!(value is DeviceStatus))
                return null;

            // HasFinished and any value outside the listed cases share the same pink brush, so new
            // states show like a finished sequence until added here.
            switch ((DeviceStatus)value)
            {
                case DeviceStatus.HasFinished:
                    return Brushes.LightPink;
                case DeviceStatus.IsStreaming:
                    return Brushes.LightGreen;
                case DeviceStatus.NotConnected:
                    return Brushes.LightBlue;
                case DeviceStatus.ConstantOutput:
                    return Brushes.LightSeaGreen;
                case DeviceStatus.WaitForTrigger:
                    return Brushes.Gold;
                default:
                    return Brushes.LightPink;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returning the same instance means no converter resource has to be declared; each XAML
        /// use creates its own instance.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

    }
}

/*
 * Translates between the waveform mode and a tab control's selected index, so a two-tab view can
 * show and set the mode through one two-way binding. It serves itself as the converter from
 * ProvideValue.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;
using PulseStreamerApp.Model.Device;

namespace PulseStreamerApp.Converters
{
    [ValueConversion(typeof(WaveformMode), typeof(Int32))]
    public class WaveformModeToTabIndex : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is WaveformMode)
            {
                // Only ArbitraryWaveforms maps to the second tab; every other mode selects the first.
                return ((WaveformMode)value) == WaveformMode.ArbitraryWaveforms ? 1 : 0;
            }
            // A null or any value that is not a mode yields null.
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is Int32)
            {
                // Any index other than 1, including non-integers, falls back to BuiltinWaveforms.
                return ((Int32)value) == 1 ? WaveformMode.ArbitraryWaveforms : WaveformMode.BuiltinWaveforms;
            }
            return WaveformMode.BuiltinWaveforms;
        }

        /// <summary>
        /// Each XAML use of the extension gets its own converter instance.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}

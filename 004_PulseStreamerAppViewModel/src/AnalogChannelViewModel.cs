/*
 * Holds the settings of one analog output channel, checks them for consistency, and converts them
 * to a device waveform or to a file record. Each setting lives in a notifying backing value. The
 * setters for waveform type, period, duration and time offset rerun CheckForErrors, which sets
 * HasErrors and ErrorMessage. The Has* flags report which settings apply to the current type.
 * ToWaveform converts volts to ADC counts, while the file methods copy the raw values both ways.
 */
using PulseStreamerApp.Model.Device;
using PulseStreamerApp.Model.File;
using System;
using System.Linq;
using System.Reactive.Linq;
using ViewModule;
using ViewModule.CSharp;
using Device = PulseStreamerApp.Model.Device;
using File = PulseStreamerApp.Model.File;
using AnalogWaveformType = PulseStreamerApp.Model.Device.AnalogWaveformType;

namespace PulseStreamerApp.ViewModel
{
    public class AnalogChannelViewModel : ViewModelBase
    {
        #region Backing

        private readonly INotifyingValue<int> channelIndex;
        private readonly INotifyingValue<AnalogWaveformType> waveformType;
        private readonly INotifyingValue<int> period;
        private readonly INotifyingValue<int> duration;
        private readonly INotifyingValue<int> timeOffset;
        private readonly INotifyingValue<double> amplitude;
        private readonly INotifyingValue<double> amplitudeOffset;
        private readonly INotifyingValue<bool> hasErrors;
        private readonly INotifyingValue<string> errorMessage;

        #endregion
        public AnalogChannelViewModel()
        {
            // Initial values go straight into the backing stores and skip the setters, so no
            // rounding, clamping or error check runs here; 1000 is already a multiple of 8.
            channelIndex = Factory.Backing("ChannelIndex", 0);
            waveformType = Factory.Backing("WaveformType", AnalogWaveformType.Constant);
            period = Factory.Backing("Period", 1000);
            duration = Factory.Backing("Duration", 500);
            timeOffset = Factory.Backing("TimeOffset", 0);
            amplitude = Factory.Backing("Amplitude", 1.0);
            amplitudeOffset = Factory.Backing("AmplitudeOffset", 0.0);
            hasErrors = Factory.Backing<bool>("HasErrors", false);
            errorMessage = Factory.Backing<string>("ErrorMessage", "");
            
            // Derived properties have no backing value of their own, so each link re-announces the
            // left-hand property when the right-hand one changes; IsEnabled is linked although it
            // always returns true.
            DependencyTracker.AddPropertyDependency("IsEnabled", "WaveformType");
            DependencyTracker.AddPropertyDependency("MaximumAmplitude", "AmplitudeOffset");

            // All five flags depend on WaveformType alone, so a type switch must re-announce each
            // of them.
            DependencyTracker.AddPropertyDependency("HasAmplitude", "WaveformType");
            DependencyTracker.AddPropertyDependency("HasAmplitudeOffset", "WaveformType");
            DependencyTracker.AddPropertyDependency("HasPeriod", "WaveformType");
            DependencyTracker.AddPropertyDependency("HasDuration", "WaveformType");
            DependencyTracker.AddPropertyDependency("HasTimeOffset", "WaveformType");
        }

        public bool IsEnabled { get { return true;  } }

        public int ChannelIndex { get { return channelIndex.Value; } set { channelIndex.Value = value; } }
        /// <summary>
        /// For channel 1 this yields "ANALOG 1".
        /// </summary>
        public string Description { get { return $"ANALOG {ChannelIndex}"; } }

        public AnalogWaveformType WaveformType
        {
            get { return waveformType.Value; }
            set
            {
                waveformType.Value = value;
                // A type change alone can create or clear an error, because each type checks a
                // different rule.
                CheckForErrors();
            }
        }

        public double Amplitude
        {
            get { return amplitude.Value; }
            set { amplitude.Value = value; }
        }

        public double AmplitudeOffset
        {
            get { return amplitudeOffset.Value; }
            set
            {
                amplitudeOffset.Value = value;
                // Keeps |offset| + amplitude within 1.0. With Amplitude 1.0 and a new offset of
                // -0.3, MaximumAmplitude is 0.7 and Amplitude drops to 0.7. A later smaller offset
                // does not raise it back, and the Amplitude setter applies no limit itself.
                Amplitude = Math.Min(Amplitude, MaximumAmplitude);
            }
        }

        public int Period
        {
            get { return period.Value; }
            set
            {
                // Snaps to the nearest multiple of 8 using Math.Round's default
                // round-half-to-even. For example, 1003 gives 125.375 and becomes 1000, 1004 gives
                // 125.5, rounds to 126 and becomes 1008, and 1012 gives 126.5, also rounds to 126
                // and becomes 1008.
                period.Value = (int)Math.Round(value / 8.0) * 8;
                CheckForErrors();
            }
        }

        public int Duration
        {
            get { return duration.Value; }
            set
            {
                duration.Value = value;
                CheckForErrors();
            }
        }

        public int TimeOffset
        {
            get { return timeOffset.Value; }
            set
            {
                timeOffset.Value = value;
                CheckForErrors();
            }
        }

        public bool HasErrors
        {
            get { return hasErrors.Value; }
            set { hasErrors.Value = value; }
        }

        /// <summary>
        /// CheckForErrors writes this only when it finds an error and never clears it, so the text
        /// is meaningful only while HasErrors is true.
        /// </summary>
        public string ErrorMessage
        {
            get { return errorMessage.Value; }
            set { errorMessage.Value = value; }
        }

        /// <summary>
        /// An offset of 0.25 or -0.25 both give 0.75, and an offset beyond ±1.0 makes the result
        /// negative.
        /// </summary>
        public double MaximumAmplitude
        {
            get {
                return 1.0 - Math.Abs(AmplitudeOffset);
            }
        }

        public bool HasAmplitude
        {
            get
            {
                return WaveformType == AnalogWaveformType.SineWave
                        || WaveformType == AnalogWaveformType.SquareWave
                        || WaveformType == AnalogWaveformType.TriangleWave
                        || WaveformType == AnalogWaveformType.SawtoothWave
                        || WaveformType == AnalogWaveformType.Pulse;
            }
        }

        /// <summary>
        /// Same set as HasAmplitude plus Constant, whose level comes from the offset alone.
        /// </summary>
        public bool HasAmplitudeOffset
        {
            get
            {
                return WaveformType == AnalogWaveformType.Constant
                        || WaveformType == AnalogWaveformType.SineWave
                        || WaveformType == AnalogWaveformType.SquareWave
                        || WaveformType == AnalogWaveformType.TriangleWave
                        || WaveformType == AnalogWaveformType.SawtoothWave
                        || WaveformType == AnalogWaveformType.Pulse;
            }
        }

        public bool HasPeriod
        {
            get
            {
                return WaveformType == AnalogWaveformType.SineWave
                        || WaveformType == AnalogWaveformType.SquareWave
                        || WaveformType == AnalogWaveformType.TriangleWave
                        || WaveformType == AnalogWaveformType.SawtoothWave
                        || WaveformType == AnalogWaveformType.Pulse;
            }
        }

        public bool HasDuration
        {
            get
            {
                return WaveformType == AnalogWaveformType.Pulse;
            }
        }

        public bool HasTimeOffset
        {
            get
            {
                return WaveformType == AnalogWaveformType.SineWave
                        || WaveformType == AnalogWaveformType.SquareWave
                        || WaveformType == AnalogWaveformType.TriangleWave
                        || WaveformType == AnalogWaveformType.SawtoothWave
                        || WaveformType == AnalogWaveformType.Pulse;
            }
        }

        /// <summary>
        /// Period, Duration and TimeOffset pass through unchanged, and only voltages are converted.
        /// Nothing is validated here, so a configuration with HasErrors true is still converted.
        /// </summary>
        public AnalogWaveform ToWaveform()
        {
            switch (WaveformType)
            {
                case AnalogWaveformType.Constant:
                    // AmplitudeOffset is the constant value; Amplitude is ignored for constant.
                    double constVal = AmplitudeOffset;
                    return AnalogWaveform.CreateConstant(Conversions.VoltageToAdcCount(constVal));
                case AnalogWaveformType.SineWave:
                    return AnalogWaveform.CreateSineWave(Period, TimeOffset, Conversions.VoltageToAdcCount(Amplitude), Conversions.VoltageToAdcCount(AmplitudeOffset));
                case AnalogWaveformType.SquareWave:
                    return AnalogWaveform.CreateSquareWave(Period, TimeOffset, Conversions.VoltageToAdcCount(Amplitude), Conversions.VoltageToAdcCount(AmplitudeOffset));
                case AnalogWaveformType.TriangleWave:
                    return AnalogWaveform.CreateTriangleWave(Period, TimeOffset, Conversions.VoltageToAdcCount(Amplitude), Conversions.VoltageToAdcCount(AmplitudeOffset));
                case AnalogWaveformType.SawtoothWave:
                    return AnalogWaveform.CreateSawtoothWave(Period, TimeOffset, Conversions.VoltageToAdcCount(Amplitude), Conversions.VoltageToAdcCount(AmplitudeOffset));
                case AnalogWaveformType.Pulse:
                    return AnalogWaveform.CreatePulse(Period, Duration, TimeOffset, Conversions.VoltageToAdcCount(Amplitude), Conversions.VoltageToAdcCount(AmplitudeOffset));
            }
            // Reached only for an enum value outside the six cases, and gives a zero-count output.
            return AnalogWaveform.CreateConstant(0);
        }

        /// <summary>
        /// Maps waveform types between the device and file enums, one case per type; both
        /// directions fall back to Constant.
        /// </summary>
        private File.AnalogWaveformType FileWaveformType
        {
            get
            {
                switch (WaveformType)
                {
                    case AnalogWaveformType.Constant: return File.AnalogWaveformType.AnalogConstant;
                    case AnalogWaveformType.SineWave: return File.AnalogWaveformType.AnalogSineWave;
                    case AnalogWaveformType.SquareWave: return File.AnalogWaveformType.AnalogSquareWave;
                    case AnalogWaveformType.TriangleWave: return File.AnalogWaveformType.AnalogTriangleWave;
                    case AnalogWaveformType.SawtoothWave: return File.AnalogWaveformType.AnalogSawtoothWave;
                    case AnalogWaveformType.Pulse: return File.AnalogWaveformType.AnalogPulse;
                }
                return File.AnalogWaveformType.AnalogConstant;
            }
            set
            {
                // Assigning through WaveformType rather than the backing field also reruns
                // CheckForErrors.
                switch (value)
                {
                    case File.AnalogWaveformType.AnalogConstant: 
                        WaveformType = AnalogWaveformType.Constant;
                        break;
                    case File.AnalogWaveformType.AnalogSineWave:
                        WaveformType = Device.AnalogWaveformType.SineWave;
                        break;
                    case File.AnalogWaveformType.AnalogSquareWave:
                        WaveformType = Device.AnalogWaveformType.SquareWave;
                        break;
                    case File.AnalogWaveformType.AnalogTriangleWave:
                        WaveformType = Device.AnalogWaveformType.TriangleWave;
                        break;
                    case File.AnalogWaveformType.AnalogSawtoothWave:
                        WaveformType = Device.AnalogWaveformType.SawtoothWave;
                        break;
                    case File.AnalogWaveformType.AnalogPulse:
                        WaveformType = Device.AnalogWaveformType.Pulse;
                        break;
                    default:
                        WaveformType = Device.AnalogWaveformType.Constant;
                        break;
                }
            }
        }

        /// <summary>
        /// Recomputes HasErrors from scratch on each call. The four periodic waves need Period ≥
        /// TimeOffset, a pulse needs Period ≥ Duration + TimeOffset, and Constant is never in
        /// error.
        /// </summary>
        private void CheckForErrors()
        {
            HasErrors = false;

            switch (WaveformType)
            {
                case AnalogWaveformType.SineWave:
                case AnalogWaveformType.SquareWave:
                case AnalogWaveformType.TriangleWave:
                case AnalogWaveformType.SawtoothWave:
                    HasErrors = (Period < TimeOffset);
                    if (HasErrors)
                        ErrorMessage = "Period should be more than Time offset!";
                    break;
                case AnalogWaveformType.Pulse:
                    // Period 1000, Duration 500 and TimeOffset 600 give 1000 < 1100, which is an
                    // error; with TimeOffset 500 the values are equal and the check passes.
                    HasErrors = (Period < (Duration + TimeOffset));
                    if (HasErrors)
                        ErrorMessage = "Period should be more than Duration + Time offset!";
                    break;
            }

        }

        /// <summary>
        /// Stores every setting in volts and ticks, including settings the current type does not
        /// use.
        /// </summary>
        public AnalogChannelConfig ToFileAnalogChannelConfig()
        {
            return new AnalogChannelConfig
            {
                WaveformType = FileWaveformType,
                Amplitude = this.Amplitude,
                AmplitudeOffset = this.AmplitudeOffset,
                Period = this.Period,
                Duration = this.Duration,
                TimeOffset = this.TimeOffset,
            };
        }

        /// <summary>
        /// The type is set first so the checks run by the Period, Duration and TimeOffset setters
        /// use the loaded type; the last check, after TimeOffset, sees every loaded value.
        /// </summary>
        public void LoadFileAnalogChannelConfig(AnalogChannelConfig config)
        {
            FileWaveformType = config.WaveformType;
            Amplitude = config.Amplitude;
            // Amplitude is assigned before the offset so the offset setter clamps the loaded
            // amplitude. In the reverse order, a loaded amplitude above 1 - |offset| would stay
            // unclamped.
            AmplitudeOffset = config.AmplitudeOffset;
            // A loaded period is rounded again, so a stored 1004 comes back as 1008.
            Period = config.Period;
            Duration = config.Duration;
            TimeOffset = config.TimeOffset;
        }
    }
}

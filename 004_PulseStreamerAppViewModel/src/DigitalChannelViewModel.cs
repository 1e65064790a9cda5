/*
 * Holds the settings of one digital output channel for the UI, validates its timing and converts
 * it both to a device waveform and to and from a file channel config. Every editable value lives
 * in a notifying backing value from Factory. The dependency tracker re-raises change notifications
 * for the computed properties (Description, IsEnabled and the Has* flags), which have no backing
 * of their own. Setting WaveformType, Period, Duration or TimeOffset re-runs CheckForErrors, so
 * HasErrors always reflects the latest edit. ToWaveform and ToFileDigitalChannelConfig read the
 * current values. LoadFileDigitalChannelConfig writes them back through the same validating
 * setters.
 */
using System.ComponentModel;
using PulseStreamerApp.Model;
using PulseStreamerApp.Model.Device;
using PulseStreamerApp.Model.File;
using ViewModule;
using DigitalWaveformType = PulseStreamerApp.Model.Device.DigitalWaveformType;
using FileDigitalWaveformType = PulseStreamerApp.Model.File.DigitalWaveformType;
using DigitalState = PulseStreamerApp.Model.Device.DigitalState;

namespace PulseStreamerApp.ViewModel
{
    public class DigitalChannelViewModel : ViewModelBase
    {
        private readonly INotifyingValue<int> channelIndex;
        private readonly INotifyingValue<DigitalWaveformType> waveformType;
        private readonly INotifyingValue<int> period;
        private readonly INotifyingValue<int> duration;
        private readonly INotifyingValue<int> timeOffset;
        private readonly INotifyingValue<DigitalState> highLow;
        private readonly INotifyingValue<bool> hasErrors;
        private readonly INotifyingValue<string> errorMessage;

        public DigitalChannelViewModel()
        {
            // The defaults are channel 0, a constant High output, period 1000, duration 500 and
            // offset 0. They pass the pulse check, since 1000 >= 500 + 0, so switching to Pulse
            // without edits raises no error.
            channelIndex = Factory.Backing(nameof(ChannelIndex), 0);
            waveformType = Factory.Backing(nameof(WaveformType), DigitalWaveformType.Constant);
            period = Factory.Backing(nameof(Period), 1000);
            duration = Factory.Backing(nameof(Duration), 500);
            timeOffset = Factory.Backing(nameof(TimeOffset), 0);
            highLow = Factory.Backing(nameof(HighLow), DigitalState.High);
            hasErrors = Factory.Backing(nameof(HasErrors), false);
            errorMessage = Factory.Backing(nameof(ErrorMessage), "");
            
            // The computed properties below read WaveformType or ChannelIndex, so these links make
            // the UI re-query them when those values change. Dropping a link leaves that flag or
            // label stale on screen.
            DependencyTracker.AddPropertyDependency(nameof(IsEnabled), nameof(WaveformType));
            DependencyTracker.AddPropertyDependency(nameof(Description), nameof(ChannelIndex));
            DependencyTracker.AddPropertyDependency(nameof(HasPeriod), nameof(WaveformType));
            DependencyTracker.AddPropertyDependency(nameof(HasDuration), nameof(WaveformType));
            DependencyTracker.AddPropertyDependency(nameof(HasTimeOffset), nameof(WaveformType));
            DependencyTracker.AddPropertyDependency(nameof(HasHighLow), nameof(WaveformType));
        }

        /// <summary>
        /// IsEnabled is always true; its dependency on WaveformType only makes it re-notify.
        /// </summary>
        public bool IsEnabled => true;

        public int ChannelIndex
        {
            get => channelIndex.Value;
            set => channelIndex.Value = value;
        }

        public string Description => $"DIGITAL {ChannelIndex}";

        public DigitalWaveformType WaveformType
        {
            get => waveformType.Value;
            set
            {
                // The value is stored before the check, because CheckForErrors reads it back
                // through the property.
                waveformType.Value = value;
                CheckForErrors();
            }
        }

        public int Period
        {
            get => period.Value;
            set
            {
                period.Value = value;
                CheckForErrors();
            }
        }

        public int Duration
        {
            get => duration.Value;
            set
            {
                duration.Value = value;
                CheckForErrors();
            }
        }

        public int TimeOffset
        {
            get => timeOffset.Value;
            set
            {
                timeOffset.Value = value;
                CheckForErrors();
            }
        }

        /// <summary>
        /// HighLow has no validation, because only the Constant type uses it and CheckForErrors has
        /// no rule for Constant.
        /// </summary>
        public DigitalState HighLow
        {
            get => highLow.Value;
            set => highLow.Value = value;
        }

        public bool HasErrors
        {
            get => hasErrors.Value;
            set => hasErrors.Value = value;
        }

        public string ErrorMessage
        {
            get => errorMessage.Value;
            set => errorMessage.Value = value;
        }

        /// <summary>
        /// Square wave and pulse both use Period and TimeOffset, only Pulse uses Duration, and only
        /// Constant uses HighLow. These flags match the fields each branch of ToWaveform passes on.
        /// </summary>
        public bool HasPeriod => WaveformType == DigitalWaveformType.Pulse ||
                                      WaveformType == DigitalWaveformType.SquareWave;

        public bool HasDuration => WaveformType == DigitalWaveformType.Pulse;

        public bool HasTimeOffset => WaveformType == DigitalWaveformType.Pulse ||
                                          WaveformType == DigitalWaveformType.SquareWave;

        public bool HasHighLow => WaveformType == DigitalWaveformType.Constant;

        /// <summary>
        /// Each waveform type is built only from the fields that apply to it. Any value outside the
        /// three known types falls back to a constant High output.
        /// </summary>
        public DigitalWaveform ToWaveform()
        {
            switch (WaveformType)
            {
                case DigitalWaveformType.Constant:
                    {
                        return DigitalWaveform.CreateConstant(HighLow);
                    }
                case DigitalWaveformType.SquareWave:
                    {
                        return DigitalWaveform.CreateSquareWave(
                            period: Period,
                            timeOffset: TimeOffset);
                    }
                case DigitalWaveformType.Pulse:
                    {
                        return DigitalWaveform.CreatePulse(
                            period: Period,
                            duration: Duration,
                            timeOffset: TimeOffset);
                    }
                default:
                    return DigitalWaveform.CreateConstant(DigitalState.High);
            }
        }
        
        /// <summary>
        /// Maps three device types onto four file types. A Constant channel is split by HighLow
        /// into DigitalOff (Low) or DigitalConstant (High). The setter reverses this. The
        /// square-wave and pulse cases leave HighLow as it was, and an unknown file type becomes
        /// Constant without touching HighLow.
        /// </summary>
        private FileDigitalWaveformType FileWaveformType
        {
            get
            {
                switch (WaveformType)
                {
                    case DigitalWaveformType.Constant:
                        {
                            // The file keeps a constant low output as the schema's off value.
                            return HighLow == DigitalState.Low ? FileDigitalWaveformType.DigitalOff : FileDigitalWaveformType.DigitalConstant;
                        }
                    case DigitalWaveformType.SquareWave:
                        {
                            return FileDigitalWaveformType.DigitalSquareWave;
                        }
                    case DigitalWaveformType.Pulse:
                        {
                            return FileDigitalWaveformType.DigitalPulse;
                        }
                    default:
                        {
                            return FileDigitalWaveformType.DigitalConstant;
                        }
                }
            }
            set
            {
                switch (value)
                {
                    case FileDigitalWaveformType.DigitalOff:
                        // Assigning through the WaveformType property, not the backing field, also
                        // triggers CheckForErrors and the dependent notifications.
                        WaveformType = DigitalWaveformType.Constant;
                        HighLow = DigitalState.Low;
                        break;
                    case FileDigitalWaveformType.DigitalConstant:
                        WaveformType = DigitalWaveformType.Constant;
                        HighLow = DigitalState.High;
                        break;
                    case FileDigitalWaveformType.DigitalSquareWave:
                        WaveformType = DigitalWaveformType.SquareWave;
                        break;
                    case FileDigitalWaveformType.DigitalPulse:
                        WaveformType = DigitalWaveformType.Pulse;
                        break;
                    default:
                        WaveformType = DigitalWaveformType.Constant;
                        break;
                }
            }
        }

        /// <summary>
        /// HasErrors is cleared first, so Constant, or any type without a rule, ends with no error.
        /// For Pulse with Period 1000, Duration 500 and offset 600, 1000 &lt; 1100 sets the error.
        /// With offset 500 the sum equals the period and passes. ErrorMessage is only written when
        /// an error is found.
        /// </summary>
        private void CheckForErrors()
        {
            HasErrors = false;
            switch (WaveformType)
            {
                case DigitalWaveformType.SquareWave:
                    {
                        HasErrors = Period < TimeOffset;
                        if (HasErrors)
                        {
                            ErrorMessage = "Period should be more than Time offset!";
                        }
                        break;
                    }
                case DigitalWaveformType.Pulse:
                    {
                        HasErrors = Period < Duration + TimeOffset;
                        if (HasErrors)
                        {
                            ErrorMessage = "Period should be more than Duration + Time offset!";
                        }
                        break;
                    }
                    
            }
        }

        /// <summary>
        /// All three timing values are written whatever the type, so a constant channel still saves
        /// its last period, duration and offset.
        /// </summary>
        public DigitalChannelConfig ToFileDigitalChannelConfig()
        {
            return new DigitalChannelConfig { WaveformType = FileWaveformType ,Duration = Duration,Period = Period,TimeOffset = TimeOffset};
        }

        /// <summary>
        /// The type is applied first, and each following setter re-runs the check with a mix of old
        /// and new values. For example, loading a pulse with Period 2000 and Duration 1500 over
        /// Period 1000 first checks 1000 against 1500 and flags an error. Only the last assignment,
        /// TimeOffset, checks the complete new set, so HasErrors is correct once the method
        /// returns.
        /// </summary>
        public void LoadFileDigitalChannelConfig(DigitalChannelConfig config)
        {
            FileWaveformType = config.WaveformType;
            Duration = config.Duration;
            Period = config.Period;
            TimeOffset = config.TimeOffset;
        }
    }
}

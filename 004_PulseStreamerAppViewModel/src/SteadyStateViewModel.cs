/*
 * Holds the eight digital and two analog output levels the user edits, and converts them to and
 * from two model shapes: the device `SteadyState` and the file `SteadyState`. Each property reads
 * and writes a notifying backing value made by the base class `Factory`, so every assignment,
 * including those made while loading, goes through that value. `ToFileSteadyState` appends
 * channels in index order, and `LoadFileSteadyState` reads them back by the same positions. Analog
 * levels are held in volts and become ADC counts only when converted out.
 */
using PulseStreamerApp.Model.Device;
using ViewModule;
using ViewModule.CSharp;
using File = PulseStreamerApp.Model.File;

namespace PulseStreamerApp.ViewModel
{
    public class SteadyStateViewModel: ViewModelBase
    {
        /// <summary>
        /// Backing values for digital channels 0 to 7; each starts false, so a new view model
        /// describes all digital outputs low.
        /// </summary>
        private readonly INotifyingValue<bool> digital0;
        private readonly INotifyingValue<bool> digital1;
        private readonly INotifyingValue<bool> digital2;
        private readonly INotifyingValue<bool> digital3;
        private readonly INotifyingValue<bool> digital4;
        private readonly INotifyingValue<bool> digital5;
        private readonly INotifyingValue<bool> digital6;
        private readonly INotifyingValue<bool> digital7;

        /// <summary>
        /// Backing values for the two analog channels, held as voltages and starting at 0.0.
        /// </summary>
        private readonly INotifyingValue<double> analog0;
        private readonly INotifyingValue<double> analog1;

        /// <summary>
        /// Each backing value is registered under its public property's name through `nameof`, so a
        /// renamed property keeps its registration in step.
        /// </summary>
        public SteadyStateViewModel()
        {
            this.digital0 = this.Factory.Backing(nameof(Digital0), false);
            this.digital1 = this.Factory.Backing(nameof(Digital1), false);
            this.digital2 = this.Factory.Backing(nameof(Digital2), false);
            this.digital3 = this.Factory.Backing(nameof(Digital3), false);
            this.digital4 = this.Factory.Backing(nameof(Digital4), false);
            this.digital5 = this.Factory.Backing(nameof(Digital5), false);
            this.digital6 = this.Factory.Backing(nameof(Digital6), false);
            this.digital7 = this.Factory.Backing(nameof(Digital7), false);

            this.analog0 = this.Factory.Backing(nameof(Analog0), 0.0);
            this.analog1 = this.Factory.Backing(nameof(Analog1), 0.0);
        }

        public bool Digital0
        {
            get => this.digital0.Value;
            set => this.digital0.Value = value;
        }
        public bool Digital1
        {
            get => this.digital1.Value;
            set => this.digital1.Value = value;
        }
        public bool Digital2
        {
            get => this.digital2.Value;
            set => this.digital2.Value = value;
        }
        public bool Digital3
        {
            get => this.digital3.Value;
            set => this.digital3.Value = value;
        }
        public bool Digital4
        {
            get => this.digital4.Value;
            set => this.digital4.Value = value;
        }
        public bool Digital5
        {
            get => this.digital5.Value;
            set => this.digital5.Value = value;
        }
        public bool Digital6
        {
            get => this.digital6.Value;
            set => this.digital6.Value = value;
        }
        public bool Digital7
        {
            get => this.digital7.Value;
            set => this.digital7.Value = value;
        }

        public double Analog0
        {
            get => this.analog0.Value;
            set => this.analog0.Value = value;
        }
        public double Analog1
        {
            get => this.analog1.Value;
            set => this.analog1.Value = value;
        }

        /// <summary>
        /// Builds the device model through collection initializers, which call `Add` with a channel
        /// index and value on the `Digital` and `Analog` collections that a new `SteadyState`
        /// already holds. Digital keys run 0 to 7 and analog keys 0 to 1, each matching the
        /// property with that number.
        /// </summary>
        public SteadyState ToSteadyState()
        {
            return new SteadyState()
            {
                Digital =
                {
                    {0, Conversions.BoolToDigitalState(this.Digital0)},
                    {1, Conversions.BoolToDigitalState(this.Digital1)},
                    {2, Conversions.BoolToDigitalState(this.Digital2)},
                    {3, Conversions.BoolToDigitalState(this.Digital3)},
                    {4, Conversions.BoolToDigitalState(this.Digital4)},
                    {5, Conversions.BoolToDigitalState(this.Digital5)},
                    {6, Conversions.BoolToDigitalState(this.Digital6)},
                    {7, Conversions.BoolToDigitalState(this.Digital7)}
                },
                Analog =
                {
                    {0, Conversions.VoltageToAdcCount(this.Analog0)},
                    {1, Conversions.VoltageToAdcCount(this.Analog1)}
                }
            };
        }

        /// <summary>
        /// Builds the file model by appending to its lists, so a channel's list position is its
        /// number: `Digital3` lands at index 3. Digital levels map straight to the file's own
        /// `High` or `Low` values rather than going through `Conversions`.
        /// </summary>
        public File.SteadyState ToFileSteadyState()
        {
            File.SteadyState fileState = new File.SteadyState();

            bool[] boolStates =
            {
                this.Digital0, this.Digital1, this.Digital2, this.Digital3, this.Digital4, this.Digital5, this.Digital6, this.Digital7
            };

            foreach (var state in boolStates)
            {
                fileState.DigitalChannels.Add(state ? Model.File.DigitalState.High : Model.File.DigitalState.Low);
            }

            double[] voltageStates = { this.Analog0, this.Analog1 };

            foreach (double voltage in voltageStates)
            {
                // Analog entries are stored as ADC counts, not volts, in the order `Analog0` then
                // `Analog1`.
                fileState.AnalogChannels.Add(Conversions.VoltageToAdcCount(voltage));
            }

            return fileState;
        }

        /// <summary>
        /// Reads channels by fixed position, so the file state needs at least eight digital and two
        /// analog entries; any further entries are ignored.
        /// </summary>
        public void LoadFileSteadyState(File.SteadyState state)
        {
            // Only `High` turns a channel on; any other stored value sets it false.
            this.Digital0 = state.DigitalChannels[0] == File.DigitalState.High;
            this.Digital1 = state.DigitalChannels[1] == File.DigitalState.High;
            this.Digital2 = state.DigitalChannels[2] == File.DigitalState.High;
            this.Digital3 = state.DigitalChannels[3] == File.DigitalState.High;
            this.Digital4 = state.DigitalChannels[4] == File.DigitalState.High;
            this.Digital5 = state.DigitalChannels[5] == File.DigitalState.High;
            this.Digital6 = state.DigitalChannels[6] == File.DigitalState.High;
            this.Digital7 = state.DigitalChannels[7] == File.DigitalState.High;

            // Stored ADC counts are turned back into volts before they reach the analog
            // properties.
            this.Analog0 = Conversions.AdcCountToVoltage(state.AnalogChannels[0]);
            this.Analog1 = Conversions.AdcCountToVoltage(state.AnalogChannels[1]);
        }
    }
}

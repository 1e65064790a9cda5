/*
 * Drives the main configuration screen for one device address. It owns a client for that address
 * and one child view model per panel. SetSteadyStateAsync sends the steady state panel.
 * SetWaveformStreamAsync validates the input, builds a WaveformStream from the panel chosen by
 * SelectedMode, counts its pulses and sends it only if the count fits. Save and load turn the same
 * panel state into a protobuf PulseStreamerConfig file and back, with the waveform mode deciding
 * which channel data is written or read.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Google.Protobuf;
using Microsoft.Win32;
using PulseStreamer;
using PulseStreamerApp.Model.Device;
using PulseStreamerApp.Model.File;
using Torvitec.Utilities.Common;
using ViewModule;
using static ViewModule.CSharp.Extensions;
using WaveformMode = PulseStreamerApp.Model.Device.WaveformMode;
using TriggerMode = PulseStreamerApp.Model.Device.TriggerMode;
using DigitalWaveformType = PulseStreamerApp.Model.Device.DigitalWaveformType;
using AnalogWaveformType = PulseStreamerApp.Model.Device.AnalogWaveformType;

namespace PulseStreamerApp.ViewModel
{
    /// <summary>
    /// The child view models are created once in the constructor and never replaced. Loading a file
    /// writes into them instead of swapping them, so bindings to them stay valid.
    /// </summary>
    public class PulseStreamerConfigurationViewModel : ViewModelBase
    {
        private readonly INotifyingValue<WaveformMode> selectedMode;

        private readonly INotifyCommand setSteadyState;
        private readonly INotifyCommand setWaveformStream;
        private readonly INotifyCommand saveConfigFile;
        private readonly INotifyCommand loadConfigFile;
        private readonly INotifyCommand applicationExit;
        private readonly INotifyCommand changeDevice;
        /// <summary>
        /// Set once the constant-or-off notice has been shown, so this view model shows it at most
        /// once.
        /// </summary>
        private bool hasShownInfoConstantOrOff = false;

        /// <summary>
        /// deviceAddress feeds the client and the device settings and support panels;
        /// deviceFullInformation goes only to the support panel.
        /// </summary>
        public PulseStreamerConfigurationViewModel(string deviceAddress, string deviceFullInformation) : base()
        {
            PulseStreamer = new PulseStreamerClient(deviceAddress);

            selectedMode = Factory.Backing(nameof(SelectedMode), WaveformMode.BuiltinWaveforms);
            setSteadyState = Factory.CommandAsync(SetSteadyStateAsync);
            setWaveformStream = Factory.CommandAsync(SetWaveformStreamAsync);
            saveConfigFile = Factory.CommandSync(DoSaveConfigFile);
            loadConfigFile = Factory.CommandSync(DoLoadConfigFile);
            // Exit shuts down the whole application, not just this window.
            applicationExit = Factory.CommandSync(System.Windows.Application.Current.Shutdown);
            changeDevice = Factory.CommandSync(DoChangeDevice);

            DeviceSettings = new DeviceSettingsViewModel(deviceAddress);
            TriggerSettings = new TriggerSettingsViewModel();
            FinalState = new SteadyStateViewModel();
            BuiltinWaveforms = new BuiltinWaveformsViewModel();
            ArbitraryWaveforms = new ArbitraryWaveformsViewModel();
            DeviceSupportViewModel = new DeviceSupportViewModel(deviceAddress, deviceFullInformation);
        }

        private void DoChangeDevice()
        {
            // The window to close is the one that is active when the command runs. The main window
            // is shown before that window closes.
            Window mainWindow = System.Windows.Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
            System.Windows.Application.Current.MainWindow.Show();
            mainWindow.Tag = true;
            mainWindow.Close();
        }

        private PulseStreamerClient PulseStreamer { get; }

        public DeviceSettingsViewModel DeviceSettings { get; }

        public TriggerSettingsViewModel TriggerSettings { get; }

        public SteadyStateViewModel FinalState { get; }

        public BuiltinWaveformsViewModel BuiltinWaveforms { get; }

        public ArbitraryWaveformsViewModel ArbitraryWaveforms { get; }

        public DeviceSupportViewModel DeviceSupportViewModel { get; }

        public WaveformMode SelectedMode { get => selectedMode.Value; set => selectedMode.Value = value; }

        public ICommand SetSteadyState => setSteadyState;

        public ICommand SetWaveformStream => setWaveformStream;

        public ICommand SaveConfigFile => saveConfigFile;

        public ICommand LoadConfigFile => loadConfigFile;

        public ICommand ApplicationExit => applicationExit;

        public ICommand ChangeDevice => changeDevice;

        /// <summary>
        /// Uses a one second timeout. Any failure, including a timeout, shows the same connection
        /// message.
        /// </summary>
        private async Task SetSteadyStateAsync()
        {
            try
            {
                await PulseStreamerHelpers.SetSteadyStateAsync(
                    PulseStreamer,
                    FinalState.ToSteadyState(),
                    new System.Threading.CancellationTokenSource(1000).Token
                );
            }
            catch
            {
                MessageBox.Show($"Could not connect to Pulse Streamer.");
            }
        }

        private async Task SetWaveformStreamAsync()
        {
            // The notice is considered only in built-in mode with a finite repetition count, and
            // only until it has been shown once.
            if (!hasShownInfoConstantOrOff && SelectedMode == WaveformMode.BuiltinWaveforms
                && !TriggerSettings.RepeatIndefinitely)
            {
                // Starts true and is cleared by any of the 8 digital or 2 analog channels whose
                // type is not Constant. For example, one analog channel of another type keeps the
                // notice from showing.
                var hasConstantOrOffOutputs = true;
                foreach (var i in Enumerable.Range(0, 8))
                {
                    if (BuiltinWaveforms.DigitalChannels[i].WaveformType !=
                        DigitalWaveformType.Constant)
                    {
                        hasConstantOrOffOutputs = false;
                    }
                }
                foreach (var i in Enumerable.Range(0, 2))
                {
                    if (BuiltinWaveforms.AnalogChannels[i].WaveformType !=
                        AnalogWaveformType.Constant)
                    {
                        hasConstantOrOffOutputs = false;
                    }
                }

                if (hasConstantOrOffOutputs)
                {
                    hasShownInfoConstantOrOff = true;
                    MessageBox.Show("All channels are off or have a constant value. " +
                        "The output values are then defined by the STEADY STATE OUTPUTS on the left.");
                }
            }

            // Arbitrary mode needs a loaded sequence; with an empty one nothing is sent.
            if (SelectedMode == WaveformMode.ArbitraryWaveforms &&
                !ArbitraryWaveforms.RleSequence.Any())
            {
                MessageBox.Show("Please load a CSV file containing arbitrary waveform data.");
                return;
            }

            // Channel errors only warn. Sending continues only when the user answers Yes.
            if (BuildinWaveformsHaveErrors() &&
                MessageBox.Show(
                    "The period and offset settings for some patterns may result in a glitch when patterns are repeated!\nDo you wish to continue?", 
                    "Warning", MessageBoxButton.YesNo, MessageBoxImage.Warning) != MessageBoxResult.Yes)
                return;

            // The stream that is counted is the same object that is sent, so the size check
            // applies to the exact data transmitted.
            var waveformStream = ToWaveformStream();

            // Counting runs in a task started with Task.Factory.StartNew and is awaited, not run
            // inline.
            var pulseCount = await System.Threading.Tasks.Task.Factory.StartNew(() => PulseStreamerHelpers.PulseCount(waveformStream));

            // Streams above 1,000,000 pulses are refused with the memory message; exactly
            // 1,000,000 is still sent.
            if (pulseCount > 1000000)
            {
                MessageBox.Show("The specified configuration exceeds the Pulse Streamer memory.");
            }
            else
            {
                try
                {
                    // Uses a five second timeout, longer than the steady state call. Any failure
                    // shows the connection message.
                    await PulseStreamerHelpers.SetWaveformStreamAsync(
                        PulseStreamer,
                        waveformStream,
                        new System.Threading.CancellationTokenSource(5000).Token
                    );
                }
                catch
                {
                    MessageBox.Show($"Could not connect to Pulse Streamer.");
                }
            }
        }

        private void DoSaveConfigFile()
        {
            // Writes the protobuf message built by ToFilePulseStreamerConfig. The using block
            // closes the file even when writing throws, and errors are shown and logged, not
            // rethrown.
            SaveFileDialog saveDialog = new SaveFileDialog
            {
                Filter = "Pulse Streamer configuration files (*.psc)|*.psc|All files (*.*)|*.*",
                RestoreDirectory = true
            };

            if (saveDialog.ShowDialog() == true)
            {
                try
                {
                    using (var file = System.IO.File.Create(saveDialog.FileName))
                    {
                        ToFilePulseStreamerConfig().WriteTo(file);
                    }
                }
                catch(Exception ex)
                {
                    MessageBox.Show("Failed to save file.");
                    Logger.LogException(ex, nameof(DoSaveConfigFile));
                }
            }
        }

        private void DoLoadConfigFile()
        {
            // The whole file is parsed before LoadFilePulseStreamerConfig touches any panel, so a
            // file that fails to parse leaves the panels as they were.
            OpenFileDialog openDialog = new OpenFileDialog
            {
                DefaultExt = ".psc",
                Filter = "Pulse Streamer configuration files (*.psc)|*.psc|All files (*.*)|*.*",
            };

            if (openDialog.ShowDialog() == true)
            {
                try
                {
                    using (var file = System.IO.File.OpenRead(openDialog.FileName))
                    {
                        var config = PulseStreamerConfig.Parser.ParseFrom(file);
                        LoadFilePulseStreamerConfig(config);
                    }
                }
                catch(Exception ex)
                {
                    MessageBox.Show("Failed to read file.");
                    Logger.LogException(ex, nameof(DoLoadConfigFile));
                }
            }
        }

        /// <summary>
        /// Checks the built-in channels whatever the selected mode. SetWaveformStreamAsync uses it
        /// only to ask for confirmation.
        /// </summary>
        private bool BuildinWaveformsHaveErrors()
        {
            return BuiltinWaveforms.DigitalChannels.Any(wf => wf.HasErrors) || 
                BuiltinWaveforms.AnalogChannels.Any(wf => wf.HasErrors);
        }

        /// <summary>
        /// The common fields come from the trigger and steady state panels. The trigger mode maps
        /// Immediate to Start.Immediate and every other mode to HardwareFalling. global:: is needed
        /// because the PulseStreamer property hides the PulseStreamer namespace inside this class.
        /// </summary>
        private WaveformStream ToWaveformStream()
        {
            var waveformStream = new WaveformStream
            {
                FinalState = FinalState.ToSteadyState(),
                RepeatIndefinitely = TriggerSettings.RepeatIndefinitely,
                RepetitionCount = TriggerSettings.RepetitionCount,
                Start = TriggerSettings.TriggerMode == TriggerMode.Immediate ?
                    global::PulseStreamer.Start.Immediate : global::PulseStreamer.Start.HardwareFalling
            };

            switch (SelectedMode)
            {
                case WaveformMode.BuiltinWaveforms:
                    foreach (var i in Enumerable.Range(0, 8))
                    {
                        // Channel i fills output slot i, so the order of DigitalChannels is the
                        // output order.
                        waveformStream.Digital[i] = BuiltinWaveforms.DigitalChannels[i].ToWaveform();
                    }
                    foreach (var i in Enumerable.Range(0, 2))
                    {
                        waveformStream.Analog[i] = BuiltinWaveforms.AnalogChannels[i].ToWaveform();
                    }
                    break;

                case WaveformMode.ArbitraryWaveforms:
                    foreach (var i in Enumerable.Range(0, 8))
                    {
                        // In arbitrary mode each of the 10 slots is cut out of the one shared
                        // run-length sequence by channel index.
                        waveformStream.Digital[i] = RleSequenceHelpers.DigitalChannelAsWaveform(ArbitraryWaveforms.RleSequence, i);
                    }
                    foreach (var i in Enumerable.Range(0, 2))
                    {
                        waveformStream.Analog[i] = RleSequenceHelpers.AnalogChannelAsWaveform(ArbitraryWaveforms.RleSequence, i);
                    }
                    break;
            }

            return waveformStream;
        }

        private PulseStreamerConfig ToFilePulseStreamerConfig()
        {
            // The trigger mode is mapped from the other side here: Hardware becomes Hardware, and
            // anything else becomes Immediate.
            var config = new PulseStreamerConfig()
            {
                WaveformMode = SelectedMode == WaveformMode.ArbitraryWaveforms ?
                    PulseStreamerApp.Model.File.WaveformMode.ArbitraryWaveforms :
                    PulseStreamerApp.Model.File.WaveformMode.BuiltinWaveforms,
                RepeatIndefinitely = TriggerSettings.RepeatIndefinitely,
                RepetitionCount = TriggerSettings.RepetitionCount,
                TriggerMode = TriggerSettings.TriggerMode == TriggerMode.Hardware ?
                    PulseStreamerApp.Model.File.TriggerMode.Hardware : PulseStreamerApp.Model.File.TriggerMode.Immediate,
                FinalState = FinalState.ToFileSteadyState()
            };

            // Only the selected mode's data is stored, so the other panel's state is left out of
            // the file.
            switch (SelectedMode)
            {
                case WaveformMode.BuiltinWaveforms:
                    foreach (var channel in BuiltinWaveforms.DigitalChannels)
                        config.DigitalChannels.Add(channel.ToFileDigitalChannelConfig());
                    foreach (var channel in BuiltinWaveforms.AnalogChannels)
                        config.AnalogChannels.Add(channel.ToFileAnalogChannelConfig());
                    break;

                case WaveformMode.ArbitraryWaveforms:
                    foreach (var pulse in ArbitraryWaveforms.ToFileArbitraryPulses())
                        config.ArbitraryPulses.Add(pulse);
                    break;
            }

            return config;
        }

        private void LoadFilePulseStreamerConfig(PulseStreamerConfig config)
        {
            // The mode and trigger are set first, then the steady state, then only the channels
            // for the file's mode; the other panel keeps its current state.
            SelectedMode = config.WaveformMode == 
                PulseStreamerApp.Model.File.WaveformMode.ArbitraryWaveforms ? 
                WaveformMode.ArbitraryWaveforms : WaveformMode.BuiltinWaveforms;

            TriggerSettings.RepeatIndefinitely = config.RepeatIndefinitely;
            TriggerSettings.RepetitionCount = config.RepetitionCount;
            TriggerSettings.TriggerMode =
                config.TriggerMode == PulseStreamerApp.Model.File.TriggerMode.Hardware ?
                TriggerMode.Hardware : TriggerMode.Immediate;

            FinalState.LoadFileSteadyState(config.FinalState);

            switch (config.WaveformMode)
            {
                case PulseStreamerApp.Model.File.WaveformMode.BuiltinWaveforms:
                    foreach (var i in Enumerable.Range(0, 8))
                    {
                        // File entry i feeds channel i, so the file needs at least 8 digital and 2
                        // analog entries. A shorter list throws here, and DoLoadConfigFile reports
                        // that as a read failure.
                        BuiltinWaveforms.DigitalChannels[i].LoadFileDigitalChannelConfig(config.DigitalChannels[i]);
                    }
                    foreach (var i in Enumerable.Range(0, 2))
                    {
                        BuiltinWaveforms.AnalogChannels[i].LoadFileAnalogChannelConfig(config.AnalogChannels[i]);
                    }
                    break;

                case PulseStreamerApp.Model.File.WaveformMode.ArbitraryWaveforms:
                    // The arbitrary panel receives the stored pulse list as it is.
                    ArbitraryWaveforms.LoadFileArbitraryPulses(config.ArbitraryPulses);
                    break;
            }
        }
    }
}

/*
 * Lets the user load an arbitrary run-length sequence from a CSV file, and converts that sequence
 * to and from the file's pulse records. The sequence sits in one notifying backing value and is
 * always replaced as a whole list, either by the load command or by LoadFileArbitraryPulses.
 */
using Microsoft.Win32;
using PulseStreamerApp.Model.Device;
using PulseStreamerApp.Model.File;
using Torvitec.Utilities.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using ViewModule;
using ViewModule.CSharp;
using File = PulseStreamerApp.Model.File;
using DigitalState = PulseStreamerApp.Model.Device.DigitalState;

namespace PulseStreamerApp.ViewModel
{
    public class ArbitraryWaveformsViewModel : ViewModelBase
    {
        #region Backing
        private readonly INotifyingValue<List<RleSequenceElement>> rleSequence;
        private readonly INotifyCommand loadCsv;
        #endregion

        public ArbitraryWaveformsViewModel()
        {
            rleSequence = Factory.Backing("RleSequence", new List<RleSequenceElement>());
            loadCsv = Factory.CommandSync(DoLoadCsv);
        }

        #region Commands

        private void DoLoadCsv()
        {
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                DefaultExt = ".csv",
                Filter = "CSV Files (*.csv)|*.csv|All Files (*.*)|*.*"
            };
            // ShowDialog returns a nullable bool, so comparing with true skips both a cancelled
            // dialog and a null result.
            if (openFileDialog.ShowDialog() == true)
            {
                // On any failure the previous sequence stays in place, and the exception is logged
                // and its message shown.
                try
                {
                    // ToList enumerates the loader's result at once, so any error raised while
                    // reading surfaces inside this try.
                    RleSequence = RleSequenceHelpers.LoadCsv(openFileDialog.FileName, 8, 2).ToList();
                }
                catch (Exception e)
                {
                    Logger.LogException(e, $"DoLoadCsv");
                    MessageBox.Show(e.Message);
                }
            }
        }

        #endregion


        #region Properties
        
        public ICommand LoadCsv { get { return loadCsv; } }
        
        public List<RleSequenceElement> RleSequence
        {
            get { return rleSequence.Value; } set { rleSequence.Value = value; }
        }

        #endregion

        #region FileConversions

        /// <summary>
        /// This is lazy. Each enumeration rebuilds the pulses from the sequence as it is then. The
        /// digital states are stored by name, High as HIGH, as the steady state stores them.
        /// </summary>
        public IEnumerable<ArbitraryPulse> ToFileArbitraryPulses()
        {
            return RleSequence.Select(elem =>
            {
                var res = new ArbitraryPulse() {Ticks = elem.Ticks};
                foreach (var digi in elem.Digital)
                {
                    // Any state other than High is written as Low.
                    res.DigitalChannels.Add(digi == DigitalState.High ? File.DigitalState.High : File.DigitalState.Low);
                }
                foreach (var analog in elem.Analog)
                {
                    res.AnalogChannels.Add(analog);
                }

                return res;
            });
        }
        /// <summary>
        /// Builds the new list eagerly and copies each pulse's channel lists, so later changes to
        /// the pulses do not reach the sequence; any digital state other than High becomes Low.
        /// </summary>
        public void LoadFileArbitraryPulses(IEnumerable<ArbitraryPulse> pulses)
        {
            RleSequence = pulses.Select(pulse => new RleSequenceElement()
            {
                Ticks = pulse.Ticks,
                Digital = new List<DigitalState>(pulse.DigitalChannels.Select(digital => digital == File.DigitalState.High ? DigitalState.High : DigitalState.Low)),
                Analog = new List<int>(pulse.AnalogChannels)
            }).ToList();
        }

        #endregion
    }
}

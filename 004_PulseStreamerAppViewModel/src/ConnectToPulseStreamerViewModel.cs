using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using PulseStreamerApp.Model.IPScan;
using Torvitec.Utilities.Common;
using Torvitec.Utilities.Dialogs;
using ViewModule;
using static ViewModule.CSharp.Extensions;

namespace PulseStreamerApp.ViewModel
{
    /// <summary>
    /// View model for finding Pulse Streamers, picking one and opening the network and firmware
    /// dialogs. The device list is changed only through AddDeviceToList, which holds _scanLock.
    /// </summary>
    public class ConnectToPulseStreamerViewModel : ViewModelBase
    {
        //Holds all pulse streamer found
        private readonly ObservableCollection<PulseStreamerHost> _pulseStreamers;

        //Currently selected pulse streamer
        private readonly INotifyingValue<PulseStreamerHost>  _selectedPulseStreamer;
        private readonly INotifyingValue<bool> _isSelectedPulseStreamerValid;
        /// <summary>
        /// False when nothing is selected, so the bound flag is never null.
        /// </summary>
        public bool GetIsSelectedPulseStreamerValid() => SelectedPulseStreamer?.HasValidLicense ?? false;

        //Type of scan being performed
        private readonly INotifyingValue<DeviceScanType> _scanType;

        //If scan by address is selected, the address of the device input
        private readonly INotifyingValue<string> _pulseStreamerAddress;
        
        //Status bar indicating scan progress
        private readonly INotifyingValue<int> _totalScanCount;
        private readonly INotifyingValue<int> _scannedCount;
        
        //Scanning in-progress bool (to disable button etc.)
        private readonly INotifyingValue<bool> _inProgress;
        
        //Progress bar value
        private readonly INotifyingValue<int> _progress;

        //Cancellation token to stop scanning
        private CancellationTokenSource _cancellationTokenSource;
        
        private readonly INotifyCommand _stop;
        public System.Windows.Input.ICommand Stop => _stop;
        
        private readonly INotifyCommand _scan;
        public System.Windows.Input.ICommand Scan => _scan;

        private readonly INotifyCommand _scanDebug;
        public System.Windows.Input.ICommand ScanDebug => _scanDebug;

        private readonly INotifyCommand _firmwareUpdateCommand;
        public System.Windows.Input.ICommand FirmwareUpdateCommand => _firmwareUpdateCommand;
        
        private readonly INotifyCommand _editNetworkConfigCommand;
        public System.Windows.Input.ICommand EditNetworkConfigCommand => _editNetworkConfigCommand;



        /// <summary>
        /// Guards the progress counters and the list check in AddDeviceToList, because the subnet
        /// scan updates them from many tasks at once.
        /// </summary>
        private readonly object _scanLock = new object();

        public ConnectToPulseStreamerViewModel()
        {
            _pulseStreamers = new ObservableCollection<PulseStreamerHost>();
               _selectedPulseStreamer = Backing(Factory, "SelectedPulseStreamer", default(PulseStreamerHost));
               _isSelectedPulseStreamerValid = Backing(Factory, "IsSelectedPulseStreamerValid", false);
            _pulseStreamerAddress = Backing(Factory, "PulseStreamerAddress", string.Empty);
            // Starts at 1 so the Progress division in the ScannedCount setter never divides by
            // zero before a scan has run.
            _totalScanCount = Backing(Factory, "TotalScanCount", 1);
            _scannedCount = Backing(Factory, "ScannedCount", 0);
            _inProgress = Backing(Factory, "InProgress", false);
            _progress = Backing(Factory, "Progress", 0);
            _scanType = Backing(Factory, "ScanType", DeviceScanType.Discovery);

            _stop = CommandSync(Factory, StopCommand);

            _scan = CommandAsync(Factory, ScanForPulseStreamersAsyncCall);
            _scanDebug = CommandAsync(Factory, ScanForPulseStreamersAsyncCallDebug);

            _firmwareUpdateCommand = CommandSync(Factory, OpenFirmwareUpdater);
            _editNetworkConfigCommand = CommandSync(Factory, OnEditNetworkConfig);
        }
        
        private async void OnEditNetworkConfig()
        {
            // Cancels any running scan first, so it does not clear or refill the list while the
            // dialog is open.
            StopCommand();

            if (SelectedPulseStreamer == null)
            {
                MessageBox.Show("Warning. No Pulse Streamer is selected!");
                return;
            }

            //verify the network configuraton
            var client = new PulseStreamer.PulseStreamerClient(SelectedPulseStreamer.IPAddress);
            try
            {
                // The device gets 500 ms to answer; a timeout lands in the catch below and the
                // dialog is not shown.
                var cts = new CancellationTokenSource(500);
                var networkReply = await client.getNetworkConfigAsync(cts.Token);
                SelectedPulseStreamer.NetworkConfig = NetworkConfig.FromNetworkReply(networkReply);
                client.Shutdown();
                
                DialogService.ShowDialog("Network Configuration", new NetworkConfigurationViewModel(SelectedPulseStreamer));

                // Settings may have changed the device address, so the list is rebuilt after the
                // dialog closes.
                await DiscoverPulseStreamers();
            }
            catch (Exception e)
            {
                client.Shutdown();
                MessageBox.Show("Error get network configuration for " + SelectedPulseStreamer.IPAddress);
                Logger.LogException(e, nameof(OnEditNetworkConfig));
                return;
            }
        }

        private async void OpenFirmwareUpdater()
        {
            // The scan is stopped first and discovery is rerun afterwards, since an update can
            // restart the device.
            StopCommand();
            DialogService.ShowDialog("Firmware Updater", new FirmwareUpdateViewModel(SelectedPulseStreamer));
            await DiscoverPulseStreamers();
        }

        private async Task ScanForPulseStreamersAsyncCallDebug()
        {
            await ScanForPulseStreamersAsync(true);
        }

        private void StopCommand() => _cancellationTokenSource?.Cancel();

        private async Task ScanForPulseStreamersAsyncCall()
        {
            switch (ScanType)
            {
                case DeviceScanType.Discovery:
                    await DiscoverPulseStreamers();
                    break;
                case DeviceScanType.NetworkScan:
                    await ScanForPulseStreamersAsync(false);
                    break;
                default:
                    throw new Exception($"{ScanType} selection invalid!");
            }
        }

        /// <summary>
        ///  Discovers Pulse Streamers using UDP broadcast
        /// </summary>
        private async Task DiscoverPulseStreamers()
        {
            // A scan still running ends first, so two scans never fill the list at once.
            StopCommand();

            //Clear the old list
            DispatcherInvoke(() => _pulseStreamers.Clear());

            //Reset the progress bar
            lock (_scanLock)
            {
                // Progress here is time-based: 5000 matches the 5000 ms discovery timeout, and
                // ScannedCount is the elapsed milliseconds.
                TotalScanCount = 5000;
                InProgress = true;
            }

            // The token cancels itself after 5 s, which ends discovery; StopCommand can end it
            // earlier.
            _cancellationTokenSource = new CancellationTokenSource(5000);
            var token = _cancellationTokenSource.Token;
            var pulseStreamerQueue = DeviceDiscoveryManager.StartDiscovery(token);

            var stopwatch = new Stopwatch();
            stopwatch.Start();
            // Keeps looping after cancellation until the queue is empty, so devices that answered
            // just before the timeout are still added.
            while (!token.IsCancellationRequested || !pulseStreamerQueue.IsEmpty)
            {
                if (!pulseStreamerQueue.TryDequeue(out var pulseStreamerHost))
                {
                    await Task.Delay(100);
                }
                else
                {
                    AddDeviceToList(pulseStreamerHost);
                }

                // Can pass 5000 while the queue is drained, so Progress may briefly go above 100.
                ScannedCount = (int)stopwatch.ElapsedMilliseconds;
            }
            stopwatch.Stop();
            SelectPulseStreamer();

            //Got till 100%
            ScannedCount = 5000;
            
            InProgress = false;
            AddEmptyPulseStreamerIfRequired();
        }

        /// <summary>
        ///  Scans by adding all Pulse Streamers in the given subnet (by scanning through them all). This is the old scanning method.
        /// </summary>
        private async Task ScanForPulseStreamersAsync(bool debug = false)
        {
            //Do not allow empty text box for manual scanning
            if (debug && PulseStreamerAddress == "")
                return;

            //Data stuff
            StopCommand();
            _cancellationTokenSource = new CancellationTokenSource();

            //Get all IP Addresses in the subnet
            var ipAddrList = IPHelpers.LocalSubnetAdresses().ToList();

            //Just showcase the most likely addresses first
            ipAddrList.Insert(0, "192.168.1.100");  //PulseStreamers ship with this IP as default
            ipAddrList.Insert(0, "169.254.8.2"); //WINDOWS

            //Turn to debug if requested
            if (debug)
            {
                // Debug mode probes only the typed address, so TotalScanCount becomes 1.
                ipAddrList = new List<string> { PulseStreamerAddress };
            }

            //Reset the progress bar
            lock (_scanLock)
            {
                // The counters are reset together under the lock so probes do not bump a stale
                // ScannedCount. Example: 254 subnet addresses plus 2 defaults gives 256.
                TotalScanCount = ipAddrList.Count;
                ScannedCount = 0;
                InProgress = true;
            }

            //Clear the old list
            DispatcherInvoke(() => _pulseStreamers.Clear());

            try
            {
                //Run executable for all ips
                await Task.WhenAll(ipAddrList.Select(async ip =>
                {
                    try
                    {
                        //Get info
                        var psInfo = await IPHelpers.CheckForPulseStreamer(ip, _cancellationTokenSource.Token, debug);

                        //Add if found
                        if (psInfo != null)
                        {
                            AddDeviceToList(psInfo);
                            SelectPulseStreamer();
                        }

                    }
                    finally
                    {
                        lock (_scanLock)
                        {
                            // Runs in finally, so failed or cancelled probes still count and the
                            // bar can reach 100%.
                            ScannedCount++;
                        }
                    }
                }));

            }
            finally
            {
                // Runs even if a probe throws, so the UI never stays in the in-progress state.
                InProgress = false;
                AddEmptyPulseStreamerIfRequired();
            }
        }


        /// <summary>
        /// A single placeholder with an empty address, so an empty list still shows a message.
        /// </summary>
        private void AddEmptyPulseStreamerIfRequired()
        {
            if (_pulseStreamers.Count != 0)
            {
                return;
            }

            //Add one empty Pulse Streamer so user sees that neither address can be used
            var psEmpty = new PulseStreamerHost
            {
                IPAddress = "",
                Hostname = "No Pulse Streamer found."
            };

            AddDeviceToList(psEmpty);
        }


        //Adds a device to the list of abailable devices
        internal void AddDeviceToList(PulseStreamerHost psInfo)
        {
            // Runs on the UI thread, so the lock is never held while waiting for that thread.
            if (Application.Current != null && !Application.Current.Dispatcher.CheckAccess())
            {
                DispatcherInvoke(() => AddDeviceToList(psInfo));
                return;
            }

            lock (_scanLock)
            {
                //Check if device reachable on the windows fallback IP 169.254.8.2, or the default IP 192.168.1.100 is already in list
                var addressAlreadyInList = false;

                //Collection to store potential duplicates which could be caused by the fallback IP
                var potentialDuplicatesDueToFallbackIP = new List<PulseStreamerHost>();

                //Check if an entry either as the same IP or mac
                foreach (var pulse in _pulseStreamers)
                {
                    // A matching IP always wins: the new entry is dropped before the MAC check is
                    // made.
                    if (pulse.IPAddress.Equals(psInfo.IPAddress))
                    {
                        addressAlreadyInList = true;
                        break;
                    }

                    // The same MAC seen at a fallback and a real address is one device. The real
                    // address is kept, whichever order they arrive in.
                    if (pulse.Mac == psInfo.Mac)
                    {
                        if (pulse.IsFallbackIPAdress)
                        {
                            //This pulse streamer in the list has not a valid IP adress and this might be a duplicate
                            potentialDuplicatesDueToFallbackIP.Add(pulse);
                        }
                        else if (psInfo.IsFallbackIPAdress)
                        {
                            //This pulse streamer in the list has a valid IP and the new one only the fallback IP, thus it should not be added
                            addressAlreadyInList = true;
                            break;
                        }
                    }
                }


                //Remove duplicates
                foreach (var pulseStreamerHost in potentialDuplicatesDueToFallbackIP)
                {
                    // List changes go through the dispatcher because probes run off the UI thread.
                    DispatcherInvoke(() => _pulseStreamers.Remove(pulseStreamerHost));
                    Logger.Log($"Removed duplicate {nameof(PulseStreamerHost)}: {pulseStreamerHost}");
                }


                //Add to list if not already there
                if (!addressAlreadyInList)
                {
                    DispatcherInvoke(() => _pulseStreamers.Add(psInfo));
                    Logger.Log(psInfo.ToString());
                }
            }
        }

        /// <summary>
        /// Runs the action on the UI thread. When there is no WPF application, it runs inline on
        /// the caller's thread.
        /// </summary>
        private static void DispatcherInvoke(Action action)
        {
            //Check if current context is null (ugly console request happens async)
            if (Application.Current == null)
            {
                action.Invoke();
                return;
            }

            Application.Current.Dispatcher.Invoke(action);
        }

        private void SelectPulseStreamer()
        {
            // Picks a device automatically only when exactly one was found and the user has not
            // chosen one.
            if (SelectedPulseStreamer == null && PulseStreamers.Count == 1)
            {
                SelectedPulseStreamer = PulseStreamers.First();
            }
        }
        
        public ObservableCollection<PulseStreamerHost> PulseStreamers => _pulseStreamers;
        public PulseStreamerHost SelectedPulseStreamer
        {
            get => _selectedPulseStreamer.Value;
            set
            {
                if (_selectedPulseStreamer.Value != value)
                {
                    _selectedPulseStreamer.Value = value;
                    // Validity is recomputed only when the selection really changes.
                    IsSelectedPulseStreamerValid = GetIsSelectedPulseStreamerValid();
                    if (value != null)
                    {
                        // Only the setter below is run here: it stores the address and sets the
                        // selection again, which is a no-op because the value is equal.
                        PulseStreamerAddress = value.IPAddress;
                    }
                }
            }
        }
        
        public bool IsSelectedPulseStreamerValid
        {
            get => _isSelectedPulseStreamerValid.Value;
            set => _isSelectedPulseStreamerValid.Value = value;
        }

        public string PulseStreamerAddress
        {
            get => _pulseStreamerAddress.Value;
            set
            {
                // A typed address is kept for the scan by address, and selects the device if listed.
                _pulseStreamerAddress.Value = value;
                //Set selected if on list 
                if (_pulseStreamers.Any(x => x.IPAddress == value))
                {
                    SelectedPulseStreamer = _pulseStreamers.First(x => x.IPAddress == value);
                }
            }
        }

        public string GetSelectedPulseStreamerFullInformation()
        {
            return SelectedPulseStreamer.GetFullInformation();
        }

        public int TotalScanCount
        {
            get => _totalScanCount.Value;
            set
            {
                _totalScanCount.Value = value;
                // Integer percentage. Example: 128 of 256 gives 50. TotalScanCount must not be set
                // to 0.
                Progress = 100 * ScannedCount / TotalScanCount;
            }
        }

        public int ScannedCount
        {
            get => _scannedCount.Value;
            set
            {
                _scannedCount.Value = value;
                Progress = 100 * ScannedCount / TotalScanCount;
            }
        }

        public bool InProgress
        {
            get => _inProgress.Value;
            set => _inProgress.Value = value;
        }

        public int Progress
        {
            get => _progress.Value;
            set => _progress.Value = value;
        }

        public DeviceScanType ScanType
        {
            get => _scanType.Value;
            set
            {
                if (_scanType.Value != value)
                {
                    _scanType.Value = value;
                    // Changing the scan type starts a new scan on a worker thread, with nothing
                    // awaiting it.
                    Task.Run(ScanForPulseStreamersAsyncCall);
                }
            }
        }

    }
}

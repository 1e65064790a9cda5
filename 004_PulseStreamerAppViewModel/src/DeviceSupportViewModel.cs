/*
 * Reports how well the firmware of one device fits this GUI, and whether the device is still
 * reachable. The constructor starts two independent paths: a background task that downloads the
 * latest release version, classifies the device firmware once, then reads the hostname; and a
 * once-a-second status poll that keeps IsConnected and the connection text current. Both paths
 * write DeviceInformation, and the poll's text includes DeviceHostname only after the one-off task
 * has filled it in. Dispose ends the poll only.
 */
using System;
using System.Net;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using PulseStreamer;
using PulseStreamerApp.Model.Device;
using PulseStreamerApp.Model.Directories;
using PulseStreamerApp.Model.IPScan;
using Torvitec.Utilities.Common;
using Torvitec.Utilities.Dialogs;
using Torvitec.Utilities.Versioning;
using ViewModule;
using static ViewModule.CSharp.Extensions;

namespace PulseStreamerApp.ViewModel
{
    public class DeviceSupportViewModel : ViewModelBase, IDisposable
    {
        #region [Fields]

        private readonly IDisposable deviceStatusSubscription;

        private readonly INotifyingValue<DeviceSupport> deviceSupport;
        private readonly INotifyingValue<string> deviceInformation;
        private readonly INotifyingValue<bool> isConnected;

        #endregion


        #region [Constructors]

        public DeviceSupportViewModel(string deviceAddress, string deviceFullInformation)
        {
            this.DeviceAddress = deviceAddress;
            this.DeviceFullInformation = deviceFullInformation;

            this.deviceSupport     = Backing(this.Factory, "DeviceSupport", DeviceSupport.Full);
            this.deviceInformation = Backing(this.Factory, "DeviceInformation", "Pulse Streamer");
            this.isConnected       = Backing(this.Factory, "IsConnected", false);

            // The download runs off the calling thread so the constructor returns at once. A
            // failed download is swallowed, and the empty string is passed on to the firmware
            // check.
            Task.Run(() =>
            {
                //Get the latest firmware version string from the update server
                var latestVersionString = "";
                using (var client = new WebClient())
                {
                    try
                    {
                        latestVersionString = client.DownloadString(FirmwareUpdateDirectory.Instance.LatestUpdateUri);
                    }
                    catch
                    {
                    }
                }
                // SetDeviceStatusInformation is async void, so this task finishes once its first
                // await is reached; errors are handled inside that method.
                this.SetDeviceStatusInformation(latestVersionString);
            });

            this.deviceStatusSubscription = this.CreateDeviceStatusSubscription();
        }

        #endregion


        #region [Private]
        

        /// <summary>
        /// SynchronizationContext.Current is read here, on the constructor's thread and not inside
        /// the Task.Run, so poll results are delivered to the thread that built the view model.
        /// </summary>
        private IDisposable CreateDeviceStatusSubscription()
        {
            var client = new PulseStreamerClient(this.DeviceAddress);
            var scheduler = new EventLoopScheduler();
            return new CompositeDisposable(
                Observable.Interval(TimeSpan.FromMilliseconds(1000))
                             .ObserveOn(scheduler)
                             .SelectMany(_ => DeviceStatusHelpers.CheckStatusAsync(client))
                             .ObserveOn(SynchronizationContext.Current)
                             .Subscribe(status =>
                             {
                                 // Any status other than NotConnected counts as connected, and the
                                 // same flag picks the connected or disconnected wording.
                                 this.IsConnected = status != DeviceStatus.NotConnected;
                                 this.DeviceInformation = this.GetConnectionDeviceString(status != DeviceStatus.NotConnected);
                             }),
                scheduler,
                Disposable.Create(client.Shutdown));
        }


        //Sets the device information when connecting
        private async void SetDeviceStatusInformation(string latestVersionString)
        {
            //Remember the device string label is empty. It only contains the label.
            var client = new PulseStreamerClient(this.DeviceAddress);
            // This token bounds only the firmware query; the hostname query below gets its own
            // 5-second token.
            var cs = new CancellationTokenSource(5000);

            //Try to get firmware support
            try
            {
                // If the reply cannot be parsed, DeviceSupport keeps its initial value of Full.
                // Otherwise the first matching branch wins, in this order: a beta creator string,
                // a major version above or below the GUI's, firmware newer than the latest
                // release, and a minor version above or below the GUI's within the same major. For
                // example, a beta build with a different major version is still reported as Beta.
                if (IPHelpers.ParseFirmware(await client.getFirmwareVersion(cs.Token),
                    out var firmware, out var creatorString, out var fwRevision))
                {
                    //Check if this is a beta version
                    if (creatorString.ToLowerInvariant().Contains("beta"))
                    {
                        this.DeviceSupport = DeviceSupport.Beta;
                    }

                    //Check for major version mismatch
                    else if (ClientVersion.Instance.IsMajorVersionGreaterThanGui(firmware))
                    {
                        this.DeviceSupport = DeviceSupport.UnsupportedByGui;
                    }
                    else if (ClientVersion.Instance.IsMajorVersionSmallerThanGui(firmware))
                    {
                        this.DeviceSupport = DeviceSupport.UnsupportedByFw;
                    }
                    //Check if the firmware is newer than the latest release
                    else if (IPHelpers.ParseFirmware(latestVersionString, out
                        var latestFirmware, out fwRevision, out creatorString) && firmware > latestFirmware)                        
                    {
                        this.DeviceSupport = DeviceSupport.Beta;
                    }
                    // Check if a firmware update is recommended
                    else if (ClientVersion.Instance.IsSameMajorVersionAsClient(firmware) && 
                             ClientVersion.Instance.IsMinorVersionGreaterThanGui(firmware))
                    {
                        this.DeviceSupport = DeviceSupport.LimitedByGui;
                    }
                    else if (ClientVersion.Instance.IsSameMajorVersionAsClient(firmware) &&
                             ClientVersion.Instance.IsMinorVersionSmallerThanGui(firmware))
                    {
                        this.DeviceSupport = DeviceSupport.LimitedByFw;
                    }
                    else
                    {
                        this.DeviceSupport = DeviceSupport.Full;
                    }
                }
            }
            catch (Exception exc)
            {
                // Any failure of the query or the parsing, including the 5-second timeout, is
                // reported as unsupported firmware.
                this.DeviceSupport = DeviceSupport.UnsupportedByFw;
                Logger.LogException(exc, nameof(SetDeviceStatusInformation));
                MessageBox.Show("Error when analyzing Pulse Streamer firmware version.");
            }
            
            //Try to get hostname
            try
            {
                // If this fails, DeviceHostname stays as it was, and the text built from it has no
                // name in it.
                this.DeviceHostname = await client.getHostName(new CancellationTokenSource(5000).Token);
            }
            catch
            {
                //ignored
            }
            
            //Update the device string
            this.DeviceInformation = this.GetConnectionDeviceString(true);
            // This client belongs to the one-off check and is separate from the poll's client.
            // Both queries above catch their own errors, so this line is always reached.
            client.Shutdown();
        }

        //Finalizes the device string
        private string GetConnectionDeviceString(bool isConnected)
        {
            // With hostname "ps1" and address "devA", the texts are "Connected to ps1 at IP: devA"
            // and "Device ps1 at IP: devA disconnected".
            if (!isConnected)
            {
                return $"Device {this.DeviceHostname} at IP: {this.DeviceAddress} disconnected";
            }
            return $"Connected to {this.DeviceHostname} at IP: {this.DeviceAddress}";
        }

        #endregion


        #region [Properties]

        public string DeviceAddress { get; }

        public string DeviceHostname { get; private set; }

        public string DeviceFullInformation { get; }

        public DeviceSupport DeviceSupport
        {
            get => this.deviceSupport.Value;
            set => this.deviceSupport.Value = value;
        }

        public string DeviceInformation
        {
            get => this.deviceInformation.Value;
            set
            {
                // The poll sets this text every second, so only non-empty text that differs from
                // the current value is logged. This keeps repeated identical texts out of the log.
                if (!string.IsNullOrEmpty(value) && this.deviceInformation.Value != value)
                {
                    Logger.Log(value);
                }
                this.deviceInformation.Value = value;
            }
        }

        public bool IsConnected
        {
            get => this.isConnected.Value;
            set => this.isConnected.Value = value;
        }

        #endregion


        /// <summary>
        /// Only the status poll is stopped here. The one-off firmware check ends through its own
        /// timeouts and shuts down its own client.
        /// </summary>
        public void Dispose()
        {
            this.deviceStatusSubscription.Dispose();
        }
    }
}

/*
 * Shows the live connection status of the device at one address. The constructor starts
 * DeviceStatus at NotConnected and then starts a once-a-second status poll whose results overwrite
 * that value, so the view follows the device until Dispose ends the poll.
 */
using System;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using Google.Protobuf.WellKnownTypes;
using PulseStreamer;
using PulseStreamerApp.Model.Device;
using Torvitec.Utilities.Dialogs;
using ViewModule;
using static ViewModule.CSharp.Extensions;

namespace PulseStreamerApp.ViewModel
{
    public class DeviceSettingsViewModel : ViewModelBase, IDisposable
    {
        #region [Fields]

        private readonly INotifyingValue<DeviceStatus> deviceStatus;
        private readonly IDisposable deviceStatusSubscription;

        #endregion


        #region [Constructors]

        public DeviceSettingsViewModel(string deviceAddress)
        {
            this.DeviceAddress = deviceAddress;
            // The backing value is created before the subscription starts, because every poll
            // result is written through it.
            this.deviceStatus  = Backing(this.Factory, "DeviceStatus", DeviceStatus.NotConnected);
            this.deviceStatusSubscription = this.CreateDeviceStatusSubscription();
        }

        #endregion


        #region [Private]

        private IDisposable CreateDeviceStatusSubscription()
        {
            // One client is shared by every poll for the life of this view model and is shut down
            // only when the subscription is disposed.
            var client = new PulseStreamerClient(this.DeviceAddress);
            var scheduler = new EventLoopScheduler();
            // Polling runs on a dedicated event-loop thread. Results come back on the context
            // captured here, so the view model should be built on the UI thread. Disposing ends
            // the poll, then the thread and the connection.
            return new CompositeDisposable(
                Observable.Interval(TimeSpan.FromMilliseconds(1000))
                             .ObserveOn(scheduler)
                             .SelectMany(_ => DeviceStatusHelpers.CheckStatusAsync(client))
                             .ObserveOn(SynchronizationContext.Current)
                             .Subscribe(status => this.DeviceStatus = status),
                scheduler,
                Disposable.Create(client.Shutdown));
        }

        #endregion

       
        #region [Properties]

        public string DeviceAddress { get; }

        public DeviceStatus DeviceStatus
        {
            get => this.deviceStatus.Value;
            set => this.deviceStatus.Value = value;
        }




        #endregion


        /// <summary>
        /// Until this runs, the poll, its event-loop thread and the client connection all stay
        /// alive.
        /// </summary>
        public void Dispose()
        {
            this.deviceStatusSubscription.Dispose();
        }
    }
}

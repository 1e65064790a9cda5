/*
 * Lets the user change a device's host name and its static or DHCP network settings, first trying
 * them out and then applying them, and confirms each change by finding the device again by its MAC
 * address. The constructor copies the host's configuration and host name into backing values that
 * the view binds to, and builds four commands. TestNetworkConfig sends the entered settings with
 * the last boolean true, waits, and then FindPulseStreamer calls DiscoverPulseStreamer up to ten
 * times. A match moves CurrentIp to the new address and enables CanUpdate. DoUpdateNetworkConfig
 * sends the host name and the settings with that boolean false, then
 * CheckNetworkSettingsAppliedCorrectly waits, rescans and checks the address or mode and the host
 * name, and it attempts a reboot when the device is not found. Every status text and colour goes
 * through SetStatusMessage on the UI dispatcher.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using PulseStreamer;
using PulseStreamerApp.Model.IPScan;
using Torvitec.Utilities.Common;
using Torvitec.Utilities.Dialogs;
using ViewModule;
using static ViewModule.CSharp.Extensions;

namespace PulseStreamerApp.ViewModel
{
    /// <summary>
    /// Each public property reads and writes an INotifyingValue that the constructor creates under
    /// the property's own name, so the view binds to the properties and never to the fields.
    /// </summary>
    public class NetworkConfigurationViewModel : ViewModelBase, IDialogViewModel
    {
        /// <summary>
        /// Firmware at or above this version gets the permanent static IP warning in
        /// DoUpdateNetworkConfig when a static configuration has not passed a test.
        /// </summary>
        private readonly Version _minVersion = new Version(2, 0, 1);

        /// <summary>
        /// Host description passed in at construction. Its Hostname and Mac stay the values read
        /// before any change: TrySetHostName compares against the name, and
        /// CheckNetworkSettingsAppliedCorrectly rescans by the MAC.
        /// </summary>
        private readonly PulseStreamerHost pulseStreamerHost;

        /// <summary>
        /// The form edits this value. Its StaticIPAddress, SubnetMask and Gateway are trimmed each
        /// time they are sent or compared.
        /// </summary>
        private readonly INotifyingValue<NetworkConfig> networkConfig;
        private readonly INotifyingValue<String> pulseStreamerHostName;
        /// <summary>
        /// Address that every new client is built for. It starts as the host's address and is
        /// replaced by FindPulseStreamer when the device turns up again, so later clients follow
        /// the device to its new address.
        /// </summary>
        private readonly INotifyingValue<String> currentIp;
        private readonly INotifyingValue<bool> isProgressBarIndeterminate;
        /// <summary>
        /// Chosen mode. It is sent inverted (!IsStaticIp) with the settings and also picks the
        /// verification branch in CheckNetworkSettingsAppliedCorrectly.
        /// </summary>
        private readonly INotifyingValue<bool> isStaticIp;
        private readonly INotifyingValue<String> statusMessage;
        /// <summary>
        /// Written only by TestNetworkConfig: true after a successful test, false after a failed
        /// one. When it is true, DoUpdateNetworkConfig skips its static IP warning.
        /// </summary>
        private readonly INotifyingValue<bool> canUpdate;
        private readonly INotifyingValue<double> currentProgress;
        private readonly INotifyingValue<Brush> statusColor;
        /// <summary>
        /// Set after an applied configuration is confirmed. It makes the update and test command
        /// predicates false, so the same dialog cannot apply or test again.
        /// </summary>
        private readonly INotifyingValue<bool> isNewConfigureApplied;

        private readonly INotifyCommand testNetworkConfigCommand;
        private readonly INotifyCommand updateCommand;
        private readonly INotifyCommand closeCommand;
        private readonly INotifyCommand setHostNameCommand;

        /// <summary>
        /// True when the address at construction starts with 169.254.
        /// CheckNetworkSettingsAppliedCorrectly then reads the configuration back from the device
        /// instead of relying on the scanned address.
        /// </summary>
        private bool _directConnectionExpected;

        public ICommand TestNetworkConfigCommand => testNetworkConfigCommand;

        public ICommand UpdateCommand => updateCommand;

        public ICommand CloseCommand => closeCommand;

        public ICommand SetHostNameCommand => setHostNameCommand;

        public NetworkConfig NetworkConfig
        {
            get => networkConfig.Value;
            set => networkConfig.Value = value;
        }

        public String PulseStreamerHostName
        {
            get => pulseStreamerHostName.Value;
            set => pulseStreamerHostName.Value = value;
        }


        public String CurrentIp
        {
            get => currentIp.Value;
            set => currentIp.Value = value;
        }

        public String StatusMessage
        {
            get => statusMessage.Value;
            set => statusMessage.Value = value;
        }

        public bool IsProgressBarIndeterminate
        {
            get => isProgressBarIndeterminate.Value;
            set => isProgressBarIndeterminate.Value = value;
        }

        public bool IsStaticIp
        {
            get => isStaticIp.Value;
            set
            {
                // Changes are ignored while an operation is executing, so the mode cannot switch
                // under a running test or update that reads it several times.
                if(!OperationExecuting)
                    isStaticIp.Value = value;                
            }
        }

        public bool CanUpdate
        {
            get { return canUpdate.Value; }
            set { canUpdate.Value = value; }
        }

        public double CurrentProgress { get => currentProgress.Value; set => currentProgress.Value = value; }
        public bool IsNewConfigureApplied { get => isNewConfigureApplied.Value; set => isNewConfigureApplied.Value = value; }

        public Brush StatusColor { get => statusColor.Value; set => statusColor.Value = value; }

        /// <summary>
        /// The backing values are created before PulseStreamerHostName is assigned, because that
        /// property's setter writes into pulseStreamerHostName.
        /// </summary>
        public NetworkConfigurationViewModel(PulseStreamerHost pulseStreamer) : base()
        {
            pulseStreamerHost = pulseStreamer;
            
            // Initialize networkConfig with a copy of the device's network configuration
            networkConfig = Factory.Backing(nameof(NetworkConfig), new NetworkConfig(pulseStreamer.NetworkConfig));
            pulseStreamerHostName = Factory.Backing(nameof(PulseStreamerHostName), string.Empty);
            currentIp = Factory.Backing(nameof(CurrentIp), pulseStreamerHost.IPAddress);
            statusMessage = Factory.Backing(nameof(StatusMessage), "");
            isProgressBarIndeterminate = Factory.Backing(nameof(IsProgressBarIndeterminate), false);
            canUpdate = Factory.Backing(nameof(CanUpdate), false);
            isNewConfigureApplied = Factory.Backing(nameof(IsNewConfigureApplied), false);
            // This reads NetworkConfig through the property, so networkConfig must already exist
            // at this point.
            isStaticIp = Factory.Backing(nameof(IsStaticIp), NetworkConfig.IsStaticIp);
            currentProgress = Factory.Backing(nameof(CurrentProgress), 0.0);
            statusColor = Factory.Backing(nameof(StatusColor), (Brush)Brushes.Black);
            // Update and test share a predicate that is false during any operation and after a
            // confirmed apply. Close is blocked only while an operation runs, and the host name
            // change stays available after an apply.
            updateCommand = Factory.CommandAsyncChecked(DoUpdateNetworkConfig, () => !OperationExecuting && !IsNewConfigureApplied);
            testNetworkConfigCommand = Factory.CommandAsyncChecked(TestNetworkConfig, () => !OperationExecuting && !IsNewConfigureApplied);
            closeCommand = Factory.CommandSyncParamChecked<Window>(CloseDialog, (window) => !OperationExecuting, nameof(OperationExecuting));
            setHostNameCommand = Factory.CommandAsyncChecked(SetHostName, () => !OperationExecuting);

            // The host name starts empty and is filled here from the device's current name.
            // TrySetHostName sends a change only when the trimmed text differs from this name.
            PulseStreamerHostName = pulseStreamer.Hostname;

            _directConnectionExpected = pulseStreamer.IPAddress.StartsWith("169.254.");
        }

        /// <summary>
        /// Uses CurrentIp, so it reaches the device at its new address after a settings change.
        /// TrySetHostName returns 0 only when the device accepted a new name. An unchanged name or
        /// a caught failure leaves the initial 1, which goes through the thrown exception to the
        /// failure message.
        /// </summary>
        private async Task SetHostName()
        {
            PulseStreamerClient psClient = new PulseStreamerClient(CurrentIp);
            try
            {                
                if (await TrySetHostName(psClient) == 0)
                {
                    SetStatusMessage("Host name changed successfully!", Brushes.Green);
                }
                else
                {
                    throw new Exception();
                }
            }
            catch(Exception ex)
            {
                SetStatusMessage("Host name change failed!", Brushes.Red);
            }
            finally
            {
                // Shutdown runs in finally, so the client is released whether the call succeeded
                // or threw.
                psClient.Shutdown();
            }
        }


        /// <summary>
        ///  Tests if new network configuration leads to a successfull connection
        /// </summary>
        private async Task TestNetworkConfig()
        {
            // The progress bar is indeterminate for the whole test; finally turns this off and
            // fills the bar to 100.
            IsProgressBarIndeterminate = true;
            SetStatusMessage("Testing new network settings...", Brushes.Green);
            PulseStreamerClient client = new PulseStreamerClient(CurrentIp);
            bool successfullyUpdated = false;
            try
            {
                // The MAC is read before the settings are sent, because the device is afterwards
                // found by MAC and not by address. This call and the next each get a 500 ms
                // timeout.
                String oldMacId = await client.getMac(new CancellationTokenSource(500).Token);
                // The last boolean is true here and false in DoUpdateNetworkConfig; the other
                // arguments are the same trimmed fields.
                await client.setNetworkConfig(
                    NetworkConfig.StaticIPAddress.Trim(),
                    NetworkConfig.SubnetMask.Trim(),
                    NetworkConfig.Gateway.Trim(),
                    !IsStaticIp, true,
                    new CancellationTokenSource(500).Token);
                // A fixed five second pause comes before scanning, so the device has time to take
                // up the new settings.
                await Task.Delay(5000);
                PulseStreamerHost foundPulseStreamer;
                foundPulseStreamer = await FindPulseStreamer(oldMacId);
                // A null result from the scan counts as a failure without an exception and reaches
                // the unsuccessful branch below.
                successfullyUpdated = foundPulseStreamer != null;
            }
            catch (System.InvalidOperationException ioe)
            {
                // InvalidOperationException is caught first so that its own message is shown; any
                // other exception gets the generic reboot advice. Both are logged.
                successfullyUpdated = false;
                SetStatusMessage(ioe.Message, Brushes.Red);
                Logger.LogException(ioe, nameof(TestNetworkConfig));
            }
            catch(System.Exception ex)
            {
                successfullyUpdated = false;
                SetStatusMessage("Error. Please check the network configuration and reboot the device!", Brushes.Red);
                Logger.LogException(ex, nameof(TestNetworkConfig));
            }
            finally
            {
                CurrentProgress = 100.0;
                IsProgressBarIndeterminate = false;
                client.Shutdown();
            }

            // This runs after finally, so the result message replaces any error message set in the
            // catch blocks.
            if (successfullyUpdated)
            {
                CanUpdate = true;
                SetStatusMessage("Test successful. Please click on apply to update settings!", Brushes.Green);
            }
            else
            {
                CanUpdate = false;
                SetStatusMessage("Test unsuccessful. Please reboot the device to reset configuration!", Brushes.Red);
            }
                        
        }

        /// <summary>
        /// Scans the network to find Pulse Streamer after setting the new network configuration
        /// </summary>
        private async Task<PulseStreamerHost> FindPulseStreamer(String oldMacId)
        {            
            // A null colour makes SetStatusMessage show the text in black.
            SetStatusMessage("scanning network for available Pulse Streamers...", null);            

            int scanAttempts = 1;
            PulseStreamerHost psinfo = null;
            bool found = false;
            // Up to ten attempts, counted 1 to 10 to match the message. An attempt that returns
            // null moves on at once, and one that throws waits 500 ms first. Each attempt can use
            // the whole ten second discovery window, so a complete miss takes roughly 100 s.
            while (scanAttempts < 11 && !found)
            {
                try
                {
                SetStatusMessage($"trying to detect Pulse Streamers, (attempt {scanAttempts} of 10)...", null);
                    psinfo = await DiscoverPulseStreamer(oldMacId);
                    found = psinfo != null;
                }
                catch
                {
                    await Task.Delay(500);
                }
                scanAttempts++;
            }
            if (found)
            {
                // Moving CurrentIp here is how every later client, including the retries in
                // VerifyHostName, reaches the device after it changes address.
                CurrentIp = psinfo.IPAddress;
                SetStatusMessage($"Pulse Streamer found at IP { psinfo.IPAddress }.", null);
            }

            return psinfo;
        }

        /// <summary>
        /// Reads discovered hosts from the queue for up to ten seconds, asks each one for its MAC
        /// and compares it with oldMacId. The token limits discovery and also ends this loop: a
        /// match cancels it early and that host is returned, and null is returned when the time
        /// runs out.
        /// </summary>
        private async Task<PulseStreamerHost> DiscoverPulseStreamer(String oldMacId)
        {
        CancellationTokenSource cts = new CancellationTokenSource(TimeSpan.FromSeconds(10));
            var queue = DeviceDiscoveryManager.StartDiscovery(cts.Token);

            bool found = false;
            PulseStreamerHost psinfo = null;
            while (!cts.Token.IsCancellationRequested)
            {
                // An empty queue or a failed dequeue waits 100 ms and then rechecks the token.
                if (queue.IsEmpty || !queue.TryDequeue(out psinfo))
                {
                    await Task.Delay(100);
                    continue;
                }

                PulseStreamerClient client = new PulseStreamerClient(psinfo.IPAddress);
                try
                {
                    // Case is ignored: PulseStreamerHost keeps the serial upper-cased as its Mac.
                    found = (await client.getMac(new CancellationTokenSource(500).Token)).Equals(oldMacId, StringComparison.OrdinalIgnoreCase);
                }
                catch (Exception)
                {
                    // A candidate that does not answer is not the device; the others are still asked.
                    found = false;
                }
                // Each candidate's client is shut down before the next candidate is tried.
                client.Shutdown();

                // Cancelling ends the while loop with psinfo still set. Otherwise psinfo is reset,
                // so a rejected candidate is never returned.
                if (found)
                    cts.Cancel();
                else
                    psinfo = null;
            }

            return psinfo;
        }

        private void SetStatusMessage(String message, SolidColorBrush newColor = null)
        {
            // Invoke runs the update on the application's dispatcher and blocks until it is done,
            // so colour, log entry and text are applied together from any calling thread.
            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
        StatusColor = newColor == null ? Brushes.Black : newColor;
                Logger.Log(message, nameof(SetStatusMessage));
                StatusMessage = message;
            }));
        }

        /// <summary>
        /// Applies new network configuration settings to Pulse Streamer
        /// </summary>
        private async Task DoUpdateNetworkConfig()
        {
            // The warning appears only when static mode is chosen, no successful test has set
            // CanUpdate, and the firmware is 2.0.1 or newer. Answering No returns before anything
            // is sent.
            if (IsStaticIp && !CanUpdate && pulseStreamerHost.FirmwareVersion >= _minVersion)
            {
                MessageBoxResult result = MessageBox.Show(
                    "No Auto-IP will be available with a permanent static IP address. Double-check that your device will be visible with the network settings. You can reset the device to DHCP mode by pressing the reset button for more than 7s.",
                    "Warning", MessageBoxButton.YesNo, MessageBoxImage.Warning);
                if (result == MessageBoxResult.No)
                    return;
            }
            
            SetStatusMessage("Applying requested configuration...", null);
            // The client targets the address in use before the apply.
            // CheckNetworkSettingsAppliedCorrectly builds its own client after it finds the device
            // again.
            string connectionToTest = CurrentIp;
            bool success = false;
            PulseStreamerClient client = new PulseStreamerClient(connectionToTest);

            try
            {
                // The host name is sent first, over the old connection. Its status is not looked
                // at here; VerifyHostName confirms the name later.
                await TrySetHostName(client);
                Logger.Log(NetworkConfig.ToString(), nameof(DoUpdateNetworkConfig));
                await client.setNetworkConfig(
                    NetworkConfig.StaticIPAddress.Trim(),
                    NetworkConfig.SubnetMask.Trim(),
                    NetworkConfig.Gateway.Trim(),
                    !IsStaticIp, false,
                    new CancellationTokenSource(500).Token);                    
                success = await CheckNetworkSettingsAppliedCorrectly(success);
            }
            catch (System.Exception ex)
            {
                // The catch runs the same check, so a call that throws still counts as success if
                // the device is later found with the requested settings.
                success = await CheckNetworkSettingsAppliedCorrectly(success);
            }
            finally
            {
                if (success)
                {
                    // After a confirmed apply, the method waits ten more seconds before setting
                    // IsNewConfigureApplied, which disables the test and update commands.
                    await Task.Delay(10000);
                    IsNewConfigureApplied = true;
                    SetStatusMessage("Settings applied successfully.", Brushes.Green);
                }
                else
                {
                    SetStatusMessage("Device not found!", Brushes.Red);
                }
                client.Shutdown();
            }
        }

        /// <summary>
        /// Successfully applied new network configuration if
        ///  - IP address matches with new IP address
        ///  - Hostname matches with new hostname
        /// </summary>
        private async Task<bool> CheckNetworkSettingsAppliedCorrectly(bool success)
        {
            // A fixed 30 second wait comes before the rescan. The rescan uses the MAC of the
            // original host, and its result replaces the incoming success value.
            SetStatusMessage("Waiting for Pulse Streamer to reboot...", null);
            await Task.Delay(30000);

            var foundPulseStreamer = await FindPulseStreamer(pulseStreamerHost.Mac);
            // Built after the scan, so it targets the address where the device was found again.
            PulseStreamerClient client = new PulseStreamerClient(CurrentIp);
            success = foundPulseStreamer != null;            
            if (success)
                Logger.Log(foundPulseStreamer.ToString(), nameof(CheckNetworkSettingsAppliedCorrectly));

            // When the device was found, the four branches cover each combination of IsStaticIp
            // and _directConnectionExpected, and every branch also needs VerifyHostName to pass.
            // The && skips that call once the address or mode check has failed.
            if (success && IsStaticIp && !_directConnectionExpected)
            {
                // On a routed network the address found by scanning must equal the requested
                // static IP, trimmed as it was sent.
                success = CurrentIp.Equals(NetworkConfig.StaticIPAddress.Trim());
                success = success && await VerifyHostName(client);
            }
            else if (success && IsStaticIp && _directConnectionExpected)
            {
                // Over a direct connection the configuration is read back from the device with a
                // 500 ms timeout, and its static address is compared with the trimmed request. An
                // exception here is not caught in this method.
                var reply = await client.getNetworkConfigAsync(new CancellationTokenSource(500).Token);
                NetworkConfig recNetworkConfigRead = NetworkConfig.FromNetworkReply(reply);
                success = recNetworkConfigRead.StaticIPAddress.Equals(NetworkConfig.StaticIPAddress.Trim());
                success = success && await VerifyHostName(client);
            }
            else if (success && !IsStaticIp && !_directConnectionExpected)
            {
                // In DHCP mode on a routed network any address is accepted, and only the host name
                // is checked.
                success = await VerifyHostName(client);
            }
            else if (success && !IsStaticIp && _directConnectionExpected)
            {
                var reply = await client.getNetworkConfigAsync(new CancellationTokenSource(500).Token);
                NetworkConfig recNetworkConfigRead = NetworkConfig.FromNetworkReply(reply);
                // In DHCP mode over a direct connection only the read-back mode is checked,
                // because no address was requested.
                success = !recNetworkConfigRead.IsStaticIp;
                success = success && await VerifyHostName(client);
            }
            else
            {
                // Reached only when the device was not found. The reboot goes to CurrentIp, which
                // a failed scan leaves unchanged.
                await TryReboot(client);
            }
            client.Shutdown();

            return success;
        }

        /// <summary>
        /// Uses a token that is never cancelled, and swallows any failure because the caller
        /// already reports that the device was not found.
        /// </summary>
        private static async Task TryReboot(PulseStreamerClient client)
        {
            try
            {
                await client.reboot(new CancellationToken(false));
            }
            catch
            {
                // Nothing to do here
            }
        }

        /// <summary>
        /// Verifies if hostname is correctly applied
        /// </summary>
        private async Task<bool> VerifyHostName(PulseStreamerClient client)
        {

            String newHostName = string.Empty;
            int retryCount = 0;
            // Up to five reads, each with a one second timeout, stopping at the first non-empty
            // answer. A failed read builds a new client at CurrentIp for the next attempt.
            while(retryCount < 5 && string.IsNullOrEmpty(newHostName))
            {               
                try
                {
                    newHostName = await client.getHostName(new CancellationTokenSource(1000).Token);
                }
                catch(Exception ex)
                {
                    client = new PulseStreamerClient(CurrentIp);
                    Logger.LogError($"Attempt {retryCount + 1} failed: {ex.Message}", nameof(VerifyHostName));
                }
                retryCount++;
            }
            // The exact comparison is with the trimmed requested name. If every attempt failed,
            // the empty result fails unless the requested name is blank.
            return newHostName.Equals(PulseStreamerHostName.Trim());
        }

        /// <summary>
        /// Returns the device's status from setHostName, or 1 when no change was needed or the call
        /// threw. Exceptions are logged and not rethrown.
        /// </summary>
        private async Task<int> TrySetHostName(PulseStreamerClient client)
        {
            int statusResult = 1;
            try 
            {
                // The trimmed text is compared with the name read at construction, not with the
                // device's current name.
                if(!PulseStreamerHostName.Trim().Equals(pulseStreamerHost.Hostname))
                {
                    SetStatusMessage("Applying hostname...", Brushes.Green);
                    Logger.Log("Change hostname \"" + pulseStreamerHost.Hostname + "\" to \"" + PulseStreamerHostName, nameof(TrySetHostName));
                    statusResult = await client.setHostName(PulseStreamerHostName.Trim(), new CancellationTokenSource(5000).Token);
                    // The name is read back and written into PulseStreamerHostName, so the form
                    // shows what the device stored.
                    PulseStreamerHostName = await client.getHostName(new CancellationTokenSource(5000).Token);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex, nameof(TrySetHostName));
            }
            return statusResult;
        }

        /// <summary>
        /// Closing the window is never cancelled.
        /// </summary>
        public void OnWindowClosing(object sender, CancelEventArgs e) => e.Cancel = false;

        private void CloseDialog(Window window) => window.Close();
    }
}

/*
 * Runs the firmware update dialog for one connected device. On construction a background check
 * fetches the latest version number online. From there the user either downloads that release
 * (AutomaticUpdate, then DownloadFileCompleted, which extracts the archive and calls
 * InstallUpdate) or picks a local zip (OpenFileDialog extracts it and CheckUpdateFile reads its
 * version), after which UpdateCommand goes straight to InstallUpdate. InstallUpdate drives a
 * FirmwareUpdateService and streams its output into LogLines, which every step appends to through
 * the UI dispatcher. CurrentProgress is shared by all stages, and UpdateStatus decides whether
 * OnWindowClosing asks before cancelling through the one replaceable CancellationTokenSource.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Microsoft.Win32;
using PulseStreamer;
using PulseStreamerApp.Model;
using PulseStreamerApp.Model.Directories;
using PulseStreamerApp.Model.IPScan;
using PulseStreamerApp.Model.Services;
using PulseStreamerApp.Model.Zip;
using Torvitec.Utilities.Dialogs;
using ViewModule;
using Application = System.Windows.Application;

namespace PulseStreamerApp.ViewModel
{
    public class FirmwareUpdateViewModel : ViewModelBase, IDialogViewModel
    {
        private readonly PulseStreamerHost _pulseStreamerHost;
        /// <summary>
        /// Not readonly, because OnWindowClosing replaces it after a forced cancel.
        /// </summary>
        private CancellationTokenSource _cts;
        private readonly OpenFileDialog _fileDialog;
        /// <summary>
        /// Set only for the length of one InstallUpdate run and null otherwise, which SendUserInput
        /// relies on.
        /// </summary>
        private IFirmwareUpdateService _firmwareUpdateService;

        /// <summary>
        /// The visible log, bound to the UI. It is only changed on the dispatcher thread, through
        /// AddLog or the line handler.
        /// </summary>
        public ObservableCollection<string> LogLines { get; } = new ObservableCollection<string>();

        private readonly INotifyingValue<bool> isProgressBarIndeterminate;
        private readonly INotifyingValue<bool> updateAvailable;
        private readonly INotifyingValue<bool> offlineUpdate;
        private readonly INotifyingValue<bool> isUpdating;
        private readonly INotifyingValue<double> currentProgress;
        private readonly INotifyingValue<Version> currentVersion;
        private readonly INotifyingValue<Version> latestVersion;
        private readonly INotifyingValue<Uri> changelogUri;
        private readonly INotifyingValue<Uri> updateUri;
        private readonly INotifyingValue<string> selectedFileName;
        private readonly INotifyingValue<string> consoleText;
        private readonly INotifyingValue<string> userInput;

        /// <summary>
        /// Watched by OnWindowClosing. The Downloading, Extracting and Updating states make closing
        /// the window ask for confirmation.
        /// </summary>
        private readonly INotifyingValue<UpdateStatus> updateStatus;

        private readonly INotifyingValue<int> updateExitCode;

        private readonly IAsyncNotifyCommand updateCommand;
        private readonly INotifyCommand navigateToWebsiteCommand;
        private readonly INotifyCommand clearLogsCommand;
        private readonly INotifyCommand openFileDialogCommand;
        private readonly INotifyCommand userInputCommand;
        private readonly INotifyCommand cancelCommand;

        public ICommand UpdateCommand => updateCommand;
        public ICommand ClearLogsCommand => clearLogsCommand;
        public ICommand NavigateToWebsiteCommand => navigateToWebsiteCommand;
        public ICommand OpenFileDialogCommand => openFileDialogCommand;
        public ICommand UserInputCommand => userInputCommand;
        public ICommand CancelCommand => cancelCommand;

        public bool IsProgressBarIndeterminate
        {
            get => isProgressBarIndeterminate.Value;
            set => isProgressBarIndeterminate.Value = value;
        }

        public bool CanUpdate
        {
            get => updateAvailable.Value;
            set => updateAvailable.Value = value;
        }

        public bool IsUpdating
        {
            get => isUpdating.Value;
            set => isUpdating.Value = value;
        }

        public bool OfflineUpdate
        {
            get => offlineUpdate.Value;
            set => offlineUpdate.Value = value;
        }

        public double CurrentProgress
        {
            get => currentProgress.Value;
            set => currentProgress.Value = value;
        }

        public Version CurrentVersion
        {
            get => currentVersion.Value;
            set => currentVersion.Value = value;
        }

        public Version LatestVersion
        {
            get => latestVersion.Value;
            set => latestVersion.Value = value;
        }

        public Uri ChangelogUri => changelogUri.Value;

        public Uri UpdateUri => updateUri.Value;

        public string SelectedFileName
        {
            get => selectedFileName.Value;
            set => selectedFileName.Value = value;
        }

        public string ConsoleText
        {
            get => consoleText.Value;
            set => consoleText.Value = value;
        }

        public UpdateStatus UpdateStatus
        {
            get => updateStatus.Value;
            set => updateStatus.Value = value;
        }

        public string UserInput
        {
            get => userInput.Value;
            set => userInput.Value = value;
        }

        public int UpdateExitCode
        {
            get => updateExitCode.Value;
            set => updateExitCode.Value = value;
        }

        /// <summary>
        /// Both versions start at the host's current firmware, so nothing is shown as newer until a
        /// check or a file sets LatestVersion.
        /// </summary>
        public FirmwareUpdateViewModel(PulseStreamerHost pulseStreamerHost)
        {
            _pulseStreamerHost = pulseStreamerHost;
            _cts = new CancellationTokenSource();

            isProgressBarIndeterminate = Factory.Backing(nameof(IsProgressBarIndeterminate), false);
            updateAvailable = Factory.Backing(nameof(CanUpdate), false);
            offlineUpdate = Factory.Backing(nameof(OfflineUpdate), false);
            isUpdating = Factory.Backing(nameof(IsUpdating), false);
            currentProgress = Factory.Backing(nameof(CurrentProgress), 0.0);
            currentVersion = Factory.Backing(nameof(CurrentVersion), pulseStreamerHost.FirmwareVersion);
            latestVersion = Factory.Backing(nameof(LatestVersion), pulseStreamerHost.FirmwareVersion);
            changelogUri = Factory.Backing(nameof(ChangelogUri), FirmwareUpdateDirectory.Instance.ChangelogUri);
            updateUri = Factory.Backing(nameof(UpdateUri), FirmwareUpdateDirectory.Instance.PsDownloadsPageUri);
            selectedFileName = Factory.Backing(nameof(SelectedFileName), "");
            consoleText = Factory.Backing(nameof(ConsoleText), "");
            userInput = Factory.Backing(nameof(UserInput), "");
            updateStatus = Factory.Backing(nameof(UpdateStatus), UpdateStatus.Ready);
            updateExitCode = Factory.Backing(nameof(UpdateExitCode), 0);

            // The commands capture the token of the first source. Only updateCommand is given the
            // new token when the source is replaced.
            updateCommand = Factory.CommandAsync(DoFirmwareUpdate, _cts.Token);
            clearLogsCommand = Factory.CommandSync(ClearLogs);
            userInputCommand = Factory.CommandSync(SendUserInput);
            navigateToWebsiteCommand = Factory.CommandSyncParam<NavigateToLocations>(NavigateToWebsite);
            openFileDialogCommand = Factory.CommandAsync(OpenFileDialog, _cts.Token);
            cancelCommand = Factory.CommandSyncParam<Window>(Cancel);
            // The picker only shows zip archives and starts in the user's documents folder.
            _fileDialog = new OpenFileDialog
            {
                Filter = "update files (*.zip)|*.zip",
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal)
            };

            // The update check runs in the background without being awaited, so the firmware
            // directory is cleared while the online request may still be running.
            Task.Run(CheckForUpdates);
               FirmwareUpdateDirectory.Instance.DeleteFirmwareDirectory();
        }

        /// <summary>
        /// A cancelled or closed picker returns before anything is extracted. Otherwise the archive
        /// is unpacked on a worker thread into the update folder, and its contents are then
        /// checked.
        /// </summary>
        private async Task OpenFileDialog(CancellationToken ct)
        {
            if (_fileDialog.ShowDialog() is not true)
                return;

            SelectedFileName = _fileDialog.FileName;
            await Task.Run(() => ExtractZip(SelectedFileName, FirmwareUpdateDirectory.Instance.UpdateDownloadPath), _cts.Token);

            CheckUpdateFile();
        }

        /// <summary>
        /// Looks for exactly one extracted entry named with the "update_v" prefix. The text after
        /// the prefix is parsed as the firmware version. Zero or several matches, or an unparsable
        /// name, fall through to ExtractFailed with LatestVersion cleared.
        /// </summary>
        private void CheckUpdateFile()
        {
            var filePaths =
                Directory.GetFiles(FirmwareUpdateDirectory.Instance.UpdateDownloadPath, "update_v*");

            if (filePaths.Any() && filePaths.Length == 1)
            {
                var fi = Path.GetFileName(filePaths[0]);
                if (IPHelpers.ParseFirmware(fi.Replace("update_v", ""), out var firmwareVersion, out _, out _))
                {
                    LatestVersion = firmwareVersion;
                    CheckVersion(firmwareVersion);
                    // The update becomes available only after a version was parsed from the file.
                    CanUpdate = true;
                    CurrentProgress = 100;
                    return;
                }
            }

            UpdateStatus = UpdateStatus.ExtractFailed;
            LatestVersion = null;
            IsProgressBarIndeterminate = false;
            CurrentProgress = 100;
            AddLog("Please select a valid Firmware update file");
        }

        /// <summary>
        /// UseShellExecute lets the operating system open each URI with the default handler. Any
        /// other enum value is only logged.
        /// </summary>
        private void NavigateToWebsite(NavigateToLocations navigateTo)
        {
            switch (navigateTo)
            {
                case NavigateToLocations.Changelog:
                    Process.Start(new ProcessStartInfo(FirmwareUpdateDirectory.Instance.ChangelogUri.ToString()) { UseShellExecute = true });
                    break;
                case NavigateToLocations.DownloadsPage:
                    Process.Start(new ProcessStartInfo(FirmwareUpdateDirectory.Instance.PsDownloadsPageUri.ToString()) { UseShellExecute = true });
                    break;
                default:
                    AddLog($"Cannot find the URL to navigate to {navigateTo}");
                    break;
            }
        }

        /// <summary>
        /// Any network error is swallowed, so the result is told apart only by the string. An empty
        /// string means the server was unreachable, text that is not a version means no update, and
        /// a parsed version enables the update.
        /// </summary>
        private async void CheckForUpdates()
        {
            AddLog("Checking for updates...");
            IsProgressBarIndeterminate = true;

            var latestVersionString = string.Empty;
            // The blocking download runs on a worker thread so this method does not hold its
            // caller while waiting.
            await Task.Run(() =>
            {
                using var webClient = new WebClient();
                try
                {
                    latestVersionString = webClient.DownloadString(FirmwareUpdateDirectory.Instance.LatestUpdateUri);
                }
                catch
                {
                    // ignored
                }
            });

            if (Version.TryParse(latestVersionString, out var latestVersion))
            {
                LatestVersion = latestVersion;
                CheckVersion(latestVersion);
                CanUpdate = true;
                IsProgressBarIndeterminate = false;
                CurrentProgress = 100;
                return;
            }

            // Clearing LatestVersion and leaving CanUpdate false keeps the automatic download from
            // starting without a known version.
            LatestVersion = null;
            AddLog(string.IsNullOrEmpty(latestVersionString)
                ? "Could not collect to Torvitec Instruments servers. Please perform a offline update."
                : "No update available!");
            IsProgressBarIndeterminate = false;
            CurrentProgress = 100;
        }

        /// <summary>
        /// Compares the device firmware with the offered version, giving three prompts: upgrade
        /// when it is older, a forced reinstall when it is equal, and installing an older version
        /// otherwise.
        /// </summary>
        private void CheckVersion(Version latestVersion)
        {
            if (_pulseStreamerHost.FirmwareVersion < latestVersion)
            {
                AddLog($"New version available. Do you wish to update to {latestVersion}?");
            }
            else if (_pulseStreamerHost.FirmwareVersion == latestVersion)
            {
                AddLog($"Pulse Streamer is up-to-date! Force update same version?");
            }
            else
            {
                AddLog($"Do you wish to install version {latestVersion}?");
            }
        }

        /// <summary>
        /// Marshals onto the UI thread, because logs come from worker threads such as the
        /// extraction task, and the bound collection may only change there.
        /// </summary>
        private void AddLog(string logMessage)
        {
            Application.Current.Dispatcher.Invoke(() =>
            {
                LogLines.Add(logMessage);
            });
        }

        /// <summary>
        /// An offline update has already been extracted by OpenFileDialog, so it skips the download
        /// and installs directly.
        /// </summary>
        private async Task DoFirmwareUpdate(CancellationToken ct)
        {
            if (!OfflineUpdate)
                await AutomaticUpdate(ct);
            else
                await InstallUpdate(ct);
        }


        /// <summary>
        /// Only the download happens here. Extraction and installation continue in
        /// DownloadFileCompleted, which WebClient raises when the file task ends.
        /// </summary>
        private async Task AutomaticUpdate(CancellationToken ct)
        {
            AddLog("Downloading update...");
            UpdateStatus = UpdateStatus.Downloading;

            using var client = new WebClient();

            client.DownloadProgressChanged += DownloadProgressChanged;
            client.DownloadFileCompleted += DownloadFileCompleted;

            // Cancelling the token aborts the running download. It then completes with Cancelled
            // set and throws a WebException with status RequestCanceled.
            using var registration = ct.Register(client.CancelAsync);

            try
            {
                FirmwareUpdateDirectory.Instance.CreateDownloadDirectory();
                // The target folder is created first so the file can be written into it.
                await client.DownloadFileTaskAsync(
                    FirmwareUpdateDirectory.Instance.GetUpdateDownloadUri(LatestVersion),
                    FirmwareUpdateDirectory.Instance.UpdateFileFullPath);
            }
            catch (WebException e)
            {
                AddLog(e.Message);
                UpdateStatus = UpdateStatus.DownloadFailed;
                // For a cancellation the WebException message is logged without the support lines;
                // the cleanup runs in DownloadFileCompleted.
                if (e.Status != WebExceptionStatus.RequestCanceled)
                {
                    AddLog("An unexpected error occurred! Please try again");
                    AddLog("If problem persists, contact Torvitec Instruments support!");
                }

            }
            catch
            {
                UpdateStatus = UpdateStatus.DownloadFailed;
                AddLog("An unexpected error occurred! Please try again");
                AddLog("If problem persists, contact Torvitec Instruments support!");
                // Only this catch-all branch removes the partial download here.
                FirmwareUpdateDirectory.Instance.DeleteFirmwareDirectory();
            }
        }

        /// <summary>
        /// Cancellation cleans up and stops. Errors return silently, because the awaiting catch in
        /// AutomaticUpdate already logged them. Only a completed download goes on to extraction and
        /// installation.
        /// </summary>
        private async void DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                OnOperationCanceled();
                return;
            }
            // A failed download is reported where AutomaticUpdate awaits it.
            if (e.Error != null)
                return;
            // Extraction and installation run inside one try, so a cancellation or failure in
            // either step ends in the handlers below.
            UpdateStatus = UpdateStatus.Downloaded;
            // Taken once, so a cancel during the extraction also reaches the installation.
            var token = _cts.Token;
            try
            {
                await Task.Run(() => ExtractZip(FirmwareUpdateDirectory.Instance.UpdateFileFullPath,
                    FirmwareUpdateDirectory.Instance.UpdateDownloadPath), token);
                await InstallUpdate(token);
            }
            catch (OperationCanceledException)
            {
                OnOperationCanceled();
            }
            catch (Exception ex)
            {
                UpdateStatus = UpdateStatus.UpdateFailed;
                AddLog(ex.Message);
                AddLog("An unexpected error occurred! Please try again.");
            }
        }

        /// <summary>
        /// Every cancellation path removes the downloaded and extracted files.
        /// </summary>
        private void OnOperationCanceled()
        {
            AddLog("Update canceled!");
            FirmwareUpdateDirectory.Instance.DeleteFirmwareDirectory();
        }

        /// <summary>
        /// Sets Extracting during the unzip, so closing the window asks first, then Extracted. It
        /// logs the message ZipHelper returns.
        /// </summary>
        private void ExtractZip(string sourceFile, string destination)
        {
            AddLog("Extracting update...");
            UpdateStatus = UpdateStatus.Extracting;
            ZipHelper.ExtractToDirectory(sourceFile, destination,
                new ZipProgress<double>(p => ReportUnZipProgress(p, OfflineUpdate)), out var message);
            UpdateStatus = UpdateStatus.Extracted;
            AddLog(message);
        }

        /// <summary>
        /// Offline extraction fills the bar from 0 to 100. After a download, which used 0 to 50, it
        /// fills 50 to 75; for example p = 0.4 gives 60.
        /// </summary>
        private void ReportUnZipProgress(double p, bool actual = false)
        {
            CurrentProgress = actual ? p * 100 : p * 25 + 50;
        }
        
        /// <summary>
        /// The serial number is read first, because the update service needs it. Without it the
        /// method only logs and returns, leaving the status unchanged.
        /// </summary>
        private async Task InstallUpdate(CancellationToken cancellationToken)
        {
            var client = new PulseStreamerClient(_pulseStreamerHost.IPAddress);
            
            var sn = await client.GetSerialNumberAsync();

            if (string.IsNullOrEmpty(sn))
            {
                AddLog("There was a problem with the update! Failed to get the serial number of the device");
                return;
            }

            _firmwareUpdateService =
                new FirmwareUpdateService(_pulseStreamerHost.IPAddress, FirmwareUpdateDirectory.Instance.RandomSecretKey, sn);

            // Turning CanUpdate off while installing stops a second update from being started. The
            // bar restarts at 0 for the install output.
            IsUpdating = true;
            CanUpdate = false;
            CurrentProgress = 0;
            UpdateStatus = UpdateStatus.Updating;
            // Subscribed before the run, so every output line reaches the log, and removed in the
            // cleanup below.
            _firmwareUpdateService.OnUpdateLineReceived += FirmwareUpdateServiceOnOnUpdateLineReceived;
            AddLog("Installing Update");
            AddLog("Please do not disconnect the Pulse Streamer, PC and the network connection");

            UpdateExitCode = 0;
            var upStatus = await _firmwareUpdateService.RunFirmwareUpdateAsync(cancellationToken);
            CurrentProgress = 100;

            // A failed update gets a different hint depending on the mode: offline failures point
            // at the selected file.
            if (upStatus.Status == UpdateStatus.UpdateFailed)
            {
                UpdateStatus = UpdateStatus.UpdateFailed;
                if (OfflineUpdate)
                {
                    AddLog("There was a problem with the update! Please ensure a valid update file is selected.");
                }
                else
                {
                    AddLog("An unexpected error occurred! Please try again.");
                    AddLog("If problem persists, contact Torvitec Instruments support!");
                }
            }
            else if (upStatus.Status == UpdateStatus.Cancelled)
            {
                UpdateStatus = UpdateStatus.Cancelled;
                AddLog("Firmware update canceled by user!");
            }
            else
            {
                UpdateStatus = UpdateStatus.Updated;
                AddLog("Firmware updated!");
                // The shown current version is only advanced on success.
                CurrentVersion = LatestVersion;
            }

            // The exit code is always recorded. The service is then unsubscribed, disposed and
            // nulled, which makes SendUserInput do nothing until the next installation.
            UpdateExitCode = upStatus.ExitCode;
            IsUpdating = false;
            FirmwareUpdateDirectory.Instance.DeleteFirmwareDirectory();
            _firmwareUpdateService.OnUpdateLineReceived -= FirmwareUpdateServiceOnOnUpdateLineReceived;
            _firmwareUpdateService.Dispose();
            _firmwareUpdateService = null;
        }

        /// <summary>
        /// Output that is not a new line overwrites the last log entry, so a progress line updates
        /// in place. An empty log always gets an append. Each line adds 0.8 to the bar, so 125
        /// lines advance it by 100.
        /// </summary>
        private void FirmwareUpdateServiceOnOnUpdateLineReceived(string line, bool isNewLine)
        {
            Application.Current.Dispatcher.Invoke(() =>
            {
                if (isNewLine || LogLines.Count == 0)
                {
                    AddLog(line);
                }
                else
                {
                    LogLines[LogLines.Count - 1] = line;
                }

                CurrentProgress += 0.8;
            });
        }

        /// <summary>
        /// The download fills the first half of the bar. Integer division rounds down, for example
        /// 57 % gives 28.
        /// </summary>
        private void DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            CurrentProgress = e.ProgressPercentage / 2;
        }

        /// <summary>
        /// Closing during a download, extraction or installation asks the user. On Yes the running
        /// steps are cancelled and a new token source is prepared. In both branches e.Cancel is
        /// set, so the window stays open either way.
        /// </summary>
        public void OnWindowClosing(object sender, CancelEventArgs e)
        {
            if (UpdateStatus == UpdateStatus.Downloading || UpdateStatus == UpdateStatus.Updating ||
                UpdateStatus == UpdateStatus.Extracting)
            {
                var result = MessageBox.Show(
                    "Please wait while the update completes. Cancelling now may cause unexpected errors. Are you sure you want to force cancel the update?",
                    "Cancel Update?", MessageBoxButton.YesNo, MessageBoxImage.Exclamation);

                if (result == MessageBoxResult.Yes)
                {
                    _cts.Cancel();
                    // The running steps keep the cancelled token; what the user starts next gets a
                    // new one. This is the only place the source is cancelled and renewed.
                    _cts = new CancellationTokenSource();
                    updateCommand.CancellationToken = _cts.Token;
                    e.Cancel = true;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }
        
        private void ClearLogs()
        {
            LogLines.Clear();
        }

        private void Cancel(Window window)
        {
            window.Close();
        }
        
        /// <summary>
        /// Blank input is ignored. Input sent while no installation is running is dropped, and the
        /// box is cleared after each send.
        /// </summary>
        private void SendUserInput()
        {
            if (string.IsNullOrWhiteSpace(UserInput))
                return;
            _firmwareUpdateService?.SendInput(UserInput);
            UserInput = string.Empty;
        }
    }
}

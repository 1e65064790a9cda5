using System;
using System.IO;

namespace PulseStreamerApp.Model.Directories
{
    /// <summary>
    /// Class containing directory information for firmware updates.
    /// </summary>
    public sealed class FirmwareUpdateDirectory
    {
        //The public member returns the instance in a thread save manner.
        private static readonly Lazy<FirmwareUpdateDirectory> _lazy =
            new Lazy<FirmwareUpdateDirectory>(() => new FirmwareUpdateDirectory());

        /// <summary>
        /// Lazy builds the single instance on first access and makes concurrent callers share it.
        /// </summary>
        public static FirmwareUpdateDirectory Instance { get { return _lazy.Value; } }


        /// <summary>
        /// Private so Instance is the only way to obtain the object.
        /// </summary>
        private FirmwareUpdateDirectory()
        {
            // Construction creates the download folder, so the first use of Instance can throw if
            // the folder cannot be made; Lazy caches that exception and rethrows it on every later
            // access.
            CreateDownloadDirectory();
        }

        /// <summary>
        /// Path to the PulseStreamer AppData directory.
        /// </summary>
        public string PulseStreamerAppData { get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Northwind Devices", "Pulse Streamer"); } }

        /// <summary>
        /// Path to the firmware update directory.
        /// </summary>
        public string UpdateDownloadPath { get { return Path.Combine(PulseStreamerAppData, "PS_Update"); } }

        /// <summary>
        /// Filename of the update file.
        /// </summary>
        public string UpdateFileName { get { return "PulseStreamerUpdate.zip"; } }

        /// <summary>
        /// Full path to the update file.
        /// </summary>
        public string UpdateFileFullPath { get { return Path.Combine(UpdateDownloadPath, UpdateFileName); } }

        /// <summary>
        /// Full path to the test file.
        /// </summary>
        public string UpdateFileFullPathTest { get { return Path.Combine(UpdateDownloadPath, "Test"); } }



        /// <summary>
        /// Filename of the update script.
        /// </summary>
        public string UpdateScriptName { get { return "update_system.bat"; } }

        /// <summary>
        /// Url where the latest firmware update is located.
        /// </summary>
        public Uri LatestUpdateUri { get { return new Uri("https://www.northwind-devices.example/static/downloads/pulse-streamer/latestVersion.txt"); } }

        /// <summary>
        /// Url where the changelog contents is located.
        /// </summary>
        public Uri ChangelogUri { get { return new Uri("https://www.northwind-devices.example/static/documentation/PulseStreamer/sections/changelog.html"); } }

        /// <summary>
        /// Url where the downloads page is located.
        /// </summary>
        public Uri PsDownloadsPageUri { get { return new Uri("https://www.northwind-devices.example/pulse-streamer-8-2/downloads/"); } }

        public Uri Test { get { return new Uri("https://www.learningcontainer.com/download/2mb-text-file/"); } }
        public string RandomSecretKey { get { return "YOUR_SECRET_KEY"; } }






        /// <summary>
        /// Deletes the update firmware download directory.
        /// </summary>
        public void DeleteFirmwareDirectory()
        {
            // Any failure while deleting, such as a file still open, is swallowed, so the folder
            // may still exist after this returns.
            try
            {
                // The recursive delete removes the downloaded package and everything else under
                // the update folder, including the Test path.
                if (Directory.Exists(UpdateDownloadPath)) { Directory.Delete(UpdateDownloadPath, true); }
            }
            catch { }
        }

        /// <summary>
        /// Creates a firmware update download url for a specific version number.
        /// </summary>
        /// <param name="version">Version number of the firmware update.</param>
        /// <returns>Download url for the firmware update.</returns>
        public Uri GetUpdateDownloadUri(Version version)
        {
            // Version.ToString() fills the folder segment, so only the fields the Version was
            // built with appear: a Version parsed from "1.2.3" gives
            // ".../v1.2.3/PulseStreamerUpdate.zip". The file name always matches UpdateFileName,
            // so the local copy and the remote package share one name.
            return new Uri(String.Format("https://www.northwind-devices.example/static/downloads/pulse-streamer/v{0}/{1}", version, UpdateFileName));
        }

        /// <summary>
        /// Creates the download directory for firmware updates.
        /// </summary>
        public void CreateDownloadDirectory()
        {
            // CreateDirectory already succeeds when the folder exists; the check only skips that
            // call.
            if (!Directory.Exists(UpdateDownloadPath))
            {
                Directory.CreateDirectory(UpdateDownloadPath);
            }
        }

    }

}

/*
 * Points XDG_CONFIG_HOME at a fresh temporary folder before the update directory is read, and
 * deletes that folder after each test. One test zips a version marker and the script, extracts the
 * zip with progress, then runs the update three times: replying 0, replying 3 and cancelling. Each
 * run waits for the service's first output line before it replies or cancels, so the process is
 * already running when input or cancellation reaches it. The other test feeds a file that is not a
 * zip and expects a message, not an exception, with the target folder still made.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Threading.Tasks;
using PulseStreamerApp.Model.Directories;
using PulseStreamerApp.Model.Services;
using PulseStreamerApp.Model.Zip;
using Xunit;

namespace PulseStreamerApp.Tests
{
    /// <summary>
    /// An update package made here: a version marker and a script that reports progress, waits for
    /// a reply and exits with it.
    /// </summary>
    public class FirmwareUpdateTests : IDisposable
    {
        /// <summary>
        /// $1 and $3 are the script's first and third arguments, which the expected output shows to
        /// be the address and the serial. printf puts a carriage return between the two progress
        /// texts, and the exit code is the line read from standard input.
        /// </summary>
        private const string Script =
            "echo \"updating $1 with serial $3\"\n" +
            "printf 'progress 50%%\\rprogress 100%%\\n'\n" +
            "read code\n" +
            "echo \"reply $code\"\n" +
            "exit $code\n";

        private readonly string root = Directory.CreateTempSubdirectory("update").FullName;
        private readonly FirmwareUpdateDirectory directory;

        public FirmwareUpdateTests()
        {
            // The update folder lies under the application data folder, here a temporary one.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", root);
            directory = FirmwareUpdateDirectory.Instance;
            directory.CreateDownloadDirectory();
        }

        public void Dispose()
        {
            Directory.Delete(root, true);
        }

        /// <summary>
        /// Starts an update for a fixed address, key and serial, and records every output line with
        /// its flag, under a lock because the handler may run on another thread. TrySetResult lets
        /// the later lines pass the already completed source without throwing, and onFirstLine runs
        /// once, after the first line.
        /// </summary>
        private static async Task<(UpdateStatusResult Result, List<(string, bool)> Lines)> RunUpdate(Action<FirmwareUpdateService> onFirstLine)
        {
            var lines = new List<(string, bool)>();
            var firstLine = new TaskCompletionSource();
            using (var service = new FirmwareUpdateService("127.0.0.8", "key", "SERIAL1"))
            {
                service.OnUpdateLineReceived += (line, isNewLine) =>
                {
                    lock (lines) lines.Add((line, isNewLine));
                    firstLine.TrySetResult();
                };
                // The run is started but not yet awaited, so the test can reply or cancel while it
                // is in progress.
                var run = service.RunFirmwareUpdateAsync(default);
                await firstLine.Task;
                onFirstLine(service);
                return (await run, lines);
            }
        }

        [Fact]
        public async Task PackageIsExtractedAndItsScriptRun()
        {
            var zip = Path.Combine(root, directory.UpdateFileName);
            using (var archive = ZipFile.Open(zip, ZipArchiveMode.Create))
            {
                using (var writer = new StreamWriter(archive.CreateEntry("update_v2.2.0").Open()))
                    writer.Write("marker");
                using (var writer = new StreamWriter(archive.CreateEntry(directory.UpdateScriptName).Open()))
                    writer.Write(Script);
            }
            var progress = new List<double>();
            ZipHelper.ExtractToDirectory(zip, directory.UpdateDownloadPath, new ZipProgress<double>(progress.Add), out var message);
            // Progress is reported per entry as a fraction of the two entries: 0.5, then 1.0.
            Assert.Equal(new[] { 0.5, 1.0 }, progress);
            Assert.True(File.Exists(Path.Combine(directory.UpdateDownloadPath, "update_v2.2.0")));
            Assert.Contains("Extracted 2 files", message);

            var (result, lines) = await RunUpdate(service => service.SendInput("0"));
            Assert.Equal(UpdateStatus.Updated, result.Status);
            Assert.Equal(0, result.ExitCode);
            // 'progress 100%' follows a carriage return, so its flag is false: it replaces the
            // line before it instead of starting a new one.
            Assert.Equal(new List<(string, bool)>
            {
                ("updating 127.0.0.8 with serial SERIAL1", true),
                ("progress 50%", true),
                ("progress 100%", false),
                ("reply 0", true)
            }, lines);

            (result, _) = await RunUpdate(service => service.SendInput("3"));
            // Exit code 3 from the script gives UpdateFailed and carries that code.
            Assert.Equal(UpdateStatus.UpdateFailed, result.Status);
            Assert.Equal(3, result.ExitCode);

            (result, _) = await RunUpdate(service => service.Cancel());
            Assert.Equal(UpdateStatus.Cancelled, result.Status);
        }

        [Fact]
        public void DamagedArchiveIsReportedNotThrown()
        {
            var zip = Path.Combine(root, "damaged.zip");
            File.WriteAllText(zip, "not a zip archive");
            // The target folder is removed first, so the last assert shows that the folder is
            // created even when the archive cannot be read.
            if (Directory.Exists(directory.UpdateDownloadPath))
                Directory.Delete(directory.UpdateDownloadPath, true);
            ZipHelper.ExtractToDirectory(zip, directory.UpdateDownloadPath, new ZipProgress<double>(p => { }), out var message);
            // The failure comes back in the message instead of as an exception.
            Assert.StartsWith("Could not extract", message);
            Assert.True(Directory.Exists(directory.UpdateDownloadPath));
        }
    }
}

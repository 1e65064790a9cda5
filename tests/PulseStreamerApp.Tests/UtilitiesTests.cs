/*
 * Checks the embedded client version and its major and minor comparisons, and that a host with
 * firmware 1.7.0 is not GUI-compatible. It also checks that the static logger hands each logged
 * line to LineLogged subscribers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PulseStreamerApp.Model.IPScan;
using Torvitec.Utilities.Common;
using Torvitec.Utilities.Versioning;
using Xunit;

namespace PulseStreamerApp.Tests
{
    public class UtilitiesTests
    {
        [Fact]
        public void ClientVersionIsTheEmbeddedOne()
        {
            var client = ClientVersion.Instance;
            Assert.Equal(new Version(2, 1, 0), client.Version);
            // With client 2.1.0 only the major number counts here: 3.0.0 is greater, 2.9.0 is not.
            Assert.True(client.IsMajorVersionGreaterThanGui(new Version(3, 0, 0)));
            Assert.True(client.IsMajorVersionSmallerThanGui(new Version(1, 9, 9)));
            Assert.False(client.IsMajorVersionGreaterThanGui(new Version(2, 9, 0)));
            // The minor checks compare minor numbers within major 2: 2 is above 1 and 0 is below
            // 1.
            Assert.True(client.IsMinorVersionGreaterThanGui(new Version(2, 2, 0)));
            Assert.True(client.IsMinorVersionSmallerThanGui(new Version(2, 0, 5)));
            Assert.True(client.IsSameMajorVersionAsClient(new Version(2, 9, 0)));

            // Firmware 1.7.0 has a smaller major than the client's 2, and the host reports it as
            // not GUI-compatible.
            Assert.False(new PulseStreamerHost("127.0.0.1", "{\"firmware\":\"1.7.0\"}").IsGuiCompatible);
        }

        [Fact]
        public void LoggerHandsOnEachLine()
        {
            var lines = new List<string>();
            Action<string> listener = line => { lock (lines) lines.Add(line); };
            // LineLogged is static, so lines logged elsewhere can arrive too; the handler locks,
            // and only lines carrying the "logger-test" marker are checked.
            Logger.LineLogged += listener;
            try
            {
                Logger.Log("logger-test info", "Source1");
                Logger.LogError("logger-test error");
                Logger.LogException(new InvalidOperationException("logger-test exception"), "Source2");
            }
            finally
            {
                // The handler is removed in finally, so it does not stay attached if a log call
                // throws.
                Logger.LineLogged -= listener;
            }
            lock (lines)
            {
                var own = lines.Where(line => line.Contains("logger-test")).ToList();
                Assert.Equal(3, own.Count);
                // Lines keep the order they were logged in; the info line carries level and source
                // as "INFO [Source1]".
                Assert.Contains("INFO [Source1] logger-test info", own[0]);
                Assert.Contains("ERROR", own[1]);
                Assert.Contains("InvalidOperationException", own[2]);
            }
        }
    }
}

/*
 * Builds a description of one device found on the network by parsing a JSON text into host,
 * firmware, serial, model and ID fields. Capability flags are derived from the parsed firmware
 * version. The constructor runs the firmware step between the hostname and serial lookups. Two
 * text renderings serve display and logging.
 */
using Newtonsoft.Json.Linq;
using Torvitec.Utilities.Versioning;
using System;
using System.Net;

namespace PulseStreamerApp.Model.IPScan
{
    public class PulseStreamerHost
    {
        public NetworkConfig NetworkConfig { get; set; }
        public string IPAddress { get; set; }
        public string Hostname { get; set; }
        public Version FirmwareVersion { get; set; }
        public string FirmwareVersionDescription { get; private set; }
        public string Mac { get; set; }
        public string Id { get; set; }
        public string Model { get; set; }
        /// <summary>
        /// System.Version comparison treats a null FirmwareVersion as lower than any version, so
        /// this and the other version gates return false when no version was parsed.
        /// </summary>
        public bool CanUpdateFirmware
        {
            get { return FirmwareVersion >= new Version(1, 0, 0); }
        }
        public bool CanUpdateNetworkConfig
        {
            get { return FirmwareVersion >= new Version(1, 5, 0); }
        }
        public bool IsGuiCompatible
        {
            get { return ClientVersion.Instance.IsSameMajorVersionAsClient(FirmwareVersion) && IsApiCompatible; }
        }
        /// <summary>
        /// Strictly greater, so firmware 1.0.4 itself fails and 1.0.5 passes.
        /// </summary>
        public bool IsApiCompatible
        {
            get { return FirmwareVersion > new Version(1, 0, 4); }
        }

        public bool IsFallbackIPAdress
        {
            get
            {
                return IPAddress == "169.254.8.2";
            }
        }
        public bool? HasValidLicense { get; set; } = null;
        public string FirmwareVersionSuffix { get; set; }
        public string FirmwareVersionTooltip { get; set; }
        /// <summary>
        /// JObject.Parse throws on malformed JSON. A missing key only yields a placeholder: "NA"
        /// for most fields and "-" for the ID.
        /// </summary>
        public PulseStreamerHost(string ip_addr, string descr_json)
        {
            IPAddress = ip_addr;
            JObject descr = JObject.Parse(descr_json);

            JToken value = null;
            Hostname = descr.TryGetValue("hostname", out value) ? value.ToString() : "NA";
            ParseFirmware(descr);
            // The serial value is upper-cased and stored as Mac.
            Mac = descr.TryGetValue("serial", out value) ? value.ToString().ToUpper() : "NA";
            Model = descr.TryGetValue("model", out value) ? value.ToString() : "NA";

            Id = descr.TryGetValue("fpgaid", out value) ? value.ToString() : "-";
        }
        private void ParseFirmware(JObject o)
        {
            JToken token;
            string firmware = o.TryGetValue("firmware", out token) ? token.ToString() : "NA";
            Version version;
            string suffix;
            string tooltip;
            // The helper's return value sets the license flag, and its out values fill the
            // version, suffix and tooltip.
            HasValidLicense = IPHelpers.ParseFirmware(firmware, out version, out suffix, out tooltip);
            FirmwareVersion = version;
            // A null or 0.0 version falls back to the raw firmware text, so a missing key shows
            // "NA" instead of "0.0".
            FirmwareVersionDescription = (version != null && version != new Version()) ? version.ToString() : firmware;
            FirmwareVersionSuffix = suffix;
            FirmwareVersionTooltip = tooltip;
        }
        public string GetFullInformation()
        {
            return $"Device: {Hostname}\r\n" +
                $"IP: {IPAddress}\r\n" +
                $"Firmware: {FirmwareVersion} {FirmwareVersionSuffix}\r\n" +
                $"ID: {Id}\r\n" +
                $"Model: {Model}";
        }
        public override string ToString()
        {
            return $"{typeof(PulseStreamerHost).Name}: {nameof(IPAddress)}={IPAddress}; {nameof(Hostname)}={Hostname}; {nameof(FirmwareVersion)}={FirmwareVersion}; {nameof(Id)}={Id}; {nameof(Model)}={Model}";
        }
        /// <summary>
        /// Leaves every field unset, so FirmwareVersion is null and the version gates report false.
        /// </summary>
        public PulseStreamerHost()
        {
        }
    }
}

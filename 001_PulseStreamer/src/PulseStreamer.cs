using System.Collections.Generic;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace PulseStreamer {

    /// <summary>
    /// Plain description of one pulse on the caller's side; ToPulseMessage turns it into the wire
    /// form. Channels must not be null when it is converted.
    /// </summary>
    public class Pulse {
        public List<Channel> Channels { get; set; }

        public uint Ticks { get; set; }

        public int Analog0 { get; set; }

        public int Analog1 { get; set; }

        /// <summary>
        /// Builds the wire message from this pulse. Each channel becomes one bit in Digi, and the
        /// other values are copied as they are.
        /// </summary>
        internal PulseMessage ToPulseMessage() {
            // Starts with no bits set, so an empty Channels list gives Digi = 0, meaning no
            // digital output is active.
            uint digi = 0;
            foreach (Channel channel in Channels) {
                // Each channel's enum value is used as the bit position, so it must lie in 0..31.
                // C# masks a 32-bit shift count to its low five bits, so a value of 32 would set
                // bit 0 again. Listing a channel twice has no further effect, because OR is
                // idempotent. Example: channels with values 0 and 3 give 1 | 8 = 9.
                digi |= 1u << (int)channel;
            }
            // Ticks is the duration. Ao0 and Ao1 take the two analog levels unchanged, with no
            // scaling or range check here.
            return new PulseMessage { Digi = digi, Ao0 = Analog0, Ao1 = Analog1, Ticks = Ticks };
        }

        /// <summary>
        /// One shared instance holds zero duration, zero analog levels and no channels. Its list
        /// and properties can be changed, so any change affects every user of Default.
        /// </summary>
        internal static Pulse Default = new Pulse { Analog0 = 0, Analog1 = 0, Channels = new List<Channel>(), Ticks = 0 };
    }

    #region Designer generated code
        /// <summary>
        /// Holder for reflection information generated from the proto file
        /// </summary>
        public static class PulseStreamerReflection {

            #region Descriptor
            /// <summary>File descriptor for the proto file</summary>
            public static pbr::FileDescriptor Descriptor {
                get { return descriptor; }
            }
            private static pbr::FileDescriptor descriptor;

            /// <summary>
            /// Runs once, before the first use of Descriptor. Every message type's Descriptor
            /// getter depends on the field it assigns.
            /// </summary>
            static PulseStreamerReflection() {
                byte[] descriptorData = global::System.Convert.FromBase64String(
                    string.Concat(
                      "ChRwdWxzZV9zdHJlYW1lci5wcm90bxIOcHVsc2Vfc3RyZWFtZXIiDQoLVm9p",
                      "ZE1lc3NhZ2UiLgoPUmVnaXN0ZXJNZXNzYWdlEg0KBXZhbHVlGAEgASgNEgwK",
                      "BG1hc2sYAiABKA0iRQoMUHVsc2VNZXNzYWdlEg0KBXRpY2tzGAEgASgNEgwK",
                      "BGRpZ2kYAiABKA0SCwoDYW8wGAMgASgFEgsKA2FvMRgEIAEoBSJ7Cg9TZXF1",
                      "ZW5jZU1lc3NhZ2USKwoFcHVsc2UYASADKAsyHC5wdWxzZV9zdHJlYW1lci5Q",
                      "dWxzZU1lc3NhZ2USDgoGbl9ydW5zGAIgASgDEisKBWZpbmFsGAMgASgLMhwu",
                      "cHVsc2Vfc3RyZWFtZXIuUHVsc2VNZXNzYWdlIooCCg5UcmlnZ2VyTWVzc2Fn",
                      "ZRIzCgVzdGFydBgBIAEoDjIkLnB1bHNlX3N0cmVhbWVyLlRyaWdnZXJNZXNz",
                      "YWdlLlN0YXJ0EjEKBG1vZGUYAiABKA4yIy5wdWxzZV9zdHJlYW1lci5Ucmln",
                      "Z2VyTWVzc2FnZS5Nb2RlInAKBVN0YXJ0Eg0KCUlNTUVESUFURRAAEgwKCFNP",
                      "RlRXQVJFEAESEwoPSEFSRFdBUkVfUklTSU5HEAISFAoQSEFSRFdBUkVfRkFM",
                      "TElORxADEh8KG0hBUkRXQVJFX1JJU0lOR19BTkRfRkFMTElORxAEIh4KBE1v",
                      "ZGUSCgoGTk9STUFMEAASCgoGU0lOR0xFEAEihAEKDENsb2NrTWVzc2FnZRI7",
                      "CgxjbG9ja19zb3VyY2UYASABKA4yJS5wdWxzZV9zdHJlYW1lci5DbG9ja01l",
                      "c3NhZ2UuQ2xvY2tpbmciNwoIQ2xvY2tpbmcSDAoISU5URVJOQUwQABIOCgpF",
                      "WFRfMTI1TUhaEAESDQoJRVhUXzEwTUhaEAIiIQoQRHJwQ2xrU2V0TWVzc2Fn",
                      "ZRINCgV2YWx1ZRgBIAEoDSJmChBHZXRTZXJpYWxNZXNzYWdlEjcKBnNlcmlh",
                      "bBgBIAEoDjInLnB1bHNlX3N0cmVhbWVyLkdldFNlcmlhbE1lc3NhZ2UuU2Vy",
                      "aWFsIhkKBlNlcmlhbBIGCgJJRBAAEgcKA01BQxABIiMKElB1bHNlU3RyZWFt",
                      "ZXJSZXBseRINCgV2YWx1ZRgBIAEoDSImChVQdWxzZVN0cmVhbWVySW50UmVw",
                      "bHkSDQoFdmFsdWUYASABKAUiMAoYUHVsc2VTdHJlYW1lclN0cmluZ1JlcGx5",
                      "EhQKDHN0cmluZ192YWx1ZRgBIAEoCSJhChFTZXROZXR3b3JrTWVzc2FnZRIM",
                      "CgRkaGNwGAEgASgIEgoKAmlwGAIgASgJEg8KB25ldG1hc2sYAyABKAkSDwoH",
                      "Z2F0ZXdheRgEIAEoCRIQCgh0ZXN0bW9kZRgFIAEoCCImChFHZXROZXR3b3Jr",
                      "TWVzc2FnZRIRCglwZXJtYW5lbnQYASABKAgiTQoPR2V0TmV0d29ya1JlcGx5",
                      "EgwKBGRoY3AYASABKAgSCgoCaXAYAiABKAkSDwoHbmV0bWFzaxgDIAEoCRIP",
                      "CgdnYXRld2F5GAQgASgJIiMKD0hvc3RuYW1lTWVzc2FnZRIQCghob3N0bmFt",
                      "ZRgBIAEoCSJnChVBbmFsb2dDYWxpYnJhdGlvbkRhdGESFAoMZGNfb2Zmc2V0",
                      "X2EwGAEgASgBEhQKDGRjX29mZnNldF9hMRgCIAEoARIQCghzbG9wZV9hMBgD",
                      "IAEoARIQCghzbG9wZV9hMRgEIAEoASJDChBTdXBwbHlTdGF0dXNEYXRhEhUK",
                      "DWVmdXNlX2N1cnJlbnQYASABKAESCwoDdjEyGAIgASgBEgsKA3YzMxgDIAEo",
                      "ASIkChRTZXRTcXVhcmVXYXZlTWVzc2FnZRIMCgRkaWdpGAEgASgNMpMXCg1Q",
                      "dWxzZVN0cmVhbWVyEkoKBXJlc2V0EhsucHVsc2Vfc3RyZWFtZXIuVm9pZE1l",
                      "c3NhZ2UaIi5wdWxzZV9zdHJlYW1lci5QdWxzZVN0cmVhbWVyUmVwbHkiABJL",
                      "CgZyZWJvb3QSGy5wdWxzZV9zdHJlYW1lci5Wb2lkTWVzc2FnZRoiLnB1bHNl",
                      "X3N0cmVhbWVyLlB1bHNlU3RyZWFtZXJSZXBseSIAEk4KCGNvbnN0YW50Ehwu",
                      "cHVsc2Vfc3RyZWFtZXIuUHVsc2VNZXNzYWdlGiIucHVsc2Vfc3RyZWFtZXIu",
                      "UHVsc2VTdHJlYW1lclJlcGx5IgASTwoKZm9yY2VGaW5hbBIbLnB1bHNlX3N0",
                      "cmVhbWVyLlZvaWRNZXNzYWdlGiIucHVsc2Vfc3RyZWFtZXIuUHVsc2VTdHJl",
                      "YW1lclJlcGx5IgASTwoGc3RyZWFtEh8ucHVsc2Vfc3RyZWFtZXIuU2VxdWVu",
                      "Y2VNZXNzYWdlGiIucHVsc2Vfc3RyZWFtZXIuUHVsc2VTdHJlYW1lclJlcGx5",
                      "IgASTQoIc3RhcnROb3cSGy5wdWxzZV9zdHJlYW1lci5Wb2lkTWVzc2FnZRoi",
                      "LnB1bHNlX3N0cmVhbWVyLlB1bHNlU3RyZWFtZXJSZXBseSIAElIKCnNldFRy",
                      "aWdnZXISHi5wdWxzZV9zdHJlYW1lci5UcmlnZ2VyTWVzc2FnZRoiLnB1bHNl",
                      "X3N0cmVhbWVyLlB1bHNlU3RyZWFtZXJSZXBseSIAElQKD2dldFRyaWdnZXJT",
                      "dGFydBIbLnB1bHNlX3N0cmVhbWVyLlZvaWRNZXNzYWdlGiIucHVsc2Vfc3Ry",
                      "ZWFtZXIuUHVsc2VTdHJlYW1lclJlcGx5IgASVAoPZ2V0VHJpZ2dlclJlYXJt",
                      "EhsucHVsc2Vfc3RyZWFtZXIuVm9pZE1lc3NhZ2UaIi5wdWxzZV9zdHJlYW1l",
                      "ci5QdWxzZVN0cmVhbWVyUmVwbHkiABJKCgVyZWFybRIbLnB1bHNlX3N0cmVh",
                      "bWVyLlZvaWRNZXNzYWdlGiIucHVsc2Vfc3RyZWFtZXIuUHVsc2VTdHJlYW1l",
                      "clJlcGx5IgASUQoLc2VsZWN0Q2xvY2sSHC5wdWxzZV9zdHJlYW1lci5DbG9j",
                      "a01lc3NhZ2UaIi5wdWxzZV9zdHJlYW1lci5QdWxzZVN0cmVhbWVyUmVwbHki",
                      "ABJNCghnZXRDbG9jaxIbLnB1bHNlX3N0cmVhbWVyLlZvaWRNZXNzYWdlGiIu",
                      "cHVsc2Vfc3RyZWFtZXIuUHVsc2VTdHJlYW1lclJlcGx5IgASVQoLc2V0Q2xr",
                      "UGFyYW0SIC5wdWxzZV9zdHJlYW1lci5EcnBDbGtTZXRNZXNzYWdlGiIucHVs",
                      "c2Vfc3RyZWFtZXIuUHVsc2VTdHJlYW1lclJlcGx5IgASUAoLaXNTdHJlYW1p",
                      "bmcSGy5wdWxzZV9zdHJlYW1lci5Wb2lkTWVzc2FnZRoiLnB1bHNlX3N0cmVh",
                      "bWVyLlB1bHNlU3RyZWFtZXJSZXBseSIAElAKC2hhc1NlcXVlbmNlEhsucHVs",
                      "c2Vfc3RyZWFtZXIuVm9pZE1lc3NhZ2UaIi5wdWxzZV9zdHJlYW1lci5QdWxz",
                      "ZVN0cmVhbWVyUmVwbHkiABJQCgtoYXNGaW5pc2hlZBIbLnB1bHNlX3N0cmVh",
                      "bWVyLlZvaWRNZXNzYWdlGiIucHVsc2Vfc3RyZWFtZXIuUHVsc2VTdHJlYW1l",
                      "clJlcGx5IgASXQoSZ2V0RmlybXdhcmVWZXJzaW9uEhsucHVsc2Vfc3RyZWFt",
                      "ZXIuVm9pZE1lc3NhZ2UaKC5wdWxzZV9zdHJlYW1lci5QdWxzZVN0cmVhbWVy",
                      "U3RyaW5nUmVwbHkiABJUCglnZXRTZXJpYWwSGy5wdWxzZV9zdHJlYW1lci5W",
                      "b2lkTWVzc2FnZRooLnB1bHNlX3N0cmVhbWVyLlB1bHNlU3RyZWFtZXJTdHJp",
                      "bmdSZXBseSIAElQKCWdldEZQR0FJRBIbLnB1bHNlX3N0cmVhbWVyLlZvaWRN",
                      "ZXNzYWdlGigucHVsc2Vfc3RyZWFtZXIuUHVsc2VTdHJlYW1lclN0cmluZ1Jl",
                      "cGx5IgASVAoJZmxhc2hfbGljEhsucHVsc2Vfc3RyZWFtZXIuVm9pZE1lc3Nh",
                      "Z2UaKC5wdWxzZV9zdHJlYW1lci5QdWxzZVN0cmVhbWVyU3RyaW5nUmVwbHki",
                      "ABJiChdzZXROZXR3b3JrQ29uZmlndXJhdGlvbhIhLnB1bHNlX3N0cmVhbWVy",
                      "LlNldE5ldHdvcmtNZXNzYWdlGiIucHVsc2Vfc3RyZWFtZXIuUHVsc2VTdHJl",
                      "YW1lclJlcGx5IgASXwoXZ2V0TmV0d29ya0NvbmZpZ3VyYXRpb24SIS5wdWxz",
                      "ZV9zdHJlYW1lci5HZXROZXR3b3JrTWVzc2FnZRofLnB1bHNlX3N0cmVhbWVy",
                      "LkdldE5ldHdvcmtSZXBseSIAEl4KGWFwcGx5TmV0d29ya0NvbmZpZ3VyYXRp",
                      "b24SGy5wdWxzZV9zdHJlYW1lci5Wb2lkTWVzc2FnZRoiLnB1bHNlX3N0cmVh",
                      "bWVyLlB1bHNlU3RyZWFtZXJSZXBseSIAElcKC3NldEhvc3RuYW1lEh8ucHVs",
                      "c2Vfc3RyZWFtZXIuSG9zdG5hbWVNZXNzYWdlGiUucHVsc2Vfc3RyZWFtZXIu",
                      "UHVsc2VTdHJlYW1lckludFJlcGx5IgASVgoLZ2V0SG9zdG5hbWUSGy5wdWxz",
                      "ZV9zdHJlYW1lci5Wb2lkTWVzc2FnZRooLnB1bHNlX3N0cmVhbWVyLlB1bHNl",
                      "U3RyZWFtZXJTdHJpbmdSZXBseSIAElkKDmdldFRlbXBlcmF0dXJlEhsucHVs",
                      "c2Vfc3RyZWFtZXIuVm9pZE1lc3NhZ2UaKC5wdWxzZV9zdHJlYW1lci5QdWxz",
                      "ZVN0cmVhbWVyU3RyaW5nUmVwbHkiABJRCgxnZXRVbmRlcmZsb3cSGy5wdWxz",
                      "ZV9zdHJlYW1lci5Wb2lkTWVzc2FnZRoiLnB1bHNlX3N0cmVhbWVyLlB1bHNl",
                      "U3RyZWFtZXJSZXBseSIAElUKEGdldERlYnVnUmVnaXN0ZXISGy5wdWxzZV9z",
                      "dHJlYW1lci5Wb2lkTWVzc2FnZRoiLnB1bHNlX3N0cmVhbWVyLlB1bHNlU3Ry",
                      "ZWFtZXJSZXBseSIAElkKEHNldERlYnVnUmVnaXN0ZXISHy5wdWxzZV9zdHJl",
                      "YW1lci5SZWdpc3Rlck1lc3NhZ2UaIi5wdWxzZV9zdHJlYW1lci5QdWxzZVN0",
                      "cmVhbWVyUmVwbHkiABJjChRzZXRBbmFsb2dDYWxpYnJhdGlvbhIlLnB1bHNl",
                      "X3N0cmVhbWVyLkFuYWxvZ0NhbGlicmF0aW9uRGF0YRoiLnB1bHNlX3N0cmVh",
                      "bWVyLlB1bHNlU3RyZWFtZXJSZXBseSIAElwKFGdldEFuYWxvZ0NhbGlicmF0",
                      "aW9uEhsucHVsc2Vfc3RyZWFtZXIuVm9pZE1lc3NhZ2UaJS5wdWxzZV9zdHJl",
                      "YW1lci5BbmFsb2dDYWxpYnJhdGlvbkRhdGEiABJdChJnZXRIYXJkd2FyZVZl",
                      "cnNpb24SGy5wdWxzZV9zdHJlYW1lci5Wb2lkTWVzc2FnZRooLnB1bHNlX3N0",
                      "cmVhbWVyLlB1bHNlU3RyZWFtZXJTdHJpbmdSZXBseSIAElEKDmdldFN1cHBs",
                      "eVN0YXRlEhsucHVsc2Vfc3RyZWFtZXIuVm9pZE1lc3NhZ2UaIC5wdWxzZV9z",
                      "dHJlYW1lci5TdXBwbHlTdGF0dXNEYXRhIgASYQoTc2V0U3F1YXJlV2F2ZTEy",
                      "NU1IehIkLnB1bHNlX3N0cmVhbWVyLlNldFNxdWFyZVdhdmVNZXNzYWdlGiIu",
                      "cHVsc2Vfc3RyZWFtZXIuUHVsc2VTdHJlYW1lclJlcGx5IgBiBnByb3RvMw==",
                      ""));
                // The CLR type list must stay in the same order as the messages in the descriptor
                // data, because each message class looks itself up by index in MessageTypes. Each
                // property-name array must also follow its message's field order. The empty array
                // means the descriptor has no file dependencies.
                descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
                    new pbr::FileDescriptor[] { },
                    new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
                    new pbr::GeneratedClrTypeInfo(typeof(global::PulseStreamer.VoidMessage), global::PulseStreamer.VoidMessage.Parser, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::PulseStreamer.RegisterMessage), global::PulseStreamer.RegisterMessage.Parser, new[]{ "Value", "Mask" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::PulseStreamer.PulseMessage), global::PulseStreamer.PulseMessage.Parser, new[]{ "Ticks", "Digi", "Ao0", "Ao1" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::PulseStreamer.SequenceMessage), global::PulseStreamer.SequenceMessage.Parser, new[]{ "Pulse", "NRuns", "Final" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::PulseStreamer.TriggerMessage), global::PulseStreamer.TriggerMessage.Parser, new[]{ "Start", "Mode" }, null, new[]{ typeof(global::PulseStreamer.TriggerMessage.Types.Start), typeof(global::PulseStreamer.TriggerMessage.Types.Mode) }, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::PulseStreamer.ClockMessage), global::PulseStreamer.ClockMessage.Parser, new[]{ "ClockSource" }, null, new[]{ typeof(global::PulseStreamer.ClockMessage.Types.Clocking) }, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::PulseStreamer.DrpClkSetMessage), global::PulseStreamer.DrpClkSetMessage.Parser, new[]{ "Value" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::PulseStreamer.GetSerialMessage), global::PulseStreamer.GetSerialMessage.Parser, new[]{ "Serial" }, null, new[]{ typeof(global::PulseStreamer.GetSerialMessage.Types.Serial) }, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::PulseStreamer.PulseStreamerReply), global::PulseStreamer.PulseStreamerReply.Parser, new[]{ "Value" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::PulseStreamer.PulseStreamerIntReply), global::PulseStreamer.PulseStreamerIntReply.Parser, new[]{ "Value" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::PulseStreamer.PulseStreamerStringReply), global::PulseStreamer.PulseStreamerStringReply.Parser, new[]{ "StringValue" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::PulseStreamer.SetNetworkMessage), global::PulseStreamer.SetNetworkMessage.Parser, new[]{ "Dhcp", "Ip", "Netmask", "Gateway", "Testmode" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::PulseStreamer.GetNetworkMessage), global::PulseStreamer.GetNetworkMessage.Parser, new[]{ "Permanent" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::PulseStreamer.GetNetworkReply), global::PulseStreamer.GetNetworkReply.Parser, new[]{ "Dhcp", "Ip", "Netmask", "Gateway" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::PulseStreamer.HostnameMessage), global::PulseStreamer.HostnameMessage.Parser, new[]{ "Hostname" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::PulseStreamer.AnalogCalibrationData), global::PulseStreamer.AnalogCalibrationData.Parser, new[]{ "DcOffsetA0", "DcOffsetA1", "SlopeA0", "SlopeA1" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::PulseStreamer.SupplyStatusData), global::PulseStreamer.SupplyStatusData.Parser, new[]{ "EfuseCurrent", "V12", "V33" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::PulseStreamer.SetSquareWaveMessage), global::PulseStreamer.SetSquareWaveMessage.Parser, new[]{ "Digi" }, null, null, null)
                  }));
            }
            #endregion

        }

    #region Messages
    /// <summary>
    /// Message with no fields, used where a call takes no arguments. All instances are equal, it
    /// always serializes to zero bytes, and it discards any field it reads.
    /// </summary>
    public sealed class VoidMessage : pb::IMessage<VoidMessage> {
        private static readonly pb::MessageParser<VoidMessage> _parser = new pb::MessageParser<VoidMessage>(() => new VoidMessage());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<VoidMessage> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
            // Index 0 matches the first entry in the CLR type list of PulseStreamerReflection.
            get { return global::PulseStreamer.PulseStreamerReflection.Descriptor.MessageTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public VoidMessage() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public VoidMessage(VoidMessage other) : this() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public VoidMessage Clone() {
            return new VoidMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as VoidMessage);
        }

        /// <summary>
        /// Returns false only for null. Because there are no fields, any two instances count as
        /// equal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(VoidMessage other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            // This constant hash stays consistent with Equals, which treats every instance as
            // equal.
            int hash = 1;
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            int size = 0;
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(VoidMessage other) {
        }

        /// <summary>
        /// Reads tags until ReadTag returns 0 at the end of input. Every field is skipped and not
        /// kept, so re-serializing drops unknown data.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                }
            }
        }

    }

    /// <summary>
    /// Carries a register write as a 32-bit value plus a mask, which are fields 1 and 2.
    /// </summary>
    public sealed class RegisterMessage : pb::IMessage<RegisterMessage> {
        private static readonly pb::MessageParser<RegisterMessage> _parser = new pb::MessageParser<RegisterMessage>(() => new RegisterMessage());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<RegisterMessage> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
            // Index 1 matches the second entry in the CLR type list of PulseStreamerReflection.
            get { return global::PulseStreamer.PulseStreamerReflection.Descriptor.MessageTypes[1]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public RegisterMessage() {
        }

        /// <summary>
        /// Copies both fields. They are value types, so the clone shares no state with the
        /// original.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public RegisterMessage(RegisterMessage other) : this() {
            value_ = other.value_;
            mask_ = other.mask_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public RegisterMessage Clone() {
            return new RegisterMessage(this);
        }

        /// <summary>Field number for the "value" field.</summary>
        public const int ValueFieldNumber = 1;
        private uint value_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint Value {
            get { return value_; }
            set {
                value_ = value;
            }
        }

        /// <summary>Field number for the "mask" field.</summary>
        public const int MaskFieldNumber = 2;
        private uint mask_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint Mask {
            get { return mask_; }
            set {
                mask_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as RegisterMessage);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(RegisterMessage other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Value != other.Value) return false;
            if (Mask != other.Mask) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            int hash = 1;
            // Zero fields are left out of the hash. Zero is the proto3 default, and equal messages
            // still hash equal.
            if (Value != 0) hash ^= Value.GetHashCode();
            if (Mask != 0) hash ^= Mask.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
            // Proto3 leaves out fields that hold their default of 0, so a message with both fields
            // zero writes nothing.
            if (Value != 0) {
                // Tag 8 is (field 1 << 3) | wire type 0 (varint). It must match case 8 in
                // MergeFrom.
                output.WriteRawTag(8);
                output.WriteUInt32(Value);
            }
            if (Mask != 0) {
                // Tag 16 is (field 2 << 3) | wire type 0. It must match case 16 in MergeFrom.
                output.WriteRawTag(16);
                output.WriteUInt32(Mask);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            int size = 0;
            if (Value != 0) {
                // Each tag takes 1 byte because it is below 128. This method must skip the same
                // zero fields as WriteTo, or the computed size will not match the bytes written.
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Value);
            }
            if (Mask != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Mask);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(RegisterMessage other) {
            // Merging from null changes nothing.
            if (other == null) {
                return;
            }
            // A zero in other does not overwrite this message, because proto3 cannot tell an unset
            // field from 0. So merging can never clear Value or Mask back to 0.
            if (other.Value != 0) {
                Value = other.Value;
            }
            if (other.Mask != 0) {
                Mask = other.Mask;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // Reads until ReadTag returns 0 at the end of input. If a field repeats, the last
            // value read wins.
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    // Unknown tags, including a field sent with another wire type, are skipped and
                    // not kept.
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {
                        Value = input.ReadUInt32();
                        break;
                    }
                    case 16: {
                        Mask = input.ReadUInt32();
                        break;
                    }
                }
            }
        }

    }

    #endregion

    #endregion Designer generated code
}

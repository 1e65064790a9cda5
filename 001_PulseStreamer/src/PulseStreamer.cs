using System.Collections.Generic;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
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

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PulseMessage : pb::IMessage<PulseMessage>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<PulseMessage> _parser = new pb::MessageParser<PulseMessage>(() => new PulseMessage());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PulseMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PulseStreamer.PulseStreamerReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PulseMessage() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PulseMessage(PulseMessage other) : this() {
      ticks_ = other.ticks_;
      digi_ = other.digi_;
      ao0_ = other.ao0_;
      ao1_ = other.ao1_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PulseMessage Clone() {
      return new PulseMessage(this);
    }

    /// <summary>Field number for the "ticks" field.</summary>
    public const int TicksFieldNumber = 1;
    private uint ticks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Ticks {
      get { return ticks_; }
      set {
        ticks_ = value;
      }
    }

    /// <summary>Field number for the "digi" field.</summary>
    public const int DigiFieldNumber = 2;
    private uint digi_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Digi {
      get { return digi_; }
      set {
        digi_ = value;
      }
    }

    /// <summary>Field number for the "ao0" field.</summary>
    public const int Ao0FieldNumber = 3;
    private int ao0_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Ao0 {
      get { return ao0_; }
      set {
        ao0_ = value;
      }
    }

    /// <summary>Field number for the "ao1" field.</summary>
    public const int Ao1FieldNumber = 4;
    private int ao1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Ao1 {
      get { return ao1_; }
      set {
        ao1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PulseMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PulseMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Ticks != other.Ticks) return false;
      if (Digi != other.Digi) return false;
      if (Ao0 != other.Ao0) return false;
      if (Ao1 != other.Ao1) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Ticks != 0) hash ^= Ticks.GetHashCode();
      if (Digi != 0) hash ^= Digi.GetHashCode();
      if (Ao0 != 0) hash ^= Ao0.GetHashCode();
      if (Ao1 != 0) hash ^= Ao1.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      output.WriteRawMessage(this);
    #else
      if (Ticks != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Ticks);
      }
      if (Digi != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Digi);
      }
      if (Ao0 != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Ao0);
      }
      if (Ao1 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Ao1);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Ticks != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Ticks);
      }
      if (Digi != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Digi);
      }
      if (Ao0 != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Ao0);
      }
      if (Ao1 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Ao1);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }
    #endif

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Ticks != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Ticks);
      }
      if (Digi != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Digi);
      }
      if (Ao0 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Ao0);
      }
      if (Ao1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Ao1);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PulseMessage other) {
      if (other == null) {
        return;
      }
      if (other.Ticks != 0) {
        Ticks = other.Ticks;
      }
      if (other.Digi != 0) {
        Digi = other.Digi;
      }
      if (other.Ao0 != 0) {
        Ao0 = other.Ao0;
      }
      if (other.Ao1 != 0) {
        Ao1 = other.Ao1;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      input.ReadRawMessage(this);
    #else
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Ticks = input.ReadUInt32();
            break;
          }
          case 16: {
            Digi = input.ReadUInt32();
            break;
          }
          case 24: {
            Ao0 = input.ReadInt32();
            break;
          }
          case 32: {
            Ao1 = input.ReadInt32();
            break;
          }
        }
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Ticks = input.ReadUInt32();
            break;
          }
          case 16: {
            Digi = input.ReadUInt32();
            break;
          }
          case 24: {
            Ao0 = input.ReadInt32();
            break;
          }
          case 32: {
            Ao1 = input.ReadInt32();
            break;
          }
        }
      }
    }
    #endif

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class SequenceMessage : pb::IMessage<SequenceMessage>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<SequenceMessage> _parser = new pb::MessageParser<SequenceMessage>(() => new SequenceMessage());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<SequenceMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PulseStreamer.PulseStreamerReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SequenceMessage() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SequenceMessage(SequenceMessage other) : this() {
      pulse_ = other.pulse_.Clone();
      nRuns_ = other.nRuns_;
      final_ = other.final_ != null ? other.final_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SequenceMessage Clone() {
      return new SequenceMessage(this);
    }

    /// <summary>Field number for the "pulse" field.</summary>
    public const int PulseFieldNumber = 1;
    private static readonly pb::FieldCodec<global::PulseStreamer.PulseMessage> _repeated_pulse_codec
        = pb::FieldCodec.ForMessage(10, global::PulseStreamer.PulseMessage.Parser);
    private readonly pbc::RepeatedField<global::PulseStreamer.PulseMessage> pulse_ = new pbc::RepeatedField<global::PulseStreamer.PulseMessage>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::PulseStreamer.PulseMessage> Pulse {
      get { return pulse_; }
    }

    /// <summary>Field number for the "n_runs" field.</summary>
    public const int NRunsFieldNumber = 2;
    private long nRuns_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long NRuns {
      get { return nRuns_; }
      set {
        nRuns_ = value;
      }
    }

    /// <summary>Field number for the "final" field.</summary>
    public const int FinalFieldNumber = 3;
    private global::PulseStreamer.PulseMessage final_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::PulseStreamer.PulseMessage Final {
      get { return final_; }
      set {
        final_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as SequenceMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(SequenceMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!pulse_.Equals(other.pulse_)) return false;
      if (NRuns != other.NRuns) return false;
      if (!object.Equals(Final, other.Final)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= pulse_.GetHashCode();
      if (NRuns != 0L) hash ^= NRuns.GetHashCode();
      if (final_ != null) hash ^= Final.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      output.WriteRawMessage(this);
    #else
      pulse_.WriteTo(output, _repeated_pulse_codec);
      if (NRuns != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(NRuns);
      }
      if (final_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Final);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      pulse_.WriteTo(ref output, _repeated_pulse_codec);
      if (NRuns != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(NRuns);
      }
      if (final_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Final);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }
    #endif

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      size += pulse_.CalculateSize(_repeated_pulse_codec);
      if (NRuns != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(NRuns);
      }
      if (final_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Final);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(SequenceMessage other) {
      if (other == null) {
        return;
      }
      pulse_.Add(other.pulse_);
      if (other.NRuns != 0L) {
        NRuns = other.NRuns;
      }
      if (other.final_ != null) {
        if (final_ == null) {
          Final = new global::PulseStreamer.PulseMessage();
        }
        Final.MergeFrom(other.Final);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      input.ReadRawMessage(this);
    #else
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            pulse_.AddEntriesFrom(input, _repeated_pulse_codec);
            break;
          }
          case 16: {
            NRuns = input.ReadInt64();
            break;
          }
          case 26: {
            if (final_ == null) {
              Final = new global::PulseStreamer.PulseMessage();
            }
            input.ReadMessage(Final);
            break;
          }
        }
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            pulse_.AddEntriesFrom(ref input, _repeated_pulse_codec);
            break;
          }
          case 16: {
            NRuns = input.ReadInt64();
            break;
          }
          case 26: {
            if (final_ == null) {
              Final = new global::PulseStreamer.PulseMessage();
            }
            input.ReadMessage(Final);
            break;
          }
        }
      }
    }
    #endif

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class TriggerMessage : pb::IMessage<TriggerMessage>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<TriggerMessage> _parser = new pb::MessageParser<TriggerMessage>(() => new TriggerMessage());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<TriggerMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PulseStreamer.PulseStreamerReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TriggerMessage() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TriggerMessage(TriggerMessage other) : this() {
      start_ = other.start_;
      mode_ = other.mode_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TriggerMessage Clone() {
      return new TriggerMessage(this);
    }

    /// <summary>Field number for the "start" field.</summary>
    public const int StartFieldNumber = 1;
    private global::PulseStreamer.TriggerMessage.Types.Start start_ = global::PulseStreamer.TriggerMessage.Types.Start.Immediate;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::PulseStreamer.TriggerMessage.Types.Start Start {
      get { return start_; }
      set {
        start_ = value;
      }
    }

    /// <summary>Field number for the "mode" field.</summary>
    public const int ModeFieldNumber = 2;
    private global::PulseStreamer.TriggerMessage.Types.Mode mode_ = global::PulseStreamer.TriggerMessage.Types.Mode.Normal;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::PulseStreamer.TriggerMessage.Types.Mode Mode {
      get { return mode_; }
      set {
        mode_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as TriggerMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(TriggerMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Start != other.Start) return false;
      if (Mode != other.Mode) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Start != global::PulseStreamer.TriggerMessage.Types.Start.Immediate) hash ^= Start.GetHashCode();
      if (Mode != global::PulseStreamer.TriggerMessage.Types.Mode.Normal) hash ^= Mode.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      output.WriteRawMessage(this);
    #else
      if (Start != global::PulseStreamer.TriggerMessage.Types.Start.Immediate) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Start);
      }
      if (Mode != global::PulseStreamer.TriggerMessage.Types.Mode.Normal) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Mode);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Start != global::PulseStreamer.TriggerMessage.Types.Start.Immediate) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Start);
      }
      if (Mode != global::PulseStreamer.TriggerMessage.Types.Mode.Normal) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Mode);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }
    #endif

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Start != global::PulseStreamer.TriggerMessage.Types.Start.Immediate) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Start);
      }
      if (Mode != global::PulseStreamer.TriggerMessage.Types.Mode.Normal) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Mode);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(TriggerMessage other) {
      if (other == null) {
        return;
      }
      if (other.Start != global::PulseStreamer.TriggerMessage.Types.Start.Immediate) {
        Start = other.Start;
      }
      if (other.Mode != global::PulseStreamer.TriggerMessage.Types.Mode.Normal) {
        Mode = other.Mode;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      input.ReadRawMessage(this);
    #else
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Start = (global::PulseStreamer.TriggerMessage.Types.Start) input.ReadEnum();
            break;
          }
          case 16: {
            Mode = (global::PulseStreamer.TriggerMessage.Types.Mode) input.ReadEnum();
            break;
          }
        }
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Start = (global::PulseStreamer.TriggerMessage.Types.Start) input.ReadEnum();
            break;
          }
          case 16: {
            Mode = (global::PulseStreamer.TriggerMessage.Types.Mode) input.ReadEnum();
            break;
          }
        }
      }
    }
    #endif

    #region Nested types
    /// <summary>Container for nested types declared in the TriggerMessage message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static partial class Types {
      public enum Start {
        [pbr::OriginalName("IMMEDIATE")] Immediate = 0,
        [pbr::OriginalName("SOFTWARE")] Software = 1,
        [pbr::OriginalName("HARDWARE_RISING")] HardwareRising = 2,
        [pbr::OriginalName("HARDWARE_FALLING")] HardwareFalling = 3,
        [pbr::OriginalName("HARDWARE_RISING_AND_FALLING")] HardwareRisingAndFalling = 4,
      }

      public enum Mode {
        [pbr::OriginalName("NORMAL")] Normal = 0,
        [pbr::OriginalName("SINGLE")] Single = 1,
      }

    }
    #endregion

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class ClockMessage : pb::IMessage<ClockMessage>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<ClockMessage> _parser = new pb::MessageParser<ClockMessage>(() => new ClockMessage());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ClockMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PulseStreamer.PulseStreamerReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ClockMessage() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ClockMessage(ClockMessage other) : this() {
      clockSource_ = other.clockSource_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ClockMessage Clone() {
      return new ClockMessage(this);
    }

    /// <summary>Field number for the "clock_source" field.</summary>
    public const int ClockSourceFieldNumber = 1;
    private global::PulseStreamer.ClockMessage.Types.Clocking clockSource_ = global::PulseStreamer.ClockMessage.Types.Clocking.Internal;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::PulseStreamer.ClockMessage.Types.Clocking ClockSource {
      get { return clockSource_; }
      set {
        clockSource_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ClockMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ClockMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ClockSource != other.ClockSource) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (ClockSource != global::PulseStreamer.ClockMessage.Types.Clocking.Internal) hash ^= ClockSource.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      output.WriteRawMessage(this);
    #else
      if (ClockSource != global::PulseStreamer.ClockMessage.Types.Clocking.Internal) {
        output.WriteRawTag(8);
        output.WriteEnum((int) ClockSource);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (ClockSource != global::PulseStreamer.ClockMessage.Types.Clocking.Internal) {
        output.WriteRawTag(8);
        output.WriteEnum((int) ClockSource);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }
    #endif

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (ClockSource != global::PulseStreamer.ClockMessage.Types.Clocking.Internal) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ClockSource);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ClockMessage other) {
      if (other == null) {
        return;
      }
      if (other.ClockSource != global::PulseStreamer.ClockMessage.Types.Clocking.Internal) {
        ClockSource = other.ClockSource;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      input.ReadRawMessage(this);
    #else
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            ClockSource = (global::PulseStreamer.ClockMessage.Types.Clocking) input.ReadEnum();
            break;
          }
        }
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            ClockSource = (global::PulseStreamer.ClockMessage.Types.Clocking) input.ReadEnum();
            break;
          }
        }
      }
    }
    #endif

    #region Nested types
    /// <summary>Container for nested types declared in the ClockMessage message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static partial class Types {
      public enum Clocking {
        [pbr::OriginalName("INTERNAL")] Internal = 0,
        [pbr::OriginalName("EXT_125MHZ")] Ext125Mhz = 1,
        [pbr::OriginalName("EXT_10MHZ")] Ext10Mhz = 2,
      }

    }
    #endregion

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class DrpClkSetMessage : pb::IMessage<DrpClkSetMessage>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<DrpClkSetMessage> _parser = new pb::MessageParser<DrpClkSetMessage>(() => new DrpClkSetMessage());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<DrpClkSetMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PulseStreamer.PulseStreamerReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DrpClkSetMessage() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DrpClkSetMessage(DrpClkSetMessage other) : this() {
      value_ = other.value_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DrpClkSetMessage Clone() {
      return new DrpClkSetMessage(this);
    }

    /// <summary>Field number for the "value" field.</summary>
    public const int ValueFieldNumber = 1;
    private uint value_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Value {
      get { return value_; }
      set {
        value_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as DrpClkSetMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(DrpClkSetMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Value != other.Value) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Value != 0) hash ^= Value.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      output.WriteRawMessage(this);
    #else
      if (Value != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Value);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Value != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Value);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }
    #endif

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Value != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Value);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(DrpClkSetMessage other) {
      if (other == null) {
        return;
      }
      if (other.Value != 0) {
        Value = other.Value;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      input.ReadRawMessage(this);
    #else
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Value = input.ReadUInt32();
            break;
          }
        }
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Value = input.ReadUInt32();
            break;
          }
        }
      }
    }
    #endif

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class GetSerialMessage : pb::IMessage<GetSerialMessage>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<GetSerialMessage> _parser = new pb::MessageParser<GetSerialMessage>(() => new GetSerialMessage());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<GetSerialMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PulseStreamer.PulseStreamerReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetSerialMessage() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetSerialMessage(GetSerialMessage other) : this() {
      serial_ = other.serial_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetSerialMessage Clone() {
      return new GetSerialMessage(this);
    }

    /// <summary>Field number for the "serial" field.</summary>
    public const int SerialFieldNumber = 1;
    private global::PulseStreamer.GetSerialMessage.Types.Serial serial_ = global::PulseStreamer.GetSerialMessage.Types.Serial.Id;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::PulseStreamer.GetSerialMessage.Types.Serial Serial {
      get { return serial_; }
      set {
        serial_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as GetSerialMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(GetSerialMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Serial != other.Serial) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Serial != global::PulseStreamer.GetSerialMessage.Types.Serial.Id) hash ^= Serial.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      output.WriteRawMessage(this);
    #else
      if (Serial != global::PulseStreamer.GetSerialMessage.Types.Serial.Id) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Serial);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Serial != global::PulseStreamer.GetSerialMessage.Types.Serial.Id) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Serial);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }
    #endif

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Serial != global::PulseStreamer.GetSerialMessage.Types.Serial.Id) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Serial);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(GetSerialMessage other) {
      if (other == null) {
        return;
      }
      if (other.Serial != global::PulseStreamer.GetSerialMessage.Types.Serial.Id) {
        Serial = other.Serial;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      input.ReadRawMessage(this);
    #else
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Serial = (global::PulseStreamer.GetSerialMessage.Types.Serial) input.ReadEnum();
            break;
          }
        }
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Serial = (global::PulseStreamer.GetSerialMessage.Types.Serial) input.ReadEnum();
            break;
          }
        }
      }
    }
    #endif

    #region Nested types
    /// <summary>Container for nested types declared in the GetSerialMessage message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static partial class Types {
      public enum Serial {
        [pbr::OriginalName("ID")] Id = 0,
        [pbr::OriginalName("MAC")] Mac = 1,
      }

    }
    #endregion

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PulseStreamerReply : pb::IMessage<PulseStreamerReply>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<PulseStreamerReply> _parser = new pb::MessageParser<PulseStreamerReply>(() => new PulseStreamerReply());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PulseStreamerReply> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PulseStreamer.PulseStreamerReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PulseStreamerReply() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PulseStreamerReply(PulseStreamerReply other) : this() {
      value_ = other.value_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PulseStreamerReply Clone() {
      return new PulseStreamerReply(this);
    }

    /// <summary>Field number for the "value" field.</summary>
    public const int ValueFieldNumber = 1;
    private uint value_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Value {
      get { return value_; }
      set {
        value_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PulseStreamerReply);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PulseStreamerReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Value != other.Value) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Value != 0) hash ^= Value.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      output.WriteRawMessage(this);
    #else
      if (Value != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Value);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Value != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Value);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }
    #endif

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Value != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Value);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PulseStreamerReply other) {
      if (other == null) {
        return;
      }
      if (other.Value != 0) {
        Value = other.Value;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      input.ReadRawMessage(this);
    #else
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Value = input.ReadUInt32();
            break;
          }
        }
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Value = input.ReadUInt32();
            break;
          }
        }
      }
    }
    #endif

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PulseStreamerIntReply : pb::IMessage<PulseStreamerIntReply>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<PulseStreamerIntReply> _parser = new pb::MessageParser<PulseStreamerIntReply>(() => new PulseStreamerIntReply());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PulseStreamerIntReply> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PulseStreamer.PulseStreamerReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PulseStreamerIntReply() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PulseStreamerIntReply(PulseStreamerIntReply other) : this() {
      value_ = other.value_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PulseStreamerIntReply Clone() {
      return new PulseStreamerIntReply(this);
    }

    /// <summary>Field number for the "value" field.</summary>
    public const int ValueFieldNumber = 1;
    private int value_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Value {
      get { return value_; }
      set {
        value_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PulseStreamerIntReply);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PulseStreamerIntReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Value != other.Value) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Value != 0) hash ^= Value.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      output.WriteRawMessage(this);
    #else
      if (Value != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Value);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Value != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Value);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }
    #endif

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Value != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Value);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PulseStreamerIntReply other) {
      if (other == null) {
        return;
      }
      if (other.Value != 0) {
        Value = other.Value;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      input.ReadRawMessage(this);
    #else
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Value = input.ReadInt32();
            break;
          }
        }
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Value = input.ReadInt32();
            break;
          }
        }
      }
    }
    #endif

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PulseStreamerStringReply : pb::IMessage<PulseStreamerStringReply>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<PulseStreamerStringReply> _parser = new pb::MessageParser<PulseStreamerStringReply>(() => new PulseStreamerStringReply());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PulseStreamerStringReply> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PulseStreamer.PulseStreamerReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PulseStreamerStringReply() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PulseStreamerStringReply(PulseStreamerStringReply other) : this() {
      stringValue_ = other.stringValue_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PulseStreamerStringReply Clone() {
      return new PulseStreamerStringReply(this);
    }

    /// <summary>Field number for the "string_value" field.</summary>
    public const int StringValueFieldNumber = 1;
    private string stringValue_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string StringValue {
      get { return stringValue_; }
      set {
        stringValue_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PulseStreamerStringReply);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PulseStreamerStringReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (StringValue != other.StringValue) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (StringValue.Length != 0) hash ^= StringValue.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      output.WriteRawMessage(this);
    #else
      if (StringValue.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(StringValue);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (StringValue.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(StringValue);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }
    #endif

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (StringValue.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(StringValue);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PulseStreamerStringReply other) {
      if (other == null) {
        return;
      }
      if (other.StringValue.Length != 0) {
        StringValue = other.StringValue;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      input.ReadRawMessage(this);
    #else
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            StringValue = input.ReadString();
            break;
          }
        }
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            StringValue = input.ReadString();
            break;
          }
        }
      }
    }
    #endif

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class SetNetworkMessage : pb::IMessage<SetNetworkMessage>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<SetNetworkMessage> _parser = new pb::MessageParser<SetNetworkMessage>(() => new SetNetworkMessage());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<SetNetworkMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PulseStreamer.PulseStreamerReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SetNetworkMessage() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SetNetworkMessage(SetNetworkMessage other) : this() {
      dhcp_ = other.dhcp_;
      ip_ = other.ip_;
      netmask_ = other.netmask_;
      gateway_ = other.gateway_;
      testmode_ = other.testmode_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SetNetworkMessage Clone() {
      return new SetNetworkMessage(this);
    }

    /// <summary>Field number for the "dhcp" field.</summary>
    public const int DhcpFieldNumber = 1;
    private bool dhcp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Dhcp {
      get { return dhcp_; }
      set {
        dhcp_ = value;
      }
    }

    /// <summary>Field number for the "ip" field.</summary>
    public const int IpFieldNumber = 2;
    private string ip_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Ip {
      get { return ip_; }
      set {
        ip_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "netmask" field.</summary>
    public const int NetmaskFieldNumber = 3;
    private string netmask_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Netmask {
      get { return netmask_; }
      set {
        netmask_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "gateway" field.</summary>
    public const int GatewayFieldNumber = 4;
    private string gateway_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Gateway {
      get { return gateway_; }
      set {
        gateway_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "testmode" field.</summary>
    public const int TestmodeFieldNumber = 5;
    private bool testmode_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Testmode {
      get { return testmode_; }
      set {
        testmode_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as SetNetworkMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(SetNetworkMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Dhcp != other.Dhcp) return false;
      if (Ip != other.Ip) return false;
      if (Netmask != other.Netmask) return false;
      if (Gateway != other.Gateway) return false;
      if (Testmode != other.Testmode) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Dhcp != false) hash ^= Dhcp.GetHashCode();
      if (Ip.Length != 0) hash ^= Ip.GetHashCode();
      if (Netmask.Length != 0) hash ^= Netmask.GetHashCode();
      if (Gateway.Length != 0) hash ^= Gateway.GetHashCode();
      if (Testmode != false) hash ^= Testmode.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      output.WriteRawMessage(this);
    #else
      if (Dhcp != false) {
        output.WriteRawTag(8);
        output.WriteBool(Dhcp);
      }
      if (Ip.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Ip);
      }
      if (Netmask.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Netmask);
      }
      if (Gateway.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Gateway);
      }
      if (Testmode != false) {
        output.WriteRawTag(40);
        output.WriteBool(Testmode);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Dhcp != false) {
        output.WriteRawTag(8);
        output.WriteBool(Dhcp);
      }
      if (Ip.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Ip);
      }
      if (Netmask.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Netmask);
      }
      if (Gateway.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Gateway);
      }
      if (Testmode != false) {
        output.WriteRawTag(40);
        output.WriteBool(Testmode);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }
    #endif

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Dhcp != false) {
        size += 1 + 1;
      }
      if (Ip.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Ip);
      }
      if (Netmask.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Netmask);
      }
      if (Gateway.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Gateway);
      }
      if (Testmode != false) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(SetNetworkMessage other) {
      if (other == null) {
        return;
      }
      if (other.Dhcp != false) {
        Dhcp = other.Dhcp;
      }
      if (other.Ip.Length != 0) {
        Ip = other.Ip;
      }
      if (other.Netmask.Length != 0) {
        Netmask = other.Netmask;
      }
      if (other.Gateway.Length != 0) {
        Gateway = other.Gateway;
      }
      if (other.Testmode != false) {
        Testmode = other.Testmode;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      input.ReadRawMessage(this);
    #else
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Dhcp = input.ReadBool();
            break;
          }
          case 18: {
            Ip = input.ReadString();
            break;
          }
          case 26: {
            Netmask = input.ReadString();
            break;
          }
          case 34: {
            Gateway = input.ReadString();
            break;
          }
          case 40: {
            Testmode = input.ReadBool();
            break;
          }
        }
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Dhcp = input.ReadBool();
            break;
          }
          case 18: {
            Ip = input.ReadString();
            break;
          }
          case 26: {
            Netmask = input.ReadString();
            break;
          }
          case 34: {
            Gateway = input.ReadString();
            break;
          }
          case 40: {
            Testmode = input.ReadBool();
            break;
          }
        }
      }
    }
    #endif

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class GetNetworkMessage : pb::IMessage<GetNetworkMessage>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<GetNetworkMessage> _parser = new pb::MessageParser<GetNetworkMessage>(() => new GetNetworkMessage());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<GetNetworkMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PulseStreamer.PulseStreamerReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetNetworkMessage() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetNetworkMessage(GetNetworkMessage other) : this() {
      permanent_ = other.permanent_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetNetworkMessage Clone() {
      return new GetNetworkMessage(this);
    }

    /// <summary>Field number for the "permanent" field.</summary>
    public const int PermanentFieldNumber = 1;
    private bool permanent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Permanent {
      get { return permanent_; }
      set {
        permanent_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as GetNetworkMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(GetNetworkMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Permanent != other.Permanent) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Permanent != false) hash ^= Permanent.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      output.WriteRawMessage(this);
    #else
      if (Permanent != false) {
        output.WriteRawTag(8);
        output.WriteBool(Permanent);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Permanent != false) {
        output.WriteRawTag(8);
        output.WriteBool(Permanent);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }
    #endif

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Permanent != false) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(GetNetworkMessage other) {
      if (other == null) {
        return;
      }
      if (other.Permanent != false) {
        Permanent = other.Permanent;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      input.ReadRawMessage(this);
    #else
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Permanent = input.ReadBool();
            break;
          }
        }
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Permanent = input.ReadBool();
            break;
          }
        }
      }
    }
    #endif

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class GetNetworkReply : pb::IMessage<GetNetworkReply>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<GetNetworkReply> _parser = new pb::MessageParser<GetNetworkReply>(() => new GetNetworkReply());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<GetNetworkReply> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PulseStreamer.PulseStreamerReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetNetworkReply() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetNetworkReply(GetNetworkReply other) : this() {
      dhcp_ = other.dhcp_;
      ip_ = other.ip_;
      netmask_ = other.netmask_;
      gateway_ = other.gateway_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetNetworkReply Clone() {
      return new GetNetworkReply(this);
    }

    /// <summary>Field number for the "dhcp" field.</summary>
    public const int DhcpFieldNumber = 1;
    private bool dhcp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Dhcp {
      get { return dhcp_; }
      set {
        dhcp_ = value;
      }
    }

    /// <summary>Field number for the "ip" field.</summary>
    public const int IpFieldNumber = 2;
    private string ip_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Ip {
      get { return ip_; }
      set {
        ip_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "netmask" field.</summary>
    public const int NetmaskFieldNumber = 3;
    private string netmask_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Netmask {
      get { return netmask_; }
      set {
        netmask_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "gateway" field.</summary>
    public const int GatewayFieldNumber = 4;
    private string gateway_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Gateway {
      get { return gateway_; }
      set {
        gateway_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as GetNetworkReply);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(GetNetworkReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Dhcp != other.Dhcp) return false;
      if (Ip != other.Ip) return false;
      if (Netmask != other.Netmask) return false;
      if (Gateway != other.Gateway) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Dhcp != false) hash ^= Dhcp.GetHashCode();
      if (Ip.Length != 0) hash ^= Ip.GetHashCode();
      if (Netmask.Length != 0) hash ^= Netmask.GetHashCode();
      if (Gateway.Length != 0) hash ^= Gateway.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      output.WriteRawMessage(this);
    #else
      if (Dhcp != false) {
        output.WriteRawTag(8);
        output.WriteBool(Dhcp);
      }
      if (Ip.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Ip);
      }
      if (Netmask.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Netmask);
      }
      if (Gateway.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Gateway);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Dhcp != false) {
        output.WriteRawTag(8);
        output.WriteBool(Dhcp);
      }
      if (Ip.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Ip);
      }
      if (Netmask.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Netmask);
      }
      if (Gateway.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Gateway);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }
    #endif

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Dhcp != false) {
        size += 1 + 1;
      }
      if (Ip.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Ip);
      }
      if (Netmask.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Netmask);
      }
      if (Gateway.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Gateway);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(GetNetworkReply other) {
      if (other == null) {
        return;
      }
      if (other.Dhcp != false) {
        Dhcp = other.Dhcp;
      }
      if (other.Ip.Length != 0) {
        Ip = other.Ip;
      }
      if (other.Netmask.Length != 0) {
        Netmask = other.Netmask;
      }
      if (other.Gateway.Length != 0) {
        Gateway = other.Gateway;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      input.ReadRawMessage(this);
    #else
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Dhcp = input.ReadBool();
            break;
          }
          case 18: {
            Ip = input.ReadString();
            break;
          }
          case 26: {
            Netmask = input.ReadString();
            break;
          }
          case 34: {
            Gateway = input.ReadString();
            break;
          }
        }
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Dhcp = input.ReadBool();
            break;
          }
          case 18: {
            Ip = input.ReadString();
            break;
          }
          case 26: {
            Netmask = input.ReadString();
            break;
          }
          case 34: {
            Gateway = input.ReadString();
            break;
          }
        }
      }
    }
    #endif

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class HostnameMessage : pb::IMessage<HostnameMessage>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<HostnameMessage> _parser = new pb::MessageParser<HostnameMessage>(() => new HostnameMessage());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<HostnameMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PulseStreamer.PulseStreamerReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public HostnameMessage() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public HostnameMessage(HostnameMessage other) : this() {
      hostname_ = other.hostname_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public HostnameMessage Clone() {
      return new HostnameMessage(this);
    }

    /// <summary>Field number for the "hostname" field.</summary>
    public const int HostnameFieldNumber = 1;
    private string hostname_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Hostname {
      get { return hostname_; }
      set {
        hostname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as HostnameMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(HostnameMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Hostname != other.Hostname) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Hostname.Length != 0) hash ^= Hostname.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      output.WriteRawMessage(this);
    #else
      if (Hostname.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Hostname);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Hostname.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Hostname);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }
    #endif

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Hostname.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Hostname);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(HostnameMessage other) {
      if (other == null) {
        return;
      }
      if (other.Hostname.Length != 0) {
        Hostname = other.Hostname;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      input.ReadRawMessage(this);
    #else
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            Hostname = input.ReadString();
            break;
          }
        }
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Hostname = input.ReadString();
            break;
          }
        }
      }
    }
    #endif

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class AnalogCalibrationData : pb::IMessage<AnalogCalibrationData>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<AnalogCalibrationData> _parser = new pb::MessageParser<AnalogCalibrationData>(() => new AnalogCalibrationData());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<AnalogCalibrationData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PulseStreamer.PulseStreamerReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public AnalogCalibrationData() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public AnalogCalibrationData(AnalogCalibrationData other) : this() {
      dcOffsetA0_ = other.dcOffsetA0_;
      dcOffsetA1_ = other.dcOffsetA1_;
      slopeA0_ = other.slopeA0_;
      slopeA1_ = other.slopeA1_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public AnalogCalibrationData Clone() {
      return new AnalogCalibrationData(this);
    }

    /// <summary>Field number for the "dc_offset_a0" field.</summary>
    public const int DcOffsetA0FieldNumber = 1;
    private double dcOffsetA0_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double DcOffsetA0 {
      get { return dcOffsetA0_; }
      set {
        dcOffsetA0_ = value;
      }
    }

    /// <summary>Field number for the "dc_offset_a1" field.</summary>
    public const int DcOffsetA1FieldNumber = 2;
    private double dcOffsetA1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double DcOffsetA1 {
      get { return dcOffsetA1_; }
      set {
        dcOffsetA1_ = value;
      }
    }

    /// <summary>Field number for the "slope_a0" field.</summary>
    public const int SlopeA0FieldNumber = 3;
    private double slopeA0_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double SlopeA0 {
      get { return slopeA0_; }
      set {
        slopeA0_ = value;
      }
    }

    /// <summary>Field number for the "slope_a1" field.</summary>
    public const int SlopeA1FieldNumber = 4;
    private double slopeA1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double SlopeA1 {
      get { return slopeA1_; }
      set {
        slopeA1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as AnalogCalibrationData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(AnalogCalibrationData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(DcOffsetA0, other.DcOffsetA0)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(DcOffsetA1, other.DcOffsetA1)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(SlopeA0, other.SlopeA0)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(SlopeA1, other.SlopeA1)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (DcOffsetA0 != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(DcOffsetA0);
      if (DcOffsetA1 != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(DcOffsetA1);
      if (SlopeA0 != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(SlopeA0);
      if (SlopeA1 != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(SlopeA1);
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      output.WriteRawMessage(this);
    #else
      if (DcOffsetA0 != 0D) {
        output.WriteRawTag(9);
        output.WriteDouble(DcOffsetA0);
      }
      if (DcOffsetA1 != 0D) {
        output.WriteRawTag(17);
        output.WriteDouble(DcOffsetA1);
      }
      if (SlopeA0 != 0D) {
        output.WriteRawTag(25);
        output.WriteDouble(SlopeA0);
      }
      if (SlopeA1 != 0D) {
        output.WriteRawTag(33);
        output.WriteDouble(SlopeA1);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (DcOffsetA0 != 0D) {
        output.WriteRawTag(9);
        output.WriteDouble(DcOffsetA0);
      }
      if (DcOffsetA1 != 0D) {
        output.WriteRawTag(17);
        output.WriteDouble(DcOffsetA1);
      }
      if (SlopeA0 != 0D) {
        output.WriteRawTag(25);
        output.WriteDouble(SlopeA0);
      }
      if (SlopeA1 != 0D) {
        output.WriteRawTag(33);
        output.WriteDouble(SlopeA1);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }
    #endif

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (DcOffsetA0 != 0D) {
        size += 1 + 8;
      }
      if (DcOffsetA1 != 0D) {
        size += 1 + 8;
      }
      if (SlopeA0 != 0D) {
        size += 1 + 8;
      }
      if (SlopeA1 != 0D) {
        size += 1 + 8;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(AnalogCalibrationData other) {
      if (other == null) {
        return;
      }
      if (other.DcOffsetA0 != 0D) {
        DcOffsetA0 = other.DcOffsetA0;
      }
      if (other.DcOffsetA1 != 0D) {
        DcOffsetA1 = other.DcOffsetA1;
      }
      if (other.SlopeA0 != 0D) {
        SlopeA0 = other.SlopeA0;
      }
      if (other.SlopeA1 != 0D) {
        SlopeA1 = other.SlopeA1;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      input.ReadRawMessage(this);
    #else
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 9: {
            DcOffsetA0 = input.ReadDouble();
            break;
          }
          case 17: {
            DcOffsetA1 = input.ReadDouble();
            break;
          }
          case 25: {
            SlopeA0 = input.ReadDouble();
            break;
          }
          case 33: {
            SlopeA1 = input.ReadDouble();
            break;
          }
        }
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 9: {
            DcOffsetA0 = input.ReadDouble();
            break;
          }
          case 17: {
            DcOffsetA1 = input.ReadDouble();
            break;
          }
          case 25: {
            SlopeA0 = input.ReadDouble();
            break;
          }
          case 33: {
            SlopeA1 = input.ReadDouble();
            break;
          }
        }
      }
    }
    #endif

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class SupplyStatusData : pb::IMessage<SupplyStatusData>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<SupplyStatusData> _parser = new pb::MessageParser<SupplyStatusData>(() => new SupplyStatusData());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<SupplyStatusData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PulseStreamer.PulseStreamerReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SupplyStatusData() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SupplyStatusData(SupplyStatusData other) : this() {
      efuseCurrent_ = other.efuseCurrent_;
      v12_ = other.v12_;
      v33_ = other.v33_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SupplyStatusData Clone() {
      return new SupplyStatusData(this);
    }

    /// <summary>Field number for the "efuse_current" field.</summary>
    public const int EfuseCurrentFieldNumber = 1;
    private double efuseCurrent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double EfuseCurrent {
      get { return efuseCurrent_; }
      set {
        efuseCurrent_ = value;
      }
    }

    /// <summary>Field number for the "v12" field.</summary>
    public const int V12FieldNumber = 2;
    private double v12_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double V12 {
      get { return v12_; }
      set {
        v12_ = value;
      }
    }

    /// <summary>Field number for the "v33" field.</summary>
    public const int V33FieldNumber = 3;
    private double v33_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double V33 {
      get { return v33_; }
      set {
        v33_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as SupplyStatusData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(SupplyStatusData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(EfuseCurrent, other.EfuseCurrent)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(V12, other.V12)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(V33, other.V33)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (EfuseCurrent != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(EfuseCurrent);
      if (V12 != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(V12);
      if (V33 != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(V33);
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      output.WriteRawMessage(this);
    #else
      if (EfuseCurrent != 0D) {
        output.WriteRawTag(9);
        output.WriteDouble(EfuseCurrent);
      }
      if (V12 != 0D) {
        output.WriteRawTag(17);
        output.WriteDouble(V12);
      }
      if (V33 != 0D) {
        output.WriteRawTag(25);
        output.WriteDouble(V33);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (EfuseCurrent != 0D) {
        output.WriteRawTag(9);
        output.WriteDouble(EfuseCurrent);
      }
      if (V12 != 0D) {
        output.WriteRawTag(17);
        output.WriteDouble(V12);
      }
      if (V33 != 0D) {
        output.WriteRawTag(25);
        output.WriteDouble(V33);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }
    #endif

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (EfuseCurrent != 0D) {
        size += 1 + 8;
      }
      if (V12 != 0D) {
        size += 1 + 8;
      }
      if (V33 != 0D) {
        size += 1 + 8;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(SupplyStatusData other) {
      if (other == null) {
        return;
      }
      if (other.EfuseCurrent != 0D) {
        EfuseCurrent = other.EfuseCurrent;
      }
      if (other.V12 != 0D) {
        V12 = other.V12;
      }
      if (other.V33 != 0D) {
        V33 = other.V33;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      input.ReadRawMessage(this);
    #else
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 9: {
            EfuseCurrent = input.ReadDouble();
            break;
          }
          case 17: {
            V12 = input.ReadDouble();
            break;
          }
          case 25: {
            V33 = input.ReadDouble();
            break;
          }
        }
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 9: {
            EfuseCurrent = input.ReadDouble();
            break;
          }
          case 17: {
            V12 = input.ReadDouble();
            break;
          }
          case 25: {
            V33 = input.ReadDouble();
            break;
          }
        }
      }
    }
    #endif

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class SetSquareWaveMessage : pb::IMessage<SetSquareWaveMessage>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<SetSquareWaveMessage> _parser = new pb::MessageParser<SetSquareWaveMessage>(() => new SetSquareWaveMessage());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<SetSquareWaveMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PulseStreamer.PulseStreamerReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SetSquareWaveMessage() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SetSquareWaveMessage(SetSquareWaveMessage other) : this() {
      digi_ = other.digi_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SetSquareWaveMessage Clone() {
      return new SetSquareWaveMessage(this);
    }

    /// <summary>Field number for the "digi" field.</summary>
    public const int DigiFieldNumber = 1;
    private uint digi_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Digi {
      get { return digi_; }
      set {
        digi_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as SetSquareWaveMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(SetSquareWaveMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Digi != other.Digi) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Digi != 0) hash ^= Digi.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      output.WriteRawMessage(this);
    #else
      if (Digi != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Digi);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Digi != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Digi);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }
    #endif

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Digi != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Digi);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(SetSquareWaveMessage other) {
      if (other == null) {
        return;
      }
      if (other.Digi != 0) {
        Digi = other.Digi;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      input.ReadRawMessage(this);
    #else
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Digi = input.ReadUInt32();
            break;
          }
        }
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Digi = input.ReadUInt32();
            break;
          }
        }
      }
    }
    #endif

  }


    #endregion

    #endregion Designer generated code
}

/*
 * Builds, once per process, the reflection descriptor that the message classes in this namespace
 * expose through their Descriptor properties. The static constructor decodes an embedded base64
 * block into bytes and passes them to FileDescriptor.FromGeneratedCode with no dependency files.
 * It also pairs the described types with CLR types: five enums, and five message classes with
 * their parsers and property names. DigitalChannelConfig and AnalogChannelConfig then take their
 * own MessageDescriptor from Descriptor.MessageTypes by position (0 and 1). The order of the
 * message list here and the indexes those classes use must therefore stay in step.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PulseStreamerApp.Model.File {

  /// <summary>Holder for reflection information generated from FileFormat.proto</summary>
  public static class FileFormatReflection {

    #region Descriptor
    /// <summary>File descriptor for FileFormat.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Never null to callers: the explicit static constructor is guaranteed by C# to finish
      // before this getter first runs.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only once, by the static constructor; no other code in this class assigns it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static FileFormatReflection() {
      // The chunks are concatenated before decoding, so they form one serialized descriptor and
      // any edited chunk spoils the whole. FromBase64String throws on malformed text, and inside a
      // static constructor that surfaces as TypeInitializationException on first use of the class.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFmaWxlX2Zvcm1hdC5wcm90bxIUcHVsc2Vfc3RyZWFtZXJfZmlsZXMijQEK",
            "FERpZ2l0YWxDaGFubmVsQ29uZmlnEj8KDHdhdmVmb3JtVHlwZRgBIAEoDjIp",
            "LnB1bHNlX3N0cmVhbWVyX2ZpbGVzLkRpZ2l0YWxXYXZlZm9ybVR5cGUSDgoG",
            "cGVyaW9kGAIgASgFEhAKCGR1cmF0aW9uGAMgASgFEhIKCnRpbWVPZmZzZXQY",
            "BCABKAUitwEKE0FuYWxvZ0NoYW5uZWxDb25maWcSPgoMd2F2ZWZvcm1UeXBl",
            "GAEgASgOMigucHVsc2Vfc3RyZWFtZXJfZmlsZXMuQW5hbG9nV2F2ZWZvcm1U",
            "eXBlEhEKCWFtcGxpdHVkZRgCIAEoARIXCg9hbXBsaXR1ZGVPZmZzZXQYAyAB",
            "KAESDgoGcGVyaW9kGAQgASgFEhAKCGR1cmF0aW9uGAUgASgFEhIKCnRpbWVP",
            "ZmZzZXQYBiABKAUidAoOQXJiaXRyYXJ5UHVsc2USDQoFdGlja3MYASABKAUS",
            "OwoPZGlnaXRhbENoYW5uZWxzGAIgAygOMiIucHVsc2Vfc3RyZWFtZXJfZmls",
            "ZXMuRGlnaXRhbFN0YXRlEhYKDmFuYWxvZ0NoYW5uZWxzGAMgAygFImIKC1N0",
            "YXRpY1N0YXRlEjsKD2RpZ2l0YWxDaGFubmVscxgBIAMoDjIiLnB1bHNlX3N0",
            "cmVhbWVyX2ZpbGVzLkRpZ2l0YWxTdGF0ZRIWCg5hbmFsb2dDaGFubmVscxgC",
            "IAMoBSLrBAoTUHVsc2VTdHJlYW1lckNvbmZpZxI4Cgx3YXZlZm9ybU1vZGUY",
            "ASABKA4yIi5wdWxzZV9zdHJlYW1lcl9maWxlcy5XYXZlZm9ybU1vZGUSNgoL",
            "dHJpZ2dlck1vZGUYAiABKA4yIS5wdWxzZV9zdHJlYW1lcl9maWxlcy5Ucmln",
            "Z2VyTW9kZRIaChJyZXBlYXRJbmRlZmluaXRlbHkYAyABKAgSFwoPcmVwZXRp",
            "dGlvbkNvdW50GAQgASgFEjYKC3N0ZWFkeVN0YXRlGAUgASgLMiEucHVsc2Vf",
            "c3RyZWFtZXJfZmlsZXMuU3RhdGljU3RhdGUSNQoKZmluYWxTdGF0ZRgGIAEo",
            "CzIhLnB1bHNlX3N0cmVhbWVyX2ZpbGVzLlN0YXRpY1N0YXRlEhsKE2ZpbmFs",
            "SXNTYW1lQXNTdGVhZHkYByABKAgSOQoOdW5kZXJmbG93U3RhdGUYCCABKAsy",
            "IS5wdWxzZV9zdHJlYW1lcl9maWxlcy5TdGF0aWNTdGF0ZRIfChd1bmRlcmZs",
            "b3dJc1NhbWVBc1N0ZWFkeRgJIAEoCBJDCg9kaWdpdGFsQ2hhbm5lbHMYCiAD",
            "KAsyKi5wdWxzZV9zdHJlYW1lcl9maWxlcy5EaWdpdGFsQ2hhbm5lbENvbmZp",
            "ZxJBCg5hbmFsb2dDaGFubmVscxgLIAMoCzIpLnB1bHNlX3N0cmVhbWVyX2Zp",
            "bGVzLkFuYWxvZ0NoYW5uZWxDb25maWcSPQoPYXJiaXRyYXJ5UHVsc2VzGAwg",
            "AygLMiQucHVsc2Vfc3RyZWFtZXJfZmlsZXMuQXJiaXRyYXJ5UHVsc2UqZwoT",
            "RGlnaXRhbFdhdmVmb3JtVHlwZRIOCgpESUdJQUxfT0ZGEAASFAoQRElHSVRB",
            "TF9DT05TVEFOVBABEhcKE0RJR0lUQUxfU1FVQVJFX1dBVkUQAhIRCg1ESUdJ",
            "VEFMX1BVTFNFEAMqrQEKEkFuYWxvZ1dhdmVmb3JtVHlwZRIOCgpBTkFMT0df",
            "T0ZGEAASEwoPQU5BTE9HX0NPTlNUQU5UEAESFAoQQU5BTE9HX1NJTkVfV0FW",
            "RRACEhYKEkFOQUxPR19TUVVBUkVfV0FWRRADEhgKFEFOQUxPR19UUklBTkdM",
            "RV9XQVZFEAQSGAoUQU5BTE9HX1NBV1RPT1RIX1dBVkUQBRIQCgxBTkFMT0df",
            "UFVMU0UQBiohCgxEaWdpdGFsU3RhdGUSBwoDTE9XEAASCAoESElHSBABKioK",
            "C1RyaWdnZXJNb2RlEg0KCUlNTUVESUFURRAAEgwKCEhBUkRXQVJFEAEqKgoM",
            "V2F2ZWZvcm1Nb2RlEgsKB0JVSUxUSU4QABINCglBUkJJVFJBUlkQAUIeqgIb",
            "UHVsc2VTdHJlYW1lckFwcC5Nb2RlbC5GaWxlYgZwcm90bzM="));
      // The empty array means the described file imports no other descriptors. Each string array
      // lists the C# property names of that message's fields in field order. The three trailing
      // nulls bind no oneof groups, nested enums or nested message types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::PulseStreamerApp.Model.File.DigitalWaveformType), typeof(global::PulseStreamerApp.Model.File.AnalogWaveformType), typeof(global::PulseStreamerApp.Model.File.DigitalState), typeof(global::PulseStreamerApp.Model.File.TriggerMode), typeof(global::PulseStreamerApp.Model.File.WaveformMode), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PulseStreamerApp.Model.File.DigitalChannelConfig), global::PulseStreamerApp.Model.File.DigitalChannelConfig.Parser, new[]{ "WaveformType", "Period", "Duration", "TimeOffset" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PulseStreamerApp.Model.File.AnalogChannelConfig), global::PulseStreamerApp.Model.File.AnalogChannelConfig.Parser, new[]{ "WaveformType", "Amplitude", "AmplitudeOffset", "Period", "Duration", "TimeOffset" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PulseStreamerApp.Model.File.ArbitraryPulse), global::PulseStreamerApp.Model.File.ArbitraryPulse.Parser, new[]{ "Ticks", "DigitalChannels", "AnalogChannels" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PulseStreamerApp.Model.File.SteadyState), global::PulseStreamerApp.Model.File.SteadyState.Parser, new[]{ "DigitalChannels", "AnalogChannels" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PulseStreamerApp.Model.File.PulseStreamerConfig), global::PulseStreamerApp.Model.File.PulseStreamerConfig.Parser, new[]{ "WaveformMode", "TriggerMode", "RepeatIndefinitely", "RepetitionCount", "SteadyState", "FinalState", "FinalIsSameAsSteady", "UnderflowState", "UnderflowIsSameAsSteady", "DigitalChannels", "AnalogChannels", "ArbitraryPulses" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code

/*
 * Defines two per-channel configuration messages, one digital and one analog, each holding a
 * waveform type plus integer timing fields, with the analog one also carrying two doubles. Both
 * pair plain properties over private fields with a copy constructor behind Clone, value equality
 * and hashing, and a binary codec. That codec is WriteTo, CalculateSize and
 * MergeFrom(CodedInputStream), which must agree on one key per field. A field at its default (the
 * Off enum member, 0 or 0.0) is neither written nor merged from another instance, so a default and
 * an absent field look the same.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Designer generated code

namespace PulseStreamerApp.Model.File {

  /// <summary>
  /// Setters write straight to their fields with no checks, so zero or negative timing values are
  /// accepted as given.
  /// </summary>
  public sealed class DigitalChannelConfig : pb::IMessage<DigitalChannelConfig>
      , pb::IMessage
  {
    /// <summary>
    /// Shared factory whose delegate calls the parameterless constructor, so every parse starts
    /// from a fresh instance and parsed messages share no state.
    /// </summary>
    private static readonly pb::MessageParser<DigitalChannelConfig> _parser = new pb::MessageParser<DigitalChannelConfig>(() => new DigitalChannelConfig());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DigitalChannelConfig> Parser {
      get { return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 must match this type's position in FileFormatReflection's message list; the first
      // call also triggers that class's static initialization.
      get { return global::PulseStreamerApp.Model.File.FileFormatReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DigitalChannelConfig() {
    }

    /// <summary>
    /// Every field is a value type (an enum or int), so this copy fully detaches the new instance;
    /// a null argument throws NullReferenceException on the first field read.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DigitalChannelConfig(DigitalChannelConfig other) : this() {
      waveformType_ = other.waveformType_;
      period_ = other.period_;
      duration_ = other.duration_;
      timeOffset_ = other.timeOffset_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DigitalChannelConfig Clone() {
      return new DigitalChannelConfig(this);
    }

    /// <summary>Field number for the "waveformType" field.</summary>
    public const int WaveformTypeFieldNumber = 1;
    /// <summary>
    /// DigitalOff is the member that WriteTo, CalculateSize, both MergeFrom overloads and
    /// GetHashCode treat as unset.
    /// </summary>
    private global::PulseStreamerApp.Model.File.DigitalWaveformType waveformType_ = global::PulseStreamerApp.Model.File.DigitalWaveformType.DigitalOff;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PulseStreamerApp.Model.File.DigitalWaveformType WaveformType {
      get { return waveformType_; }
      set {
        waveformType_ = value;
      }
    }

    /// <summary>Field number for the "period" field.</summary>
    public const int PeriodFieldNumber = 2;
    /// <summary>
    /// Like duration_ and timeOffset_, this starts at 0, which the codec treats as unset: setting
    /// Period to 0 drops it from the encoded output.
    /// </summary>
    private int period_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Period {
      get { return period_; }
      set {
        period_ = value;
      }
    }

    /// <summary>Field number for the "duration" field.</summary>
    public const int DurationFieldNumber = 3;
    private int duration_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Duration {
      get { return duration_; }
      set {
        duration_ = value;
      }
    }

    /// <summary>Field number for the "timeOffset" field.</summary>
    public const int TimeOffsetFieldNumber = 4;
    private int timeOffset_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TimeOffset {
      get { return timeOffset_; }
      set {
        timeOffset_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, which the typed overload turns into false.
      return Equals(other as DigitalChannelConfig);
    }

    /// <summary>
    /// Reference identity short-circuits before the four fields are compared in declaration order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DigitalChannelConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (WaveformType != other.WaveformType) return false;
      if (Period != other.Period) return false;
      if (Duration != other.Duration) return false;
      if (TimeOffset != other.TimeOffset) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so an all-default instance hashes to 1.
      // Fields with equal hashes cancel: Period = 5 and Duration = 5 give 1 ^ 5 ^ 5 = 1.
      int hash = 1;
      if (WaveformType != global::PulseStreamerApp.Model.File.DigitalWaveformType.DigitalOff) hash ^= WaveformType.GetHashCode();
      if (Period != 0) hash ^= Period.GetHashCode();
      if (Duration != 0) hash ^= Duration.GetHashCode();
      if (TimeOffset != 0) hash ^= TimeOffset.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each present field is a one-byte key, (field number << 3) | wire type, followed by its
      // value. WaveformType is field 1 with varint type 0, giving 8; Period, Duration and
      // TimeOffset give 16, 24 and 32.
      if (WaveformType != global::PulseStreamerApp.Model.File.DigitalWaveformType.DigitalOff) {
        output.WriteRawTag(8);
        output.WriteEnum((int) WaveformType);
      }
      if (Period != 0) {
        output.WriteRawTag(16);
        // A negative int32 is sign-extended to 64 bits on the wire, so it always takes 10 bytes.
        output.WriteInt32(Period);
      }
      if (Duration != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Duration);
      }
      if (TimeOffset != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(TimeOffset);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must mirror WriteTo exactly: each present field costs one key byte plus its varint length,
      // e.g. Period = 300 adds 1 + 2 = 3 bytes. A buffer or length prefix sized from a disagreeing
      // result would not match the written bytes.
      int size = 0;
      if (WaveformType != global::PulseStreamerApp.Model.File.DigitalWaveformType.DigitalOff) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) WaveformType);
      }
      if (Period != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Period);
      }
      if (Duration != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Duration);
      }
      if (TimeOffset != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TimeOffset);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DigitalChannelConfig other) {
      // A null source is a no-op. Only non-default values overwrite, so merging can set a field
      // but never clear it back to 0 or DigitalOff.
      if (other == null) {
        return;
      }
      if (other.WaveformType != global::PulseStreamerApp.Model.File.DigitalWaveformType.DigitalOff) {
        WaveformType = other.WaveformType;
      }
      if (other.Period != 0) {
        Period = other.Period;
      }
      if (other.Duration != 0) {
        Duration = other.Duration;
      }
      if (other.TimeOffset != 0) {
        TimeOffset = other.TimeOffset;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads keys until ReadTag returns 0 at end of input; a field seen twice keeps the last
      // value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unrecognised keys are skipped and discarded, including a known field number sent with
          // another wire type. No unknown-field set is kept, so they are lost if the message is
          // written again.
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The cast does not validate, so an enum number with no named member is stored and
            // later written back unchanged.
            WaveformType = (global::PulseStreamerApp.Model.File.DigitalWaveformType) input.ReadEnum();
            break;
          }
          case 16: {
            Period = input.ReadInt32();
            break;
          }
          case 24: {
            Duration = input.ReadInt32();
            break;
          }
          case 32: {
            TimeOffset = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Configuration of an analog channel
  /// </summary>
  public sealed class AnalogChannelConfig : pb::IMessage<AnalogChannelConfig>
      , pb::IMessage
  {
    private static readonly pb::MessageParser<AnalogChannelConfig> _parser = new pb::MessageParser<AnalogChannelConfig>(() => new AnalogChannelConfig());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AnalogChannelConfig> Parser {
      get { return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1, the second entry in FileFormatReflection's message list; if that order changed,
      // this would return the wrong type's descriptor.
      get { return global::PulseStreamerApp.Model.File.FileFormatReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AnalogChannelConfig() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AnalogChannelConfig(AnalogChannelConfig other) : this() {
      // All six fields are value types, so this is a full, independent copy.
      waveformType_ = other.waveformType_;
      amplitude_ = other.amplitude_;
      amplitudeOffset_ = other.amplitudeOffset_;
      period_ = other.period_;
      duration_ = other.duration_;
      timeOffset_ = other.timeOffset_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AnalogChannelConfig Clone() {
      return new AnalogChannelConfig(this);
    }

    /// <summary>Field number for the "waveformType" field.</summary>
    public const int WaveformTypeFieldNumber = 1;
    /// <summary>
    /// AnalogOff plays the same unset role here that DigitalOff plays in DigitalChannelConfig.
    /// </summary>
    private global::PulseStreamerApp.Model.File.AnalogWaveformType waveformType_ = global::PulseStreamerApp.Model.File.AnalogWaveformType.AnalogOff;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PulseStreamerApp.Model.File.AnalogWaveformType WaveformType {
      get { return waveformType_; }
      set {
        waveformType_ = value;
      }
    }

    /// <summary>Field number for the "amplitude" field.</summary>
    public const int AmplitudeFieldNumber = 2;
    /// <summary>
    /// Neither double is range-checked. Because -0.0 == 0.0, a negative zero counts as unset, is
    /// omitted on write and reads back as positive zero.
    /// </summary>
    private double amplitude_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double Amplitude {
      get { return amplitude_; }
      set {
        amplitude_ = value;
      }
    }

    /// <summary>Field number for the "amplitudeOffset" field.</summary>
    public const int AmplitudeOffsetFieldNumber = 3;
    private double amplitudeOffset_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double AmplitudeOffset {
      get { return amplitudeOffset_; }
      set {
        amplitudeOffset_ = value;
      }
    }

    /// <summary>Field number for the "period" field.</summary>
    public const int PeriodFieldNumber = 4;
    private int period_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Period {
      get { return period_; }
      set {
        period_ = value;
      }
    }

    /// <summary>Field number for the "duration" field.</summary>
    public const int DurationFieldNumber = 5;
    private int duration_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Duration {
      get { return duration_; }
      set {
        duration_ = value;
      }
    }

    /// <summary>Field number for the "timeOffset" field.</summary>
    public const int TimeOffsetFieldNumber = 6;
    private int timeOffset_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TimeOffset {
      get { return timeOffset_; }
      set {
        timeOffset_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AnalogChannelConfig);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AnalogChannelConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (WaveformType != other.WaveformType) return false;
      // Doubles compare with !=, so a NaN amplitude makes an instance unequal to a separate copy
      // of itself; only the reference check above returns true.
      if (Amplitude != other.Amplitude) return false;
      if (AmplitudeOffset != other.AmplitudeOffset) return false;
      if (Period != other.Period) return false;
      if (Duration != other.Duration) return false;
      if (TimeOffset != other.TimeOffset) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (WaveformType != global::PulseStreamerApp.Model.File.AnalogWaveformType.AnalogOff) hash ^= WaveformType.GetHashCode();
      // Uses the same XOR scheme as the digital type; double.GetHashCode folds the 64-bit value
      // into 32 bits.
      if (Amplitude != 0D) hash ^= Amplitude.GetHashCode();
      if (AmplitudeOffset != 0D) hash ^= AmplitudeOffset.GetHashCode();
      if (Period != 0) hash ^= Period.GetHashCode();
      if (Duration != 0) hash ^= Duration.GetHashCode();
      if (TimeOffset != 0) hash ^= TimeOffset.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Doubles use wire type 1 (fixed 64-bit): field 2 gives (2 << 3) | 1 = 17 and field 3 gives
      // 25. The varint fields 4 to 6 take keys 32, 40 and 48.
      if (WaveformType != global::PulseStreamerApp.Model.File.AnalogWaveformType.AnalogOff) {
        output.WriteRawTag(8);
        output.WriteEnum((int) WaveformType);
      }
      if (Amplitude != 0D) {
        output.WriteRawTag(17);
        output.WriteDouble(Amplitude);
      }
      if (AmplitudeOffset != 0D) {
        output.WriteRawTag(25);
        output.WriteDouble(AmplitudeOffset);
      }
      if (Period != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Period);
      }
      if (Duration != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Duration);
      }
      if (TimeOffset != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(TimeOffset);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (WaveformType != global::PulseStreamerApp.Model.File.AnalogWaveformType.AnalogOff) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) WaveformType);
      }
      if (Amplitude != 0D) {
        // A present double always costs one key byte plus exactly 8 bytes, so an instance with
        // only Amplitude set encodes to 9 bytes.
        size += 1 + 8;
      }
      if (AmplitudeOffset != 0D) {
        size += 1 + 8;
      }
      if (Period != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Period);
      }
      if (Duration != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Duration);
      }
      if (TimeOffset != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TimeOffset);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AnalogChannelConfig other) {
      // Null is ignored and only non-zero values are copied across; NaN counts as non-zero and is
      // copied.
      if (other == null) {
        return;
      }
      if (other.WaveformType != global::PulseStreamerApp.Model.File.AnalogWaveformType.AnalogOff) {
        WaveformType = other.WaveformType;
      }
      if (other.Amplitude != 0D) {
        Amplitude = other.Amplitude;
      }
      if (other.AmplitudeOffset != 0D) {
        AmplitudeOffset = other.AmplitudeOffset;
      }
      if (other.Period != 0) {
        Period = other.Period;
      }
      if (other.Duration != 0) {
        Duration = other.Duration;
      }
      if (other.TimeOffset != 0) {
        TimeOffset = other.TimeOffset;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            WaveformType = (global::PulseStreamerApp.Model.File.AnalogWaveformType) input.ReadEnum();
            break;
          }
          // Keys 17 and 25 match only when the doubles arrive as fixed64; the same field numbers
          // in any other wire type fall to default and are skipped.
          case 17: {
            Amplitude = input.ReadDouble();
            break;
          }
          case 25: {
            AmplitudeOffset = input.ReadDouble();
            break;
          }
          case 32: {
            Period = input.ReadInt32();
            break;
          }
          case 40: {
            Duration = input.ReadInt32();
            break;
          }
          case 48: {
            TimeOffset = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code

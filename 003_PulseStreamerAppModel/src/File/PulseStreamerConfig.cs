#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PulseStreamerApp.Model.File {

  #region Messages
  /// <summary>
  /// An arbitrary pulse represents a single pulse in the "timing sequence" of all pulses.
  /// </summary>
  public sealed class ArbitraryPulse : pb::IMessage<ArbitraryPulse>
  {
    /// <summary>
    /// Each parse starts from a fresh instance, so fields missing from the input keep their
    /// defaults: zero Ticks and empty channel lists.
    /// </summary>
    private static readonly pb::MessageParser<ArbitraryPulse> _parser = new pb::MessageParser<ArbitraryPulse>(() => new ArbitraryPulse());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ArbitraryPulse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // This is the message's position in the schema's list of message types. Reordering messages
      // in the schema shifts this index and the ones used by SteadyState and PulseStreamerConfig.
      get { return global::PulseStreamerApp.Model.File.FileFormatReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArbitraryPulse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArbitraryPulse(ArbitraryPulse other) : this() {
      // Ticks is copied by value and both lists are cloned, so later edits to the copy do not
      // reach this instance.
      ticks_ = other.ticks_;
      digitalChannels_ = other.digitalChannels_.Clone();
      analogChannels_ = other.analogChannels_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArbitraryPulse Clone() {
      return new ArbitraryPulse(this);
    }

    /// <summary>Field number for the "Ticks" field.</summary>
    public const int TicksFieldNumber = 1;
    private int ticks_;
    /// <summary>
    /// How long is this pulse in "Ticks".
    /// The unit of the Ticks can be anything. This depends on the way the sample clock of the PulseStreamer is controlled.
    /// 1 Tick is equal to one Sample given a chosen sampling rate (e.g. if the sample clock source freq. is 1MHz then one tick = 1\xB5s).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Ticks {
      get { return ticks_; }
      set {
        ticks_ = value;
      }
    }

    /// <summary>Field number for the "DigitalChannels" field.</summary>
    public const int DigitalChannelsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 shifted left by three bits, combined with wire type 2 (length-delimited).
    /// Using it here means the list is written packed, as one block. Enum values are written as
    /// their integer values.
    /// </summary>
    private static readonly pb::FieldCodec<global::PulseStreamerApp.Model.File.DigitalState> _repeated_digitalChannels_codec
        = pb::FieldCodec.ForEnum(18, x => (int) x, x => (global::PulseStreamerApp.Model.File.DigitalState) x);
    private readonly pbc::RepeatedField<global::PulseStreamerApp.Model.File.DigitalState> digitalChannels_ = new pbc::RepeatedField<global::PulseStreamerApp.Model.File.DigitalState>();
    /// <summary>
    /// Gets the state of the digital channels
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PulseStreamerApp.Model.File.DigitalState> DigitalChannels {
      get { return digitalChannels_; }
    }

    /// <summary>Field number for the "AnalogChannels" field.</summary>
    public const int AnalogChannelsFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2, so analog values are also written as one packed block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_analogChannels_codec
        = pb::FieldCodec.ForInt32(26);
    private readonly pbc::RepeatedField<int> analogChannels_ = new pbc::RepeatedField<int>();
    /// <summary>
    /// Gets the state of the analog channels
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> AnalogChannels {
      get { return analogChannels_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ArbitraryPulse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ArbitraryPulse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Ticks != other.Ticks) return false;
      if(!digitalChannels_.Equals(other.digitalChannels_)) return false;
      if(!analogChannels_.Equals(other.analogChannels_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero Ticks is left out of the hash, matching WriteTo, which does not write it.
      if (Ticks != 0) hash ^= Ticks.GetHashCode();
      hash ^= digitalChannels_.GetHashCode();
      hash ^= analogChannels_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero is the default and is not written, so a reader gets 0 either way. Tag 8 is field 1
      // with wire type 0 (varint).
      if (Ticks != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Ticks);
      }
      // An empty list writes nothing at all, so an empty list and a missing field look the same
      // once read back.
      digitalChannels_.WriteTo(output, _repeated_digitalChannels_codec);
      analogChannels_.WriteTo(output, _repeated_analogChannels_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Ticks != 0) {
        // All field numbers here are 15 or lower, so each tag takes one byte. For example, Ticks =
        // 1000 takes 1 + 2 = 3 bytes, and Ticks = -1 takes 1 + 10 = 11, because negative int32
        // values are written as 10-byte varints. This sum must stay in step with WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Ticks);
      }
      size += digitalChannels_.CalculateSize(_repeated_digitalChannels_codec);
      size += analogChannels_.CalculateSize(_repeated_analogChannels_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ArbitraryPulse other) {
      if (other == null) {
        return;
      }
      // A zero in other cannot clear a value here; only a non-zero value overwrites it.
      if (other.Ticks != 0) {
        Ticks = other.Ticks;
      }
      // Lists are appended, not replaced. Merging the same pulse twice doubles its channel
      // entries.
      digitalChannels_.Add(other.digitalChannels_);
      analogChannels_.Add(other.analogChannels_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of an enclosing message's length,
      // and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown fields are skipped and not kept, so WriteTo will not write them back.
            input.SkipLastField();
            break;
          case 8: {
            // If the field occurs more than once, the last value wins.
            Ticks = input.ReadInt32();
            break;
          }
          // 18 is the packed form and 16 is the single-value form. Both are accepted, and values
          // from every occurrence are added to the list.
          case 18:
          case 16: {
            // Integers are cast to DigitalState without a range check, so values outside the enum
            // are kept as they are.
            digitalChannels_.AddEntriesFrom(input, _repeated_digitalChannels_codec);
            break;
          }
          case 26:
          case 24: {
            // 26 is the packed form and 24 is the single-value form of field 3.
            analogChannels_.AddEntriesFrom(input, _repeated_analogChannels_codec);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// The steady state is set while the PulseStreamer is not executing any pulse sequence.
  /// While waiting for a trigger signal the PulseStreamer will have a constant state, which is described in the SteadyState.
  /// 
  /// Furthermore, in "Single" TriggerMode and with idle-setting to "Steady" (both is set in the PulseStreamerConfig) the SteadyState is also
  /// applied after a sequence has executed.
  /// </summary>
  public sealed class SteadyState : pb::IMessage<SteadyState>
  {
    private static readonly pb::MessageParser<SteadyState> _parser = new pb::MessageParser<SteadyState>(() => new SteadyState());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SteadyState> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // This is the message's position in the schema's list of message types.
      get { return global::PulseStreamerApp.Model.File.FileFormatReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SteadyState() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SteadyState(SteadyState other) : this() {
      // The lists are cloned, so the copy and the source never share a list.
      digitalChannels_ = other.digitalChannels_.Clone();
      analogChannels_ = other.analogChannels_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SteadyState Clone() {
      return new SteadyState(this);
    }

    /// <summary>Field number for the "DigitalChannels" field.</summary>
    public const int DigitalChannelsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, so the list is written packed.
    /// </summary>
    private static readonly pb::FieldCodec<global::PulseStreamerApp.Model.File.DigitalState> _repeated_digitalChannels_codec
        = pb::FieldCodec.ForEnum(10, x => (int) x, x => (global::PulseStreamerApp.Model.File.DigitalState) x);
    private readonly pbc::RepeatedField<global::PulseStreamerApp.Model.File.DigitalState> digitalChannels_ = new pbc::RepeatedField<global::PulseStreamerApp.Model.File.DigitalState>();
    /// <summary>
    /// The state of all the digital channels (-1, 0, 1)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PulseStreamerApp.Model.File.DigitalState> DigitalChannels {
      get { return digitalChannels_; }
    }

    /// <summary>Field number for the "AnalogChannels" field.</summary>
    public const int AnalogChannelsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2, again packed.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_analogChannels_codec
        = pb::FieldCodec.ForInt32(18);
    private readonly pbc::RepeatedField<int> analogChannels_ = new pbc::RepeatedField<int>();
    /// <summary>
    /// The state of all the analog channels (ranges from -1.0 to 1.0 volt)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> AnalogChannels {
      get { return analogChannels_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SteadyState);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SteadyState other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality compares elements in order, so the same values in a different order are
      // unequal.
      if(!digitalChannels_.Equals(other.digitalChannels_)) return false;
      if(!analogChannels_.Equals(other.analogChannels_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= digitalChannels_.GetHashCode();
      hash ^= analogChannels_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty SteadyState writes zero bytes here. The enclosing config still records its
      // presence with a tag and a zero length.
      digitalChannels_.WriteTo(output, _repeated_digitalChannels_codec);
      analogChannels_.WriteTo(output, _repeated_analogChannels_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += digitalChannels_.CalculateSize(_repeated_digitalChannels_codec);
      size += analogChannels_.CalculateSize(_repeated_analogChannels_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SteadyState other) {
      if (other == null) {
        return;
      }
      // Values are appended. Merging two states of four channels each gives lists of eight.
      digitalChannels_.Add(other.digitalChannels_);
      analogChannels_.Add(other.analogChannels_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          // 10 is the packed form and 8 is the single-value form of field 1. Values from every
          // occurrence are added to the list.
          case 10:
          case 8: {
            digitalChannels_.AddEntriesFrom(input, _repeated_digitalChannels_codec);
            break;
          }
          // 18 is the packed form and 16 is the single-value form of field 2.
          case 18:
          case 16: {
            analogChannels_.AddEntriesFrom(input, _repeated_analogChannels_codec);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Defines the configuration of the whole sequence (including mode definition, steady states etc.)
  /// </summary>
  public sealed class PulseStreamerConfig : pb::IMessage<PulseStreamerConfig>
  {
    private static readonly pb::MessageParser<PulseStreamerConfig> _parser = new pb::MessageParser<PulseStreamerConfig>(() => new PulseStreamerConfig());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PulseStreamerConfig> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // This is the message's position in the schema's list of message types.
      get { return global::PulseStreamerApp.Model.File.FileFormatReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PulseStreamerConfig() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PulseStreamerConfig(PulseStreamerConfig other) : this() {
      waveformMode_ = other.waveformMode_;
      triggerMode_ = other.triggerMode_;
      repeatIndefinitely_ = other.repeatIndefinitely_;
      repetitionCount_ = other.repetitionCount_;
      // Sub-states are cloned when present and stay null when absent, so a copy keeps the
      // difference between a missing state and an empty one.
      SteadyState = other.steadyState_ != null ? other.SteadyState.Clone() : null;
      FinalState = other.finalState_ != null ? other.FinalState.Clone() : null;
      finalIsSameAsSteady_ = other.finalIsSameAsSteady_;
      UnderflowState = other.underflowState_ != null ? other.UnderflowState.Clone() : null;
      underflowIsSameAsSteady_ = other.underflowIsSameAsSteady_;
      // The cloned lists are independent of the source, so adding or removing entries on the copy
      // leaves the source unchanged.
      digitalChannels_ = other.digitalChannels_.Clone();
      analogChannels_ = other.analogChannels_.Clone();
      arbitraryPulses_ = other.arbitraryPulses_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PulseStreamerConfig Clone() {
      return new PulseStreamerConfig(this);
    }

    /// <summary>Field number for the "WaveformMode" field.</summary>
    public const int WaveformModeFieldNumber = 1;
    /// <summary>
    /// BuiltinWaveforms is the default and is never written. A value read back as it may have been set
    /// explicitly or never set.
    /// </summary>
    private global::PulseStreamerApp.Model.File.WaveformMode waveformMode_ = global::PulseStreamerApp.Model.File.WaveformMode.BuiltinWaveforms;
    /// <summary>
    /// How are the pulses stored internally in the PulseStreamer: as a list of individual pulses, or combined sequences of digital individual values.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PulseStreamerApp.Model.File.WaveformMode WaveformMode {
      get { return waveformMode_; }
      set {
        waveformMode_ = value;
      }
    }

    /// <summary>Field number for the "TriggerMode" field.</summary>
    public const int TriggerModeFieldNumber = 2;
    private global::PulseStreamerApp.Model.File.TriggerMode triggerMode_ = global::PulseStreamerApp.Model.File.TriggerMode.Immediate;
    /// <summary>
    /// If the PulseStreamer should execute a sequence once with a software start call or once with a TTL0 signal or multiple times with a TTL0 signal
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PulseStreamerApp.Model.File.TriggerMode TriggerMode {
      get { return triggerMode_; }
      set {
        triggerMode_ = value;
      }
    }

    /// <summary>Field number for the "RepeatIndefinitely" field.</summary>
    public const int RepeatIndefinitelyFieldNumber = 3;
    private bool repeatIndefinitely_;
    /// <summary>
    /// This leads to an infinite number of repetitions of a sequence. Depending on the TriggerMode the sequence is executed with a new trigger
    /// or once with the software-start or the internal TTL0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool RepeatIndefinitely {
      get { return repeatIndefinitely_; }
      set {
        repeatIndefinitely_ = value;
      }
    }

    /// <summary>Field number for the "RepetitionCount" field.</summary>
    public const int RepetitionCountFieldNumber = 4;
    private int repetitionCount_;
    /// <summary>
    /// If the TriggerMode is "Polled" or "ExternallyTriggered" than this defines the number of times a sequence is executed.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RepetitionCount {
      get { return repetitionCount_; }
      set {
        repetitionCount_ = value;
      }
    }

    /// <summary>Field number for the "SteadyState" field.</summary>
    public const int SteadyStateFieldNumber = 5;
    private global::PulseStreamerApp.Model.File.SteadyState steadyState_;
    /// <summary>
    /// The steady state of the PulseStreamer. Mandatory! Can be all zero if this is also the Underflow and Final state.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PulseStreamerApp.Model.File.SteadyState SteadyState {
      get { return steadyState_; }
      set {
        steadyState_ = value;
      }
    }

    /// <summary>Field number for the "FinalState" field.</summary>
    public const int FinalStateFieldNumber = 6;
    private global::PulseStreamerApp.Model.File.SteadyState finalState_;
    /// <summary>
    /// The state of the PulseStreamer after a sequence (of a single sequence multiple executions) has finished and no trigger is given anymore.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PulseStreamerApp.Model.File.SteadyState FinalState {
      get { return finalState_; }
      set {
        finalState_ = value;
      }
    }

    /// <summary>Field number for the "FinalIsSameAsSteady" field.</summary>
    public const int FinalIsSameAsSteadyFieldNumber = 7;
    private bool finalIsSameAsSteady_;
    /// <summary>
    /// Simplification. If false (default) the FinalState needs to be present and is used after a sequence.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool FinalIsSameAsSteady {
      get { return finalIsSameAsSteady_; }
      set {
        finalIsSameAsSteady_ = value;
      }
    }

    /// <summary>Field number for the "UnderflowState" field.</summary>
    public const int UnderflowStateFieldNumber = 8;
    private global::PulseStreamerApp.Model.File.SteadyState underflowState_;
    /// <summary>
    /// The state of the PulseStreamer after an unintended stop under the condition that in a web TCP connection has been established and
    /// the connection has been closed by the client without letting the sequence finish.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PulseStreamerApp.Model.File.SteadyState UnderflowState {
      get { return underflowState_; }
      set {
        underflowState_ = value;
      }
    }

    /// <summary>Field number for the "UnderflowIsSameAsSteady" field.</summary>
    public const int UnderflowIsSameAsSteadyFieldNumber = 9;
    private bool underflowIsSameAsSteady_;
    /// <summary>
    /// Simplification. If false (default) the UnderflowState needs to be present and is used after an Underflow.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool UnderflowIsSameAsSteady {
      get { return underflowIsSameAsSteady_; }
      set {
        underflowIsSameAsSteady_ = value;
      }
    }

    /// <summary>Field number for the "DigitalChannels" field.</summary>
    public const int DigitalChannelsFieldNumber = 10;
    /// <summary>
    /// Tag 82 is field 10 with wire type 2. Each channel setting is its own length-delimited
    /// record, not a packed block.
    /// </summary>
    private static readonly pb::FieldCodec<global::PulseStreamerApp.Model.File.DigitalChannelConfig> _repeated_digitalChannels_codec
        = pb::FieldCodec.ForMessage(82, global::PulseStreamerApp.Model.File.DigitalChannelConfig.Parser);
    private readonly pbc::RepeatedField<global::PulseStreamerApp.Model.File.DigitalChannelConfig> digitalChannels_ = new pbc::RepeatedField<global::PulseStreamerApp.Model.File.DigitalChannelConfig>();
    /// <summary>
    /// Additional settings of a digital channel (only in the ChannelConfig-file not stored as part of .pulsed-file)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PulseStreamerApp.Model.File.DigitalChannelConfig> DigitalChannels {
      get { return digitalChannels_; }
    }

    /// <summary>Field number for the "AnalogChannels" field.</summary>
    public const int AnalogChannelsFieldNumber = 11;
    /// <summary>
    /// Tag 90 is field 11 with wire type 2, one record per channel setting.
    /// </summary>
    private static readonly pb::FieldCodec<global::PulseStreamerApp.Model.File.AnalogChannelConfig> _repeated_analogChannels_codec
        = pb::FieldCodec.ForMessage(90, global::PulseStreamerApp.Model.File.AnalogChannelConfig.Parser);
    private readonly pbc::RepeatedField<global::PulseStreamerApp.Model.File.AnalogChannelConfig> analogChannels_ = new pbc::RepeatedField<global::PulseStreamerApp.Model.File.AnalogChannelConfig>();
    /// <summary>
    /// Additional settings of a analog channel (only in the ChannelConfig-file not stored as part of .pulsed-file)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PulseStreamerApp.Model.File.AnalogChannelConfig> AnalogChannels {
      get { return analogChannels_; }
    }

    /// <summary>Field number for the "ArbitraryPulses" field.</summary>
    public const int ArbitraryPulsesFieldNumber = 12;
    /// <summary>
    /// Tag 98 is field 12 with wire type 2, one record per pulse.
    /// </summary>
    private static readonly pb::FieldCodec<global::PulseStreamerApp.Model.File.ArbitraryPulse> _repeated_arbitraryPulses_codec
        = pb::FieldCodec.ForMessage(98, global::PulseStreamerApp.Model.File.ArbitraryPulse.Parser);
    private readonly pbc::RepeatedField<global::PulseStreamerApp.Model.File.ArbitraryPulse> arbitraryPulses_ = new pbc::RepeatedField<global::PulseStreamerApp.Model.File.ArbitraryPulse>();
    /// <summary>
    /// The list of "Timing" (Sequence data). The combined timing has the "WaveformMode:Single" and "WaveformMode:Combined" has multiple entries.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PulseStreamerApp.Model.File.ArbitraryPulse> ArbitraryPulses {
      get { return arbitraryPulses_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PulseStreamerConfig);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PulseStreamerConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (WaveformMode != other.WaveformMode) return false;
      if (TriggerMode != other.TriggerMode) return false;
      if (RepeatIndefinitely != other.RepeatIndefinitely) return false;
      if (RepetitionCount != other.RepetitionCount) return false;
      // A null state and an empty state are unequal here. The difference also survives
      // serialization, because WriteTo writes an empty state as a tag and a zero length.
      if (!object.Equals(SteadyState, other.SteadyState)) return false;
      if (!object.Equals(FinalState, other.FinalState)) return false;
      if (FinalIsSameAsSteady != other.FinalIsSameAsSteady) return false;
      if (!object.Equals(UnderflowState, other.UnderflowState)) return false;
      if (UnderflowIsSameAsSteady != other.UnderflowIsSameAsSteady) return false;
      if(!digitalChannels_.Equals(other.digitalChannels_)) return false;
      if(!analogChannels_.Equals(other.analogChannels_)) return false;
      if(!arbitraryPulses_.Equals(other.arbitraryPulses_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Default values are left out of the hash, in line with WriteTo, so equal messages hash
      // equally.
      if (WaveformMode != global::PulseStreamerApp.Model.File.WaveformMode.BuiltinWaveforms) hash ^= WaveformMode.GetHashCode();
      if (TriggerMode != global::PulseStreamerApp.Model.File.TriggerMode.Immediate) hash ^= TriggerMode.GetHashCode();
      if (RepeatIndefinitely != false) hash ^= RepeatIndefinitely.GetHashCode();
      if (RepetitionCount != 0) hash ^= RepetitionCount.GetHashCode();
      if (steadyState_ != null) hash ^= SteadyState.GetHashCode();
      if (finalState_ != null) hash ^= FinalState.GetHashCode();
      if (FinalIsSameAsSteady != false) hash ^= FinalIsSameAsSteady.GetHashCode();
      if (underflowState_ != null) hash ^= UnderflowState.GetHashCode();
      if (UnderflowIsSameAsSteady != false) hash ^= UnderflowIsSameAsSteady.GetHashCode();
      hash ^= digitalChannels_.GetHashCode();
      hash ^= analogChannels_.GetHashCode();
      hash ^= arbitraryPulses_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The zero modes, false and 0 are skipped, so after a round trip a field set to its default cannot be
      // told apart from one never set. Enums are written as their integer values.
      if (WaveformMode != global::PulseStreamerApp.Model.File.WaveformMode.BuiltinWaveforms) {
        output.WriteRawTag(8);
        output.WriteEnum((int) WaveformMode);
      }
      if (TriggerMode != global::PulseStreamerApp.Model.File.TriggerMode.Immediate) {
        output.WriteRawTag(16);
        output.WriteEnum((int) TriggerMode);
      }
      if (RepeatIndefinitely != false) {
        output.WriteRawTag(24);
        output.WriteBool(RepeatIndefinitely);
      }
      if (RepetitionCount != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(RepetitionCount);
      }
      // A state is written whenever it is non-null, even if empty. It then takes 2 bytes: the tag
      // 42 and a zero length.
      if (steadyState_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(SteadyState);
      }
      if (finalState_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(FinalState);
      }
      if (FinalIsSameAsSteady != false) {
        output.WriteRawTag(56);
        output.WriteBool(FinalIsSameAsSteady);
      }
      if (underflowState_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(UnderflowState);
      }
      if (UnderflowIsSameAsSteady != false) {
        output.WriteRawTag(72);
        output.WriteBool(UnderflowIsSameAsSteady);
      }
      // The lists come last, in field-number order. The reader accepts fields in any order.
      digitalChannels_.WriteTo(output, _repeated_digitalChannels_codec);
      analogChannels_.WriteTo(output, _repeated_analogChannels_codec);
      arbitraryPulses_.WriteTo(output, _repeated_arbitraryPulses_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (WaveformMode != global::PulseStreamerApp.Model.File.WaveformMode.BuiltinWaveforms) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) WaveformMode);
      }
      if (TriggerMode != global::PulseStreamerApp.Model.File.TriggerMode.Immediate) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) TriggerMode);
      }
      if (RepeatIndefinitely != false) {
        // One tag byte plus one byte for the 0 or 1 varint.
        size += 1 + 1;
      }
      if (RepetitionCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RepetitionCount);
      }
      if (steadyState_ != null) {
        // ComputeMessageSize includes the length prefix. For an empty SteadyState this line adds 1
        // + 1 = 2, matching WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SteadyState);
      }
      if (finalState_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FinalState);
      }
      if (FinalIsSameAsSteady != false) {
        size += 1 + 1;
      }
      if (underflowState_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UnderflowState);
      }
      if (UnderflowIsSameAsSteady != false) {
        size += 1 + 1;
      }
      // Every term here must match a write in WriteTo, or the lengths given for enclosing messages
      // will be wrong.
      size += digitalChannels_.CalculateSize(_repeated_digitalChannels_codec);
      size += analogChannels_.CalculateSize(_repeated_analogChannels_codec);
      size += arbitraryPulses_.CalculateSize(_repeated_arbitraryPulses_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PulseStreamerConfig other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite. A merge can never reset WaveformMode to its zero value, a flag
      // to false or RepetitionCount to 0.
      if (other.WaveformMode != global::PulseStreamerApp.Model.File.WaveformMode.BuiltinWaveforms) {
        WaveformMode = other.WaveformMode;
      }
      if (other.TriggerMode != global::PulseStreamerApp.Model.File.TriggerMode.Immediate) {
        TriggerMode = other.TriggerMode;
      }
      if (other.RepeatIndefinitely != false) {
        RepeatIndefinitely = other.RepeatIndefinitely;
      }
      if (other.RepetitionCount != 0) {
        RepetitionCount = other.RepetitionCount;
      }
      // An existing state is merged into, not replaced, so channel lists from both sides are
      // appended. An empty state is created first when this one has none.
      if (other.steadyState_ != null) {
        if (steadyState_ == null) {
          SteadyState = new global::PulseStreamerApp.Model.File.SteadyState();
        }
        SteadyState.MergeFrom(other.SteadyState);
      }
      if (other.finalState_ != null) {
        if (finalState_ == null) {
          FinalState = new global::PulseStreamerApp.Model.File.SteadyState();
        }
        FinalState.MergeFrom(other.FinalState);
      }
      if (other.FinalIsSameAsSteady != false) {
        FinalIsSameAsSteady = other.FinalIsSameAsSteady;
      }
      if (other.underflowState_ != null) {
        if (underflowState_ == null) {
          UnderflowState = new global::PulseStreamerApp.Model.File.SteadyState();
        }
        UnderflowState.MergeFrom(other.UnderflowState);
      }
      if (other.UnderflowIsSameAsSteady != false) {
        UnderflowIsSameAsSteady = other.UnderflowIsSameAsSteady;
      }
      // All three lists are appended. Merging a config that has pulses adds them after the pulses
      // already here, in their order.
      digitalChannels_.Add(other.digitalChannels_);
      analogChannels_.Add(other.analogChannels_);
      arbitraryPulses_.Add(other.arbitraryPulses_);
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
            // The integer is cast without a range check, so unknown enum numbers are kept as they
            // are.
            waveformMode_ = (global::PulseStreamerApp.Model.File.WaveformMode) input.ReadEnum();
            break;
          }
          case 16: {
            triggerMode_ = (global::PulseStreamerApp.Model.File.TriggerMode) input.ReadEnum();
            break;
          }
          case 24: {
            RepeatIndefinitely = input.ReadBool();
            break;
          }
          case 32: {
            RepetitionCount = input.ReadInt32();
            break;
          }
          case 42: {
            // If field 5 appears more than once, later occurrences merge into the first and their
            // channel values are appended.
            if (steadyState_ == null) {
              SteadyState = new global::PulseStreamerApp.Model.File.SteadyState();
            }
            input.ReadMessage(SteadyState);
            break;
          }
          case 50: {
            // A repeated field 6 merges the same way as the steady state.
            if (finalState_ == null) {
              FinalState = new global::PulseStreamerApp.Model.File.SteadyState();
            }
            input.ReadMessage(FinalState);
            break;
          }
          case 56: {
            FinalIsSameAsSteady = input.ReadBool();
            break;
          }
          case 66: {
            // A repeated field 8 merges the same way as the steady state.
            if (underflowState_ == null) {
              UnderflowState = new global::PulseStreamerApp.Model.File.SteadyState();
            }
            input.ReadMessage(UnderflowState);
            break;
          }
          case 72: {
            UnderflowIsSameAsSteady = input.ReadBool();
            break;
          }
          // Each record is one DigitalChannelConfig, added in the order read.
          case 82: {
            digitalChannels_.AddEntriesFrom(input, _repeated_digitalChannels_codec);
            break;
          }
          case 90: {
            analogChannels_.AddEntriesFrom(input, _repeated_analogChannels_codec);
            break;
          }
          case 98: {
            // Pulses are added in file order, so the list order is the sequence order as stored.
            arbitraryPulses_.AddEntriesFrom(input, _repeated_arbitraryPulses_codec);
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code

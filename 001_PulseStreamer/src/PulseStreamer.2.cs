#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;

namespace PulseStreamer {
  /// <summary>The PulseStreamer service definition.</summary>
  public static partial class PulseStreamer
  {
    /// <summary>
    /// Service name that gRPC joins with each method name to form the request path, so the reset
    /// call travels as "/pulse_streamer.PulseStreamer/reset". A server matches that path exactly,
    /// including the lower-case package prefix and the case of every method name. If this string
    /// changes on one side only, every call in this class is answered with an Unimplemented status
    /// because the server finds no handler for the path.
    /// </summary>
    static readonly string __ServiceName = "pulse_streamer.PulseStreamer";

    /// <summary>
    /// Marshaller for VoidMessage, the request type of 23 of the 34 calls. Like every marshaller
    /// below, it serializes with MessageExtensions.ToByteArray, which encodes the message into a
    /// new byte array, and deserializes with the type's static Parser.ParseFrom(byte[]). ParseFrom
    /// throws InvalidProtocolBufferException on malformed bytes, so a bad payload fails the call
    /// instead of producing a half-filled message. These fields must stay above the Method fields,
    /// because static initializers in one file run top to bottom and a descriptor built earlier
    /// would receive null.
    /// </summary>
    static readonly grpc::Marshaller<global::PulseStreamer.VoidMessage> __Marshaller_VoidMessage = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::PulseStreamer.VoidMessage.Parser.ParseFrom);
    /// <summary>
    /// Marshaller for PulseStreamerReply, the response type of 23 calls, from reset through
    /// setSquareWave125MHz. One instance can serve all of them because its two delegates capture
    /// nothing and keep no per-call state; each call only hands bytes in or a message out.
    /// </summary>
    static readonly grpc::Marshaller<global::PulseStreamer.PulseStreamerReply> __Marshaller_PulseStreamerReply = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::PulseStreamer.PulseStreamerReply.Parser.ParseFrom);
    /// <summary>
    /// Marshaller for PulseMessage, used only as the request of the constant call; no response uses
    /// this type, so on the client it only ever serializes, and on the server it only ever parses.
    /// </summary>
    static readonly grpc::Marshaller<global::PulseStreamer.PulseMessage> __Marshaller_PulseMessage = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::PulseStreamer.PulseMessage.Parser.ParseFrom);
    /// <summary>
    /// Marshaller for SequenceMessage, the request of the stream call and of no other call. Because
    /// stream is unary, the whole SequenceMessage is encoded into one byte array here in a single
    /// step, so its full encoded size is held in memory at once.
    /// </summary>
    static readonly grpc::Marshaller<global::PulseStreamer.SequenceMessage> __Marshaller_SequenceMessage = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::PulseStreamer.SequenceMessage.Parser.ParseFrom);
    /// <summary>
    /// Marshaller for TriggerMessage, used only as the request of setTrigger. The matching read
    /// calls, getTriggerStart and getTriggerRearm, take VoidMessage and answer with
    /// PulseStreamerReply, so this type never comes back from the server.
    /// </summary>
    static readonly grpc::Marshaller<global::PulseStreamer.TriggerMessage> __Marshaller_TriggerMessage = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::PulseStreamer.TriggerMessage.Parser.ParseFrom);
    /// <summary>
    /// Marshaller for ClockMessage, used only as the request of selectClock. getClock answers with
    /// PulseStreamerReply rather than ClockMessage, so code that reads the clock setting back must
    /// unpack the general reply type instead.
    /// </summary>
    static readonly grpc::Marshaller<global::PulseStreamer.ClockMessage> __Marshaller_ClockMessage = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::PulseStreamer.ClockMessage.Parser.ParseFrom);
    /// <summary>
    /// Marshaller for DrpClkSetMessage, the request of setClkParam and of no other call; none of
    /// the other 33 descriptors references it.
    /// </summary>
    static readonly grpc::Marshaller<global::PulseStreamer.DrpClkSetMessage> __Marshaller_DrpClkSetMessage = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::PulseStreamer.DrpClkSetMessage.Parser.ParseFrom);
    /// <summary>
    /// Marshaller for PulseStreamerStringReply, the response of seven calls: getFirmwareVersion,
    /// getSerial, getFPGAID, flash_lic, getHostname, getTemperature and getHardwareVersion. A
    /// change to this message type touches all seven at once.
    /// </summary>
    static readonly grpc::Marshaller<global::PulseStreamer.PulseStreamerStringReply> __Marshaller_PulseStreamerStringReply = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::PulseStreamer.PulseStreamerStringReply.Parser.ParseFrom);
    /// <summary>
    /// Marshaller for SetNetworkMessage, used only as the request of setNetworkConfiguration, which
    /// answers with the general PulseStreamerReply.
    /// </summary>
    static readonly grpc::Marshaller<global::PulseStreamer.SetNetworkMessage> __Marshaller_SetNetworkMessage = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::PulseStreamer.SetNetworkMessage.Parser.ParseFrom);
    /// <summary>
    /// Marshaller for GetNetworkMessage, the request of getNetworkConfiguration. Unlike the other
    /// getters, which send VoidMessage, this call sends its own request type, so a caller has to
    /// build a GetNetworkMessage rather than reuse a VoidMessage instance.
    /// </summary>
    static readonly grpc::Marshaller<global::PulseStreamer.GetNetworkMessage> __Marshaller_GetNetworkMessage = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::PulseStreamer.GetNetworkMessage.Parser.ParseFrom);
    /// <summary>
    /// Marshaller for GetNetworkReply, the response of getNetworkConfiguration alone; it is the
    /// only reply type that belongs to one call and no other.
    /// </summary>
    static readonly grpc::Marshaller<global::PulseStreamer.GetNetworkReply> __Marshaller_GetNetworkReply = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::PulseStreamer.GetNetworkReply.Parser.ParseFrom);
    /// <summary>
    /// Marshaller for HostnameMessage, the request of setHostname. The read side, getHostname,
    /// takes VoidMessage and answers with PulseStreamerStringReply, so the hostname travels in
    /// different message types in each direction.
    /// </summary>
    static readonly grpc::Marshaller<global::PulseStreamer.HostnameMessage> __Marshaller_HostnameMessage = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::PulseStreamer.HostnameMessage.Parser.ParseFrom);
    /// <summary>
    /// Marshaller for PulseStreamerIntReply, which is the response of setHostname and of no other
    /// call; a handler for setHostname therefore has to return this type, not the
    /// PulseStreamerReply used by the other setters.
    /// </summary>
    static readonly grpc::Marshaller<global::PulseStreamer.PulseStreamerIntReply> __Marshaller_PulseStreamerIntReply = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::PulseStreamer.PulseStreamerIntReply.Parser.ParseFrom);
    /// <summary>
    /// Marshaller for RegisterMessage, used only as the request of setDebugRegister;
    /// getDebugRegister sends VoidMessage and answers with PulseStreamerReply, so the two
    /// debug-register calls do not share a message type.
    /// </summary>
    static readonly grpc::Marshaller<global::PulseStreamer.RegisterMessage> __Marshaller_RegisterMessage = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::PulseStreamer.RegisterMessage.Parser.ParseFrom);
    /// <summary>
    /// Marshaller for AnalogCalibrationData, the only type used in both directions: it is the
    /// request of setAnalogCalibration and the response of getAnalogCalibration. Because one
    /// marshaller serves both, a value read with getAnalogCalibration can be passed unchanged to
    /// setAnalogCalibration.
    /// </summary>
    static readonly grpc::Marshaller<global::PulseStreamer.AnalogCalibrationData> __Marshaller_AnalogCalibrationData = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::PulseStreamer.AnalogCalibrationData.Parser.ParseFrom);
    /// <summary>
    /// Marshaller for SupplyStatusData, which appears only as the response of getSupplyState; the
    /// client only parses it and the server only serializes it.
    /// </summary>
    static readonly grpc::Marshaller<global::PulseStreamer.SupplyStatusData> __Marshaller_SupplyStatusData = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::PulseStreamer.SupplyStatusData.Parser.ParseFrom);
    /// <summary>
    /// Marshaller for SetSquareWaveMessage, the request of setSquareWave125MHz and the last of the
    /// 17 marshallers that the Method fields below refer to.
    /// </summary>
    static readonly grpc::Marshaller<global::PulseStreamer.SetSquareWaveMessage> __Marshaller_SetSquareWaveMessage = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::PulseStreamer.SetSquareWaveMessage.Parser.ParseFrom);

    /// <summary>
    /// Descriptor for the reset call; the client overloads and BindService both read it, so the
    /// name and types agree on both sides. MethodType.Unary means one request message and one
    /// response message per call. The full path is built as "/" + __ServiceName + "/" + "reset".
    /// The generic arguments must match the two marshallers passed here, VoidMessage in and
    /// PulseStreamerReply out, or the field would not type-check.
    /// </summary>
    static readonly grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.PulseStreamerReply> __Method_reset = new grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.PulseStreamerReply>(
        grpc::MethodType.Unary,
        __ServiceName,
        "reset",
        __Marshaller_VoidMessage,
        __Marshaller_PulseStreamerReply);

    /// <summary>
    /// Descriptor for reboot. It has the same request and response types as reset, so the name
    /// string "reboot" is the only thing that makes the server run a different handler; swapping
    /// the two strings would swap which handler each client method reaches.
    /// </summary>
    static readonly grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.PulseStreamerReply> __Method_reboot = new grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.PulseStreamerReply>(
        grpc::MethodType.Unary,
        __ServiceName,
        "reboot",
        __Marshaller_VoidMessage,
        __Marshaller_PulseStreamerReply);

    /// <summary>
    /// Descriptor for constant, which sends a PulseMessage and receives a PulseStreamerReply; it is
    /// the only call whose request marshaller is __Marshaller_PulseMessage.
    /// </summary>
    static readonly grpc::Method<global::PulseStreamer.PulseMessage, global::PulseStreamer.PulseStreamerReply> __Method_constant = new grpc::Method<global::PulseStreamer.PulseMessage, global::PulseStreamer.PulseStreamerReply>(
        grpc::MethodType.Unary,
        __ServiceName,
        "constant",
        __Marshaller_PulseMessage,
        __Marshaller_PulseStreamerReply);

    /// <summary>
    /// Descriptor for forceFinal, VoidMessage in and PulseStreamerReply out, declared unary like
    /// every other call in this class.
    /// </summary>
    static readonly grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.PulseStreamerReply> __Method_forceFinal = new grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.PulseStreamerReply>(
        grpc::MethodType.Unary,
        __ServiceName,
        "forceFinal",
        __Marshaller_VoidMessage,
        __Marshaller_PulseStreamerReply);

    /// <summary>
    /// Descriptor for stream. Despite its name it is declared MethodType.Unary, not a streaming
    /// kind, so the client sends one complete SequenceMessage and waits for one PulseStreamerReply.
    /// A large sequence is therefore bounded by the message size limits that the channel and server
    /// enforce on a single message.
    /// </summary>
    static readonly grpc::Method<global::PulseStreamer.SequenceMessage, global::PulseStreamer.PulseStreamerReply> __Method_stream = new grpc::Method<global::PulseStreamer.SequenceMessage, global::PulseStreamer.PulseStreamerReply>(
        grpc::MethodType.Unary,
        __ServiceName,
        "stream",
        __Marshaller_SequenceMessage,
        __Marshaller_PulseStreamerReply);

    /// <summary>
    /// Descriptor for startNow, VoidMessage in and PulseStreamerReply out; the name string must
    /// match the server's handler exactly, including the capital N.
    /// </summary>
    static readonly grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.PulseStreamerReply> __Method_startNow = new grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.PulseStreamerReply>(
        grpc::MethodType.Unary,
        __ServiceName,
        "startNow",
        __Marshaller_VoidMessage,
        __Marshaller_PulseStreamerReply);

    /// <summary>
    /// Descriptor for setTrigger, which sends a TriggerMessage and receives the general
    /// PulseStreamerReply.
    /// </summary>
    static readonly grpc::Method<global::PulseStreamer.TriggerMessage, global::PulseStreamer.PulseStreamerReply> __Method_setTrigger = new grpc::Method<global::PulseStreamer.TriggerMessage, global::PulseStreamer.PulseStreamerReply>(
        grpc::MethodType.Unary,
        __ServiceName,
        "setTrigger",
        __Marshaller_TriggerMessage,
        __Marshaller_PulseStreamerReply);

    /// <summary>
    /// Descriptor for getTriggerStart. It takes VoidMessage and returns PulseStreamerReply, so the
    /// trigger value that is read back arrives in the general reply type rather than as a
    /// TriggerMessage.
    /// </summary>
    static readonly grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.PulseStreamerReply> __Method_getTriggerStart = new grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.PulseStreamerReply>(
        grpc::MethodType.Unary,
        __ServiceName,
        "getTriggerStart",
        __Marshaller_VoidMessage,
        __Marshaller_PulseStreamerReply);

    /// <summary>
    /// Descriptor for getTriggerRearm, with the same shapes as getTriggerStart; only the name
    /// string tells the two apart on the wire.
    /// </summary>
    static readonly grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.PulseStreamerReply> __Method_getTriggerRearm = new grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.PulseStreamerReply>(
        grpc::MethodType.Unary,
        __ServiceName,
        "getTriggerRearm",
        __Marshaller_VoidMessage,
        __Marshaller_PulseStreamerReply);

    /// <summary>
    /// Descriptor for rearm, VoidMessage in and PulseStreamerReply out.
    /// </summary>
    static readonly grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.PulseStreamerReply> __Method_rearm = new grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.PulseStreamerReply>(
        grpc::MethodType.Unary,
        __ServiceName,
        "rearm",
        __Marshaller_VoidMessage,
        __Marshaller_PulseStreamerReply);

    /// <summary>
    /// Descriptor for selectClock, which sends a ClockMessage and receives a PulseStreamerReply; it
    /// is the only call that uses __Marshaller_ClockMessage.
    /// </summary>
    static readonly grpc::Method<global::PulseStreamer.ClockMessage, global::PulseStreamer.PulseStreamerReply> __Method_selectClock = new grpc::Method<global::PulseStreamer.ClockMessage, global::PulseStreamer.PulseStreamerReply>(
        grpc::MethodType.Unary,
        __ServiceName,
        "selectClock",
        __Marshaller_ClockMessage,
        __Marshaller_PulseStreamerReply);

    /// <summary>
    /// Descriptor for getClock, VoidMessage in and PulseStreamerReply out; see the ClockMessage
    /// marshaller for why its reply is not a ClockMessage.
    /// </summary>
    static readonly grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.PulseStreamerReply> __Method_getClock = new grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.PulseStreamerReply>(
        grpc::MethodType.Unary,
        __ServiceName,
        "getClock",
        __Marshaller_VoidMessage,
        __Marshaller_PulseStreamerReply);

    /// <summary>
    /// Descriptor for setClkParam, which sends a DrpClkSetMessage and receives the general
    /// PulseStreamerReply.
    /// </summary>
    static readonly grpc::Method<global::PulseStreamer.DrpClkSetMessage, global::PulseStreamer.PulseStreamerReply> __Method_setClkParam = new grpc::Method<global::PulseStreamer.DrpClkSetMessage, global::PulseStreamer.PulseStreamerReply>(
        grpc::MethodType.Unary,
        __ServiceName,
        "setClkParam",
        __Marshaller_DrpClkSetMessage,
        __Marshaller_PulseStreamerReply);

    /// <summary>
    /// Descriptor for isStreaming, one of the three status queries (with hasSequence and
    /// hasFinished) that take VoidMessage and answer with PulseStreamerReply.
    /// </summary>
    static readonly grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.PulseStreamerReply> __Method_isStreaming = new grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.PulseStreamerReply>(
        grpc::MethodType.Unary,
        __ServiceName,
        "isStreaming",
        __Marshaller_VoidMessage,
        __Marshaller_PulseStreamerReply);

    /// <summary>
    /// Descriptor for hasSequence, with the same shapes as isStreaming.
    /// </summary>
    static readonly grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.PulseStreamerReply> __Method_hasSequence = new grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.PulseStreamerReply>(
        grpc::MethodType.Unary,
        __ServiceName,
        "hasSequence",
        __Marshaller_VoidMessage,
        __Marshaller_PulseStreamerReply);

    /// <summary>
    /// Descriptor for hasFinished, with the same shapes as isStreaming and hasSequence.
    /// </summary>
    static readonly grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.PulseStreamerReply> __Method_hasFinished = new grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.PulseStreamerReply>(
        grpc::MethodType.Unary,
        __ServiceName,
        "hasFinished",
        __Marshaller_VoidMessage,
        __Marshaller_PulseStreamerReply);

    /// <summary>
    /// Descriptor for getFirmwareVersion, the first of the seven calls whose response marshaller is
    /// __Marshaller_PulseStreamerStringReply rather than the general reply.
    /// </summary>
    static readonly grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.PulseStreamerStringReply> __Method_getFirmwareVersion = new grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.PulseStreamerStringReply>(
        grpc::MethodType.Unary,
        __ServiceName,
        "getFirmwareVersion",
        __Marshaller_VoidMessage,
        __Marshaller_PulseStreamerStringReply);

    /// <summary>
    /// Descriptor for getSerial, VoidMessage in and PulseStreamerStringReply out.
    /// </summary>
    static readonly grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.PulseStreamerStringReply> __Method_getSerial = new grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.PulseStreamerStringReply>(
        grpc::MethodType.Unary,
        __ServiceName,
        "getSerial",
        __Marshaller_VoidMessage,
        __Marshaller_PulseStreamerStringReply);

    /// <summary>
    /// Descriptor for getFPGAID. The name string keeps its upper-case letters, and the path
    /// "/pulse_streamer.PulseStreamer/getFPGAID" must match the server exactly.
    /// </summary>
    static readonly grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.PulseStreamerStringReply> __Method_getFPGAID = new grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.PulseStreamerStringReply>(
        grpc::MethodType.Unary,
        __ServiceName,
        "getFPGAID",
        __Marshaller_VoidMessage,
        __Marshaller_PulseStreamerStringReply);

    /// <summary>
    /// Descriptor for flash_lic, VoidMessage in and PulseStreamerStringReply out. The underscore
    /// belongs to the wire name, and the client methods keep it too, as flash_lic and
    /// flash_licAsync.
    /// </summary>
    static readonly grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.PulseStreamerStringReply> __Method_flash_lic = new grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.PulseStreamerStringReply>(
        grpc::MethodType.Unary,
        __ServiceName,
        "flash_lic",
        __Marshaller_VoidMessage,
        __Marshaller_PulseStreamerStringReply);

    /// <summary>
    /// Descriptor for setNetworkConfiguration, which sends a SetNetworkMessage and receives a
    /// PulseStreamerReply.
    /// </summary>
    static readonly grpc::Method<global::PulseStreamer.SetNetworkMessage, global::PulseStreamer.PulseStreamerReply> __Method_setNetworkConfiguration = new grpc::Method<global::PulseStreamer.SetNetworkMessage, global::PulseStreamer.PulseStreamerReply>(
        grpc::MethodType.Unary,
        __ServiceName,
        "setNetworkConfiguration",
        __Marshaller_SetNetworkMessage,
        __Marshaller_PulseStreamerReply);

    /// <summary>
    /// Descriptor for getNetworkConfiguration. It is the only call that uses both
    /// __Marshaller_GetNetworkMessage and __Marshaller_GetNetworkReply, so neither its request nor
    /// its response is shared with another call.
    /// </summary>
    static readonly grpc::Method<global::PulseStreamer.GetNetworkMessage, global::PulseStreamer.GetNetworkReply> __Method_getNetworkConfiguration = new grpc::Method<global::PulseStreamer.GetNetworkMessage, global::PulseStreamer.GetNetworkReply>(
        grpc::MethodType.Unary,
        __ServiceName,
        "getNetworkConfiguration",
        __Marshaller_GetNetworkMessage,
        __Marshaller_GetNetworkReply);

    /// <summary>
    /// Descriptor for applyNetworkConfiguration, which sends only a VoidMessage, so it carries no
    /// configuration of its own in the request.
    /// </summary>
    static readonly grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.PulseStreamerReply> __Method_applyNetworkConfiguration = new grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.PulseStreamerReply>(
        grpc::MethodType.Unary,
        __ServiceName,
        "applyNetworkConfiguration",
        __Marshaller_VoidMessage,
        __Marshaller_PulseStreamerReply);

    /// <summary>
    /// Descriptor for setHostname, HostnameMessage in and PulseStreamerIntReply out; it is the only
    /// call whose response is PulseStreamerIntReply.
    /// </summary>
    static readonly grpc::Method<global::PulseStreamer.HostnameMessage, global::PulseStreamer.PulseStreamerIntReply> __Method_setHostname = new grpc::Method<global::PulseStreamer.HostnameMessage, global::PulseStreamer.PulseStreamerIntReply>(
        grpc::MethodType.Unary,
        __ServiceName,
        "setHostname",
        __Marshaller_HostnameMessage,
        __Marshaller_PulseStreamerIntReply);

    /// <summary>
    /// Descriptor for getHostname, VoidMessage in and PulseStreamerStringReply out.
    /// </summary>
    static readonly grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.PulseStreamerStringReply> __Method_getHostname = new grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.PulseStreamerStringReply>(
        grpc::MethodType.Unary,
        __ServiceName,
        "getHostname",
        __Marshaller_VoidMessage,
        __Marshaller_PulseStreamerStringReply);

    /// <summary>
    /// Descriptor for getTemperature, which answers with PulseStreamerStringReply, so any reading
    /// arrives inside a string reply message rather than a numeric one.
    /// </summary>
    static readonly grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.PulseStreamerStringReply> __Method_getTemperature = new grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.PulseStreamerStringReply>(
        grpc::MethodType.Unary,
        __ServiceName,
        "getTemperature",
        __Marshaller_VoidMessage,
        __Marshaller_PulseStreamerStringReply);

    /// <summary>
    /// Descriptor for getUnderflow, VoidMessage in and PulseStreamerReply out.
    /// </summary>
    static readonly grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.PulseStreamerReply> __Method_getUnderflow = new grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.PulseStreamerReply>(
        grpc::MethodType.Unary,
        __ServiceName,
        "getUnderflow",
        __Marshaller_VoidMessage,
        __Marshaller_PulseStreamerReply);

    /// <summary>
    /// Descriptor for getDebugRegister, VoidMessage in and PulseStreamerReply out; it does not use
    /// RegisterMessage in either direction.
    /// </summary>
    static readonly grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.PulseStreamerReply> __Method_getDebugRegister = new grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.PulseStreamerReply>(
        grpc::MethodType.Unary,
        __ServiceName,
        "getDebugRegister",
        __Marshaller_VoidMessage,
        __Marshaller_PulseStreamerReply);

    /// <summary>
    /// Descriptor for setDebugRegister, which sends a RegisterMessage and receives a
    /// PulseStreamerReply.
    /// </summary>
    static readonly grpc::Method<global::PulseStreamer.RegisterMessage, global::PulseStreamer.PulseStreamerReply> __Method_setDebugRegister = new grpc::Method<global::PulseStreamer.RegisterMessage, global::PulseStreamer.PulseStreamerReply>(
        grpc::MethodType.Unary,
        __ServiceName,
        "setDebugRegister",
        __Marshaller_RegisterMessage,
        __Marshaller_PulseStreamerReply);

    /// <summary>
    /// Descriptor for setAnalogCalibration, which sends AnalogCalibrationData and receives a
    /// PulseStreamerReply.
    /// </summary>
    static readonly grpc::Method<global::PulseStreamer.AnalogCalibrationData, global::PulseStreamer.PulseStreamerReply> __Method_setAnalogCalibration = new grpc::Method<global::PulseStreamer.AnalogCalibrationData, global::PulseStreamer.PulseStreamerReply>(
        grpc::MethodType.Unary,
        __ServiceName,
        "setAnalogCalibration",
        __Marshaller_AnalogCalibrationData,
        __Marshaller_PulseStreamerReply);

    /// <summary>
    /// Descriptor for getAnalogCalibration, whose response marshaller is the same
    /// __Marshaller_AnalogCalibrationData used as the request of setAnalogCalibration.
    /// </summary>
    static readonly grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.AnalogCalibrationData> __Method_getAnalogCalibration = new grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.AnalogCalibrationData>(
        grpc::MethodType.Unary,
        __ServiceName,
        "getAnalogCalibration",
        __Marshaller_VoidMessage,
        __Marshaller_AnalogCalibrationData);

    /// <summary>
    /// Descriptor for getHardwareVersion, VoidMessage in and PulseStreamerStringReply out, the last
    /// of the seven string-reply calls.
    /// </summary>
    static readonly grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.PulseStreamerStringReply> __Method_getHardwareVersion = new grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.PulseStreamerStringReply>(
        grpc::MethodType.Unary,
        __ServiceName,
        "getHardwareVersion",
        __Marshaller_VoidMessage,
        __Marshaller_PulseStreamerStringReply);

    /// <summary>
    /// Descriptor for getSupplyState, VoidMessage in and SupplyStatusData out; it is the only call
    /// that answers with SupplyStatusData.
    /// </summary>
    static readonly grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.SupplyStatusData> __Method_getSupplyState = new grpc::Method<global::PulseStreamer.VoidMessage, global::PulseStreamer.SupplyStatusData>(
        grpc::MethodType.Unary,
        __ServiceName,
        "getSupplyState",
        __Marshaller_VoidMessage,
        __Marshaller_SupplyStatusData);

    /// <summary>
    /// Descriptor for setSquareWave125MHz, SetSquareWaveMessage in and PulseStreamerReply out. It
    /// is the last of the 34 descriptors; BindService and the client refer to it by this field, so
    /// a new call needs a field here as well as entries in both places.
    /// </summary>
    static readonly grpc::Method<global::PulseStreamer.SetSquareWaveMessage, global::PulseStreamer.PulseStreamerReply> __Method_setSquareWave125MHz = new grpc::Method<global::PulseStreamer.SetSquareWaveMessage, global::PulseStreamer.PulseStreamerReply>(
        grpc::MethodType.Unary,
        __ServiceName,
        "setSquareWave125MHz",
        __Marshaller_SetSquareWaveMessage,
        __Marshaller_PulseStreamerReply);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Reads the first service of the file descriptor held by PulseStreamerReflection. Index 0
      // depends on the service's declaration order in its proto file: if another service were
      // declared ahead of it, this property would return that other service's descriptor.
      get { return global::PulseStreamer.PulseStreamerReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of PulseStreamer</summary>
    public abstract partial class PulseStreamerBase
    {
      /// <summary>
      /// Default server handler for reset, and the pattern for every handler in this class. It
      /// throws instead of returning a faulted Task, so the exception leaves the method at once.
      /// The gRPC server turns an RpcException into the call's status, so the client receives
      /// StatusCode.Unimplemented with an empty detail string. A subclass overrides the handler and
      /// returns a Task, for example Task.FromResult(new PulseStreamerReply()).
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::PulseStreamer.PulseStreamerReply> reset(global::PulseStreamer.VoidMessage request, grpc::ServerCallContext context)
      {
        // The Status detail is empty, so a client that gets this error sees only the Unimplemented
        // code and nothing naming the call; a caller has to infer which handler is missing from
        // the method it invoked.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::PulseStreamer.PulseStreamerReply> reboot(global::PulseStreamer.VoidMessage request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Override receives the PulseMessage already parsed by __Marshaller_PulseMessage; a
      /// malformed payload fails during parsing, before this handler is entered.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::PulseStreamer.PulseStreamerReply> constant(global::PulseStreamer.PulseMessage request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::PulseStreamer.PulseStreamerReply> forceFinal(global::PulseStreamer.VoidMessage request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// An override of stream receives the whole SequenceMessage in one request, because the call
      /// is unary, and must return exactly one PulseStreamerReply; the descriptor gives it no way
      /// to read further messages or write partial replies.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::PulseStreamer.PulseStreamerReply> stream(global::PulseStreamer.SequenceMessage request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::PulseStreamer.PulseStreamerReply> startNow(global::PulseStreamer.VoidMessage request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// An override of setTrigger gets a TriggerMessage; getTriggerStart and getTriggerRearm are
      /// separate handlers, so any state that should link them must live in the implementing class.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::PulseStreamer.PulseStreamerReply> setTrigger(global::PulseStreamer.TriggerMessage request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::PulseStreamer.PulseStreamerReply> getTriggerStart(global::PulseStreamer.VoidMessage request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::PulseStreamer.PulseStreamerReply> getTriggerRearm(global::PulseStreamer.VoidMessage request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::PulseStreamer.PulseStreamerReply> rearm(global::PulseStreamer.VoidMessage request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// An override of selectClock receives a ClockMessage, while getClock below must answer with
      /// a PulseStreamerReply, so the implementation has to convert the stored setting when it
      /// reports it.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::PulseStreamer.PulseStreamerReply> selectClock(global::PulseStreamer.ClockMessage request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::PulseStreamer.PulseStreamerReply> getClock(global::PulseStreamer.VoidMessage request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::PulseStreamer.PulseStreamerReply> setClkParam(global::PulseStreamer.DrpClkSetMessage request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::PulseStreamer.PulseStreamerReply> isStreaming(global::PulseStreamer.VoidMessage request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::PulseStreamer.PulseStreamerReply> hasSequence(global::PulseStreamer.VoidMessage request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::PulseStreamer.PulseStreamerReply> hasFinished(global::PulseStreamer.VoidMessage request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Default for getFirmwareVersion, the first handler whose Task carries a
      /// PulseStreamerStringReply; an override must return that type, because the response
      /// marshaller bound in BindService expects it.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::PulseStreamer.PulseStreamerStringReply> getFirmwareVersion(global::PulseStreamer.VoidMessage request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::PulseStreamer.PulseStreamerStringReply> getSerial(global::PulseStreamer.VoidMessage request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::PulseStreamer.PulseStreamerStringReply> getFPGAID(global::PulseStreamer.VoidMessage request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::PulseStreamer.PulseStreamerStringReply> flash_lic(global::PulseStreamer.VoidMessage request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::PulseStreamer.PulseStreamerReply> setNetworkConfiguration(global::PulseStreamer.SetNetworkMessage request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// An override of getNetworkConfiguration receives a GetNetworkMessage, not a VoidMessage,
      /// and must produce a GetNetworkReply; these types are unique to this call.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::PulseStreamer.GetNetworkReply> getNetworkConfiguration(global::PulseStreamer.GetNetworkMessage request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::PulseStreamer.PulseStreamerReply> applyNetworkConfiguration(global::PulseStreamer.VoidMessage request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// An override of setHostname must return a PulseStreamerIntReply, unlike the other setters,
      /// whose Task carries a PulseStreamerReply.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::PulseStreamer.PulseStreamerIntReply> setHostname(global::PulseStreamer.HostnameMessage request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::PulseStreamer.PulseStreamerStringReply> getHostname(global::PulseStreamer.VoidMessage request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::PulseStreamer.PulseStreamerStringReply> getTemperature(global::PulseStreamer.VoidMessage request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::PulseStreamer.PulseStreamerReply> getUnderflow(global::PulseStreamer.VoidMessage request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::PulseStreamer.PulseStreamerReply> getDebugRegister(global::PulseStreamer.VoidMessage request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::PulseStreamer.PulseStreamerReply> setDebugRegister(global::PulseStreamer.RegisterMessage request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// An override of setAnalogCalibration receives the same message type that
      /// getAnalogCalibration returns, so one stored AnalogCalibrationData value can back both
      /// handlers.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::PulseStreamer.PulseStreamerReply> setAnalogCalibration(global::PulseStreamer.AnalogCalibrationData request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::PulseStreamer.AnalogCalibrationData> getAnalogCalibration(global::PulseStreamer.VoidMessage request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::PulseStreamer.PulseStreamerStringReply> getHardwareVersion(global::PulseStreamer.VoidMessage request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// An override of getSupplyState returns SupplyStatusData, the only handler with that
      /// response type.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::PulseStreamer.SupplyStatusData> getSupplyState(global::PulseStreamer.VoidMessage request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Last default handler. Any call left without an override still binds in BindService and
      /// fails only when a client invokes it, so a missing override shows up at call time, not when
      /// the server starts.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::PulseStreamer.PulseStreamerReply> setSquareWave125MHz(global::PulseStreamer.SetSquareWaveMessage request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for PulseStreamer</summary>
    public partial class PulseStreamerClient : grpc::ClientBase<PulseStreamerClient>
    {
      /// <summary>Creates a new client for PulseStreamer</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public PulseStreamerClient(grpc::Channel channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for PulseStreamer that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public PulseStreamerClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected PulseStreamerClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected PulseStreamerClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      public virtual global::PulseStreamer.PulseStreamerReply reset(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Convenience overload that packs the three optional arguments into CallOptions and
        // delegates to the CallOptions overload. Null headers add no metadata, a null deadline
        // leaves the call without a time limit, and the default token never cancels. A deadline is
        // an absolute time such as DateTime.UtcNow.AddSeconds(5), and Grpc.Core expects it in UTC
        // kind.
        return reset(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::PulseStreamer.PulseStreamerReply reset(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        // Runs the call synchronously on the calling thread until the reply arrives or the call
        // fails. A non-OK status, such as Unimplemented from a server that kept the default
        // handler or DeadlineExceeded when the deadline passes, is thrown as an RpcException. The
        // null host argument sends the call to the channel's own target.
        return CallInvoker.BlockingUnaryCall(__Method_reset, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> resetAsync(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Async convenience overload; it builds the same CallOptions as the blocking one, so the
        // deadline and cancellation rules are identical.
        return resetAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> resetAsync(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        // Starts the call and returns at once. Awaiting the AsyncUnaryCall yields the
        // PulseStreamerReply or throws RpcException. It also exposes ResponseHeadersAsync and
        // GetStatus, and it is IDisposable, so disposing it cancels a call that is still in
        // progress.
        return CallInvoker.AsyncUnaryCall(__Method_reset, null, options, request);
      }
      public virtual global::PulseStreamer.PulseStreamerReply reboot(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return reboot(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::PulseStreamer.PulseStreamerReply reboot(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        // Blocking reboot call through the same CallInvoker path as reset. Only the descriptor
        // differs, so the thrown RpcException and the deadline handling work the same way.
        return CallInvoker.BlockingUnaryCall(__Method_reboot, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> rebootAsync(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return rebootAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> rebootAsync(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_reboot, null, options, request);
      }
      public virtual global::PulseStreamer.PulseStreamerReply constant(global::PulseStreamer.PulseMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return constant(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::PulseStreamer.PulseStreamerReply constant(global::PulseStreamer.PulseMessage request, grpc::CallOptions options)
      {
        // Sends the PulseMessage, which __Marshaller_PulseMessage serializes, and blocks until the
        // PulseStreamerReply is parsed back.
        return CallInvoker.BlockingUnaryCall(__Method_constant, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> constantAsync(global::PulseStreamer.PulseMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return constantAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> constantAsync(global::PulseStreamer.PulseMessage request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_constant, null, options, request);
      }
      public virtual global::PulseStreamer.PulseStreamerReply forceFinal(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return forceFinal(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::PulseStreamer.PulseStreamerReply forceFinal(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_forceFinal, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> forceFinalAsync(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return forceFinalAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> forceFinalAsync(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_forceFinal, null, options, request);
      }
      public virtual global::PulseStreamer.PulseStreamerReply stream(global::PulseStreamer.SequenceMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Convenience overload for stream; as with every call here, a null deadline means the
        // blocking call can wait without limit for a large sequence to be accepted.
        return stream(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::PulseStreamer.PulseStreamerReply stream(global::PulseStreamer.SequenceMessage request, grpc::CallOptions options)
      {
        // Blocking stream call: one SequenceMessage goes out whole and one PulseStreamerReply
        // comes back, since the descriptor is unary; nothing arrives before the single reply.
        return CallInvoker.BlockingUnaryCall(__Method_stream, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> streamAsync(global::PulseStreamer.SequenceMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return streamAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> streamAsync(global::PulseStreamer.SequenceMessage request, grpc::CallOptions options)
      {
        // Async form of stream; the SequenceMessage is serialized once by
        // __Marshaller_SequenceMessage, and the returned call completes when the single reply
        // arrives.
        return CallInvoker.AsyncUnaryCall(__Method_stream, null, options, request);
      }
      public virtual global::PulseStreamer.PulseStreamerReply startNow(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return startNow(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::PulseStreamer.PulseStreamerReply startNow(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_startNow, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> startNowAsync(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return startNowAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> startNowAsync(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_startNow, null, options, request);
      }
      public virtual global::PulseStreamer.PulseStreamerReply setTrigger(global::PulseStreamer.TriggerMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return setTrigger(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::PulseStreamer.PulseStreamerReply setTrigger(global::PulseStreamer.TriggerMessage request, grpc::CallOptions options)
      {
        // Blocking setTrigger call; any error status from the server surfaces as an RpcException
        // here, not as a field of the reply.
        return CallInvoker.BlockingUnaryCall(__Method_setTrigger, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> setTriggerAsync(global::PulseStreamer.TriggerMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return setTriggerAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> setTriggerAsync(global::PulseStreamer.TriggerMessage request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_setTrigger, null, options, request);
      }
      public virtual global::PulseStreamer.PulseStreamerReply getTriggerStart(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return getTriggerStart(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::PulseStreamer.PulseStreamerReply getTriggerStart(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        // Blocking getTriggerStart; the result comes back in the general PulseStreamerReply, so
        // the caller unpacks the value from there.
        return CallInvoker.BlockingUnaryCall(__Method_getTriggerStart, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> getTriggerStartAsync(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return getTriggerStartAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> getTriggerStartAsync(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_getTriggerStart, null, options, request);
      }
      public virtual global::PulseStreamer.PulseStreamerReply getTriggerRearm(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return getTriggerRearm(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::PulseStreamer.PulseStreamerReply getTriggerRearm(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_getTriggerRearm, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> getTriggerRearmAsync(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return getTriggerRearmAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> getTriggerRearmAsync(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_getTriggerRearm, null, options, request);
      }
      public virtual global::PulseStreamer.PulseStreamerReply rearm(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return rearm(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::PulseStreamer.PulseStreamerReply rearm(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_rearm, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> rearmAsync(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return rearmAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> rearmAsync(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_rearm, null, options, request);
      }
      public virtual global::PulseStreamer.PulseStreamerReply selectClock(global::PulseStreamer.ClockMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return selectClock(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::PulseStreamer.PulseStreamerReply selectClock(global::PulseStreamer.ClockMessage request, grpc::CallOptions options)
      {
        // Blocking selectClock, sending a ClockMessage; reading the setting back goes through
        // getClock, which returns a PulseStreamerReply.
        return CallInvoker.BlockingUnaryCall(__Method_selectClock, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> selectClockAsync(global::PulseStreamer.ClockMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return selectClockAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> selectClockAsync(global::PulseStreamer.ClockMessage request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_selectClock, null, options, request);
      }
      public virtual global::PulseStreamer.PulseStreamerReply getClock(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return getClock(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::PulseStreamer.PulseStreamerReply getClock(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_getClock, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> getClockAsync(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return getClockAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> getClockAsync(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_getClock, null, options, request);
      }
      public virtual global::PulseStreamer.PulseStreamerReply setClkParam(global::PulseStreamer.DrpClkSetMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return setClkParam(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::PulseStreamer.PulseStreamerReply setClkParam(global::PulseStreamer.DrpClkSetMessage request, grpc::CallOptions options)
      {
        // Blocking setClkParam, sending a DrpClkSetMessage and waiting for the PulseStreamerReply.
        return CallInvoker.BlockingUnaryCall(__Method_setClkParam, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> setClkParamAsync(global::PulseStreamer.DrpClkSetMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return setClkParamAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> setClkParamAsync(global::PulseStreamer.DrpClkSetMessage request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_setClkParam, null, options, request);
      }
      public virtual global::PulseStreamer.PulseStreamerReply isStreaming(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return isStreaming(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::PulseStreamer.PulseStreamerReply isStreaming(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        // Blocking isStreaming query; in a polling loop the async form at the next overloads
        // avoids holding a thread while each query is in flight.
        return CallInvoker.BlockingUnaryCall(__Method_isStreaming, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> isStreamingAsync(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return isStreamingAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> isStreamingAsync(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_isStreaming, null, options, request);
      }
      public virtual global::PulseStreamer.PulseStreamerReply hasSequence(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return hasSequence(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::PulseStreamer.PulseStreamerReply hasSequence(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_hasSequence, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> hasSequenceAsync(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return hasSequenceAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> hasSequenceAsync(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_hasSequence, null, options, request);
      }
      public virtual global::PulseStreamer.PulseStreamerReply hasFinished(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return hasFinished(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::PulseStreamer.PulseStreamerReply hasFinished(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_hasFinished, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> hasFinishedAsync(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return hasFinishedAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> hasFinishedAsync(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_hasFinished, null, options, request);
      }
      public virtual global::PulseStreamer.PulseStreamerStringReply getFirmwareVersion(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return getFirmwareVersion(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::PulseStreamer.PulseStreamerStringReply getFirmwareVersion(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        // Blocking getFirmwareVersion; the reply is a PulseStreamerStringReply, parsed by the
        // marshaller it shares with six other calls.
        return CallInvoker.BlockingUnaryCall(__Method_getFirmwareVersion, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerStringReply> getFirmwareVersionAsync(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return getFirmwareVersionAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerStringReply> getFirmwareVersionAsync(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_getFirmwareVersion, null, options, request);
      }
      public virtual global::PulseStreamer.PulseStreamerStringReply getSerial(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return getSerial(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::PulseStreamer.PulseStreamerStringReply getSerial(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_getSerial, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerStringReply> getSerialAsync(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return getSerialAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerStringReply> getSerialAsync(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_getSerial, null, options, request);
      }
      public virtual global::PulseStreamer.PulseStreamerStringReply getFPGAID(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return getFPGAID(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::PulseStreamer.PulseStreamerStringReply getFPGAID(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_getFPGAID, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerStringReply> getFPGAIDAsync(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return getFPGAIDAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerStringReply> getFPGAIDAsync(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_getFPGAID, null, options, request);
      }
      public virtual global::PulseStreamer.PulseStreamerStringReply flash_lic(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return flash_lic(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::PulseStreamer.PulseStreamerStringReply flash_lic(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        // Blocking flash_lic; it sends a VoidMessage and returns a PulseStreamerStringReply, like
        // the other string-reply calls.
        return CallInvoker.BlockingUnaryCall(__Method_flash_lic, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerStringReply> flash_licAsync(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return flash_licAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerStringReply> flash_licAsync(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_flash_lic, null, options, request);
      }
      public virtual global::PulseStreamer.PulseStreamerReply setNetworkConfiguration(global::PulseStreamer.SetNetworkMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return setNetworkConfiguration(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::PulseStreamer.PulseStreamerReply setNetworkConfiguration(global::PulseStreamer.SetNetworkMessage request, grpc::CallOptions options)
      {
        // Blocking setNetworkConfiguration, sending a SetNetworkMessage; applyNetworkConfiguration
        // is a separate call with its own descriptor.
        return CallInvoker.BlockingUnaryCall(__Method_setNetworkConfiguration, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> setNetworkConfigurationAsync(global::PulseStreamer.SetNetworkMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return setNetworkConfigurationAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> setNetworkConfigurationAsync(global::PulseStreamer.SetNetworkMessage request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_setNetworkConfiguration, null, options, request);
      }
      public virtual global::PulseStreamer.GetNetworkReply getNetworkConfiguration(global::PulseStreamer.GetNetworkMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Convenience overload for getNetworkConfiguration, the one getter whose request parameter
        // is a GetNetworkMessage rather than a VoidMessage.
        return getNetworkConfiguration(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::PulseStreamer.GetNetworkReply getNetworkConfiguration(global::PulseStreamer.GetNetworkMessage request, grpc::CallOptions options)
      {
        // Blocking getNetworkConfiguration, returning the GetNetworkReply parsed by the marshaller
        // that no other call uses.
        return CallInvoker.BlockingUnaryCall(__Method_getNetworkConfiguration, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.GetNetworkReply> getNetworkConfigurationAsync(global::PulseStreamer.GetNetworkMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return getNetworkConfigurationAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.GetNetworkReply> getNetworkConfigurationAsync(global::PulseStreamer.GetNetworkMessage request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_getNetworkConfiguration, null, options, request);
      }
      public virtual global::PulseStreamer.PulseStreamerReply applyNetworkConfiguration(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return applyNetworkConfiguration(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::PulseStreamer.PulseStreamerReply applyNetworkConfiguration(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_applyNetworkConfiguration, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> applyNetworkConfigurationAsync(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return applyNetworkConfigurationAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> applyNetworkConfigurationAsync(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_applyNetworkConfiguration, null, options, request);
      }
      public virtual global::PulseStreamer.PulseStreamerIntReply setHostname(global::PulseStreamer.HostnameMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return setHostname(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::PulseStreamer.PulseStreamerIntReply setHostname(global::PulseStreamer.HostnameMessage request, grpc::CallOptions options)
      {
        // Blocking setHostname, which returns a PulseStreamerIntReply, unlike the other set calls,
        // which return a PulseStreamerReply.
        return CallInvoker.BlockingUnaryCall(__Method_setHostname, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerIntReply> setHostnameAsync(global::PulseStreamer.HostnameMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return setHostnameAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerIntReply> setHostnameAsync(global::PulseStreamer.HostnameMessage request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_setHostname, null, options, request);
      }
      public virtual global::PulseStreamer.PulseStreamerStringReply getHostname(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return getHostname(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::PulseStreamer.PulseStreamerStringReply getHostname(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        // Blocking getHostname, returning a PulseStreamerStringReply, not the HostnameMessage type
        // that setHostname sends.
        return CallInvoker.BlockingUnaryCall(__Method_getHostname, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerStringReply> getHostnameAsync(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return getHostnameAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerStringReply> getHostnameAsync(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_getHostname, null, options, request);
      }
      public virtual global::PulseStreamer.PulseStreamerStringReply getTemperature(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return getTemperature(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::PulseStreamer.PulseStreamerStringReply getTemperature(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        // Blocking getTemperature; the reading arrives inside a PulseStreamerStringReply.
        return CallInvoker.BlockingUnaryCall(__Method_getTemperature, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerStringReply> getTemperatureAsync(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return getTemperatureAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerStringReply> getTemperatureAsync(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_getTemperature, null, options, request);
      }
      public virtual global::PulseStreamer.PulseStreamerReply getUnderflow(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return getUnderflow(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::PulseStreamer.PulseStreamerReply getUnderflow(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_getUnderflow, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> getUnderflowAsync(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return getUnderflowAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> getUnderflowAsync(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_getUnderflow, null, options, request);
      }
      public virtual global::PulseStreamer.PulseStreamerReply getDebugRegister(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return getDebugRegister(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::PulseStreamer.PulseStreamerReply getDebugRegister(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_getDebugRegister, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> getDebugRegisterAsync(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return getDebugRegisterAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> getDebugRegisterAsync(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_getDebugRegister, null, options, request);
      }
      public virtual global::PulseStreamer.PulseStreamerReply setDebugRegister(global::PulseStreamer.RegisterMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return setDebugRegister(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::PulseStreamer.PulseStreamerReply setDebugRegister(global::PulseStreamer.RegisterMessage request, grpc::CallOptions options)
      {
        // Blocking setDebugRegister, sending a RegisterMessage and receiving a PulseStreamerReply.
        return CallInvoker.BlockingUnaryCall(__Method_setDebugRegister, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> setDebugRegisterAsync(global::PulseStreamer.RegisterMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return setDebugRegisterAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> setDebugRegisterAsync(global::PulseStreamer.RegisterMessage request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_setDebugRegister, null, options, request);
      }
      public virtual global::PulseStreamer.PulseStreamerReply setAnalogCalibration(global::PulseStreamer.AnalogCalibrationData request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return setAnalogCalibration(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::PulseStreamer.PulseStreamerReply setAnalogCalibration(global::PulseStreamer.AnalogCalibrationData request, grpc::CallOptions options)
      {
        // Blocking setAnalogCalibration; the request can be an AnalogCalibrationData obtained
        // earlier from getAnalogCalibration, since both calls share that type and marshaller.
        return CallInvoker.BlockingUnaryCall(__Method_setAnalogCalibration, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> setAnalogCalibrationAsync(global::PulseStreamer.AnalogCalibrationData request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return setAnalogCalibrationAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> setAnalogCalibrationAsync(global::PulseStreamer.AnalogCalibrationData request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_setAnalogCalibration, null, options, request);
      }
      public virtual global::PulseStreamer.AnalogCalibrationData getAnalogCalibration(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return getAnalogCalibration(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::PulseStreamer.AnalogCalibrationData getAnalogCalibration(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        // Blocking getAnalogCalibration, whose result type is the same AnalogCalibrationData that
        // setAnalogCalibration accepts.
        return CallInvoker.BlockingUnaryCall(__Method_getAnalogCalibration, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.AnalogCalibrationData> getAnalogCalibrationAsync(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return getAnalogCalibrationAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.AnalogCalibrationData> getAnalogCalibrationAsync(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_getAnalogCalibration, null, options, request);
      }
      public virtual global::PulseStreamer.PulseStreamerStringReply getHardwareVersion(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return getHardwareVersion(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::PulseStreamer.PulseStreamerStringReply getHardwareVersion(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_getHardwareVersion, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerStringReply> getHardwareVersionAsync(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return getHardwareVersionAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerStringReply> getHardwareVersionAsync(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_getHardwareVersion, null, options, request);
      }
      public virtual global::PulseStreamer.SupplyStatusData getSupplyState(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return getSupplyState(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::PulseStreamer.SupplyStatusData getSupplyState(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        // Blocking getSupplyState, returning the SupplyStatusData parsed by
        // __Marshaller_SupplyStatusData.
        return CallInvoker.BlockingUnaryCall(__Method_getSupplyState, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.SupplyStatusData> getSupplyStateAsync(global::PulseStreamer.VoidMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return getSupplyStateAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.SupplyStatusData> getSupplyStateAsync(global::PulseStreamer.VoidMessage request, grpc::CallOptions options)
      {
        // Async getSupplyState; awaiting the returned call yields SupplyStatusData or throws
        // RpcException with the server's status.
        return CallInvoker.AsyncUnaryCall(__Method_getSupplyState, null, options, request);
      }
      public virtual global::PulseStreamer.PulseStreamerReply setSquareWave125MHz(global::PulseStreamer.SetSquareWaveMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return setSquareWave125MHz(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::PulseStreamer.PulseStreamerReply setSquareWave125MHz(global::PulseStreamer.SetSquareWaveMessage request, grpc::CallOptions options)
      {
        // Blocking setSquareWave125MHz, sending a SetSquareWaveMessage and waiting for the
        // PulseStreamerReply.
        return CallInvoker.BlockingUnaryCall(__Method_setSquareWave125MHz, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> setSquareWave125MHzAsync(global::PulseStreamer.SetSquareWaveMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return setSquareWave125MHzAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::PulseStreamer.PulseStreamerReply> setSquareWave125MHzAsync(global::PulseStreamer.SetSquareWaveMessage request, grpc::CallOptions options)
      {
        // Async setSquareWave125MHz, the last call in the client; like every Async overload it
        // starts the call without waiting and passes a null host, so the call goes to the
        // channel's target.
        return CallInvoker.AsyncUnaryCall(__Method_setSquareWave125MHz, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override PulseStreamerClient NewInstance(ClientBaseConfiguration configuration)
      {
        // ClientBase calls this when it derives a reconfigured client, for example through
        // WithHost. Returning a PulseStreamerClient keeps all the typed call methods on the
        // derived copy, which uses the new configuration's CallInvoker.
        return new PulseStreamerClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(PulseStreamerBase serviceImpl)
    {
      // Builds the service definition that a Server registers. Each AddMethod pairs one descriptor
      // with a delegate bound to the given instance's virtual handler, so overrides in a subclass
      // are the ones that run. All 34 descriptors are added. Handlers that were not overridden
      // still bind and fail with Unimplemented only when called. The same serviceImpl instance
      // serves every incoming call, so any state it holds is shared by calls that may run at the
      // same time.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_reset, serviceImpl.reset)
          .AddMethod(__Method_reboot, serviceImpl.reboot)
          .AddMethod(__Method_constant, serviceImpl.constant)
          .AddMethod(__Method_forceFinal, serviceImpl.forceFinal)
          .AddMethod(__Method_stream, serviceImpl.stream)
          .AddMethod(__Method_startNow, serviceImpl.startNow)
          .AddMethod(__Method_setTrigger, serviceImpl.setTrigger)
          .AddMethod(__Method_getTriggerStart, serviceImpl.getTriggerStart)
          .AddMethod(__Method_getTriggerRearm, serviceImpl.getTriggerRearm)
          .AddMethod(__Method_rearm, serviceImpl.rearm)
          .AddMethod(__Method_selectClock, serviceImpl.selectClock)
          .AddMethod(__Method_getClock, serviceImpl.getClock)
          .AddMethod(__Method_setClkParam, serviceImpl.setClkParam)
          .AddMethod(__Method_isStreaming, serviceImpl.isStreaming)
          .AddMethod(__Method_hasSequence, serviceImpl.hasSequence)
          .AddMethod(__Method_hasFinished, serviceImpl.hasFinished)
          .AddMethod(__Method_getFirmwareVersion, serviceImpl.getFirmwareVersion)
          .AddMethod(__Method_getSerial, serviceImpl.getSerial)
          .AddMethod(__Method_getFPGAID, serviceImpl.getFPGAID)
          .AddMethod(__Method_flash_lic, serviceImpl.flash_lic)
          .AddMethod(__Method_setNetworkConfiguration, serviceImpl.setNetworkConfiguration)
          .AddMethod(__Method_getNetworkConfiguration, serviceImpl.getNetworkConfiguration)
          .AddMethod(__Method_applyNetworkConfiguration, serviceImpl.applyNetworkConfiguration)
          .AddMethod(__Method_setHostname, serviceImpl.setHostname)
          .AddMethod(__Method_getHostname, serviceImpl.getHostname)
          .AddMethod(__Method_getTemperature, serviceImpl.getTemperature)
          .AddMethod(__Method_getUnderflow, serviceImpl.getUnderflow)
          .AddMethod(__Method_getDebugRegister, serviceImpl.getDebugRegister)
          .AddMethod(__Method_setDebugRegister, serviceImpl.setDebugRegister)
          .AddMethod(__Method_setAnalogCalibration, serviceImpl.setAnalogCalibration)
          .AddMethod(__Method_getAnalogCalibration, serviceImpl.getAnalogCalibration)
          .AddMethod(__Method_getHardwareVersion, serviceImpl.getHardwareVersion)
          .AddMethod(__Method_getSupplyState, serviceImpl.getSupplyState)
          .AddMethod(__Method_setSquareWave125MHz, serviceImpl.setSquareWave125MHz).Build();
    }

  }
}
#endregion

/*
 * Defines the protobuf wire messages for the agent RPC surface. A static reflection class builds
 * the file descriptor once from embedded base64 bytes and links each message in it to a CLR class
 * and parser. Two message classes follow: PreventionRequest carries a security event and a silent
 * flag, and PreventionReply has no fields. Serialization runs WriteTo, then WriteRawMessage, then
 * InternalWriteTo; parsing runs Parser or MergeFrom(CodedInputStream), then ReadRawMessage, then
 * InternalMergeFrom. Each message's Descriptor property reads the shared file descriptor by
 * position, so it depends on the static constructor having filled it. Unrecognized fields are kept
 * and written back out, so they survive a round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace AgentRpc {

  /// <summary>Holder for reflection information generated from agent_rpc.proto</summary>
  public static class AgentRpcReflection {
    #region Descriptor

    /// <summary>
    /// Assigned only by the static constructor; the runtime runs that constructor before any access
    /// to this class, so readers never see it unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    /// <summary>
    /// Each message class reads its own descriptor from this, by index into MessageTypes.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    /// <summary>
    /// Runs once per application domain under the CLR's type-initialization guarantee, so
    /// concurrent first callers all see the same descriptor.
    /// </summary>
    static AgentRpcReflection() {
      // The pieces are concatenated before decoding, so where the string is split has no meaning;
      // the decoded bytes must form one complete serialized file descriptor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg9hZ2VudF9ycGMucHJvdG8SCEFnZW50UnBjGh9nb29nbGUvcHJvdG9idWYv",
            "dGltZXN0YW1wLnByb3RvGiR0cmFwc19jb21tb24vcHJvdG8vVHJhcHNDb21t",
            "b24ucHJvdG8iVQoRUHJldmVudGlvblJlcXVlc3QSMAoFZXZlbnQYASABKAsy",
            "IS50cmFwc19jb21tb24ucHJvdG8uU2VjdXJpdHlFdmVudBIOCgZzaWxlbnQY",
            "AiABKAgiEQoPUHJldmVudGlvblJlcGx5IkEKDFBvcHVwUmVxdWVzdBINCgV0",
            "aXRsZRgBIAEoCRIRCglzdWJfdGl0bGUYAiABKAkSDwoHbWVzc2FnZRgDIAEo",
            "CSIMCgpQb3B1cFJlcGx5IlIKF1JlbWVkaWF0aW9uUG9wdXBSZXF1ZXN0EjcK",
            "B21lc3NhZ2UYASABKAsyJi50cmFwc19jb21tb24ucHJvdG8uUmVtZWRpYXRp",
            "b25NZXNzYWdlIhcKFVJlbWVkaWF0aW9uUG9wdXBSZXBseSKLAQocVXBkYXRl",
            "Q29ubmVjdGlvblN0YXRlUmVxdWVzdBINCgVzdGF0ZRgBIAEoBRITCgtzZXJ2",
            "ZXJfbmFtZRgCIAEoCRIvCgt1cGRhdGVfdGltZRgDIAEoCzIaLmdvb2dsZS5w",
            "cm90b2J1Zi5UaW1lc3RhbXASFgoOYWdlbnRfbG9jYXRpb24YBCABKAUiHAoa",
            "VXBkYXRlQ29ubmVjdGlvblN0YXRlUmVwbHkikQEKHFVwZGF0ZVByb3RlY3Rp",
            "b25TdGF0ZVJlcXVlc3QSPQoQcHJvdGVjdGlvbl9zdGF0ZRgBIAEoCzIjLnRy",
            "YXBzX2NvbW1vbi5wcm90by5Qcm90ZWN0aW9uU3RhdGUSFQoNbGljZW5zZV9z",
            "dGF0ZRgCIAEoBRIbChNjb21wYXRpYmlsaXR5X3N0YXRlGAMgASgFIhwKGlVw",
            "ZGF0ZVByb3RlY3Rpb25TdGF0ZVJlcGx5IloKG1VwZGF0ZUlzb2xhdGlvblN0",
            "YXRlUmVxdWVzdBI7Cg9pc29sYXRpb25fc3RhdGUYASABKA4yIi50cmFwc19j",
            "b21tb24ucHJvdG8uSXNvbGF0aW9uU3RhdGUiGwoZVXBkYXRlSXNvbGF0aW9u",
            "U3RhdGVSZXBseSJkCh5VcGRhdGVMaXZlVGVybWluYWxTdGF0ZVJlcXVlc3QS",
            "QgoTbGl2ZV90ZXJtaW5hbF9zdGF0ZRgBIAEoDjIlLnRyYXBzX2NvbW1vbi5w",
            "cm90by5MaXZlVGVybWluYWxTdGF0ZSIeChxVcGRhdGVMaXZlVGVybWluYWxT",
            "dGF0ZVJlcGx5Ik4KHFVwZGF0ZUxhc3RDaGVja2luVGltZVJlcXVlc3QSKAoE",
            "dGltZRgCIAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXBKBAgBEAIi",
            "HAoaVXBkYXRlTGFzdENoZWNraW5UaW1lUmVwbHkiZAoeVXBkYXRlVXNlckFs",
            "ZXJ0U2V0dGluZ3NSZXF1ZXN0EkIKE3VzZXJfYWxlcnRfc2V0dGluZ3MYASAB",
            "KAsyJS50cmFwc19jb21tb24ucHJvdG8uVXNlckFsZXJ0U2V0dGluZ3MiHgoc",
            "VXBkYXRlVXNlckFsZXJ0U2V0dGluZ3NSZXBseSJzCiNVcGRhdGVVc2VyVmlz",
            "aWJpbGl0eVNldHRpbmdzUmVxdWVzdBJMChh1c2VyX3Zpc2liaWxpdHlfc2V0",
            "dGluZ3MYASABKAsyKi50cmFwc19jb21tb24ucHJvdG8uVXNlclZpc2liaWxp",
            "dHlTZXR0aW5ncyIjCiFVcGRhdGVVc2VyVmlzaWJpbGl0eVNldHRpbmdzUmVw",
            "bHkiFwoVSGVhcnRiZWF0RW5kZWRSZXF1ZXN0IhUKE0hlYXJ0YmVhdEVuZGVk",
            "UmVwbHkiQgoYTGl2ZVRlcm1pbmFsUG9wdXBSZXF1ZXN0EhIKCmFkbWluX25h",
            "bWUYASABKAkSEgoKcG9wdXBfbW9kZRgCIAEoBSIYChZMaXZlVGVybWluYWxQ",
            "b3B1cFJlcGx5IkYKGURldmljZUNvbnRyb2xQb3B1cFJlcXVlc3QSFAoMbWVz",
            "c2FnZV90eXBlGAEgASgFEhMKC2RldmljZV90eXBlGAIgASgJIhkKF0Rldmlj",
            "ZUNvbnRyb2xQb3B1cFJlcGx5IkkKI0xpdmVUZXJtaW5hbFBlcm1pc3Npb25E",
            "aWFsb2dSZXF1ZXN0EhIKCmFkbWluX25hbWUYASABKAkSDgoGam9iX2lkGAIg",
            "ASgJIiMKIUxpdmVUZXJtaW5hbFBlcm1pc3Npb25EaWFsb2dSZXBseWIGcHJv",
            "dG8z"));
      // The two dependency descriptors are passed in because request fields refer to a timestamp
      // type and to types in the TrapsCommon namespace. The order of the type-info list must match
      // the message order inside the descriptor bytes, because each message's Descriptor property
      // looks itself up by position (PreventionRequest at 0, PreventionReply at 1). Each name
      // array lists the C# property for each field in field order, and null means the message has
      // no fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::TrapsCommon.Proto.TrapsCommonReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::AgentRpc.PreventionRequest), global::AgentRpc.PreventionRequest.Parser, new[]{ "Event", "Silent" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AgentRpc.PreventionReply), global::AgentRpc.PreventionReply.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AgentRpc.PopupRequest), global::AgentRpc.PopupRequest.Parser, new[]{ "Title", "SubTitle", "Message" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AgentRpc.PopupReply), global::AgentRpc.PopupReply.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AgentRpc.RemediationPopupRequest), global::AgentRpc.RemediationPopupRequest.Parser, new[]{ "Message" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AgentRpc.RemediationPopupReply), global::AgentRpc.RemediationPopupReply.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AgentRpc.UpdateConnectionStateRequest), global::AgentRpc.UpdateConnectionStateRequest.Parser, new[]{ "State", "ServerName", "UpdateTime", "AgentLocation" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AgentRpc.UpdateConnectionStateReply), global::AgentRpc.UpdateConnectionStateReply.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AgentRpc.UpdateProtectionStateRequest), global::AgentRpc.UpdateProtectionStateRequest.Parser, new[]{ "ProtectionState", "LicenseState", "CompatibilityState" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AgentRpc.UpdateProtectionStateReply), global::AgentRpc.UpdateProtectionStateReply.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AgentRpc.UpdateIsolationStateRequest), global::AgentRpc.UpdateIsolationStateRequest.Parser, new[]{ "IsolationState" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AgentRpc.UpdateIsolationStateReply), global::AgentRpc.UpdateIsolationStateReply.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AgentRpc.UpdateLiveTerminalStateRequest), global::AgentRpc.UpdateLiveTerminalStateRequest.Parser, new[]{ "LiveTerminalState" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AgentRpc.UpdateLiveTerminalStateReply), global::AgentRpc.UpdateLiveTerminalStateReply.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AgentRpc.UpdateLastCheckinTimeRequest), global::AgentRpc.UpdateLastCheckinTimeRequest.Parser, new[]{ "Time" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AgentRpc.UpdateLastCheckinTimeReply), global::AgentRpc.UpdateLastCheckinTimeReply.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AgentRpc.UpdateUserAlertSettingsRequest), global::AgentRpc.UpdateUserAlertSettingsRequest.Parser, new[]{ "UserAlertSettings" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AgentRpc.UpdateUserAlertSettingsReply), global::AgentRpc.UpdateUserAlertSettingsReply.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AgentRpc.UpdateUserVisibilitySettingsRequest), global::AgentRpc.UpdateUserVisibilitySettingsRequest.Parser, new[]{ "UserVisibilitySettings" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AgentRpc.UpdateUserVisibilitySettingsReply), global::AgentRpc.UpdateUserVisibilitySettingsReply.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AgentRpc.HeartbeatEndedRequest), global::AgentRpc.HeartbeatEndedRequest.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AgentRpc.HeartbeatEndedReply), global::AgentRpc.HeartbeatEndedReply.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AgentRpc.LiveTerminalPopupRequest), global::AgentRpc.LiveTerminalPopupRequest.Parser, new[]{ "AdminName", "PopupMode" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AgentRpc.LiveTerminalPopupReply), global::AgentRpc.LiveTerminalPopupReply.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AgentRpc.DeviceControlPopupRequest), global::AgentRpc.DeviceControlPopupRequest.Parser, new[]{ "MessageType", "DeviceType" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AgentRpc.DeviceControlPopupReply), global::AgentRpc.DeviceControlPopupReply.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AgentRpc.LiveTerminalPermissionDialogRequest), global::AgentRpc.LiveTerminalPermissionDialogRequest.Parser, new[]{ "AdminName", "JobId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AgentRpc.LiveTerminalPermissionDialogReply), global::AgentRpc.LiveTerminalPermissionDialogReply.Parser, null, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// Requests to perform a prevention.
  /// </summary>
  public sealed partial class PreventionRequest : pb::IMessage<PreventionRequest>, pb::IBufferMessage {
    /// <summary>
    /// Collects fields whose tags InternalMergeFrom does not recognize. It stays null until the
    /// first such field arrives, and InternalWriteTo writes it back after the known fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// One shared parser per type; its factory builds an empty PreventionRequest and then merges
    /// the input into it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PreventionRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message in the descriptor; reordering the type-info
      // list without changing the descriptor bytes would mismatch them.
      get { return global::AgentRpc.AgentRpcReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// The explicit interface member forwards to the static property, so reflection through
    /// IMessage and direct static access return the same descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PreventionRequest() {
      // OnConstruction is a partial hook; if no other part of this partial class implements it,
      // the language removes the call.
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Makes a deep copy. Event is cloned so that later changes to either message's event do not
    /// reach the other, Silent is a value copy, and the unknown fields are cloned too.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PreventionRequest(PreventionRequest other) : this() {
      event_ = other.event_ != null ? other.event_.Clone() : null;
      silent_ = other.silent_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PreventionRequest Clone() {
      return new PreventionRequest(this);
    }

    /// <summary>Field number for the "event" field.</summary>
    public const int EventFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent; there is no default instance, so a reader must null-check
    /// Event before using it.
    /// </summary>
    private global::TrapsCommon.Proto.SecurityEvent event_;
    /// <summary>
    /// The event that caused the prevention.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TrapsCommon.Proto.SecurityEvent Event {
      get { return event_; }
      // There is no null check: assigning null clears the event, and InternalWriteTo then omits
      // field 1.
      set {
        event_ = value;
      }
    }

    /// <summary>Field number for the "silent" field.</summary>
    public const int SilentFieldNumber = 2;
    /// <summary>
    /// False is the default and is never written, so on the wire an explicit false cannot be told
    /// apart from a field that was never set.
    /// </summary>
    private bool silent_;
    /// <summary>
    /// Whether to be silent after the prevention.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Silent {
      get { return silent_; }
      set {
        silent_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The `as` cast yields null for any other type, which the typed overload turns into false.
      return Equals(other as PreventionRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PreventionRequest other) {
      // Null is never equal, and the same reference is always equal, which skips the field
      // comparison.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and otherwise defers to SecurityEvent's own
      // Equals, so nested events compare by content.
      if (!object.Equals(Event, other.Event)) return false;
      if (Silent != other.Silent) return false;
      // Unknown fields count toward equality, so two messages that differ only in unrecognized
      // fields are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the fields that differ from their defaults. An all-default
      // message hashes to 1; one with only Silent true gives 1 ^ 1 = 0, since true hashes to 1.
      // Equal messages have the same set fields, so their hashes match.
      int hash = 1;
      if (event_ != null) hash ^= Event.GetHashCode();
      if (Silent != false) hash ^= Silent.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Gives a JSON rendering for logs and debugging, not the wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage ends up in InternalWriteTo below; the buffered WriteContext path does the
      // actual encoding.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (event_ != null) {
        // Tag 10 is field 1 shifted left by 3, OR wire type 2 (length-delimited); WriteMessage
        // then writes the length prefix and the event body.
        output.WriteRawTag(10);
        output.WriteMessage(Event);
      }
      if (Silent != false) {
        // Tag 16 is field 2 shifted left by 3, OR wire type 0 (varint); only true is written, as
        // one varint byte.
        output.WriteRawTag(16);
        output.WriteBool(Silent);
      }
      // Unknown fields go last, after the known fields in ascending field number, matching the
      // order CalculateSize counts them in.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must match InternalWriteTo byte for byte, because callers size buffers from it. Both tags
      // are below 128, so each takes one varint byte.
      int size = 0;
      if (event_ != null) {
        // ComputeMessageSize already includes the length prefix, so only the one tag byte is added
        // here.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Event);
      }
      if (Silent != false) {
        // One tag byte plus one value byte. A message with only Silent set to true therefore
        // serializes to 2 bytes.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PreventionRequest other) {
      // A null source is ignored rather than rejected.
      if (other == null) {
        return;
      }
      // The event is merged field by field into any existing instance, created if missing, rather
      // than replaced, following protobuf's rule for embedded messages.
      if (other.event_ != null) {
        if (event_ == null) {
          Event = new global::TrapsCommon.Proto.SecurityEvent();
        }
        Event.MergeFrom(other.Event);
      }
      // Only a true value is copied, so merging a message whose Silent is false never clears a
      // true already here.
      if (other.Silent != false) {
        Silent = other.Silent;
      }
      // Unknown fields from both sides are combined, not replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Merges into the current values rather than clearing them first; to parse fresh, start from
      // a new instance or use Parser.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. Each field is dispatched on
      // its full tag, so the field number and wire type must both match.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any unrecognized tag, including field 1 or 2 arriving with an unexpected wire type,
            // is kept in the unknown-field set instead of failing.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Reusing an existing Event makes repeated occurrences of field 1 merge into one
            // event, and it also merges into an event set before parsing.
            if (event_ == null) {
              Event = new global::TrapsCommon.Proto.SecurityEvent();
            }
            input.ReadMessage(Event);
            break;
          }
          case 16: {
            // If field 2 appears more than once, the last value read wins.
            Silent = input.ReadBool();
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory gives each parse a fresh instance, so parses through the shared parser do not
    /// share state.
    /// </summary>
    private static readonly pb::MessageParser<PreventionRequest> _parser = new pb::MessageParser<PreventionRequest>(() => new PreventionRequest());
  }

  /// <summary>
  /// Replies to performing a prevention.
  /// </summary>
  public sealed partial class PreventionReply : pb::IMessage<PreventionReply>, pb::IBufferMessage {
    /// <summary>
    /// Since the reply has no declared fields, every field it ever holds is stored here.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PreventionReply> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 ties this class to the second message in the descriptor.
      get { return global::AgentRpc.AgentRpcReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PreventionReply() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PreventionReply(PreventionReply other) : this() {
      // With no declared fields, a copy consists only of the cloned unknown fields.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PreventionReply Clone() {
      return new PreventionReply(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PreventionReply);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PreventionReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two replies are equal exactly when their unknown-field sets are equal; two replies that
      // hold none are always equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Every reply without unknown fields hashes to 1.
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // An empty reply writes nothing, so it is a zero-length payload on the wire.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Gives 0 unless unknown fields were kept, matching the empty output of InternalWriteTo.
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PreventionReply other) {
      // A null source is ignored; otherwise only unknown fields carry over.
      if (other == null) {
        return;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Every tag falls to the default case, so any content in a reply is kept as unknown fields
      // rather than rejected.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
        }
      }
    }

    /// <summary>
    /// A static parser whose factory builds a new empty reply for each parse.
    /// </summary>
    private static readonly pb::MessageParser<PreventionReply> _parser = new pb::MessageParser<PreventionReply>(() => new PreventionReply());
  }
  #endregion

}
#endregion Designer generated code

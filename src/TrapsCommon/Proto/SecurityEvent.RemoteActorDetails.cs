/*
 * Protobuf message classes nested under SecurityEvent.Types describe a remote actor, a
 * dynamic-analysis record that holds a list of Facts, and a loaded module. Each class keeps its
 * values in private backing fields behind properties. RemoteActorDetails and FullDynamicAnalysis
 * give value behaviour: a deep copy through the copy constructor, field-by-field Equals and
 * GetHashCode, CalculateSize paired with InternalWriteTo for output, and a tag-dispatch loop in
 * InternalMergeFrom for input. Their scalar fields at 0 or "" count as unset, so they are skipped
 * when hashing, writing, sizing and merging. Tags the classes do not know are kept in
 * _unknownFields and written back out, so data survives a parse-and-write round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TrapsCommon.Proto {
#region Messages
public sealed partial class SecurityEvent : pb::IMessage<SecurityEvent>
    , pb::IDeepCloneable<SecurityEvent>, pb::IBufferMessage {

  public static partial class Types {
    #region Messages
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public sealed partial class RemoteActorDetails : pb::IMessage<RemoteActorDetails>
        , pb::IDeepCloneable<RemoteActorDetails>, pb::IBufferMessage {
      /// <summary>
      /// One parser is shared per type. Its factory lambda makes an empty instance that parsing
      /// then fills, so every parsed message starts with all fields at their defaults.
      /// </summary>
      private static readonly pb::MessageParser<RemoteActorDetails> _parser = new pb::MessageParser<RemoteActorDetails>(() => new RemoteActorDetails());
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public static pb::MessageParser<RemoteActorDetails> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public static pbr::MessageDescriptor Descriptor {
        // The descriptor is found by position 15 in the nested-type list of SecurityEvent's
        // descriptor. Reflection and the JSON diagnostics in ToString read the field layout from
        // whatever sits at that index.
        get { return global::TrapsCommon.Proto.SecurityEvent.Descriptor.NestedTypes[15]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      /// <summary>
      /// Holds the raw bytes of fields whose tags are not recognised. It stays null until the first
      /// such field arrives, which is why hashing, writing and sizing test for null first.
      /// </summary>
      private pb::UnknownFieldSet _unknownFields;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public RemoteActorDetails() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public RemoteActorDetails(RemoteActorDetails other) : this() {
        // Strings are immutable and uints are values, so plain assignment keeps the copy
        // independent of the source for these fields.
        actorType_ = other.actorType_;
        // User is a mutable message, so it is cloned. Otherwise editing the nested User through
        // the copy would change the original. A null User stays null.
        user_ = other.user_ != null ? other.user_.Clone() : null;
        pipeName_ = other.pipeName_;
        hostname_ = other.hostname_;
        endpointIp_ = other.endpointIp_;
        endpointPort_ = other.endpointPort_;
        endpointDomain_ = other.endpointDomain_;
        cid_ = other.cid_;
        localHostIp_ = other.localHostIp_;
        localHostPort_ = other.localHostPort_;
        localHostDomain_ = other.localHostDomain_;
        // Unknown fields are cloned too, so both instances can later merge more unknown data
        // without affecting each other.
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public RemoteActorDetails Clone() {
        // Clone goes through the copy constructor, so any field added to the constructor is picked
        // up here as well.
        return new RemoteActorDetails(this);
      }

      /// <summary>Field number for the "actor_type" field.</summary>
      public const int ActorTypeFieldNumber = 1;
      /// <summary>
      /// A value of 0 means unset: it is never written, adds nothing to the hash, and cannot
      /// overwrite a non-zero value during MergeFrom.
      /// </summary>
      private uint actorType_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public uint ActorType {
        get { return actorType_; }
        set {
          actorType_ = value;
        }
      }

      /// <summary>Field number for the "user" field.</summary>
      public const int UserFieldNumber = 2;
      /// <summary>
      /// Unlike the scalar fields, this message field has presence. Null means absent, and the
      /// setter accepts null without a check, so an explicit null clears it.
      /// </summary>
      private global::TrapsCommon.Proto.User user_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public global::TrapsCommon.Proto.User User {
        get { return user_; }
        set {
          user_ = value;
        }
      }

      /// <summary>Field number for the "pipe_name" field.</summary>
      public const int PipeNameFieldNumber = 3;
      /// <summary>
      /// Starts as "" so it is never null. Its property sits further down, but the field is still
      /// number 3, and writing follows field number, not declaration order.
      /// </summary>
      private string pipeName_ = "";

      /// <summary>Field number for the "hostname" field.</summary>
      public const int HostnameFieldNumber = 4;
      private string hostname_ = "";
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public string Hostname {
        get { return hostname_; }
        set {
          // CheckNotNull throws on null. Every string field therefore stays non-null, which lets
          // GetHashCode, InternalWriteTo and CalculateSize read .Length with no null guard.
          hostname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      /// <summary>Field number for the "endpoint_ip" field.</summary>
      public const int EndpointIpFieldNumber = 5;
      private string endpointIp_ = "";
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public string EndpointIp {
        get { return endpointIp_; }
        set {
          endpointIp_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      /// <summary>Field number for the "endpoint_port" field.</summary>
      public const int EndpointPortFieldNumber = 6;
      /// <summary>
      /// Any uint is stored as given. Zero is treated as unset and is not serialized.
      /// </summary>
      private uint endpointPort_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public uint EndpointPort {
        get { return endpointPort_; }
        set {
          endpointPort_ = value;
        }
      }

      /// <summary>Field number for the "endpoint_domain" field.</summary>
      public const int EndpointDomainFieldNumber = 7;
      /// <summary>
      /// Stored as a plain uint. Only 0 is special, meaning unset, as for the other scalars.
      /// </summary>
      private uint endpointDomain_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public uint EndpointDomain {
        get { return endpointDomain_; }
        set {
          endpointDomain_ = value;
        }
      }

      /// <summary>Field number for the "cid" field.</summary>
      public const int CidFieldNumber = 8;
      /// <summary>
      /// Defaults to "", so an empty Cid and one never set cannot be told apart after
      /// serialization.
      /// </summary>
      private string cid_ = "";
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public string Cid {
        get { return cid_; }
        set {
          cid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      /// <summary>Field number for the "local_host_ip" field.</summary>
      public const int LocalHostIpFieldNumber = 9;
      /// <summary>
      /// Same rules as the other strings: it is never null, and "" is not written.
      /// </summary>
      private string localHostIp_ = "";
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public string LocalHostIp {
        get { return localHostIp_; }
        set {
          localHostIp_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      /// <summary>Field number for the "local_host_port" field.</summary>
      public const int LocalHostPortFieldNumber = 10;
      private uint localHostPort_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public uint LocalHostPort {
        get { return localHostPort_; }
        set {
          localHostPort_ = value;
        }
      }

      /// <summary>
      /// This is the accessor for field 3. Its setter rejects null the same way as the other string
      /// properties.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public string PipeName {
        get { return pipeName_; }
        set {
          pipeName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      /// <summary>Field number for the "local_host_domain" field.</summary>
      public const int LocalHostDomainFieldNumber = 11;
      private uint localHostDomain_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public uint LocalHostDomain {
        get { return localHostDomain_; }
        set {
          localHostDomain_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public override bool Equals(object other) {
        // The `as` cast yields null for a different type, so the typed overload returns false and
        // no exception is thrown.
        return Equals(other as RemoteActorDetails);
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public bool Equals(RemoteActorDetails other) {
        // A null argument is never equal to an existing instance.
        if (ReferenceEquals(other, null)) {
          return false;
        }
        // This shortcut skips the field-by-field walk when both references point to the same
        // object.
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if (ActorType != other.ActorType) return false;
        // object.Equals handles nulls: two null Users are equal, one null is unequal, and
        // otherwise User's own Equals decides.
        if (!object.Equals(User, other.User)) return false;
        if (PipeName != other.PipeName) return false;
        if (Hostname != other.Hostname) return false;
        if (EndpointIp != other.EndpointIp) return false;
        if (EndpointPort != other.EndpointPort) return false;
        if (EndpointDomain != other.EndpointDomain) return false;
        if (Cid != other.Cid) return false;
        if (LocalHostIp != other.LocalHostIp) return false;
        if (LocalHostPort != other.LocalHostPort) return false;
        if (LocalHostDomain != other.LocalHostDomain) return false;
        // Unknown fields take part in equality. Two messages with the same known fields but
        // different unrecognised data compare as unequal.
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public override int GetHashCode() {
        // The hash starts at 1 and XORs in the hash of each non-default field. Defaults add
        // nothing, so equal messages hash alike. For example, ActorType = 3 with all else default
        // gives 1 ^ 3 = 2, since a uint hashes to its own value.
        int hash = 1;
        if (ActorType != 0) hash ^= ActorType.GetHashCode();
        // This tests the backing field for null, matching the presence check used in writing and
        // sizing.
        if (user_ != null) hash ^= User.GetHashCode();
        if (PipeName.Length != 0) hash ^= PipeName.GetHashCode();
        if (Hostname.Length != 0) hash ^= Hostname.GetHashCode();
        if (EndpointIp.Length != 0) hash ^= EndpointIp.GetHashCode();
        if (EndpointPort != 0) hash ^= EndpointPort.GetHashCode();
        if (EndpointDomain != 0) hash ^= EndpointDomain.GetHashCode();
        if (Cid.Length != 0) hash ^= Cid.GetHashCode();
        if (LocalHostIp.Length != 0) hash ^= LocalHostIp.GetHashCode();
        if (LocalHostPort != 0) hash ^= LocalHostPort.GetHashCode();
        if (LocalHostDomain != 0) hash ^= LocalHostDomain.GetHashCode();
        if (_unknownFields != null) {
          // Unknown data is hashed whenever present, consistent with its part in Equals.
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public override string ToString() {
        // Returns a JSON rendering of the current field values through the library's diagnostic
        // formatter.
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public void WriteTo(pb::CodedOutputStream output) {
        // WriteRawMessage calls back into InternalWriteTo below through the IBufferMessage
        // interface.
        output.WriteRawMessage(this);
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        // Each raw tag is (field number << 3) | wire type. Here 8 = field 1 with varint type 0.
        // The fields follow in ascending number, and each is written only when not default.
        if (ActorType != 0) {
          output.WriteRawTag(8);
          output.WriteUInt32(ActorType);
        }
        if (user_ != null) {
          // 18 = (2 << 3) | 2: field 2 with length-delimited wire type 2. WriteMessage writes
          // User's byte length first, then its bytes.
          output.WriteRawTag(18);
          output.WriteMessage(User);
        }
        if (PipeName.Length != 0) {
          // 26 = (3 << 3) | 2. Strings are written as length-delimited UTF-8, so the same pattern
          // gives 34, 42, 66 and 74 for fields 4, 5, 8 and 9.
          output.WriteRawTag(26);
          output.WriteString(PipeName);
        }
        if (Hostname.Length != 0) {
          output.WriteRawTag(34);
          output.WriteString(Hostname);
        }
        if (EndpointIp.Length != 0) {
          output.WriteRawTag(42);
          output.WriteString(EndpointIp);
        }
        if (EndpointPort != 0) {
          // 48 = (6 << 3) | 0: a varint. 56, 80 and 88 follow the same rule for fields 7, 10 and
          // 11.
          output.WriteRawTag(48);
          output.WriteUInt32(EndpointPort);
        }
        if (EndpointDomain != 0) {
          output.WriteRawTag(56);
          output.WriteUInt32(EndpointDomain);
        }
        if (Cid.Length != 0) {
          output.WriteRawTag(66);
          output.WriteString(Cid);
        }
        if (LocalHostIp.Length != 0) {
          output.WriteRawTag(74);
          output.WriteString(LocalHostIp);
        }
        if (LocalHostPort != 0) {
          output.WriteRawTag(80);
          output.WriteUInt32(LocalHostPort);
        }
        if (LocalHostDomain != 0) {
          output.WriteRawTag(88);
          output.WriteUInt32(LocalHostDomain);
        }
        if (_unknownFields != null) {
          // Unknown fields are appended after the known ones, so data this class does not
          // understand is passed through unchanged.
          _unknownFields.WriteTo(ref output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public int CalculateSize() {
        // This must test exactly the same conditions as InternalWriteTo, or the computed size will
        // not match the bytes written. Each present field costs 1 tag byte (every tag here is
        // below 128) plus its payload. For example, EndpointPort = 443 needs a 2-byte varint, so
        // it adds 1 + 2 = 3.
        int size = 0;
        if (ActorType != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ActorType);
        }
        if (user_ != null) {
          // ComputeMessageSize includes User's length prefix as well as its body, matching what
          // WriteMessage emits.
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(User);
        }
        if (PipeName.Length != 0) {
          // ComputeStringSize counts a length varint plus the UTF-8 bytes. For example, PipeName
          // "ab" adds 1 + (1 + 2) = 4.
          size += 1 + pb::CodedOutputStream.ComputeStringSize(PipeName);
        }
        if (Hostname.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(Hostname);
        }
        if (EndpointIp.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(EndpointIp);
        }
        if (EndpointPort != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(EndpointPort);
        }
        if (EndpointDomain != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(EndpointDomain);
        }
        if (Cid.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(Cid);
        }
        if (LocalHostIp.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(LocalHostIp);
        }
        if (LocalHostPort != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LocalHostPort);
        }
        if (LocalHostDomain != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LocalHostDomain);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public void MergeFrom(RemoteActorDetails other) {
        // Merging from null leaves this instance unchanged.
        if (other == null) {
          return;
        }
        // Only non-default values overwrite existing ones. For example, if this.EndpointPort = 80
        // and other's is 0, the result stays 80. A merge can never reset a field to 0 or "".
        if (other.ActorType != 0) {
          ActorType = other.ActorType;
        }
        if (other.user_ != null) {
          // User is merged field by field instead of being replaced. It is created empty first if
          // absent, so values set only in this User survive.
          if (user_ == null) {
            User = new global::TrapsCommon.Proto.User();
          }
          User.MergeFrom(other.User);
        }
        if (other.PipeName.Length != 0) {
          PipeName = other.PipeName;
        }
        if (other.Hostname.Length != 0) {
          Hostname = other.Hostname;
        }
        if (other.EndpointIp.Length != 0) {
          EndpointIp = other.EndpointIp;
        }
        if (other.EndpointPort != 0) {
          EndpointPort = other.EndpointPort;
        }
        if (other.EndpointDomain != 0) {
          EndpointDomain = other.EndpointDomain;
        }
        if (other.Cid.Length != 0) {
          Cid = other.Cid;
        }
        if (other.LocalHostIp.Length != 0) {
          LocalHostIp = other.LocalHostIp;
        }
        if (other.LocalHostPort != 0) {
          LocalHostPort = other.LocalHostPort;
        }
        if (other.LocalHostDomain != 0) {
          LocalHostDomain = other.LocalHostDomain;
        }
        // Other's unknown fields are added to this instance's set, creating the set if it was
        // null.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public void MergeFrom(pb::CodedInputStream input) {
        // ReadRawMessage runs the tag loop in InternalMergeFrom. Fields already set on this
        // instance are overwritten or merged, not cleared first.
        input.ReadRawMessage(this);
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        // ReadTag returns 0 at the end of the input or of the current nested message's bounds,
        // which ends the loop. If a scalar tag appears twice, the last value wins.
        while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // An unrecognised tag has its payload read according to its wire type and kept, so
            // parsing stays aligned on the next tag.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            ActorType = input.ReadUInt32();
            break;
          }
          case 18: {
            // A second occurrence of tag 18 merges into the existing User rather than replacing
            // it, following protobuf merge rules for message fields.
            if (user_ == null) {
              User = new global::TrapsCommon.Proto.User();
            }
            input.ReadMessage(User);
            break;
          }
          case 26: {
            PipeName = input.ReadString();
            break;
          }
          case 34: {
            Hostname = input.ReadString();
            break;
          }
          case 42: {
            EndpointIp = input.ReadString();
            break;
          }
          case 48: {
            EndpointPort = input.ReadUInt32();
            break;
          }
          case 56: {
            EndpointDomain = input.ReadUInt32();
            break;
          }
          case 66: {
            Cid = input.ReadString();
            break;
          }
          case 74: {
            LocalHostIp = input.ReadString();
            break;
          }
          case 80: {
            LocalHostPort = input.ReadUInt32();
            break;
          }
          case 88: {
            LocalHostDomain = input.ReadUInt32();
            break;
          }
        }
        }
      }

    }

    public sealed partial class FullDynamicAnalysis : pb::IMessage<FullDynamicAnalysis>
        , pb::IDeepCloneable<FullDynamicAnalysis>, pb::IBufferMessage {
      /// <summary>
      /// This parser creates an empty FullDynamicAnalysis for each parse.
      /// </summary>
      private static readonly pb::MessageParser<FullDynamicAnalysis> _parser = new pb::MessageParser<FullDynamicAnalysis>(() => new FullDynamicAnalysis());

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public FullDynamicAnalysis() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public FullDynamicAnalysis(FullDynamicAnalysis other) : this() {
        // RepeatedField.Clone also clones each Facts element, so the copy's list and its items can
        // be changed apart from the original.
        causalityId_ = other.causalityId_;
        facts_ = other.facts_.Clone();
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public FullDynamicAnalysis Clone() {
        return new FullDynamicAnalysis(this);
      }

      /// <summary>Field number for the "causality_id" field.</summary>
      public const int CausalityIdFieldNumber = 1;
      /// <summary>
      /// Defaults to "" and is guarded against null by its setter, so length checks elsewhere need
      /// no null test.
      /// </summary>
      private string causalityId_ = "";

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public string CausalityId {
        get { return causalityId_; }
        set {
          causalityId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      /// <summary>Field number for the "facts" field.</summary>
      public const int FactsFieldNumber = 2;
      /// <summary>
      /// The codec is built with tag 18: field 2, length-delimited. Writing, sizing and reading all
      /// use it, which keeps the three in step.
      /// </summary>
      private static readonly pb::FieldCodec<global::TrapsCommon.Proto.SecurityEvent.Types.Facts> _repeated_facts_codec
          = pb::FieldCodec.ForMessage(18, global::TrapsCommon.Proto.SecurityEvent.Types.Facts.Parser);
      /// <summary>
      /// The list is readonly and the property has no setter. Callers change its contents with Add,
      /// Clear and so on, and can never replace the list or set it to null.
      /// </summary>
      private readonly pbc::RepeatedField<global::TrapsCommon.Proto.SecurityEvent.Types.Facts> facts_ = new pbc::RepeatedField<global::TrapsCommon.Proto.SecurityEvent.Types.Facts>();
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public pbc::RepeatedField<global::TrapsCommon.Proto.SecurityEvent.Types.Facts> Facts {
        get { return facts_; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public override bool Equals(object other) {
        return Equals(other as FullDynamicAnalysis);
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public bool Equals(FullDynamicAnalysis other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if (CausalityId != other.CausalityId) return false;
        // RepeatedField equality compares count and elements in order. The same Facts in a
        // different order make the messages unequal.
        if(!facts_.Equals(other.facts_)) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public override int GetHashCode() {
        int hash = 1;
        if (CausalityId.Length != 0) hash ^= CausalityId.GetHashCode();
        // The list is hashed even when empty, unlike the string, which adds to the hash only when
        // non-empty.
        hash ^= facts_.GetHashCode();
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public void WriteTo(pb::CodedOutputStream output) {
        output.WriteRawMessage(this);
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        if (CausalityId.Length != 0) {
          output.WriteRawTag(10);
          output.WriteString(CausalityId);
        }
        // Each element is written as its own tag 18 with a length prefix. An empty list writes
        // nothing.
        facts_.WriteTo(ref output, _repeated_facts_codec);
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public int CalculateSize() {
        int size = 0;
        if (CausalityId.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(CausalityId);
        }
        // The codec adds one tag byte plus the length-prefixed size of each element, and 0 for an
        // empty list.
        size += facts_.CalculateSize(_repeated_facts_codec);
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public void MergeFrom(FullDynamicAnalysis other) {
        if (other == null) {
          return;
        }
        if (other.CausalityId.Length != 0) {
          CausalityId = other.CausalityId;
        }
        // Other's Facts are appended after the existing ones with no de-duplication, so merging
        // the same source twice doubles the list.
        facts_.Add(other.facts_);
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public void MergeFrom(pb::CodedInputStream input) {
        input.ReadRawMessage(this);
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            CausalityId = input.ReadString();
            break;
          }
          case 18: {
            // Each occurrence of tag 18 reads one Facts message and appends it, so the elements
            // keep their order from the input.
            facts_.AddEntriesFrom(ref input, _repeated_facts_codec);
            break;
          }
        }
        }
      }

    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public sealed partial class LoadedModule : pb::IMessage<LoadedModule>
        , pb::IDeepCloneable<LoadedModule>, pb::IBufferMessage {

      /// <summary>
      /// Unrecognised fields for LoadedModule are kept here, null until needed.
      /// </summary>
      private pb::UnknownFieldSet _unknownFields;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public static pb::MessageParser<LoadedModule> Parser { get { return _parser; } }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public static pbr::MessageDescriptor Descriptor {
        // The descriptor is taken from position 16 of SecurityEvent's nested types, the entry
        // after RemoteActorDetails.
        get { return global::TrapsCommon.Proto.SecurityEvent.Descriptor.NestedTypes[16]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public LoadedModule() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public LoadedModule(LoadedModule other) : this() {
        // All fields here are strings or uint?, so direct assignment copies them fully. A null
        // source field stays null in the copy.
        path_ = other.path_;
        sha256_ = other.sha256_;
        baseAddress_ = other.baseAddress_;
        sizeOfImage_ = other.sizeOfImage_;
        md5_ = other.md5_;
        sha1_ = other.sha1_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public LoadedModule Clone() {
        return new LoadedModule(this);
      }

      /// <summary>Field number for the "path" field.</summary>
      public const int PathFieldNumber = 1;
      /// <summary>
      /// There is no "" initial value and no null check in the setter. Null means absent and is
      /// distinct from "", so code reading Path must handle null.
      /// </summary>
      private string path_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public string Path {
        get { return path_; }
        set {
          path_ = value;
        }
      }

      /// <summary>Field number for the "sha256" field.</summary>
      public const int Sha256FieldNumber = 2;
      /// <summary>
      /// Nullable like Path: a null Sha256 marks the value as not set.
      /// </summary>
      private string sha256_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public string Sha256 {
        get { return sha256_; }
        set {
          sha256_ = value;
        }
      }

      /// <summary>Field number for the "base_address" field.</summary>
      public const int BaseAddressFieldNumber = 3;
      private string baseAddress_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public string BaseAddress {
        get { return baseAddress_; }
        set {
          baseAddress_ = value;
        }
      }

      /// <summary>Field number for the "size_of_image" field.</summary>
      public const int SizeOfImageFieldNumber = 4;
      /// <summary>
      /// uint? tells absent (null) apart from an explicit 0. The non-nullable uint fields above
      /// cannot make that distinction.
      /// </summary>
      private uint? sizeOfImage_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public uint? SizeOfImage {
        get { return sizeOfImage_; }
        set {
          sizeOfImage_ = value;
        }
      }

      /// <summary>Field number for the "md5" field.</summary>
      public const int Md5FieldNumber = 5;
      /// <summary>
      /// A null Md5 means not provided. The setter stores whatever it is given.
      /// </summary>
      private string md5_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public string Md5 {
        get { return md5_; }
        set {
          md5_ = value;
        }
      }

      /// <summary>Field number for the "sha1" field.</summary>
      public const int Sha1FieldNumber = 6;
      private string sha1_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public string Sha1 {
        get { return sha1_; }
        set {
          sha1_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public override bool Equals(object other) {
        // A non-LoadedModule argument becomes null through the `as` cast and is handed to the
        // typed Equals overload.
        return Equals(other as LoadedModule);
      }
    }

    #endregion
  }
}
#endregion
}
#endregion Designer generated code

/*
 * Defines protocol-buffer message types nested in SecurityEvent.Types: the field-reading loop of
 * LteeDetails, the LinuxAlpeUids set of four ids, LinuxAlpeDetails wrapping two such id sets, and
 * the field storage of LinuxAntiTamperingDetails. LinuxAlpeUids and LinuxAlpeDetails write through
 * InternalWriteTo, are sized by CalculateSize, and parse through InternalMergeFrom; their public
 * WriteTo and MergeFrom(CodedInputStream) hand off to these through the Google.Protobuf stream
 * helpers. Every parse loop dispatches on wire tags, where a tag is the field number times eight
 * plus the wire type. Fields at their default value are not written, hashed or merged from another
 * instance. Tags no case matches go to _unknownFields rather than being dropped.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace TrapsCommon.Proto {
  public sealed partial class SecurityEvent : pb::IMessage<SecurityEvent>, pb::IBufferMessage {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static partial class Types {
      public sealed partial class LteeDetails : pb::IMessage<LteeDetails>, pb::IBufferMessage {
        /// <summary>
        /// Reads LteeDetails fields until ReadTag returns 0 at the end of the message or buffer.
        /// Example tags: 10 is field 1 length-delimited, 24 is field 3 varint, 40 is field 5
        /// varint. A scalar or string field seen twice keeps the last value read, while repeated
        /// fields append each occurrence.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              // Any tag without a case, including a known field number arriving with a different
              // wire type, is kept in _unknownFields instead of being discarded.
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 10: {
                FilePath = input.ReadString();
                break;
              }
              case 18: {
                FileHash = input.ReadString();
                break;
              }
              case 24: {
                FileSize = input.ReadUInt64();
                break;
              }
              // Tag 34 is field 4 as a length-delimited FeatureValue message; each occurrence adds
              // one element to featureVector_ through the codec declared below.
              case 34: {
                featureVector_.AddEntriesFrom(ref input, _repeated_featureVector_codec);
                break;
              }
              case 40: {
                IsFileCreated = input.ReadBool();
                break;
              }
              case 50: {
                FileContent = input.ReadString();
                break;
              }
              case 58: {
                Description = input.ReadString();
                break;
              }
              // Tags 66 and 74 are fields 8 and 9; every occurrence appends one string, so
              // duplicates are kept in wire order.
              case 66: {
                ruleId_.AddEntriesFrom(ref input, _repeated_ruleId_codec);
                break;
              }
              case 74: {
                cve_.AddEntriesFrom(ref input, _repeated_cve_codec);
                break;
              }
              case 82: {
                Reporter = input.ReadString();
                break;
              }
              case 90: {
                AnalyzerForensics = input.ReadString();
                break;
              }
              // Tag 98 is field 12, a wrapper message decoded to a nullable uint. It is assigned
              // when nothing is held yet or the decoded value is non-zero, so a zero arriving
              // after a non-zero value leaves the earlier value in place.
              case 98: {
                uint? value = _single_rootMountNsPid_codec.Read(ref input);
                if (rootMountNsPid_ == null || value != 0U) {
                  RootMountNsPid = value;
                }
                break;
              }
              // Tag 106 is field 13, read through the string wrapper codec; the same keep-existing
              // rule applies, with an empty string in the role that zero plays for field 12.
              case 106: {
                string value = _single_postPreventionSha256_codec.Read(ref input);
                if (postPreventionSha256_ == null || value != "") {
                  PostPreventionSha256 = value;
                }
                break;
              }
            }
          }
        }

        /// <summary>
        /// Shared parser whose factory gives each parse a fresh LteeDetails to merge into.
        /// </summary>
        private static readonly pb::MessageParser<LteeDetails> _parser = new pb::MessageParser<LteeDetails>(() => new LteeDetails());
        /// <summary>
        /// Reads repeated FeatureValue elements under tag 34 using FeatureValue.Parser; the tag
        /// here has to agree with the case label in InternalMergeFrom.
        /// </summary>
        private static readonly pb::FieldCodec<global::TrapsCommon.Proto.SecurityEvent.Types.FeatureValue> _repeated_featureVector_codec
            = pb::FieldCodec.ForMessage(34, global::TrapsCommon.Proto.SecurityEvent.Types.FeatureValue.Parser);
        private static readonly pb::FieldCodec<string> _repeated_ruleId_codec
            = pb::FieldCodec.ForString(66);
        private static readonly pb::FieldCodec<string> _repeated_cve_codec
            = pb::FieldCodec.ForString(74);
        /// <summary>
        /// The wrapper codecs for tags 98 and 106 use the Google.Protobuf wrapper-message encoding,
        /// so the properties can be null to mean absent, which is distinct from a zero or empty
        /// value.
        /// </summary>
        private static readonly pb::FieldCodec<uint?> _single_rootMountNsPid_codec = pb::FieldCodec.ForStructWrapper<uint>(98);
        private static readonly pb::FieldCodec<string> _single_postPreventionSha256_codec = pb::FieldCodec.ForClassWrapper<string>(106);
      }

      /// <summary>
      /// Message with four 32-bit unsigned ids as fields 1 to 4, each a varint. A zero id is
      /// skipped when writing, hashing and merging from another instance, so zero and absent look
      /// the same.
      /// </summary>
      public sealed class LinuxAlpeUids : pb::IMessage<LinuxAlpeUids>, pb::IBufferMessage {
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<LinuxAlpeUids> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
          // Index 18 among SecurityEvent's nested message types; it has to match the schema's
          // declaration order or reflection and ToString will describe the wrong message.
          get { return global::TrapsCommon.Proto.SecurityEvent.Descriptor.NestedTypes[18]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public LinuxAlpeUids() {
        }

        /// <summary>
        /// The four uint fields are value copies and the unknown-field set is cloned, so the new
        /// instance shares nothing mutable with the source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public LinuxAlpeUids(LinuxAlpeUids other) : this() {
          euid_ = other.euid_;
          ruid_ = other.ruid_;
          suid_ = other.suid_;
          fsuid_ = other.fsuid_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        /// <summary>
        /// Returns an independent copy through the copy constructor; later changes to either
        /// instance do not reach the other.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public LinuxAlpeUids Clone() {
          return new LinuxAlpeUids(this);
        }

        /// <summary>Field number for the "euid" field.</summary>
        public const int EuidFieldNumber = 1;
        /// <summary>
        /// Each id backing field defaults to 0, the same value an absent field leaves after
        /// parsing.
        /// </summary>
        private uint euid_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public uint Euid {
          get { return euid_; }
          set {
            euid_ = value;
          }
        }

        /// <summary>Field number for the "ruid" field.</summary>
        public const int RuidFieldNumber = 2;
        private uint ruid_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public uint Ruid {
          get { return ruid_; }
          set {
            ruid_ = value;
          }
        }

        /// <summary>Field number for the "suid" field.</summary>
        public const int SuidFieldNumber = 3;
        private uint suid_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public uint Suid {
          get { return suid_; }
          set {
            suid_ = value;
          }
        }

        /// <summary>Field number for the "fsuid" field.</summary>
        public const int FsuidFieldNumber = 4;
        private uint fsuid_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public uint Fsuid {
          get { return fsuid_; }
          set {
            fsuid_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
          return Equals(other as LinuxAlpeUids);
        }

        /// <summary>
        /// Compares the ids one by one and then the unknown fields; a null argument is unequal and
        /// the same reference is equal without checking fields. Two instances that differ only in
        /// unrecognized wire data are not equal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(LinuxAlpeUids other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (Euid != other.Euid) return false;
          if (Ruid != other.Ruid) return false;
          if (Suid != other.Suid) return false;
          if (Fsuid != other.Fsuid) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        /// <summary>
        /// Starts from 1 and XORs in the hash of each non-zero id and of the unknown fields,
        /// consistent with Equals. Example: Euid 5 with everything else zero and no unknown fields
        /// gives 1 ^ 5 = 4, since a uint hashes to its own value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
          int hash = 1;
          if (Euid != 0) hash ^= Euid.GetHashCode();
          if (Ruid != 0) hash ^= Ruid.GetHashCode();
          if (Suid != 0) hash ^= Suid.GetHashCode();
          if (Fsuid != 0) hash ^= Fsuid.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        /// <summary>
        /// JSON text for debugging from JsonFormatter.ToDiagnosticString, which walks the fields
        /// through Descriptor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// WriteRawMessage routes the stream into InternalWriteTo below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) {
          output.WriteRawMessage(this);
        }
        /// <summary>
        /// Writes only non-zero ids in ascending field order, each as a one-byte tag (8, 16, 24, 32
        /// for fields 1 to 4 with wire type 0) followed by a varint, then appends unknown fields
        /// unchanged. An all-zero instance with no unknown fields writes nothing. Any change here
        /// has to be mirrored in CalculateSize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          if (Euid != 0) {
            output.WriteRawTag(8);
            output.WriteUInt32(Euid);
          }
          if (Ruid != 0) {
            output.WriteRawTag(16);
            output.WriteUInt32(Ruid);
          }
          if (Suid != 0) {
            output.WriteRawTag(24);
            output.WriteUInt32(Suid);
          }
          if (Fsuid != 0) {
            output.WriteRawTag(32);
            output.WriteUInt32(Fsuid);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        /// <summary>
        /// Returns the exact byte count InternalWriteTo produces: one tag byte plus the varint
        /// length per non-zero id. Example: Euid 300 needs two varint bytes at seven bits each,
        /// adding 3; Ruid 1 adds 2. When this message is nested, the library uses this count as its
        /// length prefix, so it must match the writer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
          int size = 0;
          if (Euid != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Euid);
          }
          if (Ruid != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Ruid);
          }
          if (Suid != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Suid);
          }
          if (Fsuid != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Fsuid);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        /// <summary>
        /// Copies each non-zero id from other over the current value and merges unknown fields; a
        /// zero in other never clears a set value, and a null other does nothing. Example: {Euid 1,
        /// Ruid 2} merged with {Ruid 0, Suid 3} becomes {Euid 1, Ruid 2, Suid 3}.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(LinuxAlpeUids other) {
          if (other == null) {
            return;
          }
          if (other.Euid != 0) {
            Euid = other.Euid;
          }
          if (other.Ruid != 0) {
            Ruid = other.Ruid;
          }
          if (other.Suid != 0) {
            Suid = other.Suid;
          }
          if (other.Fsuid != 0) {
            Fsuid = other.Fsuid;
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        /// <summary>
        /// ReadRawMessage drives InternalMergeFrom on this instance; values the input does not set
        /// are kept.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }
        /// <summary>
        /// Cases 8 to 32 are fields 1 to 4 as varints, and a later occurrence replaces an earlier
        /// one. Unlike MergeFrom(LinuxAlpeUids), an explicit zero on the wire does overwrite the
        /// current value here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 8: {
                Euid = input.ReadUInt32();
                break;
              }
              case 16: {
                Ruid = input.ReadUInt32();
                break;
              }
              case 24: {
                Suid = input.ReadUInt32();
                break;
              }
              case 32: {
                Fsuid = input.ReadUInt32();
                break;
              }
            }
          }
        }

        /// <summary>
        /// Shared parser; its factory supplies an empty LinuxAlpeUids for each parse.
        /// </summary>
        private static readonly pb::MessageParser<LinuxAlpeUids> _parser = new pb::MessageParser<LinuxAlpeUids>(() => new LinuxAlpeUids());
      }

      /// <summary>
      /// Message carrying a Type string, a SyscallNr and two LinuxAlpeUids sub-messages, Uids and
      /// PrevUids. Sub-messages stay null until assigned or parsed, and null means the field is
      /// absent on the wire.
      /// </summary>
      public sealed class LinuxAlpeDetails : pb::IMessage<LinuxAlpeDetails>, pb::IBufferMessage {
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<LinuxAlpeDetails> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
          // Index 19 among SecurityEvent's nested types, tied to schema declaration order like the
          // index in LinuxAlpeUids.
          get { return global::TrapsCommon.Proto.SecurityEvent.Descriptor.NestedTypes[19]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public LinuxAlpeDetails() {
        }

        /// <summary>
        /// Each non-null sub-message is cloned so the copy never shares Uids or PrevUids with the
        /// source, and a null stays null; strings are immutable, so assigning type_ is enough.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public LinuxAlpeDetails(LinuxAlpeDetails other) : this() {
          type_ = other.type_;
          Uids = other.uids_ != null ? other.Uids.Clone() : null;
          PrevUids = other.prevUids_ != null ? other.PrevUids.Clone() : null;
          syscallNr_ = other.syscallNr_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public LinuxAlpeDetails Clone() {
          return new LinuxAlpeDetails(this);
        }

        /// <summary>Field number for the "type" field.</summary>
        public const int TypeFieldNumber = 1;
        /// <summary>
        /// Starts as an empty string and the setter throws ArgumentNullException on null, so
        /// Type.Length can be read below without a null check.
        /// </summary>
        private string type_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string Type {
          get { return type_; }
          set {
            type_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "uids" field.</summary>
        public const int UidsFieldNumber = 2;
        /// <summary>
        /// A non-null but all-zero Uids is still written, as tag 18 with a zero-length payload, so
        /// it survives a round trip as present.
        /// </summary>
        private global::TrapsCommon.Proto.SecurityEvent.Types.LinuxAlpeUids uids_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::TrapsCommon.Proto.SecurityEvent.Types.LinuxAlpeUids Uids {
          get { return uids_; }
          set {
            uids_ = value;
          }
        }

        /// <summary>Field number for the "prev_uids" field.</summary>
        public const int PrevUidsFieldNumber = 3;
        private global::TrapsCommon.Proto.SecurityEvent.Types.LinuxAlpeUids prevUids_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::TrapsCommon.Proto.SecurityEvent.Types.LinuxAlpeUids PrevUids {
          get { return prevUids_; }
          set {
            prevUids_ = value;
          }
        }

        /// <summary>Field number for the "syscall_nr" field.</summary>
        public const int SyscallNrFieldNumber = 4;
        /// <summary>
        /// Defaults to 0, which is not written and not copied by MergeFrom(LinuxAlpeDetails).
        /// </summary>
        private ulong syscallNr_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public ulong SyscallNr {
          get { return syscallNr_; }
          set {
            syscallNr_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
          return Equals(other as LinuxAlpeDetails);
        }

        /// <summary>
        /// Sub-messages are compared with object.Equals, which treats two nulls as equal and null
        /// against non-null as unequal before calling LinuxAlpeUids.Equals. A null Uids therefore
        /// differs from an empty one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(LinuxAlpeDetails other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (Type != other.Type) return false;
          if (!object.Equals(Uids, other.Uids)) return false;
          if (!object.Equals(PrevUids, other.PrevUids)) return false;
          if (SyscallNr != other.SyscallNr) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        /// <summary>
        /// Mixes in only non-default parts, matching Equals: a non-empty Type, present
        /// sub-messages, a non-zero SyscallNr and the unknown fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
          int hash = 1;
          if (Type.Length != 0) hash ^= Type.GetHashCode();
          if (uids_ != null) hash ^= Uids.GetHashCode();
          if (prevUids_ != null) hash ^= PrevUids.GetHashCode();
          if (SyscallNr != 0UL) hash ^= SyscallNr.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) {
          output.WriteRawMessage(this);
        }
        /// <summary>
        /// Writes in field order: tag 10 Type as length-prefixed UTF-8, tags 18 and 26 each
        /// sub-message as a length prefix plus its bytes, tag 32 SyscallNr as a varint. An empty
        /// Type, null sub-messages and a zero SyscallNr are skipped.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          if (Type.Length != 0) {
            output.WriteRawTag(10);
            output.WriteString(Type);
          }
          if (uids_ != null) {
            output.WriteRawTag(18);
            output.WriteMessage(Uids);
          }
          if (prevUids_ != null) {
            output.WriteRawTag(26);
            output.WriteMessage(PrevUids);
          }
          if (SyscallNr != 0UL) {
            output.WriteRawTag(32);
            output.WriteUInt64(SyscallNr);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        /// <summary>
        /// Adds one tag byte per present field plus its encoded size; ComputeMessageSize counts the
        /// nested length prefix and calls the nested CalculateSize. Example: Uids holding only Euid
        /// 300 is 3 bytes, so the field costs 1 + 1 + 3 = 5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
          int size = 0;
          if (Type.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Type);
          }
          if (uids_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Uids);
          }
          if (prevUids_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(PrevUids);
          }
          if (SyscallNr != 0UL) {
            size += 1 + pb::CodedOutputStream.ComputeUInt64Size(SyscallNr);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        /// <summary>
        /// Type and SyscallNr take other's value only when it is non-default. Present sub-messages
        /// are merged field by field into the current ones, created first if null, instead of
        /// replacing them. A null other does nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(LinuxAlpeDetails other) {
          if (other == null) {
            return;
          }
          if (other.Type.Length != 0) {
            Type = other.Type;
          }
          if (other.uids_ != null) {
            if (uids_ == null) {
              Uids = new global::TrapsCommon.Proto.SecurityEvent.Types.LinuxAlpeUids();
            }
            Uids.MergeFrom(other.Uids);
          }
          if (other.prevUids_ != null) {
            if (prevUids_ == null) {
              PrevUids = new global::TrapsCommon.Proto.SecurityEvent.Types.LinuxAlpeUids();
            }
            PrevUids.MergeFrom(other.PrevUids);
          }
          if (other.SyscallNr != 0UL) {
            SyscallNr = other.SyscallNr;
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }
        /// <summary>
        /// For tags 18 and 26 the target sub-message is created if null and ReadMessage merges into
        /// it, so a field appearing twice has both payloads combined under the LinuxAlpeUids parse
        /// rules. Type and SyscallNr take the last value read, zero included.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 10: {
                Type = input.ReadString();
                break;
              }
              case 18: {
                if (uids_ == null) {
                  Uids = new global::TrapsCommon.Proto.SecurityEvent.Types.LinuxAlpeUids();
                }
                input.ReadMessage(Uids);
                break;
              }
              case 26: {
                if (prevUids_ == null) {
                  PrevUids = new global::TrapsCommon.Proto.SecurityEvent.Types.LinuxAlpeUids();
                }
                input.ReadMessage(PrevUids);
                break;
              }
              case 32: {
                SyscallNr = input.ReadUInt64();
                break;
              }
            }
          }
        }

        /// <summary>
        /// Shared parser; each parse starts from an empty LinuxAlpeDetails.
        /// </summary>
        private static readonly pb::MessageParser<LinuxAlpeDetails> _parser = new pb::MessageParser<LinuxAlpeDetails>(() => new LinuxAlpeDetails());
      }

      public sealed partial class LinuxAntiTamperingDetails : pb::IMessage<LinuxAntiTamperingDetails>, pb::IBufferMessage {
        /// <summary>
        /// Tag-value pairs not matched to a field, cloned separately in the copy constructor.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<LinuxAntiTamperingDetails> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
          // Index 20 among SecurityEvent's nested types, tied to schema declaration order.
          get { return global::TrapsCommon.Proto.SecurityEvent.Descriptor.NestedTypes[20]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public LinuxAntiTamperingDetails() {
        }

        /// <summary>
        /// Every field is a value type or a string, so plain assignment of all 23 gives an
        /// independent copy; only the unknown-field set needs cloning.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public LinuxAntiTamperingDetails(LinuxAntiTamperingDetails other) : this() {
          protection_ = other.protection_;
          callerPid_ = other.callerPid_;
          targetPid_ = other.targetPid_;
          syscall_ = other.syscall_;
          syscallArg_ = other.syscallArg_;
          verdict_ = other.verdict_;
          isSync_ = other.isSync_;
          cmdline_ = other.cmdline_;
          imagePath_ = other.imagePath_;
          srcPath_ = other.srcPath_;
          dstPath_ = other.dstPath_;
          writeProtectionFlow_ = other.writeProtectionFlow_;
          openMode_ = other.openMode_;
          addr_ = other.addr_;
          length_ = other.length_;
          prot_ = other.prot_;
          flags_ = other.flags_;
          offset_ = other.offset_;
          libPath_ = other.libPath_;
          fd_ = other.fd_;
          sha256Hash_ = other.sha256Hash_;
          sourceProcessComponentType_ = other.sourceProcessComponentType_;
          targetProcessComponentType_ = other.targetProcessComponentType_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public LinuxAntiTamperingDetails Clone() {
          return new LinuxAntiTamperingDetails(this);
        }

        /// <summary>Field number for the "protection" field.</summary>
        public const int ProtectionFieldNumber = 1;
        /// <summary>
        /// Signed 32-bit value defaulting to 0.
        /// </summary>
        private int protection_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int Protection {
          get { return protection_; }
          set {
            protection_ = value;
          }
        }

        /// <summary>Field number for the "caller_pid" field.</summary>
        public const int CallerPidFieldNumber = 2;
        private int callerPid_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CallerPid {
          get { return callerPid_; }
          set {
            callerPid_ = value;
          }
        }

        /// <summary>Field number for the "target_pid" field.</summary>
        public const int TargetPidFieldNumber = 3;
        private int targetPid_;

        /// <summary>Field number for the "syscall" field.</summary>
        public const int SyscallFieldNumber = 4;
        /// <summary>
        /// Field numbers go from 4 to 6, so syscall_arg is encoded under number 6 and this class
        /// defines no field 5.
        /// </summary>
        private int syscall_;

        /// <summary>Field number for the "syscall_arg" field.</summary>
        public const int SyscallArgFieldNumber = 6;
        private int syscallArg_;

        /// <summary>Field number for the "verdict" field.</summary>
        public const int VerdictFieldNumber = 7;
        /// <summary>
        /// Unsigned, unlike the int fields above.
        /// </summary>
        private uint verdict_;

        /// <summary>Field number for the "is_sync" field.</summary>
        public const int IsSyncFieldNumber = 8;
        private bool isSync_;

        /// <summary>Field number for the "cmdline" field.</summary>
        public const int CmdlineFieldNumber = 9;
        /// <summary>
        /// This and the other string fields start empty rather than null.
        /// </summary>
        private string cmdline_ = "";

        /// <summary>Field number for the "image_path" field.</summary>
        public const int ImagePathFieldNumber = 10;
        private string imagePath_ = "";

        /// <summary>Field number for the "src_path" field.</summary>
        public const int SrcPathFieldNumber = 11;
        private string srcPath_ = "";

        /// <summary>Field number for the "dst_path" field.</summary>
        public const int DstPathFieldNumber = 12;
        private string dstPath_ = "";

        /// <summary>Field number for the "write_protection_flow" field.</summary>
        public const int WriteProtectionFlowFieldNumber = 13;
        private uint writeProtectionFlow_;

        /// <summary>Field number for the "open_mode" field.</summary>
        public const int OpenModeFieldNumber = 14;
        private uint openMode_;

        /// <summary>Field number for the "addr" field.</summary>
        public const int AddrFieldNumber = 15;
        /// <summary>
        /// Addr, Length and Offset are 64-bit unsigned, the other numeric fields 32-bit.
        /// </summary>
        private ulong addr_;

        /// <summary>Field number for the "length" field.</summary>
        public const int LengthFieldNumber = 16;
        private ulong length_;

        /// <summary>Field number for the "prot" field.</summary>
        public const int ProtFieldNumber = 17;
        private uint prot_;

        /// <summary>Field number for the "flags" field.</summary>
        public const int FlagsFieldNumber = 18;
        private uint flags_;

        /// <summary>Field number for the "offset" field.</summary>
        public const int OffsetFieldNumber = 19;
        private ulong offset_;

        /// <summary>Field number for the "lib_path" field.</summary>
        public const int LibPathFieldNumber = 20;
        private string libPath_ = "";

        /// <summary>Field number for the "fd" field.</summary>
        public const int FdFieldNumber = 21;
        /// <summary>
        /// Unsigned 32-bit, default 0.
        /// </summary>
        private uint fd_;

        /// <summary>Field number for the "sha256_hash" field.</summary>
        public const int Sha256HashFieldNumber = 22;
        /// <summary>
        /// Stored as text, defaulting to empty.
        /// </summary>
        private string sha256Hash_ = "";

        /// <summary>Field number for the "source_process_component_type" field.</summary>
        public const int SourceProcessComponentTypeFieldNumber = 23;
        /// <summary>
        /// Fields 23 and 24 are both uint and default to 0.
        /// </summary>
        private uint sourceProcessComponentType_;

        /// <summary>Field number for the "target_process_component_type" field.</summary>
        public const int TargetProcessComponentTypeFieldNumber = 24;
        private uint targetProcessComponentType_;
      }

    }
    #endregion

  }
}
#endregion Designer generated code

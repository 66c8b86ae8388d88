/*
 * Defines two nested message types of SecurityEvent for the Protocol Buffers runtime. Process
 * sizes itself, merges from another Process and parses itself from input. File carries field
 * numbers, backing state, deep copying and checked accessors. In Process, InternalMergeFrom maps
 * each wire tag to a setter, and CalculateSize counts the bytes those same fields take under the
 * same presence rules, so the two must agree field for field. Plain scalars and strings are
 * present only when non-default, while the nullable wrapper fields are present whenever non-null,
 * even when they hold zero.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using pbwkt = global::Google.Protobuf.WellKnownTypes;
using scg = global::System.Collections.Generic;
namespace TrapsCommon.Proto {

  #region Messages
  public sealed partial class SecurityEvent : pb::IMessage<SecurityEvent> {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    public static partial class Types {
      public sealed partial class Process : pb::IMessage<Process>, pb::IBufferMessage {
        /// <summary>
        /// Adds up the encoded length of every present field: its tag bytes plus its payload.
        /// Fields 1 to 15 have one-byte tags and fields 16 and above have two-byte tags, which is
        /// why CausalityId and the later strings add 2. For example, Id = 150 adds 1 + 2 = 3 bytes,
        /// because 150 needs two 7-bit varint groups. A negative Id costs 1 + 10, because int32
        /// varints are sign-extended to 64 bits.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
          int size = 0;
          // Scalar and string fields use implicit presence: a zero or empty value is skipped
          // entirely, costs nothing, and reads back as the default.
          if (Id != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
          }
          if (FileIndex != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(FileIndex);
          }
          if (CommandLine.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(CommandLine);
          }
          if (ParentId != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(ParentId);
          }
          if (UserName.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(UserName);
          }
          if (UserDomain.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(UserDomain);
          }
          // A true bool costs exactly two bytes, its tag and a single varint byte; false costs
          // nothing.
          if (DeprecatedTerminated != false) {
            size += 1 + 1;
          }
          if (InstanceId.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(InstanceId);
          }
          // Wrapper fields test the nullable backing field, not the value, so a present zero still
          // adds its tag, length and wrapper bytes; only null is left out.
          if (terminated_ != null) {
            size += _single_terminated_codec.CalculateSizeWithTag(Terminated);
          }
          if (terminationReportId_ != null) {
            size += _single_terminationReportId_codec.CalculateSizeWithTag(TerminationReportId);
          }
          // Repeated fields are sized by their codec, which includes the tags; an empty list adds
          // nothing. The threads codec counts one tagged, length-prefixed message per element.
          size += threads_.CalculateSize(_repeated_threads_codec);
          if (SessionId != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SessionId);
          }
          if (EffectivePolicy.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(EffectivePolicy);
          }
          // The codec tag 130 is field 16 with the length-delimited wire type, so the integers are
          // sized as one packed block: two tag bytes, a length, then each element's varint.
          size += lastAccessedFiles_.CalculateSize(_repeated_lastAccessedFiles_codec);
          if (CausalityId.Length != 0) {
            size += 2 + pb::CodedOutputStream.ComputeStringSize(CausalityId);
          }
          if (sourceThreadIndex_ != null) {
            size += _single_sourceThreadIndex_codec.CalculateSizeWithTag(SourceThreadIndex);
          }
          if (OsSpawnerIid.Length != 0) {
            size += 2 + pb::CodedOutputStream.ComputeStringSize(OsSpawnerIid);
          }
          if (SpawnerIid.Length != 0) {
            size += 2 + pb::CodedOutputStream.ComputeStringSize(SpawnerIid);
          }
          if (stopTime_ != null) {
            size += _single_stopTime_codec.CalculateSizeWithTag(StopTime);
          }
          if (nsPid_ != null) {
            size += _single_nsPid_codec.CalculateSizeWithTag(NsPid);
          }
          if (nsParentPid_ != null) {
            size += _single_nsParentPid_codec.CalculateSizeWithTag(NsParentPid);
          }
          if (euid_ != null) {
            size += _single_euid_codec.CalculateSizeWithTag(Euid);
          }
          if (ruid_ != null) {
            size += _single_ruid_codec.CalculateSizeWithTag(Ruid);
          }
          if (nsEuid_ != null) {
            size += _single_nsEuid_codec.CalculateSizeWithTag(NsEuid);
          }
          if (nsRuid_ != null) {
            size += _single_nsRuid_codec.CalculateSizeWithTag(NsRuid);
          }
          if (RealUserName.Length != 0) {
            size += 2 + pb::CodedOutputStream.ComputeStringSize(RealUserName);
          }
          // Unknown fields kept from parsing are counted too, so a parse followed by a write
          // reproduces them.
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        /// <summary>
        /// Folds other into this message field by field, and a null other leaves this unchanged.
        /// Plain scalars and strings overwrite only when the value in other is non-default, so a
        /// merge can never reset a field to 0 or empty. Repeated fields are appended, not replaced.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(Process other) {
          if (other == null) {
            return;
          }
          if (other.Id != 0) {
            Id = other.Id;
          }
          if (other.FileIndex != 0) {
            FileIndex = other.FileIndex;
          }
          if (other.CommandLine.Length != 0) {
            CommandLine = other.CommandLine;
          }
          if (other.ParentId != 0) {
            ParentId = other.ParentId;
          }
          if (other.UserName.Length != 0) {
            UserName = other.UserName;
          }
          if (other.UserDomain.Length != 0) {
            UserDomain = other.UserDomain;
          }
          // Only a true value in other is copied, so a merge can set this flag but never clear it.
          if (other.DeprecatedTerminated != false) {
            DeprecatedTerminated = other.DeprecatedTerminated;
          }
          if (other.InstanceId.Length != 0) {
            InstanceId = other.InstanceId;
          }
          // A wrapper value present in other is copied when this side has none, or when that value
          // is non-zero. Example: if this has Terminated = 5 and other has Terminated = 0, the
          // result keeps 5; if this has null and other has 0, the result is 0.
          if (other.terminated_ != null) {
            if (terminated_ == null || other.Terminated != 0) {
              Terminated = other.Terminated;
            }
          }
          if (other.terminationReportId_ != null) {
            // The string wrapper follows the same rule, with the empty string playing the role of
            // zero.
            if (terminationReportId_ == null || other.TerminationReportId != "") {
              TerminationReportId = other.TerminationReportId;
            }
          }
          // Entries from other go after the existing ones; duplicates are not removed.
          threads_.Add(other.threads_);
          if (other.SessionId != 0) {
            SessionId = other.SessionId;
          }
          if (other.EffectivePolicy.Length != 0) {
            EffectivePolicy = other.EffectivePolicy;
          }
          lastAccessedFiles_.Add(other.lastAccessedFiles_);
          if (other.CausalityId.Length != 0) {
            CausalityId = other.CausalityId;
          }
          if (other.sourceThreadIndex_ != null) {
            if (sourceThreadIndex_ == null || other.SourceThreadIndex != 0) {
              SourceThreadIndex = other.SourceThreadIndex;
            }
          }
          if (other.OsSpawnerIid.Length != 0) {
            OsSpawnerIid = other.OsSpawnerIid;
          }
          if (other.SpawnerIid.Length != 0) {
            SpawnerIid = other.SpawnerIid;
          }
          if (other.stopTime_ != null) {
            if (stopTime_ == null || other.StopTime != 0UL) {
              StopTime = other.StopTime;
            }
          }
          if (other.nsPid_ != null) {
            if (nsPid_ == null || other.NsPid != 0) {
              NsPid = other.NsPid;
            }
          }
          if (other.nsParentPid_ != null) {
            if (nsParentPid_ == null || other.NsParentPid != 0) {
              NsParentPid = other.NsParentPid;
            }
          }
          if (other.euid_ != null) {
            if (euid_ == null || other.Euid != 0) {
              Euid = other.Euid;
            }
          }
          if (other.ruid_ != null) {
            if (ruid_ == null || other.Ruid != 0) {
              Ruid = other.Ruid;
            }
          }
          if (other.nsEuid_ != null) {
            if (nsEuid_ == null || other.NsEuid != 0) {
              NsEuid = other.NsEuid;
            }
          }
          if (other.nsRuid_ != null) {
            if (nsRuid_ == null || other.NsRuid != 0) {
              NsRuid = other.NsRuid;
            }
          }
          if (other.RealUserName.Length != 0) {
            RealUserName = other.RealUserName;
          }
          // Unknown fields from both sides are combined rather than replaced.
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        /// <summary>
        /// Reads from a stream by handing this message to ReadRawMessage, which drives
        /// InternalMergeFrom below. Decoded values merge into the current state; nothing is cleared
        /// first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }

        /// <summary>
        /// Loops until ReadTag returns 0 at the end of the input. Each tag is the field number
        /// shifted left 3 bits, ORed with the wire type, so 8 is field 1 as a varint and 26 is
        /// field 3 length-delimited. When a scalar field appears twice, the last value wins;
        /// repeated entries accumulate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              // Any tag not listed is kept in _unknownFields rather than dropped, so CalculateSize
              // still counts it. This includes a known field number arriving with a different wire
              // type.
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 8: {
                Id = input.ReadInt32();
                break;
              }
              case 16: {
                FileIndex = input.ReadInt32();
                break;
              }
              case 26: {
                CommandLine = input.ReadString();
                break;
              }
              case 32: {
                ParentId = input.ReadInt32();
                break;
              }
              case 42: {
                UserName = input.ReadString();
                break;
              }
              case 50: {
                UserDomain = input.ReadString();
                break;
              }
              // Tag 56 is field 7 as a varint.
              case 56: {
                DeprecatedTerminated = input.ReadBool();
                break;
              }
              case 66: {
                InstanceId = input.ReadString();
                break;
              }
              // Tag 82 is field 10 as a length-delimited wrapper message. The read value replaces
              // the current one only when nothing is set yet or the value is non-zero, the same
              // rule MergeFrom(Process) uses.
              case 82: {
                int? value = _single_terminated_codec.Read(ref input);
                if (terminated_ == null || value != 0) {
                  Terminated = value;
                }
                break;
              }
              case 90: {
                string value = _single_terminationReportId_codec.Read(ref input);
                if (terminationReportId_ == null || value != "") {
                  TerminationReportId = value;
                }
                break;
              }
              // Each tag 98 carries one Thread message, and messages are appended in the order
              // they arrive.
              case 98: {
                threads_.AddEntriesFrom(ref input, _repeated_threads_codec);
                break;
              }
              // Tag 104 is field 13, read as an unsigned varint, so SessionId can never come back
              // negative.
              case 104: {
                SessionId = input.ReadUInt32();
                break;
              }
              case 114: {
                EffectivePolicy = input.ReadString();
                break;
              }
              // Field 16 is accepted in both encodings: 130 is the packed length-delimited form
              // and 128 is the unpacked varint form, one element per tag. AddEntriesFrom handles
              // either form and appends.
              case 130:
              case 128: {
                lastAccessedFiles_.AddEntriesFrom(ref input, _repeated_lastAccessedFiles_codec);
                break;
              }
              case 138: {
                CausalityId = input.ReadString();
                break;
              }
              case 146: {
                uint? value = _single_sourceThreadIndex_codec.Read(ref input);
                if (sourceThreadIndex_ == null || value != 0) {
                  SourceThreadIndex = value;
                }
                break;
              }
              case 154: {
                OsSpawnerIid = input.ReadString();
                break;
              }
              case 162: {
                SpawnerIid = input.ReadString();
                break;
              }
              // Tag 170 is field 21. The read value is a ulong wrapper, so the same presence rule
              // is applied against 0UL.
              case 170: {
                ulong? value = _single_stopTime_codec.Read(ref input);
                if (stopTime_ == null || value != 0UL) {
                  StopTime = value;
                }
                break;
              }
              case 178: {
                int? value = _single_nsPid_codec.Read(ref input);
                if (nsPid_ == null || value != 0) {
                  NsPid = value;
                }
                break;
              }
              case 186: {
                int? value = _single_nsParentPid_codec.Read(ref input);
                if (nsParentPid_ == null || value != 0) {
                  NsParentPid = value;
                }
                break;
              }
              case 194: {
                uint? value = _single_euid_codec.Read(ref input);
                if (euid_ == null || value != 0) {
                  Euid = value;
                }
                break;
              }
              case 202: {
                uint? value = _single_ruid_codec.Read(ref input);
                if (ruid_ == null || value != 0) {
                  Ruid = value;
                }
                break;
              }
              case 210: {
                uint? value = _single_nsEuid_codec.Read(ref input);
                if (nsEuid_ == null || value != 0) {
                  NsEuid = value;
                }
                break;
              }
              case 218: {
                uint? value = _single_nsRuid_codec.Read(ref input);
                if (nsRuid_ == null || value != 0) {
                  NsRuid = value;
                }
                break;
              }
              case 226: {
                RealUserName = input.ReadString();
                break;
              }
            }
          }
        }

        /// <summary>
        /// Parser starts each message from an empty Process, which InternalMergeFrom then fills.
        /// </summary>
        private static readonly pb::MessageParser<Process> _parser = new pb::MessageParser<Process>(() => new Process());
        /// <summary>
        /// Each codec's tag must equal its case in InternalMergeFrom; if one changes without the
        /// other, that field parses as unknown. Struct and class wrappers map a nullable value to a
        /// wrapper message, where null means absent.
        /// </summary>
        private static readonly pb::FieldCodec<int?> _single_terminated_codec = pb::FieldCodec.ForStructWrapper<int>(82);
        private static readonly pb::FieldCodec<string> _single_terminationReportId_codec = pb::FieldCodec.ForClassWrapper<string>(90);
        private static readonly pb::FieldCodec<global::TrapsCommon.Proto.SecurityEvent.Types.Thread> _repeated_threads_codec
            = pb::FieldCodec.ForMessage(98, global::TrapsCommon.Proto.SecurityEvent.Types.Thread.Parser);
        /// <summary>
        /// Tag 130 selects the packed encoding used when sizing the repeated int32 list.
        /// </summary>
        private static readonly pb::FieldCodec<int> _repeated_lastAccessedFiles_codec
            = pb::FieldCodec.ForInt32(130);
        private static readonly pb::FieldCodec<uint?> _single_sourceThreadIndex_codec = pb::FieldCodec.ForStructWrapper<uint>(146);
        private static readonly pb::FieldCodec<ulong?> _single_stopTime_codec = pb::FieldCodec.ForStructWrapper<ulong>(170);
        private static readonly pb::FieldCodec<int?> _single_nsPid_codec = pb::FieldCodec.ForStructWrapper<int>(178);
        private static readonly pb::FieldCodec<int?> _single_nsParentPid_codec = pb::FieldCodec.ForStructWrapper<int>(186);
        private static readonly pb::FieldCodec<uint?> _single_euid_codec = pb::FieldCodec.ForStructWrapper<uint>(194);
        private static readonly pb::FieldCodec<uint?> _single_ruid_codec = pb::FieldCodec.ForStructWrapper<uint>(202);
        private static readonly pb::FieldCodec<uint?> _single_nsEuid_codec = pb::FieldCodec.ForStructWrapper<uint>(210);
        private static readonly pb::FieldCodec<uint?> _single_nsRuid_codec = pb::FieldCodec.ForStructWrapper<uint>(218);
      }

      public sealed partial class File : pb::IMessage<File>, pb::IBufferMessage {
        /// <summary>
        /// Holds fields read from input that this type does not recognize; the copy constructor
        /// clones it.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;
        /// <summary>
        /// Field number constants for File. The wire tag is the number shifted left 3 bits with the
        /// wire type in the low bits, so SizeFieldNumber 4 as a varint gives tag 32.
        /// </summary>
        public const int NameFieldNumber = 1;
        public const int PathFieldNumber = 2;
        public const int Sha256FieldNumber = 3;
        public const int SizeFieldNumber = 4;
        private ulong size_;
        public const int VersionFieldNumber = 5;
        public const int PublisherFieldNumber = 6;
        public const int QuarantineIdFieldNumber = 7;
        public const int SignersFieldNumber = 8;
        public const int QuarantineAttemptedFieldNumber = 9;
        private bool quarantineAttempted_;
        public const int FvHashFieldNumber = 10;
        public const int CollectedNameFieldNumber = 11;
        public const int VersionDescriptionFieldNumber = 12;
        public const int AttributesFieldNumber = 13;
        private int attributes_;
        public const int CreatedFieldNumber = 14;
        private pbwkt::Timestamp created_;
        public const int ModifiedFieldNumber = 15;
        private pbwkt::Timestamp modified_;
        public const int AccessedFieldNumber = 16;
        private pbwkt::Timestamp accessed_;
        public const int DeviceTypeFieldNumber = 17;
        private int deviceType_;
        public const int VersionCopyrightFieldNumber = 18;
        public const int VersionInternalNameFieldNumber = 19;
        public const int VersionOriginalNameFieldNumber = 20;
        public const int Md5FieldNumber = 21;
        public const int Sha1FieldNumber = 22;
        public const int ContainerIndexFieldNumber = 23;
        /// <summary>
        /// Nullable backing fields give these three explicit presence: null means unset, which
        /// differs from 0 or an empty string.
        /// </summary>
        private ulong? containerIndex_;
        public const int RootMountNsPidFieldNumber = 24;
        private uint? rootMountNsPid_;
        public const int PostPreventionSha256FieldNumber = 25;
        private string postPreventionSha256_;
        public const int ThumbprintsFieldNumber = 26;
        /// <summary>
        /// Thumbprints are held as a ListValue, a list of dynamically typed values, and stay null
        /// until assigned.
        /// </summary>
        private pbwkt::ListValue thumbprints_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<File> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
          // Resolves by position: File is entry 7, counting from zero, among SecurityEvent's
          // nested message types, so reordering those definitions changes which descriptor is
          // returned.
          get { return global::TrapsCommon.Proto.SecurityEvent.Descriptor.NestedTypes[7]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        /// <summary>
        /// String fields start empty rather than null, and their setters keep them non-null.
        /// </summary>
        private string name_ = "";
        private string path_ = "";
        private string sha256_ = "";
        private string version_ = "";
        private string publisher_ = "";
        private string quarantineId_ = "";
        /// <summary>
        /// The list is created once and is readonly; callers add to it or clear it through Signers
        /// rather than replacing it.
        /// </summary>
        private readonly pbc::RepeatedField<string> signers_ = new pbc::RepeatedField<string>();
        private string fvHash_ = "";
        private string collectedName_ = "";
        private string versionDescription_ = "";
        private string versionCopyright_ = "";
        private string versionInternalName_ = "";
        private string versionOriginalName_ = "";
        private string md5_ = "";
        private string sha1_ = "";

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public File() {
        }

        /// <summary>
        /// Copies every field so the result shares no mutable state with other. Strings are
        /// immutable and assigned directly. The signer list, the three timestamps, thumbprints and
        /// unknown fields are cloned, and null timestamps or thumbprints stay null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public File(File other) : this() {
          name_ = other.name_;
          path_ = other.path_;
          sha256_ = other.sha256_;
          size_ = other.size_;
          version_ = other.version_;
          publisher_ = other.publisher_;
          quarantineId_ = other.quarantineId_;
          // A readonly field may be assigned here only because this is a constructor.
          signers_ = other.signers_.Clone();
          quarantineAttempted_ = other.quarantineAttempted_;
          fvHash_ = other.fvHash_;
          collectedName_ = other.collectedName_;
          versionDescription_ = other.versionDescription_;
          attributes_ = other.attributes_;
          created_ = other.created_ != null ? other.created_.Clone() : null;
          modified_ = other.modified_ != null ? other.modified_.Clone() : null;
          accessed_ = other.accessed_ != null ? other.accessed_.Clone() : null;
          deviceType_ = other.deviceType_;
          versionCopyright_ = other.versionCopyright_;
          versionInternalName_ = other.versionInternalName_;
          versionOriginalName_ = other.versionOriginalName_;
          md5_ = other.md5_;
          sha1_ = other.sha1_;
          ContainerIndex = other.ContainerIndex;
          RootMountNsPid = other.RootMountNsPid;
          PostPreventionSha256 = other.PostPreventionSha256;
          thumbprints_ = other.thumbprints_ != null ? other.thumbprints_.Clone() : null;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        /// <summary>
        /// Returns an independent copy through the copy constructor, so edits to the clone's
        /// Signers, timestamps or thumbprints leave this instance unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public File Clone() {
          return new File(this);
        }

        /// <summary>
        /// CheckNotNull throws ArgumentNullException on null, so assign "" to clear the value.
        /// Every other string property below follows the same rule.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string Name {
          get { return name_; }
          set {
            name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string Path {
          get { return path_; }
          set {
            path_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string Sha256 {
          get { return sha256_; }
          set {
            sha256_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>
        /// Any ulong is accepted and 0 is the default. This value is separate from the encoded
        /// length of the message.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public ulong Size {
          get { return size_; }
          set {
            size_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string Version {
          get { return version_; }
          set {
            version_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string Publisher {
          get { return publisher_; }
          set {
            publisher_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string QuarantineId {
          get { return quarantineId_; }
          set {
            quarantineId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>
        /// Exposes only a getter: the returned list is the live backing list, so edits apply to
        /// this message directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::RepeatedField<string> Signers {
          get { return signers_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool QuarantineAttempted {
          get { return quarantineAttempted_; }
          set {
            quarantineAttempted_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string FvHash {
          get { return fvHash_; }
          set {
            fvHash_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string CollectedName {
          get { return collectedName_; }
          set {
            collectedName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string VersionDescription {
          get { return versionDescription_; }
          set {
            versionDescription_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>
        /// Stored as a plain int with no range check, so any value, including a negative one, is
        /// accepted.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int Attributes {
          get { return attributes_; }
          set {
            attributes_ = value;
          }
        }

        /// <summary>
        /// Timestamp properties accept null without a check. Null marks the value as unset, and the
        /// copy constructor preserves that.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbwkt::Timestamp Created {
          get { return created_; }
          set {
            created_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbwkt::Timestamp Modified {
          get { return modified_; }
          set {
            modified_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbwkt::Timestamp Accessed {
          get { return accessed_; }
          set {
            accessed_ = value;
          }
        }

        /// <summary>
        /// Plain int with no check, like Attributes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int DeviceType {
          get { return deviceType_; }
          set {
            deviceType_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string VersionCopyright {
          get { return versionCopyright_; }
          set {
            versionCopyright_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string VersionInternalName {
          get { return versionInternalName_; }
          set {
            versionInternalName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string VersionOriginalName {
          get { return versionOriginalName_; }
          set {
            versionOriginalName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>
        /// As with the other hash strings, no length or character check is made; only null is
        /// refused.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string Md5 {
          get { return md5_; }
          set {
            md5_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>
        /// Each hash field is stored on its own, so setting Sha1 leaves Md5, Sha256 and FvHash
        /// untouched.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string Sha1 {
          get { return sha1_; }
          set {
            sha1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }
      }

    }
    #endregion
  }

}
#endregion Designer generated code

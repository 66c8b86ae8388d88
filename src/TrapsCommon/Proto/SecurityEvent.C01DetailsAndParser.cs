/*
 * Defines the C01Details message nested in SecurityEvent, which holds an optional unsigned 64-bit
 * StdioBits and an enum MntNamespaceRelation, along with its copy, equality, hashing, sizing,
 * writing and merging. The file also holds SecurityEvent's static parser and the shared field
 * codecs that SecurityEvent's buffer-based merge loop uses. In both messages, the stream-based
 * entry points hand off to the buffer-based ones through WriteRawMessage and ReadRawMessage. Bytes
 * reach the merge loop, which reads one wire tag at a time and dispatches it to a scalar setter, a
 * nested-message merge, or an append to a repeated or map field. Any tag without a case is kept in
 * the unknown-field set.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace TrapsCommon.Proto {
  public sealed partial class SecurityEvent : pb::IMessage<SecurityEvent>
      , pb::IBufferMessage {
    public static partial class Types {
      public sealed partial class C01Details : pb::IMessage<C01Details>
          , pb::IBufferMessage {
        /// <summary>
        /// Stays null until an unknown field is merged in. The copy constructor, Equals,
        /// GetHashCode, InternalWriteTo and CalculateSize all handle the null case, and unknown
        /// data that has been merged in is written back out after the known fields.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        /// <summary>
        /// Returns the shared parser for C01Details. Other messages can pass a parser like this one
        /// to FieldCodec.ForMessage, as the codecs further down do for their own nested types.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<C01Details> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
          // The descriptor is found by position, at index 2 of SecurityEvent's nested types. It
          // therefore depends on the order of nested messages in the schema, and reordering them
          // would make this return a different message's descriptor.
          get { return global::TrapsCommon.Proto.SecurityEvent.Descriptor.NestedTypes[2]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        /// <summary>
        /// Leaves StdioBits null and MntNamespaceRelation at 0, which are the unset states that
        /// writing and sizing skip.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public C01Details() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public C01Details(C01Details other) : this() {
          stdioBits_ = other.stdioBits_;
          mntNamespaceRelation_ = other.mntNamespaceRelation_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public C01Details Clone() {
          return new C01Details(this);
        }

        /// <summary>Field number for the "stdioBits" field.</summary>
        public const int StdioBitsFieldNumber = 1;
        /// <summary>
        /// Nullable, so that "absent" differs from an explicit 0. Hashing, writing, sizing and
        /// merging all test stdioBits_ != null rather than comparing the value to zero.
        /// </summary>
        private ulong? stdioBits_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public ulong? StdioBits {
          get { return stdioBits_; }
          // Setting null clears the field, after which it is no longer written or counted in the
          // size.
          set {
            stdioBits_ = value;
          }
        }

        /// <summary>Field number for the "mntNamespaceRelation" field.</summary>
        public const int MntNamespaceRelationFieldNumber = 2;
        /// <summary>
        /// Has no presence tracking: 0 means unset, so setting 0 explicitly cannot be told apart
        /// from never setting it, and only nonzero values are serialized.
        /// </summary>
        private global::TrapsCommon.Proto.SecurityEvent.Types.MntNamespaceRelation mntNamespaceRelation_ = 0;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::TrapsCommon.Proto.SecurityEvent.Types.MntNamespaceRelation MntNamespaceRelation {
          get { return mntNamespaceRelation_; }
          // No range check is done, so any integer cast to the enum is stored and later written as
          // it stands.
          set {
            mntNamespaceRelation_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
          return Equals(other as C01Details);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(C01Details other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Lifted nullable comparison: StdioBits null against 0 counts as different, so an unset
          // field and an explicit zero are not equal.
          if (StdioBits != other.StdioBits) return false;
          if (MntNamespaceRelation != other.MntNamespaceRelation) return false;
          // Both arguments resolve to the static object.Equals, which returns true when both sets
          // are null, false when exactly one is null, and otherwise calls UnknownFieldSet.Equals.
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
          int hash = 1;
          if (stdioBits_ != null) hash ^= StdioBits.GetHashCode();
          if (MntNamespaceRelation != 0) hash ^= MntNamespaceRelation.GetHashCode();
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
          if (stdioBits_ != null) {
            _single_stdioBits_codec.WriteTagAndValue(ref output, StdioBits);
          }
          if (MntNamespaceRelation != 0) {
            // Tag 16 is (2 << 3) | 0: field 2 with varint wire type, matching
            // MntNamespaceRelationFieldNumber. For example, an enum value of 1 is written as the
            // bytes 0x10 0x01.
            output.WriteRawTag(16);
            output.WriteEnum((int) MntNamespaceRelation);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
          int size = 0;
          if (stdioBits_ != null) {
            size += _single_stdioBits_codec.CalculateSizeWithTag(StdioBits);
          }
          if (MntNamespaceRelation != 0) {
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MntNamespaceRelation);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(C01Details other) {
          if (other == null) {
            return;
          }
          if (other.stdioBits_ != null) {
            // StdioBits is taken when this side lacks it or the incoming value is nonzero. For
            // example, 5 merged with 0 stays 5, null merged with 0 becomes 0, and 5 merged with 7
            // becomes 7.
            if (stdioBits_ == null || other.StdioBits != 0UL) {
              StdioBits = other.StdioBits;
            }
          }
          if (other.MntNamespaceRelation != 0) {
            MntNamespaceRelation = other.MntNamespaceRelation;
          }
          // MergeFrom may return a different set instance, for example when this side was null, so
          // the result has to be assigned back.
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
          // ReadRawMessage drives the buffer-based merge, so values read from the stream are
          // merged into the current contents rather than replacing the message.
          input.ReadRawMessage(this);
        }

      }
    }
    /// <summary>
    /// SecurityEvent's parser. Its factory builds a fresh empty message for each parse.
    /// </summary>
    private static readonly pb::MessageParser<SecurityEvent> _parser = new pb::MessageParser<SecurityEvent>(() => new SecurityEvent());
    /// <summary>
    /// These codecs are built once and shared by every SecurityEvent. Each number is the full wire
    /// tag, (field number &lt;&lt; 3) | wire type. For example, 178 = (22 &lt;&lt; 3) | 2 means
    /// field 22, length-delimited. The number must match the case with the same tag in the merge
    /// loop below.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_parameters_codec
        = pb::FieldCodec.ForString(178);
    private static readonly pb::FieldCodec<global::TrapsCommon.Proto.SecurityEvent.Types.File> _repeated_files_codec
        = pb::FieldCodec.ForMessage(186, global::TrapsCommon.Proto.SecurityEvent.Types.File.Parser);
    private static readonly pb::FieldCodec<global::TrapsCommon.Proto.SecurityEvent.Types.Socket> _repeated_sockets_codec
        = pb::FieldCodec.ForMessage(194, global::TrapsCommon.Proto.SecurityEvent.Types.Socket.Parser);
    private static readonly pb::FieldCodec<global::TrapsCommon.Proto.SecurityEvent.Types.NetworkAddress> _repeated_networkAddresses_codec
        = pb::FieldCodec.ForMessage(554, global::TrapsCommon.Proto.SecurityEvent.Types.NetworkAddress.Parser);
    /// <summary>
    /// Inside each map entry, the key uses tag 10 (field 1, string, with default "") and the value
    /// uses tag 18 (field 2, message). The entry itself uses tag 218, which is field 27.
    /// </summary>
    private static readonly pbc::MapField<string, global::TrapsCommon.Proto.SecurityEvent.Types.Process>.Codec _map_processes_codec
        = new pbc::MapField<string, global::TrapsCommon.Proto.SecurityEvent.Types.Process>.Codec(pb::FieldCodec.ForString(10, ""), pb::FieldCodec.ForMessage(18, global::TrapsCommon.Proto.SecurityEvent.Types.Process.Parser), 218);
    /// <summary>
    /// Class-wrapper codecs read and write string wrapper messages, mapping an absent field to
    /// null.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_ruleId_codec = pb::FieldCodec.ForClassWrapper<string>(226);
    private static readonly pb::FieldCodec<string> _single_ruleName_codec = pb::FieldCodec.ForClassWrapper<string>(234);
    private static readonly pb::FieldCodec<string> _repeated_techniqueId_codec
        = pb::FieldCodec.ForString(274);
    private static readonly pb::FieldCodec<string> _repeated_tacticId_codec
        = pb::FieldCodec.ForString(282);
    private static readonly pb::FieldCodec<global::TrapsCommon.Proto.SecurityEvent.Types.LoadedModule> _repeated_modules_codec
        = pb::FieldCodec.ForMessage(298, global::TrapsCommon.Proto.SecurityEvent.Types.LoadedModule.Parser);
    /// <summary>
    /// Same layout as the processes map, except that both the key and the value are strings.
    /// Entries use tag 346, which is field 43.
    /// </summary>
    private static readonly pbc::MapField<string, string>.Codec _map_scriptResults_codec
        = new pbc::MapField<string, string>.Codec(pb::FieldCodec.ForString(10, ""), pb::FieldCodec.ForString(18, ""), 346);
    /// <summary>
    /// Struct-wrapper codecs map uint32, int32 and bool wrapper messages to nullable values, where
    /// null means absent. Tag 458 is field 57, length-delimited, because a wrapper is itself a
    /// message.
    /// </summary>
    private static readonly pb::FieldCodec<uint?> _single_primaryFileIndex_codec = pb::FieldCodec.ForStructWrapper<uint>(458);
    private static readonly pb::FieldCodec<string> _single_ruleExternalDescription_codec = pb::FieldCodec.ForClassWrapper<string>(466);
    private static readonly pb::FieldCodec<uint?> _single_verdictScore_codec = pb::FieldCodec.ForStructWrapper<uint>(474);
    private static readonly pb::FieldCodec<int?> _single_verdictIsLowConfidence_codec = pb::FieldCodec.ForStructWrapper<int>(482);
    private static readonly pb::FieldCodec<uint?> _single_trigger_codec = pb::FieldCodec.ForStructWrapper<uint>(498);
    private static readonly pb::FieldCodec<string> _single_edrEventId_codec = pb::FieldCodec.ForClassWrapper<string>(514);
    private static readonly pb::FieldCodec<string> _single_internalForensics_codec = pb::FieldCodec.ForClassWrapper<string>(562);
    private static readonly pb::FieldCodec<global::TrapsCommon.Proto.SecurityEvent.Types.LinuxContainer> _repeated_containers_codec
        = pb::FieldCodec.ForMessage(570, global::TrapsCommon.Proto.SecurityEvent.Types.LinuxContainer.Parser);
    private static readonly pb::FieldCodec<string> _single_clusterName_codec = pb::FieldCodec.ForClassWrapper<string>(578);
    private static readonly pb::FieldCodec<bool?> _single_isCausalityCardable_codec = pb::FieldCodec.ForStructWrapper<bool>(586);
    private static readonly pb::FieldCodec<string> _single_apiSecReport_codec = pb::FieldCodec.ForClassWrapper<string>(626);
    private static readonly pb::FieldCodec<uint?> _single_fileType_codec = pb::FieldCodec.ForStructWrapper<uint>(634);
    private static readonly pb::FieldCodec<uint?> _single_amfMode_codec = pb::FieldCodec.ForStructWrapper<uint>(698);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // MergeFieldFrom consumes the value for the current tag and keeps it; the returned set
            // is created on first use, so it has to be reassigned.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Tag 10 is field 1, length-delimited. A later occurrence replaces an earlier one.
            PreventionId = input.ReadString();
            break;
          }
          case 18: {
            // The Timestamp is created only when absent, so a second occurrence of field 2 merges
            // into the existing value instead of replacing it.
            if (time_ == null) {
              Time = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(Time);
            break;
          }
          case 24: {
            TimezoneOffset = input.ReadInt32();
            break;
          }
          case 32: {
            ModuleId = input.ReadInt32();
            break;
          }
          case 40: {
            Cystatus = input.ReadUInt32();
            break;
          }
          case 50: {
            Description = input.ReadString();
            break;
          }
          case 56: {
            Blocked = input.ReadBool();
            break;
          }
          case 64: {
            PostDetected = input.ReadBool();
            break;
          }
          case 80: {
            // Tag 80 is field 10 as a varint. No case here covers field 9, so it would fall to
            // default.
            Verdict = input.ReadInt32();
            break;
          }
          case 90: {
            Sha256 = input.ReadString();
            break;
          }
          case 98: {
            // The same create-then-merge pattern holds for every nested message below: a repeated
            // occurrence updates the existing object instead of discarding it.
            if (sourceProcess_ == null) {
              SourceProcess = new global::TrapsCommon.Proto.SecurityEvent.Types.Process();
            }
            input.ReadMessage(SourceProcess);
            break;
          }
          case 106: {
            if (targetProcess_ == null) {
              TargetProcess = new global::TrapsCommon.Proto.SecurityEvent.Types.Process();
            }
            input.ReadMessage(TargetProcess);
            break;
          }
          case 114: {
            if (user_ == null) {
              User = new global::TrapsCommon.Proto.User();
            }
            input.ReadMessage(User);
            break;
          }
          case 122: {
            MachineName = input.ReadString();
            break;
          }
          case 130: {
            OSName = input.ReadString();
            break;
          }
          case 138: {
            OSVersion = input.ReadString();
            break;
          }
          case 146: {
            TrapsVersion = input.ReadString();
            break;
          }
          case 154: {
            DumpPath = input.ReadString();
            break;
          }
          case 162: {
            ContentVersion = input.ReadString();
            break;
          }
          case 170: {
            Ip = input.ReadString();
            break;
          }
          case 178: {
            // AddEntriesFrom appends and keeps the existing entries; each occurrence of tag 178
            // adds one string.
            parameters_.AddEntriesFrom(ref input, _repeated_parameters_codec);
            break;
          }
          case 186: {
            files_.AddEntriesFrom(ref input, _repeated_files_codec);
            break;
          }
          case 194: {
            sockets_.AddEntriesFrom(ref input, _repeated_sockets_codec);
            break;
          }
          case 208: {
            PreventionAction = input.ReadUInt32();
            break;
          }
          case 218: {
            // Reads map entries; a key that is already present has its value replaced by the later
            // entry.
            processes_.AddEntriesFrom(ref input, _map_processes_codec);
            break;
          }
          case 226: {
            // Assigned unless the field is already present and the incoming value is empty. For
            // example, "A" followed by "" stays "A", while null followed by "" becomes "". Every
            // wrapper case below follows this rule with its own zero value.
            string value = _single_ruleId_codec.Read(ref input);
            if (ruleId_ == null || value != "") {
              RuleId = value;
            }
            break;
          }
          case 234: {
            string value = _single_ruleName_codec.Read(ref input);
            if (ruleName_ == null || value != "") {
              RuleName = value;
            }
            break;
          }
          case 242: {
            if (dynamicAnalysis_ == null) {
              DynamicAnalysis = new global::TrapsCommon.Proto.SecurityEvent.Types.DynamicAnalysis();
            }
            input.ReadMessage(DynamicAnalysis);
            break;
          }
          case 274: {
            techniqueId_.AddEntriesFrom(ref input, _repeated_techniqueId_codec);
            break;
          }
          case 282: {
            tacticId_.AddEntriesFrom(ref input, _repeated_tacticId_codec);
            break;
          }
          case 290: {
            if (remoteActorDetails_ == null) {
              RemoteActorDetails = new global::TrapsCommon.Proto.SecurityEvent.Types.RemoteActorDetails();
            }
            input.ReadMessage(RemoteActorDetails);
            break;
          }
          case 298: {
            modules_.AddEntriesFrom(ref input, _repeated_modules_codec);
            break;
          }
          case 314: {
            if (lteeDetails_ == null) {
              LteeDetails = new global::TrapsCommon.Proto.SecurityEvent.Types.LteeDetails();
            }
            input.ReadMessage(LteeDetails);
            break;
          }
          case 322: {
            if (agentStatus_ == null) {
              AgentStatus = new global::TrapsCommon.Proto.AgentStatus();
            }
            input.ReadMessage(AgentStatus);
            break;
          }
          case 328: {
            IsScan = input.ReadBool();
            break;
          }
          case 346: {
            scriptResults_.AddEntriesFrom(ref input, _map_scriptResults_codec);
            break;
          }
          case 352: {
            // ReadEnum returns an int that is cast without a range check, so numbers the enum does
            // not name are kept as raw values.
            Severity = (global::TrapsCommon.Proto.SecurityEvent.Types.Severity) input.ReadEnum();
            break;
          }
          case 362: {
            if (edr_ == null) {
              Edr = new global::TrapsCommon.Proto.SecurityEvent.Types.Edr();
            }
            input.ReadMessage(Edr);
            break;
          }
          case 370: {
            if (yaraDetails_ == null) {
              YaraDetails = new global::TrapsCommon.Proto.SecurityEvent.Types.YaraDetails();
            }
            input.ReadMessage(YaraDetails);
            break;
          }
          case 378: {
            if (linuxAlpeDetails_ == null) {
              LinuxAlpeDetails = new global::TrapsCommon.Proto.SecurityEvent.Types.LinuxAlpeDetails();
            }
            input.ReadMessage(LinuxAlpeDetails);
            break;
          }
          case 386: {
            if (linuxSoprotDetails_ == null) {
              LinuxSoprotDetails = new global::TrapsCommon.Proto.SecurityEvent.Types.LinuxSoprotDetails();
            }
            input.ReadMessage(LinuxSoprotDetails);
            break;
          }
          case 394: {
            if (linuxRopDetails_ == null) {
              LinuxRopDetails = new global::TrapsCommon.Proto.SecurityEvent.Types.LinuxRopDetails();
            }
            input.ReadMessage(LinuxRopDetails);
            break;
          }
          case 402: {
            if (linuxSocketShellDetails_ == null) {
              LinuxSocketShellDetails = new global::TrapsCommon.Proto.SecurityEvent.Types.LinuxSocketShellDetails();
            }
            input.ReadMessage(LinuxSocketShellDetails);
            break;
          }
          case 410: {
            if (javaAntiDeserialization_ == null) {
              JavaAntiDeserialization = new global::TrapsCommon.Proto.SecurityEvent.Types.JavaAntiDeserialization();
            }
            input.ReadMessage(JavaAntiDeserialization);
            break;
          }
          case 416: {
            IpBlocked = input.ReadBool();
            break;
          }
          case 426: {
            if (linuxShellcodeDetails_ == null) {
              LinuxShellcodeDetails = new global::TrapsCommon.Proto.SecurityEvent.Types.LinuxShellcodeDetails();
            }
            input.ReadMessage(LinuxShellcodeDetails);
            break;
          }
          case 434: {
            if (dpiContext_ == null) {
              DpiContext = new global::TrapsCommon.Proto.SecurityEvent.Types.DpiContext();
            }
            input.ReadMessage(DpiContext);
            break;
          }
          case 442: {
            if (potentialPreventionContext_ == null) {
              PotentialPreventionContext = new global::TrapsCommon.Proto.SecurityEvent.Types.PotentialPreventionContext();
            }
            input.ReadMessage(PotentialPreventionContext);
            break;
          }
          case 450: {
            if (telemetryEdr_ == null) {
              // Shares the Edr type with case 362 but is a separate field, tag 450 (field 56), and
              // is merged independently.
              TelemetryEdr = new global::TrapsCommon.Proto.SecurityEvent.Types.Edr();
            }
            input.ReadMessage(TelemetryEdr);
            break;
          }
          case 458: {
            uint? value = _single_primaryFileIndex_codec.Read(ref input);
            // A uint wrapper that follows the same rule: an incoming 0 sets an absent field but
            // never overwrites a present value.
            if (primaryFileIndex_ == null || value != 0U) {
              PrimaryFileIndex = value;
            }
            break;
          }
          case 466: {
            string value = _single_ruleExternalDescription_codec.Read(ref input);
            if (ruleExternalDescription_ == null || value != "") {
              RuleExternalDescription = value;
            }
            break;
          }
          case 474: {
            uint? value = _single_verdictScore_codec.Read(ref input);
            if (verdictScore_ == null || value != 0U) {
              VerdictScore = value;
            }
            break;
          }
          case 482: {
            int? value = _single_verdictIsLowConfidence_codec.Read(ref input);
            // For this int wrapper, 0 overwrites nothing that is already present. Negative values
            // are nonzero and are always taken.
            if (verdictIsLowConfidence_ == null || value != 0) {
              VerdictIsLowConfidence = value;
            }
            break;
          }
          case 488: {
            // A plain uint64 with no presence tracking; each occurrence overwrites.
            RuleIdx = input.ReadUInt64();
            break;
          }
          case 498: {
            uint? value = _single_trigger_codec.Read(ref input);
            if (trigger_ == null || value != 0U) {
              Trigger = value;
            }
            break;
          }
          case 504: {
            EndpointIsolated = input.ReadBool();
            break;
          }
          case 514: {
            string value = _single_edrEventId_codec.Read(ref input);
            if (edrEventId_ == null || value != "") {
              EdrEventId = value;
            }
            break;
          }
          case 522: {
            Md5 = input.ReadString();
            break;
          }
          case 530: {
            Sha1 = input.ReadString();
            break;
          }
          case 536: {
            WfVerdict = input.ReadUInt32();
            break;
          }
          case 544: {
            CpuArch = input.ReadUInt32();
            break;
          }
          case 554: {
            networkAddresses_.AddEntriesFrom(ref input, _repeated_networkAddresses_codec);
            break;
          }
          case 562: {
            string value = _single_internalForensics_codec.Read(ref input);
            if (internalForensics_ == null || value != "") {
              InternalForensics = value;
            }
            break;
          }
          case 570: {
            containers_.AddEntriesFrom(ref input, _repeated_containers_codec);
            break;
          }
          case 578: {
            string value = _single_clusterName_codec.Read(ref input);
            if (clusterName_ == null || value != "") {
              ClusterName = value;
            }
            break;
          }
          case 586: {
            bool? value = _single_isCausalityCardable_codec.Read(ref input);
            // For this bool wrapper, false only sets the field when it is absent, so an earlier
            // true is never cleared.
            if (isCausalityCardable_ == null || value != false) {
              IsCausalityCardable = value;
            }
            break;
          }
          case 594: {
            if (mlVerdict_ == null) {
              MlVerdict = new global::TrapsCommon.Proto.SecurityEvent.Types.MachineLearningVerdictDetails();
            }
            input.ReadMessage(MlVerdict);
            break;
          }
          case 602: {
            if (cryptSvcStateLogs_ == null) {
              CryptSvcStateLogs = new global::TrapsCommon.Proto.SecurityEvent.Types.CryptSvcStateLogs();
            }
            input.ReadMessage(CryptSvcStateLogs);
            break;
          }
          case 610: {
            if (linuxAntiTamperingDetails_ == null) {
              LinuxAntiTamperingDetails = new global::TrapsCommon.Proto.SecurityEvent.Types.LinuxAntiTamperingDetails();
            }
            input.ReadMessage(LinuxAntiTamperingDetails);
            break;
          }
          case 618: {
            if (linuxModuleLoadDetails_ == null) {
              LinuxModuleLoadDetails = new global::TrapsCommon.Proto.SecurityEvent.Types.LinuxModuleLoadDetails();
            }
            input.ReadMessage(LinuxModuleLoadDetails);
            break;
          }
          case 626: {
            string value = _single_apiSecReport_codec.Read(ref input);
            if (apiSecReport_ == null || value != "") {
              ApiSecReport = value;
            }
            break;
          }
          case 634: {
            uint? value = _single_fileType_codec.Read(ref input);
            if (fileType_ == null || value != 0U) {
              FileType = value;
            }
            break;
          }
          case 642: {
            if (linuxElfLoadDetails_ == null) {
              LinuxElfLoadDetails = new global::TrapsCommon.Proto.SecurityEvent.Types.LinuxELFLoadDetails();
            }
            input.ReadMessage(LinuxElfLoadDetails);
            break;
          }
          case 650: {
            // Tag 650 is field 81. ReadMessage limits reading to the sub-message's length and
            // merges it into C01Details, whose merge follows the rules of the class above.
            if (c01Details_ == null) {
              C01Details = new global::TrapsCommon.Proto.SecurityEvent.Types.C01Details();
            }
            input.ReadMessage(C01Details);
            break;
          }
          case 658: {
            if (javaClassLoadDetails_ == null) {
              JavaClassLoadDetails = new global::TrapsCommon.Proto.JavaClassLoadDetails();
            }
            input.ReadMessage(JavaClassLoadDetails);
            break;
          }
          case 664: {
            // Plain uint32 fields like this one have no presence tracking; each occurrence
            // overwrites the previous value.
            FileSubtype = input.ReadUInt32();
            break;
          }
          case 672: {
            FileCpuType = input.ReadUInt32();
            break;
          }
          case 682: {
            if (jspRequestDetails_ == null) {
              JspRequestDetails = new global::TrapsCommon.Proto.JspRequestDetails();
            }
            input.ReadMessage(JspRequestDetails);
            break;
          }
          case 690: {
            if (jspCompilationDetails_ == null) {
              JspCompilationDetails = new global::TrapsCommon.Proto.JspCompilationDetails();
            }
            input.ReadMessage(JspCompilationDetails);
            break;
          }
          case 698: {
            uint? value = _single_amfMode_codec.Read(ref input);
            // Same keep-rule as the other uint wrappers: 0 never replaces a value that is already
            // set.
            if (amfMode_ == null || value != 0U) {
              AmfMode = value;
            }
            break;
          }
          case 706: {
            if (onnxRuntimeDetails_ == null) {
              OnnxRuntimeDetails = new global::TrapsCommon.Proto.SecurityEvent.Types.OnnxRuntimeDetails();
            }
            input.ReadMessage(OnnxRuntimeDetails);
            break;
          }
          case 714: {
            if (virtualPatchDetails_ == null) {
              VirtualPatchDetails = new global::TrapsCommon.Proto.SecurityEvent.Types.VirtualPatchMatchDetails();
            }
            input.ReadMessage(VirtualPatchDetails);
            break;
          }
          case 720: {
            // Tag 720 is field 90, varint. It is the highest tag handled here; anything beyond it
            // goes to unknown fields.
            IsDecoded = input.ReadBool();
            break;
          }
        }
      }
    }

  }
}

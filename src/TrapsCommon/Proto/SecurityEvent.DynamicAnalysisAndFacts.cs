/*
 * Serializes, parses, compares and merges two protobuf messages nested in SecurityEvent, and
 * exposes the parser and descriptor of a third. DynamicAnalysis carries a causality id, BIOC rule
 * details, spawner and OS spawner process data, a string-to-string map and two lists of
 * DseInternal messages. Facts is a recursive node with a name, string attributes, a process index
 * and child Facts. DynamicAnalysis and Facts follow one cycle: WriteTo and
 * MergeFrom(CodedInputStream) hand off to the library, which calls back into InternalWriteTo and
 * InternalMergeFrom. CalculateSize must predict exactly the bytes InternalWriteTo emits, and the
 * static codecs tie the write, size and parse paths to the same tags.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TrapsCommon.Proto {

  #region Messages
  public sealed partial class SecurityEvent : pb::IMessage<SecurityEvent> {
    public static partial class Types {
      public sealed partial class DynamicAnalysis : pb::IMessage<DynamicAnalysis>, pb::IBufferMessage {
        /// <summary>
        /// Shared parser whose factory makes a fresh empty DynamicAnalysis for every parse, which
        /// InternalMergeFrom then fills tag by tag.
        /// </summary>
        private static readonly pb::MessageParser<global::TrapsCommon.Proto.SecurityEvent.Types.DynamicAnalysis> _parser = new pb::MessageParser<global::TrapsCommon.Proto.SecurityEvent.Types.DynamicAnalysis>(() => new global::TrapsCommon.Proto.SecurityEvent.Types.DynamicAnalysis());

        /// <summary>
        /// Tag 18 is field 2 with wire type 2 (length-delimited), computed as (2 &lt;&lt; 3) | 2.
        /// Each DseInternal element is written as its own tag, length and body, and
        /// InternalMergeFrom matches case 18 to this same codec.
        /// </summary>
        private static readonly pb::FieldCodec<global::TrapsCommon.Proto.SecurityEvent.Types.DseInternal> _repeated_internals_codec
            = pb::FieldCodec.ForMessage(18, global::TrapsCommon.Proto.SecurityEvent.Types.DseInternal.Parser);

        /// <summary>
        /// Map entries are encoded as small messages with the key under tag 10 (field 1) and the
        /// value under tag 18 (field 2), both defaulting to the empty string. Each entry sits under
        /// tag 138, which is field 17, length-delimited: (17 &lt;&lt; 3) | 2 = 138.
        /// </summary>
        private static readonly pbc::MapField<string, string>.Codec _map_containerEscapeData_codec
            = new pbc::MapField<string, string>.Codec(pb::FieldCodec.ForString(10, ""), pb::FieldCodec.ForString(18, ""), 138);

        /// <summary>
        /// Tag 146 is field 18, length-delimited: (18 &lt;&lt; 3) | 2 = 146. It reuses the
        /// DseInternal parser, so these elements decode exactly like the internals list.
        /// </summary>
        private static readonly pb::FieldCodec<global::TrapsCommon.Proto.SecurityEvent.Types.DseInternal> _repeated_extraTelemetryEvents_codec
            = pb::FieldCodec.ForMessage(146, global::TrapsCommon.Proto.SecurityEvent.Types.DseInternal.Parser);
        /// <summary>
        /// Read-only accessor for a live list. Callers add or remove elements in place and cannot
        /// swap the list itself, which keeps the codec-backed field non-null for writing, sizing
        /// and merging.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::RepeatedField<global::TrapsCommon.Proto.SecurityEvent.Types.DseInternal> ExtraTelemetryEvents {
          // Returns the backing list itself, so changes through it show up in this message's
          // serialization and equality.
          get { return extraTelemetryEvents_; }
        }

        /// <summary>
        /// Plain bool field 19 with no validation. False is the proto3 default, so false is never
        /// written to the wire and cannot be told apart from an unset value after a round trip.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool IsProductionContentOnlyAgent {
          // Returns the stored flag, which is false until it is assigned or parsed.
          get { return isProductionContentOnlyAgent_; }
          set {
            // Any bool is accepted. Setting it to true makes InternalWriteTo add three bytes (two
            // tag bytes plus one value byte).
            isProductionContentOnlyAgent_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
          // The "as" cast yields null for an object of any other type, and the typed overload then
          // returns false.
          return Equals(other as DynamicAnalysis);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(DynamicAnalysis other) {
          // A null argument is never equal, even when every field of this instance holds its
          // default.
          if (ReferenceEquals(other, null)) {
            return false;
          }
          // Same instance: skips the field-by-field walk.
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // String fields use the == operator, which compares by characters (ordinal), so values
          // differing only in case are unequal.
          if (CausalityId != other.CausalityId) return false;
          // Repeated fields compare element by element in order, so the same DseInternal messages
          // in a different order make the messages unequal.
          if(!internals_.Equals(other.internals_)) return false;
          if (PotentialPreventionActionOverride != other.PotentialPreventionActionOverride) return false;
          if (IsBiocRule != other.IsBiocRule) return false;
          if (BiocId != other.BiocId) return false;
          if (AdditionalData != other.AdditionalData) return false;
          if (BiocRuleName != other.BiocRuleName) return false;
          if (ReachedMaxActivationsPerRule != other.ReachedMaxActivationsPerRule) return false;
          if (SyncActionStatus != other.SyncActionStatus) return false;
          if (SpawnerImagePath != other.SpawnerImagePath) return false;
          if (SpawnerCmdline != other.SpawnerCmdline) return false;
          if (SpawnerSigner != other.SpawnerSigner) return false;
          if (OsSpawnerImagePath != other.OsSpawnerImagePath) return false;
          if (OsSpawnerCmdline != other.OsSpawnerCmdline) return false;
          if (OsSpawnerSigner != other.OsSpawnerSigner) return false;
          // Map equality compares entries by key and value, not by insertion order.
          if (!ContainerEscapeData.Equals(other.ContainerEscapeData)) return false;
          // The extra telemetry list is also order-sensitive, like the internals list.
          if(!extraTelemetryEvents_.Equals(other.extraTelemetryEvents_)) return false;
          if (IsProductionContentOnlyAgent != other.IsProductionContentOnlyAgent) return false;
          // Static object.Equals treats two null unknown-field sets as equal, so a message that
          // kept unrecognized wire data differs from one that did not.
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
          // Starts at 1 and XORs in only the fields that differ from their defaults. Two messages
          // that are equal by Equals therefore skip the same fields and get the same hash.
          int hash = 1;
          if (CausalityId.Length != 0) hash ^= CausalityId.GetHashCode();
          // Collections are always mixed in, because an empty list or map still has a stable hash.
          hash ^= internals_.GetHashCode();
          if (PotentialPreventionActionOverride != false) hash ^= PotentialPreventionActionOverride.GetHashCode();
          if (IsBiocRule != false) hash ^= IsBiocRule.GetHashCode();
          if (BiocId != 0L) hash ^= BiocId.GetHashCode();
          if (AdditionalData.Length != 0) hash ^= AdditionalData.GetHashCode();
          if (BiocRuleName.Length != 0) hash ^= BiocRuleName.GetHashCode();
          if (ReachedMaxActivationsPerRule != false) hash ^= ReachedMaxActivationsPerRule.GetHashCode();
          if (SyncActionStatus != 0) hash ^= SyncActionStatus.GetHashCode();
          if (SpawnerImagePath.Length != 0) hash ^= SpawnerImagePath.GetHashCode();
          if (SpawnerCmdline.Length != 0) hash ^= SpawnerCmdline.GetHashCode();
          if (SpawnerSigner.Length != 0) hash ^= SpawnerSigner.GetHashCode();
          if (OsSpawnerImagePath.Length != 0) hash ^= OsSpawnerImagePath.GetHashCode();
          if (OsSpawnerCmdline.Length != 0) hash ^= OsSpawnerCmdline.GetHashCode();
          if (OsSpawnerSigner.Length != 0) hash ^= OsSpawnerSigner.GetHashCode();
          hash ^= ContainerEscapeData.GetHashCode();
          hash ^= extraTelemetryEvents_.GetHashCode();
          if (IsProductionContentOnlyAgent != false) hash ^= IsProductionContentOnlyAgent.GetHashCode();
          // Unknown fields count only when parsing actually stored some, matching the
          // null-tolerant comparison in Equals.
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString() {
          // Produces the JSON diagnostic form of the message. It is meant for logs and debugging,
          // not for wire exchange.
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) {
          // The library sets up a write context and calls back into InternalWriteTo, so all field
          // encoding lives in that one method.
          output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          // Proto3 rule: a string is written only when it is non-empty, so "" and unset produce
          // identical bytes. Tag 10 is field 1, length-delimited.
          if (CausalityId.Length != 0) {
            output.WriteRawTag(10);
            output.WriteString(CausalityId);
          }
          // Writes nothing when the list is empty. Otherwise it writes one tag 18 record per
          // element.
          internals_.WriteTo(ref output, _repeated_internals_codec);
          if (PotentialPreventionActionOverride != false) {
            // Tag 24 is field 3 with wire type 0 (varint), computed as 3 << 3. Bools are written
            // as a single byte 1 here because false is skipped.
            output.WriteRawTag(24);
            output.WriteBool(PotentialPreventionActionOverride);
          }
          if (IsBiocRule != false) {
            output.WriteRawTag(32);
            output.WriteBool(IsBiocRule);
          }
          if (BiocId != 0L) {
            // Tag 40 is field 5, varint. WriteInt64 uses plain varints, so a negative BiocId takes
            // 10 bytes.
            output.WriteRawTag(40);
            output.WriteInt64(BiocId);
          }
          if (AdditionalData.Length != 0) {
            output.WriteRawTag(50);
            output.WriteString(AdditionalData);
          }
          if (BiocRuleName.Length != 0) {
            output.WriteRawTag(58);
            output.WriteString(BiocRuleName);
          }
          if (ReachedMaxActivationsPerRule != false) {
            output.WriteRawTag(64);
            output.WriteBool(ReachedMaxActivationsPerRule);
          }
          if (SyncActionStatus != 0) {
            // Tag 72 is field 9, varint. A negative Int32 is sign-extended to 64 bits and also
            // takes 10 bytes.
            output.WriteRawTag(72);
            output.WriteInt32(SyncActionStatus);
          }
          if (SpawnerImagePath.Length != 0) {
            // Tag 90 is field 11, length-delimited: (11 << 3) | 2. Field numbers jump from 9 to
            // 11, so no tag 80 ever appears here.
            output.WriteRawTag(90);
            output.WriteString(SpawnerImagePath);
          }
          if (SpawnerCmdline.Length != 0) {
            output.WriteRawTag(98);
            output.WriteString(SpawnerCmdline);
          }
          if (SpawnerSigner.Length != 0) {
            output.WriteRawTag(106);
            output.WriteString(SpawnerSigner);
          }
          if (OsSpawnerImagePath.Length != 0) {
            output.WriteRawTag(114);
            output.WriteString(OsSpawnerImagePath);
          }
          if (OsSpawnerCmdline.Length != 0) {
            output.WriteRawTag(122);
            output.WriteString(OsSpawnerCmdline);
          }
          if (OsSpawnerSigner.Length != 0) {
            // Field 16 gives tag (16 << 3) | 2 = 130. That value is 128 or more, so the varint
            // needs two bytes: 130 & 0x7F = 2 with the continuation bit set is 130, followed by
            // 130 >> 7 = 1.
            output.WriteRawTag(130, 1);
            output.WriteString(OsSpawnerSigner);
          }
          // Writes map field 17 entries and then list field 18 elements, keeping the output in
          // ascending field-number order.
          containerEscapeData_.WriteTo(ref output, _map_containerEscapeData_codec);
          extraTelemetryEvents_.WriteTo(ref output, _repeated_extraTelemetryEvents_codec);
          if (IsProductionContentOnlyAgent != false) {
            // Field 19 varint gives tag 152. It is encoded as 152 (24 with the continuation bit)
            // and then 1.
            output.WriteRawTag(152, 1);
            output.WriteBool(IsProductionContentOnlyAgent);
          }
          if (_unknownFields != null) {
            // Unrecognized fields captured during parsing go out last, so data from newer schemas
            // survives a parse-and-write round trip.
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
          // Mirrors InternalWriteTo condition for condition. Any field added to or removed from
          // one method has to change in the other, or the declared length will not match the
          // written bytes.
          int size = 0;
          if (CausalityId.Length != 0) {
            // One tag byte plus the string's length prefix and UTF-8 bytes. For example, "abc"
            // gives 1 + (1 + 3) = 5 bytes.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(CausalityId);
          }
          size += internals_.CalculateSize(_repeated_internals_codec);
          if (PotentialPreventionActionOverride != false) {
            // One tag byte plus one byte for the bool value.
            size += 1 + 1;
          }
          if (IsBiocRule != false) {
            size += 1 + 1;
          }
          if (BiocId != 0L) {
            // For example, BiocId 300 needs a 2-byte varint, so the field adds 1 + 2 = 3 bytes.
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(BiocId);
          }
          if (AdditionalData.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(AdditionalData);
          }
          if (BiocRuleName.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(BiocRuleName);
          }
          if (ReachedMaxActivationsPerRule != false) {
            size += 1 + 1;
          }
          if (SyncActionStatus != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(SyncActionStatus);
          }
          if (SpawnerImagePath.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(SpawnerImagePath);
          }
          if (SpawnerCmdline.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(SpawnerCmdline);
          }
          if (SpawnerSigner.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(SpawnerSigner);
          }
          if (OsSpawnerImagePath.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(OsSpawnerImagePath);
          }
          if (OsSpawnerCmdline.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(OsSpawnerCmdline);
          }
          if (OsSpawnerSigner.Length != 0) {
            // Two tag bytes here because tag 130 needs a two-byte varint, unlike the one-byte tags
            // of fields 1 to 15.
            size += 2 + pb::CodedOutputStream.ComputeStringSize(OsSpawnerSigner);
          }
          // Each map entry adds its tag, length prefix and the key and value encodings. An empty
          // map adds 0.
          size += containerEscapeData_.CalculateSize(_map_containerEscapeData_codec);
          size += extraTelemetryEvents_.CalculateSize(_repeated_extraTelemetryEvents_codec);
          if (IsProductionContentOnlyAgent != false) {
            // Two bytes for tag 152 plus one byte for the bool value.
            size += 2 + 1;
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(DynamicAnalysis other) {
          // A null source is ignored rather than rejected, leaving this message unchanged.
          if (other == null) {
            return;
          }
          // Scalars are copied only when the source holds a non-default value. Merging therefore
          // cannot reset a field to "", false or 0; use the setter directly for that.
          if (other.CausalityId.Length != 0) {
            CausalityId = other.CausalityId;
          }
          // Repeated fields append the source's elements after the existing ones instead of
          // replacing them.
          internals_.Add(other.internals_);
          if (other.PotentialPreventionActionOverride != false) {
            PotentialPreventionActionOverride = other.PotentialPreventionActionOverride;
          }
          if (other.IsBiocRule != false) {
            IsBiocRule = other.IsBiocRule;
          }
          if (other.BiocId != 0L) {
            BiocId = other.BiocId;
          }
          if (other.AdditionalData.Length != 0) {
            AdditionalData = other.AdditionalData;
          }
          if (other.BiocRuleName.Length != 0) {
            BiocRuleName = other.BiocRuleName;
          }
          if (other.ReachedMaxActivationsPerRule != false) {
            ReachedMaxActivationsPerRule = other.ReachedMaxActivationsPerRule;
          }
          if (other.SyncActionStatus != 0) {
            SyncActionStatus = other.SyncActionStatus;
          }
          if (other.SpawnerImagePath.Length != 0) {
            SpawnerImagePath = other.SpawnerImagePath;
          }
          if (other.SpawnerCmdline.Length != 0) {
            SpawnerCmdline = other.SpawnerCmdline;
          }
          if (other.SpawnerSigner.Length != 0) {
            SpawnerSigner = other.SpawnerSigner;
          }
          if (other.OsSpawnerImagePath.Length != 0) {
            OsSpawnerImagePath = other.OsSpawnerImagePath;
          }
          if (other.OsSpawnerCmdline.Length != 0) {
            OsSpawnerCmdline = other.OsSpawnerCmdline;
          }
          if (other.OsSpawnerSigner.Length != 0) {
            OsSpawnerSigner = other.OsSpawnerSigner;
          }
          // Copies every source map entry into this map. Both lists then append the source's
          // elements.
          containerEscapeData_.Add(other.containerEscapeData_);
          extraTelemetryEvents_.Add(other.extraTelemetryEvents_);
          if (other.IsProductionContentOnlyAgent != false) {
            IsProductionContentOnlyAgent = other.IsProductionContentOnlyAgent;
          }
          // Combines both unknown-field sets, so unrecognized data from either message is kept.
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
          // The library sets up a parse context and calls back into InternalMergeFrom. Parsing
          // into a message that already holds data merges into it rather than clearing it first.
          input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          // ReadTag returns 0 at the end of the input, which ends the loop. Each other tag selects
          // exactly one case.
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              // Tags this message does not handle are stored, not dropped. This keeps them for
              // writing and for equality checks.
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 10: {
              // A repeated scalar tag overwrites the earlier value, so the last occurrence on the
              // wire wins.
              CausalityId = input.ReadString();
              break;
            }
            case 18: {
              // Each occurrence of tag 18 adds entries to the list instead of replacing it.
              internals_.AddEntriesFrom(ref input, _repeated_internals_codec);
              break;
            }
            case 24: {
              PotentialPreventionActionOverride = input.ReadBool();
              break;
            }
            case 32: {
              IsBiocRule = input.ReadBool();
              break;
            }
            case 40: {
              BiocId = input.ReadInt64();
              break;
            }
            case 50: {
              AdditionalData = input.ReadString();
              break;
            }
            case 58: {
              BiocRuleName = input.ReadString();
              break;
            }
            case 64: {
              ReachedMaxActivationsPerRule = input.ReadBool();
              break;
            }
            case 72: {
              SyncActionStatus = input.ReadInt32();
              break;
            }
            case 90: {
              SpawnerImagePath = input.ReadString();
              break;
            }
            case 98: {
              SpawnerCmdline = input.ReadString();
              break;
            }
            case 106: {
              SpawnerSigner = input.ReadString();
              break;
            }
            case 114: {
              OsSpawnerImagePath = input.ReadString();
              break;
            }
            case 122: {
              OsSpawnerCmdline = input.ReadString();
              break;
            }
            // ReadTag returns the full decoded tag, so the two wire bytes 130, 1 arrive here as
            // the single value 130.
            case 130: {
              OsSpawnerSigner = input.ReadString();
              break;
            }
            case 138: {
              // Each tag 138 record carries one map entry, read with the key and value codecs.
              containerEscapeData_.AddEntriesFrom(ref input, _map_containerEscapeData_codec);
              break;
            }
            case 146: {
              extraTelemetryEvents_.AddEntriesFrom(ref input, _repeated_extraTelemetryEvents_codec);
              break;
            }
            case 152: {
              // Case 152 likewise matches the decoded value of the two wire bytes 152, 1.
              IsProductionContentOnlyAgent = input.ReadBool();
              break;
            }
          }
          }
        }

      }

      /// <summary>
      /// Tree node message: each Facts can hold child Facts under field 4, so trees of any depth
      /// are serialized recursively through the same codec.
      /// </summary>
      public sealed class Facts : pb::IMessage<Facts>, pb::IBufferMessage {
        /// <summary>
        /// Shared parser. Its factory builds an empty Facts for each parse, and the recursive field
        /// codec reuses it for children.
        /// </summary>
        private static readonly pb::MessageParser<Facts> _parser = new pb::MessageParser<Facts>(() => new Facts());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<Facts> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
          // Looks up this message's schema by its position among SecurityEvent's nested types, so
          // the index must track the order of that list.
          get { return global::TrapsCommon.Proto.SecurityEvent.Descriptor.NestedTypes[13]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          // Explicit interface member that returns the same static descriptor for reflection-based
          // callers.
          get { return Descriptor; }
        }

        /// <summary>
        /// Stays null until parsing meets an unrecognized tag or a merge brings in unknown fields.
        /// Several methods check for null before using it.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public Facts() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public Facts(Facts other) : this() {
          // Reading other's fields directly means a null argument throws NullReferenceException.
          // Sharing name_ is harmless because strings are immutable.
          name_ = other.name_;
          // The map and child list are cloned, so editing the copy's collections does not affect
          // the source.
          attributes_ = other.attributes_.Clone();
          processIdx_ = other.processIdx_;
          facts_ = other.facts_.Clone();
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public Facts Clone() {
          // Returns an independent copy by routing through the copy constructor.
          return new Facts(this);
        }

        /// <summary>Field number for the "name" field.</summary>
        public const int NameFieldNumber = 1;
        /// <summary>
        /// Starts as "" rather than null, so the Length checks in the write, size and hash paths
        /// need no null guard.
        /// </summary>
        private string name_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string Name {
          get { return name_; }
          set {
            // A null value throws ArgumentNullException, which keeps the non-null rule that name_
            // relies on.
            name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "attributes" field.</summary>
        public const int AttributesFieldNumber = 2;
        /// <summary>
        /// Keys use tag 10 and values tag 18 inside each entry. Every entry is stored under tag 18,
        /// which is field 2, length-delimited.
        /// </summary>
        private static readonly pbc::MapField<string, string>.Codec _map_attributes_codec
            = new pbc::MapField<string, string>.Codec(pb::FieldCodec.ForString(10, ""), pb::FieldCodec.ForString(18, ""), 18);
        /// <summary>
        /// Read-only reference that is created once, so Attributes, Clone and MergeFrom always
        /// operate on a non-null map.
        /// </summary>
        private readonly pbc::MapField<string, string> attributes_ = new pbc::MapField<string, string>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::MapField<string, string> Attributes {
          get { return attributes_; }
        }

        /// <summary>Field number for the "process_idx" field.</summary>
        public const int ProcessIdxFieldNumber = 3;
        /// <summary>
        /// Written only when non-zero, so 0 and unset are identical after serialization.
        /// </summary>
        private long processIdx_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public long ProcessIdx {
          get { return processIdx_; }
          set {
            processIdx_ = value;
          }
        }

        /// <summary>Field number for the "facts_" field.</summary>
        public const int Facts_FieldNumber = 4;
        /// <summary>
        /// Tag 34 is field 4, length-delimited: (4 &lt;&lt; 3) | 2. The codec points back at
        /// Facts.Parser, which is what makes the message recursive.
        /// </summary>
        private static readonly pb::FieldCodec<global::TrapsCommon.Proto.SecurityEvent.Types.Facts> _repeated_facts_codec
            = pb::FieldCodec.ForMessage(34, global::TrapsCommon.Proto.SecurityEvent.Types.Facts.Parser);
        /// <summary>
        /// Child nodes are kept in wire order and start empty.
        /// </summary>
        private readonly pbc::RepeatedField<global::TrapsCommon.Proto.SecurityEvent.Types.Facts> facts_ = new pbc::RepeatedField<global::TrapsCommon.Proto.SecurityEvent.Types.Facts>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::RepeatedField<global::TrapsCommon.Proto.SecurityEvent.Types.Facts> Facts_ {
          // Returns the live child list, so callers build the tree by adding to it in place.
          get { return facts_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
          // A non-Facts object casts to null and compares as unequal.
          return Equals(other as Facts);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(Facts other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Name is compared with ordinal string equality, so names differing only in case are
          // unequal.
          if (Name != other.Name) return false;
          // Attributes are compared by key and value, whatever order they were inserted in.
          if (!Attributes.Equals(other.Attributes)) return false;
          if (ProcessIdx != other.ProcessIdx) return false;
          // Children are compared in order, which recurses through the whole subtree.
          if(!facts_.Equals(other.facts_)) return false;
          // Unknown fields take part too, with two null sets treated as equal.
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
          // Defaults are skipped just as in serialization. The child list's hash folds in every
          // descendant, so hashing a deep tree walks all of it.
          int hash = 1;
          if (Name.Length != 0) hash ^= Name.GetHashCode();
          hash ^= Attributes.GetHashCode();
          if (ProcessIdx != 0L) hash ^= ProcessIdx.GetHashCode();
          hash ^= facts_.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString() {
          // JSON diagnostic text for logs, listing nested children inline.
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) {
          // Hands off to the library, which calls InternalWriteTo below.
          output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          // Fields are written in ascending number order 1, 2, 3, 4, and default values are
          // omitted.
          if (Name.Length != 0) {
            output.WriteRawTag(10);
            output.WriteString(Name);
          }
          // An empty map writes nothing. Otherwise there is one tag 18 record per entry.
          attributes_.WriteTo(ref output, _map_attributes_codec);
          if (ProcessIdx != 0L) {
            // Tag 24 is field 3, varint. A negative index would take 10 bytes.
            output.WriteRawTag(24);
            output.WriteInt64(ProcessIdx);
          }
          // Each child is written as tag 34, its CalculateSize as a length prefix, and then its
          // own fields.
          facts_.WriteTo(ref output, _repeated_facts_codec);
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
          // Must stay in step with InternalWriteTo. For example, Name "ab" alone gives 1 + (1 + 2)
          // = 4 bytes.
          int size = 0;
          if (Name.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
          }
          size += attributes_.CalculateSize(_map_attributes_codec);
          if (ProcessIdx != 0L) {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(ProcessIdx);
          }
          // The list's size includes every child's full recursive size plus its tag and length
          // prefix.
          size += facts_.CalculateSize(_repeated_facts_codec);
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(Facts other) {
          // A null source is ignored.
          if (other == null) {
            return;
          }
          // Only a non-empty source name replaces the current one, so a merge never clears Name.
          if (other.Name.Length != 0) {
            Name = other.Name;
          }
          // Copies every source attribute into this map.
          attributes_.Add(other.attributes_);
          // A zero source index leaves the current index unchanged.
          if (other.ProcessIdx != 0L) {
            ProcessIdx = other.ProcessIdx;
          }
          // Appends the source's children after the existing ones. A single merge does not combine
          // the two trees node by node.
          facts_.Add(other.facts_);
          // Merges the unknown fields of both messages so neither side's unrecognized data is
          // lost.
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
          // Reads into this instance through InternalMergeFrom and merges into any existing
          // values.
          input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          // Reads tags until ReadTag returns 0 at the end of this message's data.
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              // An unrecognized tag is stored in _unknownFields instead of failing the parse.
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 10: {
              // A repeated Name tag overwrites the earlier value, so the last one wins.
              Name = input.ReadString();
              break;
            }
            case 18: {
              // Each tag 18 record adds one attribute entry.
              attributes_.AddEntriesFrom(ref input, _map_attributes_codec);
              break;
            }
            case 24: {
              // A repeated index tag also keeps the last value read.
              ProcessIdx = input.ReadInt64();
              break;
            }
            case 34: {
              // Each tag 34 record parses one child Facts, recursing as deep as the input nests.
              facts_.AddEntriesFrom(ref input, _repeated_facts_codec);
              break;
            }
          }
          }
        }

      }

      public sealed partial class FullDynamicAnalysis : pb::IMessage<FullDynamicAnalysis>, pb::IBufferMessage {
        /// <summary>
        /// Starts as null and holds data only after unrecognized input has been read or merged in.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<FullDynamicAnalysis> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
          // Finds this message's schema by position in SecurityEvent's nested types, one index
          // after Facts.
          get { return global::TrapsCommon.Proto.SecurityEvent.Descriptor.NestedTypes[14]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          // Gives interface-based callers the same static descriptor.
          get { return Descriptor; }
        }
      }

    }
    #endregion

  }

}

#endregion Designer generated code

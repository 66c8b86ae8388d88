#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TrapsCommon.Proto {

  #region Messages
  public sealed partial class SecurityEvent : pb::IMessage<SecurityEvent>
      , pb::IBufferMessage
  {
    #region Nested types
    /// <summary>Container for nested types declared in the SecurityEvent message type.</summary>
    public static partial class Types {
      public sealed partial class LinuxContainer : pb::IMessage<LinuxContainer>
          , pb::IBufferMessage
      {
        #region Nested types
        /// <summary>Container for nested types declared in the LinuxContainer message type.</summary>
        public static partial class Types {
          public sealed partial class RuntimeInfo : pb::IMessage<RuntimeInfo>
              , pb::IBufferMessage
          {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public void MergeFrom(RuntimeInfo other) {
              if (other == null) {
                return;
              }
              if (other.Type != 0) {
                Type = other.Type;
              }
              if (other.Id.Length != 0) {
                Id = other.Id;
              }
              if (other.Raw.Length != 0) {
                Raw = other.Raw;
              }
              if (other.Name.Length != 0) {
                Name = other.Name;
              }
              if (other.ImageId.Length != 0) {
                ImageId = other.ImageId;
              }
              if (other.ImageName.Length != 0) {
                ImageName = other.ImageName;
              }
              if (other.PodNamespace.Length != 0) {
                PodNamespace = other.PodNamespace;
              }
              if (other.extra_ != null) {
                if (extra_ == null) {
                  Extra = new global::Google.Protobuf.WellKnownTypes.Struct();
                }
                Extra.MergeFrom(other.Extra);
              }
              if (other.AppGuid.Length != 0) {
                AppGuid = other.AppGuid;
              }
              if (other.AppName.Length != 0) {
                AppName = other.AppName;
              }
              if (other.SpaceGuid.Length != 0) {
                SpaceGuid = other.SpaceGuid;
              }
              if (other.SpaceName.Length != 0) {
                SpaceName = other.SpaceName;
              }
              if (other.OrganizationGuid.Length != 0) {
                OrganizationGuid = other.OrganizationGuid;
              }
              if (other.OrganizationName.Length != 0) {
                OrganizationName = other.OrganizationName;
              }
              if (other.InstanceGuid.Length != 0) {
                InstanceGuid = other.InstanceGuid;
              }
              if (other.InstanceIndex.Length != 0) {
                InstanceIndex = other.InstanceIndex;
              }
              _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public void MergeFrom(pb::CodedInputStream input) {
            #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
              input.ReadRawMessage(this);
            #else
              uint tag;
              while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                  default:
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                    break;
                  case 8: {
                    Type = input.ReadUInt32();
                    break;
                  }
                  case 18: {
                    Id = input.ReadString();
                    break;
                  }
                  case 26: {
                    Raw = input.ReadString();
                    break;
                  }
                  case 34: {
                    Name = input.ReadString();
                    break;
                  }
                  case 42: {
                    ImageId = input.ReadString();
                    break;
                  }
                  case 50: {
                    ImageName = input.ReadString();
                    break;
                  }
                  case 58: {
                    PodNamespace = input.ReadString();
                    break;
                  }
                  case 66: {
                    if (extra_ == null) {
                      Extra = new global::Google.Protobuf.WellKnownTypes.Struct();
                    }
                    input.ReadMessage(Extra);
                    break;
                  }
                  case 74: {
                    AppGuid = input.ReadString();
                    break;
                  }
                  case 82: {
                    AppName = input.ReadString();
                    break;
                  }
                  case 90: {
                    SpaceGuid = input.ReadString();
                    break;
                  }
                  case 98: {
                    SpaceName = input.ReadString();
                    break;
                  }
                  case 106: {
                    OrganizationGuid = input.ReadString();
                    break;
                  }
                  case 114: {
                    OrganizationName = input.ReadString();
                    break;
                  }
                  case 122: {
                    InstanceGuid = input.ReadString();
                    break;
                  }
                  case 130: {
                    InstanceIndex = input.ReadString();
                    break;
                  }
                }
              }
            #endif
            }

            #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
              uint tag;
              while ((tag = input.ReadTag()) != 0) {
              switch(tag) {
                default:
                  _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                  break;
                case 8: {
                  Type = input.ReadUInt32();
                  break;
                }
                case 18: {
                  Id = input.ReadString();
                  break;
                }
                case 26: {
                  Raw = input.ReadString();
                  break;
                }
                case 34: {
                  Name = input.ReadString();
                  break;
                }
                case 42: {
                  ImageId = input.ReadString();
                  break;
                }
                case 50: {
                  ImageName = input.ReadString();
                  break;
                }
                case 58: {
                  PodNamespace = input.ReadString();
                  break;
                }
                case 66: {
                  if (extra_ == null) {
                    Extra = new global::Google.Protobuf.WellKnownTypes.Struct();
                  }
                  input.ReadMessage(Extra);
                  break;
                }
                case 74: {
                  AppGuid = input.ReadString();
                  break;
                }
                case 82: {
                  AppName = input.ReadString();
                  break;
                }
                case 90: {
                  SpaceGuid = input.ReadString();
                  break;
                }
                case 98: {
                  SpaceName = input.ReadString();
                  break;
                }
                case 106: {
                  OrganizationGuid = input.ReadString();
                  break;
                }
                case 114: {
                  OrganizationName = input.ReadString();
                  break;
                }
                case 122: {
                  InstanceGuid = input.ReadString();
                  break;
                }
                case 130: {
                  InstanceIndex = input.ReadString();
                  break;
                }
              }
              }
            }
            #endif

            private static readonly pb::MessageParser<RuntimeInfo> _parser = new pb::MessageParser<RuntimeInfo>(() => new RuntimeInfo());
          }

        }
        #endregion

      }

      public sealed class DseInternal : pb::IMessage<DseInternal>
          , pb::IBufferMessage
      {
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<DseInternal> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
          get { return global::TrapsCommon.Proto.SecurityEvent.Descriptor.NestedTypes[11]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public DseInternal() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public DseInternal(DseInternal other) : this() {
          name_ = other.name_;
          factName_ = other.factName_;
          timestamp_ = other.timestamp_;
          eventId_ = other.eventId_;
          attributes_ = other.attributes_.Clone();
          processIdx_ = other.processIdx_;
          instanceId_ = other.instanceId_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public DseInternal Clone() {
          return new DseInternal(this);
        }

        /// <summary>Field number for the "name" field.</summary>
        public const int NameFieldNumber = 1;
        private string name_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string Name {
          get { return name_; }
          set {
            name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "factName" field.</summary>
        public const int FactNameFieldNumber = 2;
        private string factName_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string FactName {
          get { return factName_; }
          set {
            factName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "timestamp" field.</summary>
        public const int TimestampFieldNumber = 3;
        private string timestamp_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string Timestamp {
          get { return timestamp_; }
          set {
            timestamp_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "eventId" field.</summary>
        public const int EventIdFieldNumber = 4;
        private string eventId_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string EventId {
          get { return eventId_; }
          set {
            eventId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "attributes" field.</summary>
        public const int AttributesFieldNumber = 5;
        private static readonly pbc::MapField<string, string>.Codec _map_attributes_codec
            = new pbc::MapField<string, string>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForString(18), 42);
        private readonly pbc::MapField<string, string> attributes_ = new pbc::MapField<string, string>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::MapField<string, string> Attributes {
          get { return attributes_; }
        }

        /// <summary>Field number for the "processIdx" field.</summary>
        public const int ProcessIdxFieldNumber = 6;
        private int processIdx_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int ProcessIdx {
          get { return processIdx_; }
          set {
            processIdx_ = value;
          }
        }

        /// <summary>Field number for the "instanceId" field.</summary>
        public const int InstanceIdFieldNumber = 7;
        private string instanceId_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string InstanceId {
          get { return instanceId_; }
          set {
            instanceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
          return Equals(other as DseInternal);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(DseInternal other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (Name != other.Name) return false;
          if (FactName != other.FactName) return false;
          if (Timestamp != other.Timestamp) return false;
          if (EventId != other.EventId) return false;
          if (!Attributes.Equals(other.Attributes)) return false;
          if (ProcessIdx != other.ProcessIdx) return false;
          if (InstanceId != other.InstanceId) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
          int hash = 1;
          if (Name.Length != 0) hash ^= Name.GetHashCode();
          if (FactName.Length != 0) hash ^= FactName.GetHashCode();
          if (Timestamp.Length != 0) hash ^= Timestamp.GetHashCode();
          if (EventId.Length != 0) hash ^= EventId.GetHashCode();
          hash ^= Attributes.GetHashCode();
          if (ProcessIdx != 0) hash ^= ProcessIdx.GetHashCode();
          if (InstanceId.Length != 0) hash ^= InstanceId.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) {
        #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
          output.WriteRawMessage(this);
        #else
          if (Name.Length != 0) {
            output.WriteRawTag(10);
            output.WriteString(Name);
          }
          if (FactName.Length != 0) {
            output.WriteRawTag(18);
            output.WriteString(FactName);
          }
          if (Timestamp.Length != 0) {
            output.WriteRawTag(26);
            output.WriteString(Timestamp);
          }
          if (EventId.Length != 0) {
            output.WriteRawTag(34);
            output.WriteString(EventId);
          }
          attributes_.WriteTo(output, _map_attributes_codec);
          if (ProcessIdx != 0) {
            output.WriteRawTag(48);
            output.WriteInt32(ProcessIdx);
          }
          if (InstanceId.Length != 0) {
            output.WriteRawTag(58);
            output.WriteString(InstanceId);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(output);
          }
        #endif
        }

        #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          if (Name.Length != 0) {
            output.WriteRawTag(10);
            output.WriteString(Name);
          }
          if (FactName.Length != 0) {
            output.WriteRawTag(18);
            output.WriteString(FactName);
          }
          if (Timestamp.Length != 0) {
            output.WriteRawTag(26);
            output.WriteString(Timestamp);
          }
          if (EventId.Length != 0) {
            output.WriteRawTag(34);
            output.WriteString(EventId);
          }
          attributes_.WriteTo(ref output, _map_attributes_codec);
          if (ProcessIdx != 0) {
            output.WriteRawTag(48);
            output.WriteInt32(ProcessIdx);
          }
          if (InstanceId.Length != 0) {
            output.WriteRawTag(58);
            output.WriteString(InstanceId);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }
        #endif

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
          int size = 0;
          if (Name.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
          }
          if (FactName.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(FactName);
          }
          if (Timestamp.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Timestamp);
          }
          if (EventId.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(EventId);
          }
          size += attributes_.CalculateSize(_map_attributes_codec);
          if (ProcessIdx != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(ProcessIdx);
          }
          if (InstanceId.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(InstanceId);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(DseInternal other) {
          if (other == null) {
            return;
          }
          if (other.Name.Length != 0) {
            Name = other.Name;
          }
          if (other.FactName.Length != 0) {
            FactName = other.FactName;
          }
          if (other.Timestamp.Length != 0) {
            Timestamp = other.Timestamp;
          }
          if (other.EventId.Length != 0) {
            EventId = other.EventId;
          }
          attributes_.Add(other.attributes_);
          if (other.ProcessIdx != 0) {
            ProcessIdx = other.ProcessIdx;
          }
          if (other.InstanceId.Length != 0) {
            InstanceId = other.InstanceId;
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
        #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
          input.ReadRawMessage(this);
        #else
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                break;
              case 10: {
                Name = input.ReadString();
                break;
              }
              case 18: {
                FactName = input.ReadString();
                break;
              }
              case 26: {
                Timestamp = input.ReadString();
                break;
              }
              case 34: {
                EventId = input.ReadString();
                break;
              }
              case 42: {
                attributes_.AddEntriesFrom(input, _map_attributes_codec);
                break;
              }
              case 48: {
                ProcessIdx = input.ReadInt32();
                break;
              }
              case 58: {
                InstanceId = input.ReadString();
                break;
              }
            }
          }
        #endif
        }

        #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 10: {
              Name = input.ReadString();
              break;
            }
            case 18: {
              FactName = input.ReadString();
              break;
            }
            case 26: {
              Timestamp = input.ReadString();
              break;
            }
            case 34: {
              EventId = input.ReadString();
              break;
            }
            case 42: {
              attributes_.AddEntriesFrom(ref input, _map_attributes_codec);
              break;
            }
            case 48: {
              ProcessIdx = input.ReadInt32();
              break;
            }
            case 58: {
              InstanceId = input.ReadString();
              break;
            }
          }
          }
        }
        #endif

        private static readonly pb::MessageParser<DseInternal> _parser = new pb::MessageParser<DseInternal>(() => new DseInternal());
      }

      public sealed partial class DynamicAnalysis : pb::IMessage<DynamicAnalysis>
          , pb::IBufferMessage
      {
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<DynamicAnalysis> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
          get { return global::TrapsCommon.Proto.SecurityEvent.Descriptor.NestedTypes[12]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public DynamicAnalysis() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public DynamicAnalysis(DynamicAnalysis other) : this() {
          causalityId_ = other.causalityId_;
          internals_ = other.internals_.Clone();
          potentialPreventionActionOverride_ = other.potentialPreventionActionOverride_;
          isBiocRule_ = other.isBiocRule_;
          biocId_ = other.biocId_;
          additionalData_ = other.additionalData_;
          biocRuleName_ = other.biocRuleName_;
          reachedMaxActivationsPerRule_ = other.reachedMaxActivationsPerRule_;
          syncActionStatus_ = other.syncActionStatus_;
          spawnerImagePath_ = other.spawnerImagePath_;
          spawnerCmdline_ = other.spawnerCmdline_;
          spawnerSigner_ = other.spawnerSigner_;
          osSpawnerImagePath_ = other.osSpawnerImagePath_;
          osSpawnerCmdline_ = other.osSpawnerCmdline_;
          osSpawnerSigner_ = other.osSpawnerSigner_;
          containerEscapeData_ = other.containerEscapeData_.Clone();
          extraTelemetryEvents_ = other.extraTelemetryEvents_.Clone();
          isProductionContentOnlyAgent_ = other.isProductionContentOnlyAgent_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public DynamicAnalysis Clone() {
          return new DynamicAnalysis(this);
        }

        /// <summary>Field number for the "causality_id" field.</summary>
        public const int CausalityIdFieldNumber = 1;
        private string causalityId_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string CausalityId {
          get { return causalityId_; }
          set {
            causalityId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "internals" field.</summary>
        public const int InternalsFieldNumber = 2;
        private readonly pbc::RepeatedField<global::TrapsCommon.Proto.SecurityEvent.Types.DseInternal> internals_ = new pbc::RepeatedField<global::TrapsCommon.Proto.SecurityEvent.Types.DseInternal>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::RepeatedField<global::TrapsCommon.Proto.SecurityEvent.Types.DseInternal> Internals {
          get { return internals_; }
        }

        /// <summary>Field number for the "potentialPreventionActionOverride" field.</summary>
        public const int PotentialPreventionActionOverrideFieldNumber = 3;
        private bool potentialPreventionActionOverride_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool PotentialPreventionActionOverride {
          get { return potentialPreventionActionOverride_; }
          set {
            potentialPreventionActionOverride_ = value;
          }
        }

        /// <summary>Field number for the "is_bioc_rule" field.</summary>
        public const int IsBiocRuleFieldNumber = 4;
        private bool isBiocRule_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool IsBiocRule {
          get { return isBiocRule_; }
          set {
            isBiocRule_ = value;
          }
        }

        /// <summary>Field number for the "bioc_id" field.</summary>
        public const int BiocIdFieldNumber = 5;
        private long biocId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public long BiocId {
          get { return biocId_; }
          set {
            biocId_ = value;
          }
        }

        /// <summary>Field number for the "additionalData" field.</summary>
        public const int AdditionalDataFieldNumber = 6;
        private string additionalData_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string AdditionalData {
          get { return additionalData_; }
          set {
            additionalData_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "biocRuleName" field.</summary>
        public const int BiocRuleNameFieldNumber = 7;
        private string biocRuleName_ = "";
        /// <summary>
        /// BIOC rule name
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string BiocRuleName {
          get { return biocRuleName_; }
          set {
            biocRuleName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "reachedMaxActivationsPerRule" field.</summary>
        public const int ReachedMaxActivationsPerRuleFieldNumber = 8;
        private bool reachedMaxActivationsPerRule_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool ReachedMaxActivationsPerRule {
          get { return reachedMaxActivationsPerRule_; }
          set {
            reachedMaxActivationsPerRule_ = value;
          }
        }

        /// <summary>Field number for the "syncActionStatus" field.</summary>
        public const int SyncActionStatusFieldNumber = 9;
        private int syncActionStatus_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int SyncActionStatus {
          get { return syncActionStatus_; }
          set {
            syncActionStatus_ = value;
          }
        }

        /// <summary>Field number for the "spawnerImagePath" field.</summary>
        public const int SpawnerImagePathFieldNumber = 11;
        private string spawnerImagePath_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string SpawnerImagePath {
          get { return spawnerImagePath_; }
          set {
            spawnerImagePath_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "spawnerCmdline" field.</summary>
        public const int SpawnerCmdlineFieldNumber = 12;
        private string spawnerCmdline_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string SpawnerCmdline {
          get { return spawnerCmdline_; }
          set {
            spawnerCmdline_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "spawnerSigner" field.</summary>
        public const int SpawnerSignerFieldNumber = 13;
        private string spawnerSigner_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string SpawnerSigner {
          get { return spawnerSigner_; }
          set {
            spawnerSigner_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "osSpawnerImagePath" field.</summary>
        public const int OsSpawnerImagePathFieldNumber = 14;
        private string osSpawnerImagePath_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string OsSpawnerImagePath {
          get { return osSpawnerImagePath_; }
          set {
            osSpawnerImagePath_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "osSpawnerCmdline" field.</summary>
        public const int OsSpawnerCmdlineFieldNumber = 15;
        private string osSpawnerCmdline_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string OsSpawnerCmdline {
          get { return osSpawnerCmdline_; }
          set {
            osSpawnerCmdline_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "osSpawnerSigner" field.</summary>
        public const int OsSpawnerSignerFieldNumber = 16;
        private string osSpawnerSigner_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string OsSpawnerSigner {
          get { return osSpawnerSigner_; }
          set {
            osSpawnerSigner_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "containerEscapeData" field.</summary>
        public const int ContainerEscapeDataFieldNumber = 17;
        private readonly pbc::MapField<string, string> containerEscapeData_ = new pbc::MapField<string, string>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::MapField<string, string> ContainerEscapeData {
          get { return containerEscapeData_; }
        }

        /// <summary>Field number for the "extraTelemetryEvents" field.</summary>
        public const int ExtraTelemetryEventsFieldNumber = 18;
        private readonly pbc::RepeatedField<global::TrapsCommon.Proto.SecurityEvent.Types.DseInternal> extraTelemetryEvents_ = new pbc::RepeatedField<global::TrapsCommon.Proto.SecurityEvent.Types.DseInternal>();

        /// <summary>Field number for the "isProductionContentOnlyAgent" field.</summary>
        public const int IsProductionContentOnlyAgentFieldNumber = 19;
        private bool isProductionContentOnlyAgent_;
      }

    }
    #endregion

  }

  #endregion

}

#endregion Designer generated code

/*
 * Defines the protobuf message for a Linux container record nested inside SecurityEvent, with a
 * nested RuntimeInfo record, and handles binary encoding, parsing, merging, cloning, equality and
 * hashing for them. An enclosing message writes a nested one by taking its CalculateSize as the
 * length prefix and then emitting its bytes through InternalWriteTo, so each class's sizing and
 * writing must skip the same default values and count the same tag bytes. Parsing runs
 * InternalMergeFrom over a tag loop that fills properties and stores any unrecognized field in
 * _unknownFields, which writing, sizing, equality and hashing then carry along. Sub-messages are
 * created on first merge or read, and later data is merged into them rather than replacing them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TrapsCommon.Proto {

public sealed partial class SecurityEvent : pb::IMessage<SecurityEvent> {
  public static partial class Types {
    public sealed partial class LinuxContainer : pb::IMessage<LinuxContainer>, pb::IBufferMessage {
      /// <summary>
      /// The factory lambda gives each parse a fresh LinuxContainer with every field at its
      /// default, so parsed input is merged into an empty message and nothing carries over from an
      /// earlier parse.
      /// </summary>
      private static readonly pb::MessageParser<LinuxContainer> _parser = new pb::MessageParser<LinuxContainer>(() => new LinuxContainer());

      /// <summary>
      /// The setter accepts null, and null means the sub-message is absent: writing, sizing,
      /// hashing and merging all test runtimeInfo_ for null and then skip field 8 entirely. A
      /// present but empty RuntimeInfo is different: it is still written as a zero-length field 8.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::TrapsCommon.Proto.SecurityEvent.Types.LinuxContainer.Types.RuntimeInfo RuntimeInfo {
        get { return runtimeInfo_; }
        set {
          runtimeInfo_ = value;
        }
      }

      /// <summary>
      /// Null is rejected by CheckNotNull, which throws ArgumentNullException. The empty string is
      /// the default and is never written, so an empty value and a value that was never set look
      /// the same on the wire.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public string DiegoCellId {
        get { return diegoCellId_; }
        set {
          diegoCellId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override bool Equals(object other) {
        // The 'as' cast turns any object that is not a LinuxContainer into null, which the typed
        // overload answers with false.
        return Equals(other as LinuxContainer);
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public bool Equals(LinuxContainer other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if (Hostname != other.Hostname) return false;
        if (OsProductName != other.OsProductName) return false;
        if (OsVersion != other.OsVersion) return false;
        if (LocalIP != other.LocalIP) return false;
        if (!object.Equals(Process, other.Process)) return false;
        if (!object.Equals(RuntimeInfo, other.RuntimeInfo)) return false;
        if (DiegoCellId != other.DiegoCellId) return false;
        // The static Equals handles the case where both unknown-field sets are null, so two
        // messages with no unknown data compare equal here.
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override int GetHashCode() {
        int hash = 1;
        if (Hostname.Length != 0) hash ^= Hostname.GetHashCode();
        if (OsProductName.Length != 0) hash ^= OsProductName.GetHashCode();
        if (OsVersion.Length != 0) hash ^= OsVersion.GetHashCode();
        if (LocalIP.Length != 0) hash ^= LocalIP.GetHashCode();
        if (process_ != null) hash ^= Process.GetHashCode();
        if (runtimeInfo_ != null) hash ^= RuntimeInfo.GetHashCode();
        if (DiegoCellId.Length != 0) hash ^= DiegoCellId.GetHashCode();
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override string ToString() {
        // The result is the JSON diagnostic form from JsonFormatter. It is meant for logging, not
        // as an exchange format.
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void WriteTo(pb::CodedOutputStream output) {
        // WriteRawMessage sends this message down the buffer-based path, which ends in
        // InternalWriteTo below.
        output.WriteRawMessage(this);
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        if (Hostname.Length != 0) {
          output.WriteRawTag(10);
          output.WriteString(Hostname);
        }
        if (OsProductName.Length != 0) {
          output.WriteRawTag(18);
          output.WriteString(OsProductName);
        }
        if (OsVersion.Length != 0) {
          output.WriteRawTag(26);
          output.WriteString(OsVersion);
        }
        if (LocalIP.Length != 0) {
          output.WriteRawTag(34);
          output.WriteString(LocalIP);
        }
        if (process_ != null) {
          // 50 = (6 << 3) | 2, so Process is field 6. This class has no tag for field 5 or field
          // 7, so such input ends up in _unknownFields.
          output.WriteRawTag(50);
          output.WriteMessage(Process);
        }
        if (runtimeInfo_ != null) {
          // 66 = (8 << 3) | 2 for RuntimeInfo. WriteMessage writes the nested length and then the
          // nested bytes, which is why the nested CalculateSize must be exact.
          output.WriteRawTag(66);
          output.WriteMessage(RuntimeInfo);
        }
        if (DiegoCellId.Length != 0) {
          output.WriteRawTag(74);
          output.WriteString(DiegoCellId);
        }
        if (_unknownFields != null) {
          // Unknown fields are always appended after the known ones. A field that came before
          // field 9 on input therefore moves to the end when the message is written out again.
          _unknownFields.WriteTo(ref output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public int CalculateSize() {
        int size = 0;
        if (Hostname.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(Hostname);
        }
        if (OsProductName.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(OsProductName);
        }
        if (OsVersion.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(OsVersion);
        }
        if (LocalIP.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(LocalIP);
        }
        if (process_ != null) {
          // ComputeMessageSize asks Process for its own CalculateSize and adds the varint length
          // prefix for it, so nested sizes are computed recursively.
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(Process);
        }
        if (runtimeInfo_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(RuntimeInfo);
        }
        if (DiegoCellId.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(DiegoCellId);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void MergeFrom(LinuxContainer other) {
        if (other == null) {
          return;
        }
        if (other.Hostname.Length != 0) {
          Hostname = other.Hostname;
        }
        if (other.OsProductName.Length != 0) {
          OsProductName = other.OsProductName;
        }
        if (other.OsVersion.Length != 0) {
          OsVersion = other.OsVersion;
        }
        if (other.LocalIP.Length != 0) {
          LocalIP = other.LocalIP;
        }
        if (other.process_ != null) {
          // When this side has no Process, an empty one is created first and the source is merged
          // into it. The source's instance is never shared, and later changes to it do not leak
          // into this message.
          if (process_ == null) {
            Process = new global::TrapsCommon.Proto.SecurityEvent.Types.Process();
          }
          Process.MergeFrom(other.Process);
        }
        if (other.runtimeInfo_ != null) {
          if (runtimeInfo_ == null) {
            RuntimeInfo = new global::TrapsCommon.Proto.SecurityEvent.Types.LinuxContainer.Types.RuntimeInfo();
          }
          RuntimeInfo.MergeFrom(other.RuntimeInfo);
        }
        if (other.DiegoCellId.Length != 0) {
          DiegoCellId = other.DiegoCellId;
        }
        // Combines both unknown-field sets and stores the returned set. If both are null, the
        // result stays null.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void MergeFrom(pb::CodedInputStream input) {
        // Reads into this existing instance rather than a new one. Fields that the input does not
        // contain keep their current values, which follows the same rules as
        // MergeFrom(LinuxContainer).
        input.ReadRawMessage(this);
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
        // loop. Each case must consume exactly its own value, or every following tag would be
        // misread.
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
            default:
              // Tags that no case handles are read, including their payload, into _unknownFields.
              // This keeps the stream aligned and lets the data survive a later InternalWriteTo.
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 10: {
              // If the same string tag appears more than once, each read overwrites the last, so
              // the final occurrence wins.
              Hostname = input.ReadString();
              break;
            }
            case 18: {
              OsProductName = input.ReadString();
              break;
            }
            case 26: {
              OsVersion = input.ReadString();
              break;
            }
            case 34: {
              LocalIP = input.ReadString();
              break;
            }
            case 50: {
              // A repeated field-6 tag merges into the Process already created by the first
              // occurrence, rather than replacing it.
              if (process_ == null) {
                Process = new global::TrapsCommon.Proto.SecurityEvent.Types.Process();
              }
              input.ReadMessage(Process);
              break;
            }
            case 66: {
              if (runtimeInfo_ == null) {
                RuntimeInfo = new global::TrapsCommon.Proto.SecurityEvent.Types.LinuxContainer.Types.RuntimeInfo();
              }
              input.ReadMessage(RuntimeInfo);
              break;
            }
            case 74: {
              DiegoCellId = input.ReadString();
              break;
            }
        }
        }
      }

      #region Nested types
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public static partial class Types {
        public sealed partial class RuntimeInfo : pb::IMessage<RuntimeInfo>, pb::IBufferMessage {
          /// <summary>
          /// This set stays null until an unrecognized field is merged. Every method that touches
          /// it checks for null first.
          /// </summary>
          private pb::UnknownFieldSet _unknownFields;
        /// <summary>Field number for the "type" field.</summary>
        public const int TypeFieldNumber = 1;
        /// <summary>
        /// A type_ of 0 is the default and is never written. Any other uint value is written as a
        /// varint.
        /// </summary>
        private uint type_;

        /// <summary>Field number for the "id" field.</summary>
        public const int IdFieldNumber = 2;
        private string id_ = "";

        /// <summary>Field number for the "raw" field.</summary>
        public const int RawFieldNumber = 3;
        private string raw_ = "";

        /// <summary>Field number for the "name" field.</summary>
        public const int NameFieldNumber = 4;
        private string name_ = "";

        /// <summary>Field number for the "image_id" field.</summary>
        public const int ImageIdFieldNumber = 5;
        private string imageId_ = "";

        /// <summary>Field number for the "image_name" field.</summary>
        public const int ImageNameFieldNumber = 6;
        private string imageName_ = "";

        /// <summary>Field number for the "pod_namespace" field.</summary>
        public const int PodNamespaceFieldNumber = 7;
        private string podNamespace_ = "";

        /// <summary>Field number for the "extra" field.</summary>
        public const int ExtraFieldNumber = 8;
        /// <summary>
        /// A null reference means Extra is absent. Unlike the string fields, it has no non-null
        /// default.
        /// </summary>
        private global::Google.Protobuf.WellKnownTypes.Struct extra_;

        /// <summary>Field number for the "app_guid" field.</summary>
        public const int AppGuidFieldNumber = 9;
        private string appGuid_ = "";

        /// <summary>Field number for the "app_name" field.</summary>
        public const int AppNameFieldNumber = 10;
        private string appName_ = "";

        /// <summary>Field number for the "space_guid" field.</summary>
        public const int SpaceGuidFieldNumber = 11;
        private string spaceGuid_ = "";

        /// <summary>Field number for the "space_name" field.</summary>
        public const int SpaceNameFieldNumber = 12;
        private string spaceName_ = "";

        /// <summary>Field number for the "organization_guid" field.</summary>
        public const int OrganizationGuidFieldNumber = 13;
        private string organizationGuid_ = "";

        /// <summary>Field number for the "organization_name" field.</summary>
        public const int OrganizationNameFieldNumber = 14;
        private string organizationName_ = "";

        /// <summary>Field number for the "instance_guid" field.</summary>
        public const int InstanceGuidFieldNumber = 15;
        private string instanceGuid_ = "";

        /// <summary>Field number for the "instance_index" field.</summary>
        public const int InstanceIndexFieldNumber = 16;
        private string instanceIndex_ = "";

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
          public static pb::MessageParser<RuntimeInfo> Parser { get { return _parser; } }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
          public static pbr::MessageDescriptor Descriptor {
            // NestedTypes[0] ties RuntimeInfo to the first nested message in LinuxContainer's
            // descriptor, so this index must match the order the descriptor declares.
            get { return global::TrapsCommon.Proto.SecurityEvent.Types.LinuxContainer.Descriptor.NestedTypes[0]; }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
          pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
          public RuntimeInfo() {
          }

          /// <summary>
          /// String fields are copied by reference, which is sufficient because strings are
          /// immutable. Extra is cloned so that editing the copy's Struct leaves the original
          /// untouched, and unknown fields are cloned for the same reason.
          /// </summary>
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
          public RuntimeInfo(RuntimeInfo other) : this() {
            type_ = other.type_;
            id_ = other.id_;
            raw_ = other.raw_;
            name_ = other.name_;
            imageId_ = other.imageId_;
            imageName_ = other.imageName_;
            podNamespace_ = other.podNamespace_;
            extra_ = other.extra_ != null ? other.extra_.Clone() : null;
            appGuid_ = other.appGuid_;
            appName_ = other.appName_;
            spaceGuid_ = other.spaceGuid_;
            spaceName_ = other.spaceName_;
            organizationGuid_ = other.organizationGuid_;
            organizationName_ = other.organizationName_;
            instanceGuid_ = other.instanceGuid_;
            instanceIndex_ = other.instanceIndex_;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
          public RuntimeInfo Clone() {
            // Returns a deep copy built by the copy constructor, which shares no mutable part with
            // this instance.
            return new RuntimeInfo(this);
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
          public uint Type {
            // Any uint value is accepted. Only 0 is treated as unset and left off the wire.
            get { return type_; }
            set {
              type_ = value;
            }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
          public string Id {
            get { return id_; }
            set {
              // Null is rejected with ArgumentNullException. As with the other string fields here,
              // "" means unset and is not serialized.
              id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
          public string Raw {
            get { return raw_; }
            set {
              raw_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
          public string Name {
            get { return name_; }
            set {
              name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
          public string ImageId {
            get { return imageId_; }
            set {
              imageId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
          public string ImageName {
            get { return imageName_; }
            set {
              imageName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
          public string PodNamespace {
            get { return podNamespace_; }
            set {
              podNamespace_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
          public global::Google.Protobuf.WellKnownTypes.Struct Extra {
            // Null is accepted and clears Extra, after which field 8 is skipped when writing,
            // sizing and hashing.
            get { return extra_; }
            set {
              extra_ = value;
            }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
          public string AppGuid {
            get { return appGuid_; }
            set {
              appGuid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
          public string AppName {
            get { return appName_; }
            set {
              appName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
          public string SpaceGuid {
            get { return spaceGuid_; }
            set {
              spaceGuid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
          public string SpaceName {
            get { return spaceName_; }
            set {
              spaceName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
          public string OrganizationGuid {
            get { return organizationGuid_; }
            set {
              organizationGuid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
          public string OrganizationName {
            get { return organizationName_; }
            set {
              organizationName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
          public string InstanceGuid {
            get { return instanceGuid_; }
            set {
              instanceGuid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
          public string InstanceIndex {
            get { return instanceIndex_; }
            set {
              instanceIndex_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
          public override bool Equals(object other) {
            // Any object that is not a RuntimeInfo becomes null through the 'as' cast, and the
            // typed overload then returns false.
            return Equals(other as RuntimeInfo);
          }
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
          public bool Equals(RuntimeInfo other) {
            if (ReferenceEquals(other, null)) {
              return false;
            }
            if (ReferenceEquals(other, this)) {
              return true;
            }
            if (Type != other.Type) return false;
            if (Id != other.Id) return false;
            if (Raw != other.Raw) return false;
            if (Name != other.Name) return false;
            if (ImageId != other.ImageId) return false;
            if (ImageName != other.ImageName) return false;
            if (PodNamespace != other.PodNamespace) return false;
            if (!object.Equals(Extra, other.Extra)) return false;
            if (AppGuid != other.AppGuid) return false;
            if (AppName != other.AppName) return false;
            if (SpaceGuid != other.SpaceGuid) return false;
            if (SpaceName != other.SpaceName) return false;
            if (OrganizationGuid != other.OrganizationGuid) return false;
            if (OrganizationName != other.OrganizationName) return false;
            if (InstanceGuid != other.InstanceGuid) return false;
            if (InstanceIndex != other.InstanceIndex) return false;
            return Equals(_unknownFields, other._unknownFields);
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
          public override int GetHashCode() {
            // Same scheme as LinuxContainer: start at 1 and XOR in each non-default field. Here a
            // zero Type and a null Extra also contribute nothing.
            int hash = 1;
            if (Type != 0) hash ^= Type.GetHashCode();
            if (Id.Length != 0) hash ^= Id.GetHashCode();
            if (Raw.Length != 0) hash ^= Raw.GetHashCode();
            if (Name.Length != 0) hash ^= Name.GetHashCode();
            if (ImageId.Length != 0) hash ^= ImageId.GetHashCode();
            if (ImageName.Length != 0) hash ^= ImageName.GetHashCode();
            if (PodNamespace.Length != 0) hash ^= PodNamespace.GetHashCode();
            if (extra_ != null) hash ^= Extra.GetHashCode();
            if (AppGuid.Length != 0) hash ^= AppGuid.GetHashCode();
            if (AppName.Length != 0) hash ^= AppName.GetHashCode();
            if (SpaceGuid.Length != 0) hash ^= SpaceGuid.GetHashCode();
            if (SpaceName.Length != 0) hash ^= SpaceName.GetHashCode();
            if (OrganizationGuid.Length != 0) hash ^= OrganizationGuid.GetHashCode();
            if (OrganizationName.Length != 0) hash ^= OrganizationName.GetHashCode();
            if (InstanceGuid.Length != 0) hash ^= InstanceGuid.GetHashCode();
            if (InstanceIndex.Length != 0) hash ^= InstanceIndex.GetHashCode();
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
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
          void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
            // Tag 8 = (1 << 3) | 0 marks field 1 as a varint. WriteUInt32 uses as few bytes as the
            // value needs; for example, Type 300 takes 2 bytes.
            if (Type != 0) {
              output.WriteRawTag(8);
              output.WriteUInt32(Type);
            }
            if (Id.Length != 0) {
              output.WriteRawTag(18);
              output.WriteString(Id);
            }
            if (Raw.Length != 0) {
              output.WriteRawTag(26);
              output.WriteString(Raw);
            }
            if (Name.Length != 0) {
              output.WriteRawTag(34);
              output.WriteString(Name);
            }
            if (ImageId.Length != 0) {
              // 42 = (5 << 3) | 2, so ImageId is field 5. Tags 8 through 122 each fit in a single
              // byte.
              output.WriteRawTag(42);
              output.WriteString(ImageId);
            }
            if (ImageName.Length != 0) {
              output.WriteRawTag(50);
              output.WriteString(ImageName);
            }
            if (PodNamespace.Length != 0) {
              output.WriteRawTag(58);
              output.WriteString(PodNamespace);
            }
            if (extra_ != null) {
              output.WriteRawTag(66);
              output.WriteMessage(Extra);
            }
            if (AppGuid.Length != 0) {
              output.WriteRawTag(74);
              output.WriteString(AppGuid);
            }
            if (AppName.Length != 0) {
              output.WriteRawTag(82);
              output.WriteString(AppName);
            }
            if (SpaceGuid.Length != 0) {
              output.WriteRawTag(90);
              output.WriteString(SpaceGuid);
            }
            if (SpaceName.Length != 0) {
              output.WriteRawTag(98);
              output.WriteString(SpaceName);
            }
            if (OrganizationGuid.Length != 0) {
              output.WriteRawTag(106);
              output.WriteString(OrganizationGuid);
            }
            if (OrganizationName.Length != 0) {
              output.WriteRawTag(114);
              output.WriteString(OrganizationName);
            }
            if (InstanceGuid.Length != 0) {
              output.WriteRawTag(122);
              output.WriteString(InstanceGuid);
            }
            if (InstanceIndex.Length != 0) {
              // Field 16 gives tag (16 << 3) | 2 = 130. Since 130 exceeds 127, its varint form
              // takes two bytes: 130 (the low seven bits with the continuation bit set) followed
              // by 1.
              output.WriteRawTag(130, 1);
              output.WriteString(InstanceIndex);
            }
            if (_unknownFields != null) {
              _unknownFields.WriteTo(ref output);
            }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
          public int CalculateSize() {
            int size = 0;
            if (Type != 0) {
              // For Type 300 this adds 1 tag byte + 2 varint bytes = 3.
              size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Type);
            }
            if (Id.Length != 0) {
              size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
            }
            if (Raw.Length != 0) {
              size += 1 + pb::CodedOutputStream.ComputeStringSize(Raw);
            }
            if (Name.Length != 0) {
              size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
            }
            if (ImageId.Length != 0) {
              size += 1 + pb::CodedOutputStream.ComputeStringSize(ImageId);
            }
            if (ImageName.Length != 0) {
              size += 1 + pb::CodedOutputStream.ComputeStringSize(ImageName);
            }
            if (PodNamespace.Length != 0) {
              size += 1 + pb::CodedOutputStream.ComputeStringSize(PodNamespace);
            }
            if (extra_ != null) {
              size += 1 + pb::CodedOutputStream.ComputeMessageSize(Extra);
            }
            if (AppGuid.Length != 0) {
              size += 1 + pb::CodedOutputStream.ComputeStringSize(AppGuid);
            }
            if (AppName.Length != 0) {
              size += 1 + pb::CodedOutputStream.ComputeStringSize(AppName);
            }
            if (SpaceGuid.Length != 0) {
              size += 1 + pb::CodedOutputStream.ComputeStringSize(SpaceGuid);
            }
            if (SpaceName.Length != 0) {
              size += 1 + pb::CodedOutputStream.ComputeStringSize(SpaceName);
            }
            if (OrganizationGuid.Length != 0) {
              size += 1 + pb::CodedOutputStream.ComputeStringSize(OrganizationGuid);
            }
            if (OrganizationName.Length != 0) {
              size += 1 + pb::CodedOutputStream.ComputeStringSize(OrganizationName);
            }
            if (InstanceGuid.Length != 0) {
              size += 1 + pb::CodedOutputStream.ComputeStringSize(InstanceGuid);
            }
            if (InstanceIndex.Length != 0) {
              // The 2 covers the two-byte tag for field 16. For example, InstanceIndex "0" costs 2
              // + 1 length byte + 1 data byte = 4.
              size += 2 + pb::CodedOutputStream.ComputeStringSize(InstanceIndex);
            }
            if (_unknownFields != null) {
              // Preserved unknown fields count toward the size because InternalWriteTo writes them
              // after the known fields.
              size += _unknownFields.CalculateSize();
            }
            return size;
          }
        }

      }
      #endregion

    }

  }
}

}

#endregion Designer generated code

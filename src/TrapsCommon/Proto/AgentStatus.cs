/*
 * Defines the AgentStatus protobuf message and three nested messages, each keeping its fields in
 * private members behind properties. Bytes come in through Parser or MergeFrom(CodedInputStream),
 * which pass to InternalMergeFrom. That method reads tags until the input ends, routes each tag to
 * one field, and sends unrecognised tags to _unknownFields. Output goes through WriteTo to
 * InternalWriteTo, which skips default or absent values; CalculateSize must count exactly the
 * bytes it emits. Clone, Equals, GetHashCode and both MergeFrom overloads walk the same field
 * list, so a new field must be added to every one of them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TrapsCommon.Proto {

  #region Messages
  /// <summary>
  /// Status record with forty-four fields numbered 1 to 44. Plain strings, ints, bools and the enum
  /// use an empty or zero value to mean "not set", and such values are never written. Fields built
  /// on wrapper codecs use null for "not set", so an empty string or a zero stored in them is still
  /// a real value and is still serialised. Message-typed and repeated fields stand on their own,
  /// with null and empty lists skipped when writing.
  /// </summary>
  public sealed class AgentStatus : pb::IMessage<AgentStatus>, pb::IBufferMessage {
    /// <summary>
    /// Starts as null and only becomes non-null when parsing meets a tag the switch does not
    /// handle, or when a copy or merge brings such fields in. It is written back after the known
    /// fields, counted by CalculateSize and compared in Equals, so unrecognised data survives a
    /// parse-and-write round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    #region Static variables
    /// <summary>
    /// Shared static parser whose factory lambda builds an empty AgentStatus. Each parse call fills
    /// a fresh instance from that factory, so parsed messages never share state with each other or
    /// with this field.
    /// </summary>
    private static readonly pb::MessageParser<AgentStatus> _parser = new pb::MessageParser<AgentStatus>(() => new AgentStatus());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<AgentStatus> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up entry 9 in the message-type list of the TrapsCommonReflection file descriptor.
      // The index is positional, so it only stays correct while the message order in that
      // descriptor is unchanged.
      get { return global::TrapsCommon.Proto.TrapsCommonReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    #endregion

    #region Constructors

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public AgentStatus() {
    }

    /// <summary>
    /// Copy constructor used by Clone. Strings, ints, bools, nullable numbers and the enum are
    /// copied by value; strings are immutable, so sharing the reference is harmless. The three
    /// single sub-messages and both repeated fields get new objects, so editing the copy does not
    /// touch the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public AgentStatus(AgentStatus other) : this() {
      // Plain string fields are copied straight into their backing members, skipping the setter's
      // null check; the source can never hold null there because its own setter rejects null and
      // the default is "".
      osVersion_ = other.osVersion_;
      agentIp_ = other.agentIp_;
      deviceName_ = other.deviceName_;
      // Wrapper-backed fields go through their properties, whose setters accept null, so an absent
      // value in the source stays absent (null) in the copy rather than turning into "".
      DeviceDomain = other.DeviceDomain;
      UserName = other.UserName;
      UserDomain = other.UserDomain;
      UserSid = other.UserSid;
      agentVersion_ = other.agentVersion_;
      contentVersion_ = other.contentVersion_;
      policyTag_ = other.policyTag_;
      securityStatus_ = other.securityStatus_;
      protectionStatus_ = other.protectionStatus_;
      dataCollectionStatus_ = other.dataCollectionStatus_;
      isolationStatus_ = other.isolationStatus_;
      // A null sub-message stays null, keeping "absent" distinct from "present but empty";
      // otherwise the nested message's own Clone gives an independent copy.
      cloudProxy_ = other.cloudProxy_ != null ? other.cloudProxy_.Clone() : null;
      // The readonly list created by the field initialiser is replaced here with a clone of the
      // source list. This is allowed because assignment to a readonly field is permitted inside a
      // constructor.
      agentIpList_ = other.agentIpList_.Clone();
      // Cloning a repeated field of messages also clones each AddressesMessage element, so the two
      // AgentStatus objects never share an address entry.
      addresses_ = other.addresses_.Clone();
      liveTerminalEnabled_ = other.liveTerminalEnabled_;
      scriptExecutionEnabled_ = other.scriptExecutionEnabled_;
      fileRetrievalEnabled_ = other.fileRetrievalEnabled_;
      agentLocation_ = other.agentLocation_;
      fileSearchEnabled_ = other.fileSearchEnabled_;
      LinuxKernelVersion = other.LinuxKernelVersion;
      ClusterName = other.ClusterName;
      manualProtectionPause_ = other.manualProtectionPause_;
      OsType = other.OsType;
      LinuxOperationMode = other.LinuxOperationMode;
      policyYamlVersion_ = other.policyYamlVersion_;
      // The null test reads the backing field, while the clone goes through the property; both
      // refer to the same object, and the test prevents calling Clone on null.
      EndpointTags = other.endpointTags_ != null ? other.EndpointTags.Clone() : null;
      AgentAdminTokenHash = other.AgentAdminTokenHash;
      productType_ = other.productType_;
      vaContainerScanEnabled_ = other.vaContainerScanEnabled_;
      CloudResourceId = other.CloudResourceId;
      AccountId = other.AccountId;
      CloudLabels = other.cloudLabels_ != null ? other.CloudLabels.Clone() : null;
      LastSslFallbackTimestamp = other.LastSslFallbackTimestamp;
      CloudRegion = other.CloudRegion;
      CloudProvider = other.CloudProvider;
      essentialSecurityModeEnabled_ = other.essentialSecurityModeEnabled_;
      DlpStatus = other.DlpStatus;
      SeLinuxMode = other.SeLinuxMode;
      CloudInstanceName = other.CloudInstanceName;
      NetBIOSDeviceName = other.NetBIOSDeviceName;
      TasMetadata = other.tasMetadata_ != null ? other.TasMetadata.Clone() : null;
      // Unknown fields are copied as well, so a clone serialises to the same bytes as its source,
      // including data this code does not recognise.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public AgentStatus Clone() {
      // Deep copy through the copy constructor. Use this instead of sharing one instance between
      // callers that may mutate it, since every list and sub-message is mutable.
      return new AgentStatus(this);
    }
    #endregion

    /// <summary>Field number for the "OsVersion" field.</summary>
    public const int OsVersionFieldNumber = 1;
    /// <summary>
    /// Plain string fields start as "" and never hold null. An empty value means "not set":
    /// InternalWriteTo, CalculateSize, GetHashCode and MergeFrom all skip it.
    /// </summary>
    private string osVersion_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string OsVersion {
      get { return osVersion_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so a plain string field can only be
        // reset by assigning "". Null is not a way to clear it, unlike the wrapper-backed fields
        // below.
        osVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AgentIp" field.</summary>
    public const int AgentIpFieldNumber = 2;
    private string agentIp_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string AgentIp {
      get { return agentIp_; }
      set {
        agentIp_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "DeviceName" field.</summary>
    public const int DeviceNameFieldNumber = 3;
    private string deviceName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DeviceName {
      get { return deviceName_; }
      set {
        deviceName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "DeviceDomain" field.</summary>
    public const int DeviceDomainFieldNumber = 4;
    /// <summary>
    /// Wrapper codec for field 4, with tag 34 = 4 &lt;&lt; 3 | 2 (length-delimited). The string is
    /// written as a small nested wrapper message. A null backing member is omitted entirely, while
    /// "" is still written as an empty wrapper, so readers can tell "empty" from "absent".
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_deviceDomain_codec = pb::FieldCodec.ForClassWrapper<string>(34);
    private string deviceDomain_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DeviceDomain {
      get { return deviceDomain_; }
      set {
        // No null check here: assigning null is how a wrapper-backed field is cleared, and it then
        // drops out of serialisation, size, hash and merge.
        deviceDomain_ = value;
      }
    }

    /// <summary>Field number for the "UserName" field.</summary>
    public const int UserNameFieldNumber = 5;
    private static readonly pb::FieldCodec<string> _single_userName_codec = pb::FieldCodec.ForClassWrapper<string>(42);
    private string userName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string UserName {
      get { return userName_; }
      set {
        userName_ = value;
      }
    }

    /// <summary>Field number for the "UserDomain" field.</summary>
    public const int UserDomainFieldNumber = 6;
    private static readonly pb::FieldCodec<string> _single_userDomain_codec = pb::FieldCodec.ForClassWrapper<string>(50);
    private string userDomain_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string UserDomain {
      get { return userDomain_; }
      set {
        userDomain_ = value;
      }
    }

    /// <summary>Field number for the "UserSid" field.</summary>
    public const int UserSidFieldNumber = 7;
    private static readonly pb::FieldCodec<string> _single_userSid_codec = pb::FieldCodec.ForClassWrapper<string>(58);
    private string userSid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string UserSid {
      get { return userSid_; }
      set {
        userSid_ = value;
      }
    }

    /// <summary>Field number for the "AgentVersion" field.</summary>
    public const int AgentVersionFieldNumber = 8;
    private string agentVersion_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string AgentVersion {
      get { return agentVersion_; }
      set {
        agentVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ContentVersion" field.</summary>
    public const int ContentVersionFieldNumber = 9;
    private string contentVersion_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ContentVersion {
      get { return contentVersion_; }
      set {
        contentVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PolicyTag" field.</summary>
    public const int PolicyTagFieldNumber = 10;
    private string policyTag_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string PolicyTag {
      get { return policyTag_; }
      set {
        policyTag_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "SecurityStatus" field.</summary>
    public const int SecurityStatusFieldNumber = 11;
    /// <summary>
    /// Four int status fields (11 to 14), all defaulting to 0 and encoded as varints. A value of 0
    /// is indistinguishable from "not set" and is never written, so a reader only sees non-zero
    /// values.
    /// </summary>
    private int securityStatus_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int SecurityStatus {
      get { return securityStatus_; }
      set {
        securityStatus_ = value;
      }
    }

    /// <summary>Field number for the "ProtectionStatus" field.</summary>
    public const int ProtectionStatusFieldNumber = 12;
    private int protectionStatus_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ProtectionStatus {
      get { return protectionStatus_; }
      set {
        protectionStatus_ = value;
      }
    }

    /// <summary>Field number for the "DataCollectionStatus" field.</summary>
    public const int DataCollectionStatusFieldNumber = 13;
    private int dataCollectionStatus_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int DataCollectionStatus {
      get { return dataCollectionStatus_; }
      set {
        dataCollectionStatus_ = value;
      }
    }

    /// <summary>Field number for the "IsolationStatus" field.</summary>
    public const int IsolationStatusFieldNumber = 14;
    private int isolationStatus_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int IsolationStatus {
      get { return isolationStatus_; }
      set {
        isolationStatus_ = value;
      }
    }

    /// <summary>Field number for the "CloudProxy" field.</summary>
    public const int CloudProxyFieldNumber = 15;
    /// <summary>
    /// Single sub-message. Null means absent. Parsing and MergeFrom create it on demand, and a
    /// repeated occurrence in the input is merged into the existing object rather than replacing
    /// it.
    /// </summary>
    private global::TrapsCommon.Proto.AgentStatus.Types.CloudDefinedProxySettings cloudProxy_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TrapsCommon.Proto.AgentStatus.Types.CloudDefinedProxySettings CloudProxy {
      get { return cloudProxy_; }
      set {
        cloudProxy_ = value;
      }
    }

    /// <summary>Field number for the "AgentIpList" field.</summary>
    public const int AgentIpListFieldNumber = 16;
    /// <summary>
    /// Field 16 with tag 130 = 16 &lt;&lt; 3 | 2. Each string in the list is written with its own
    /// copy of this tag, so an empty list writes nothing and a list of three writes the tag three
    /// times.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_agentIpList_codec
        = pb::FieldCodec.ForString(130);
    /// <summary>
    /// Repeated fields are readonly and have no setter; callers add, remove or clear entries on the
    /// returned list itself. The list is never null.
    /// </summary>
    private readonly pbc::RepeatedField<string> agentIpList_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<string> AgentIpList {
      get { return agentIpList_; }
    }

    /// <summary>Field number for the "Addresses" field.</summary>
    public const int AddressesFieldNumber = 17;
    /// <summary>
    /// Codec for field 17, with tag 138 = 17 &lt;&lt; 3 | 2. It pairs the tag with the
    /// AddressesMessage parser, so each occurrence in the input becomes one new list element.
    /// </summary>
    private static readonly pb::FieldCodec<global::TrapsCommon.Proto.AgentStatus.Types.AddressesMessage> _repeated_addresses_codec
        = pb::FieldCodec.ForMessage(138, global::TrapsCommon.Proto.AgentStatus.Types.AddressesMessage.Parser);
    private readonly pbc::RepeatedField<global::TrapsCommon.Proto.AgentStatus.Types.AddressesMessage> addresses_ = new pbc::RepeatedField<global::TrapsCommon.Proto.AgentStatus.Types.AddressesMessage>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::TrapsCommon.Proto.AgentStatus.Types.AddressesMessage> Addresses {
      get { return addresses_; }
    }

    /// <summary>Field number for the "LiveTerminalEnabled" field.</summary>
    public const int LiveTerminalEnabledFieldNumber = 18;
    private bool liveTerminalEnabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool LiveTerminalEnabled {
      get { return liveTerminalEnabled_; }
      set {
        liveTerminalEnabled_ = value;
      }
    }

    /// <summary>Field number for the "ScriptExecutionEnabled" field.</summary>
    public const int ScriptExecutionEnabledFieldNumber = 19;
    private bool scriptExecutionEnabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool ScriptExecutionEnabled {
      get { return scriptExecutionEnabled_; }
      set {
        scriptExecutionEnabled_ = value;
      }
    }

    /// <summary>Field number for the "FileRetrievalEnabled" field.</summary>
    public const int FileRetrievalEnabledFieldNumber = 20;
    private bool fileRetrievalEnabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool FileRetrievalEnabled {
      get { return fileRetrievalEnabled_; }
      set {
        fileRetrievalEnabled_ = value;
      }
    }

    /// <summary>Field number for the "AgentLocation" field.</summary>
    public const int AgentLocationFieldNumber = 21;
    /// <summary>
    /// Enum field defaulting to AgentLocation.Unknown. That member is treated like zero elsewhere:
    /// it is not written, not hashed and not copied in by MergeFrom.
    /// </summary>
    private global::TrapsCommon.Proto.AgentLocation agentLocation_ = global::TrapsCommon.Proto.AgentLocation.Unknown;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TrapsCommon.Proto.AgentLocation AgentLocation {
      get { return agentLocation_; }
      set {
        agentLocation_ = value;
      }
    }

    /// <summary>Field number for the "FileSearchEnabled" field.</summary>
    public const int FileSearchEnabledFieldNumber = 22;
    private bool fileSearchEnabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool FileSearchEnabled {
      get { return fileSearchEnabled_; }
      set {
        fileSearchEnabled_ = value;
      }
    }

    /// <summary>Field number for the "LinuxKernelVersion" field.</summary>
    public const int LinuxKernelVersionFieldNumber = 23;
    private static readonly pb::FieldCodec<string> _single_linuxKernelVersion_codec = pb::FieldCodec.ForClassWrapper<string>(186);
    private string linuxKernelVersion_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string LinuxKernelVersion {
      get { return linuxKernelVersion_; }
      set {
        linuxKernelVersion_ = value;
      }
    }

    /// <summary>Field number for the "ClusterName" field.</summary>
    public const int ClusterNameFieldNumber = 24;
    private static readonly pb::FieldCodec<string> _single_clusterName_codec = pb::FieldCodec.ForClassWrapper<string>(194);
    private string clusterName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ClusterName {
      get { return clusterName_; }
      set {
        clusterName_ = value;
      }
    }

    /// <summary>Field number for the "ManualProtectionPause" field.</summary>
    public const int ManualProtectionPauseFieldNumber = 25;
    private bool manualProtectionPause_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool ManualProtectionPause {
      get { return manualProtectionPause_; }
      set {
        manualProtectionPause_ = value;
      }
    }

    /// <summary>Field number for the "OsType" field.</summary>
    public const int OsTypeFieldNumber = 26;
    /// <summary>
    /// Nullable int wrapper for field 26, with tag 210 = 26 &lt;&lt; 3 | 2. Null means absent. A
    /// stored 0 is still written, as a wrapper message whose inner value is default, so OsType = 0
    /// survives a round trip while OsType = null does not appear in the output at all.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_osType_codec = pb::FieldCodec.ForStructWrapper<int>(210);
    private int? osType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int? OsType {
      get { return osType_; }
      set {
        osType_ = value;
      }
    }

    /// <summary>Field number for the "LinuxOperationMode" field.</summary>
    public const int LinuxOperationModeFieldNumber = 27;
    private static readonly pb::FieldCodec<int?> _single_linuxOperationMode_codec = pb::FieldCodec.ForStructWrapper<int>(218);
    private int? linuxOperationMode_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int? LinuxOperationMode {
      get { return linuxOperationMode_; }
      set {
        linuxOperationMode_ = value;
      }
    }

    /// <summary>Field number for the "PolicyYamlVersion" field.</summary>
    public const int PolicyYamlVersionFieldNumber = 28;
    /// <summary>
    /// Field 28 is a plain string, unlike most fields in the 20s and 30s, so it follows the ""
    /// means "not set" rule and rejects null in its setter.
    /// </summary>
    private string policyYamlVersion_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string PolicyYamlVersion {
      get { return policyYamlVersion_; }
      set {
        policyYamlVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "EndpointTags" field.</summary>
    public const int EndpointTagsFieldNumber = 29;
    /// <summary>
    /// Field 29 uses the ListValue well-known type, a list of dynamic values. Null means absent; a
    /// non-null empty ListValue is still written with its tag.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.ListValue endpointTags_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.ListValue EndpointTags {
      get { return endpointTags_; }
      set {
        endpointTags_ = value;
      }
    }

    /// <summary>Field number for the "AgentAdminTokenHash" field.</summary>
    public const int AgentAdminTokenHashFieldNumber = 30;
    private static readonly pb::FieldCodec<string> _single_agentAdminTokenHash_codec = pb::FieldCodec.ForClassWrapper<string>(242);
    private string agentAdminTokenHash_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string AgentAdminTokenHash {
      get { return agentAdminTokenHash_; }
      set {
        agentAdminTokenHash_ = value;
      }
    }

    /// <summary>Field number for the "ProductType" field.</summary>
    public const int ProductTypeFieldNumber = 31;
    /// <summary>
    /// Plain int field 31. Its tag needs two bytes, so when non-zero it costs 2 bytes for the tag
    /// plus the varint length of the value.
    /// </summary>
    private int productType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ProductType {
      get { return productType_; }
      set {
        productType_ = value;
      }
    }

    /// <summary>Field number for the "VaContainerScanEnabled" field.</summary>
    public const int VaContainerScanEnabledFieldNumber = 32;
    private bool vaContainerScanEnabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool VaContainerScanEnabled {
      get { return vaContainerScanEnabled_; }
      set {
        vaContainerScanEnabled_ = value;
      }
    }

    /// <summary>Field number for the "CloudResourceId" field.</summary>
    public const int CloudResourceIdFieldNumber = 33;
    private static readonly pb::FieldCodec<string> _single_cloudResourceId_codec = pb::FieldCodec.ForClassWrapper<string>(266);
    private string cloudResourceId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string CloudResourceId {
      get { return cloudResourceId_; }
      set {
        cloudResourceId_ = value;
      }
    }

    /// <summary>Field number for the "AccountId" field.</summary>
    public const int AccountIdFieldNumber = 34;
    private static readonly pb::FieldCodec<string> _single_accountId_codec = pb::FieldCodec.ForClassWrapper<string>(274);
    private string accountId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string AccountId {
      get { return accountId_; }
      set {
        accountId_ = value;
      }
    }

    /// <summary>Field number for the "CloudLabels" field.</summary>
    public const int CloudLabelsFieldNumber = 35;
    private global::Google.Protobuf.WellKnownTypes.ListValue cloudLabels_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.ListValue CloudLabels {
      get { return cloudLabels_; }
      set {
        cloudLabels_ = value;
      }
    }

    /// <summary>Field number for the "LastSslFallbackTimestamp" field.</summary>
    public const int LastSslFallbackTimestampFieldNumber = 36;
    /// <summary>
    /// Nullable ulong wrapper for field 36, with tag 290 = 36 &lt;&lt; 3 | 2. Null is absent; 0UL
    /// is a real, serialised value.
    /// </summary>
    private static readonly pb::FieldCodec<ulong?> _single_lastSslFallbackTimestamp_codec = pb::FieldCodec.ForStructWrapper<ulong>(290);
    private ulong? lastSslFallbackTimestamp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong? LastSslFallbackTimestamp {
      get { return lastSslFallbackTimestamp_; }
      set {
        lastSslFallbackTimestamp_ = value;
      }
    }

    /// <summary>Field number for the "CloudRegion" field.</summary>
    public const int CloudRegionFieldNumber = 37;
    private static readonly pb::FieldCodec<string> _single_cloudRegion_codec = pb::FieldCodec.ForClassWrapper<string>(298);
    private string cloudRegion_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string CloudRegion {
      get { return cloudRegion_; }
      set {
        cloudRegion_ = value;
      }
    }

    /// <summary>Field number for the "CloudProvider" field.</summary>
    public const int CloudProviderFieldNumber = 38;
    private static readonly pb::FieldCodec<string> _single_cloudProvider_codec = pb::FieldCodec.ForClassWrapper<string>(306);
    private string cloudProvider_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string CloudProvider {
      get { return cloudProvider_; }
      set {
        cloudProvider_ = value;
      }
    }

    /// <summary>Field number for the "EssentialSecurityModeEnabled" field.</summary>
    public const int EssentialSecurityModeEnabledFieldNumber = 39;
    private bool essentialSecurityModeEnabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool EssentialSecurityModeEnabled {
      get { return essentialSecurityModeEnabled_; }
      set {
        essentialSecurityModeEnabled_ = value;
      }
    }

    /// <summary>Field number for the "DlpStatus" field.</summary>
    public const int DlpStatusFieldNumber = 40;
    /// <summary>
    /// Fields 40 and 41 are nullable uint wrappers with tags 322 and 330 (40 &lt;&lt; 3 | 2 and 41
    /// &lt;&lt; 3 | 2), and they follow the same null-versus-zero rule as the other wrapper fields.
    /// </summary>
    private static readonly pb::FieldCodec<uint?> _single_dlpStatus_codec = pb::FieldCodec.ForStructWrapper<uint>(322);
    private uint? dlpStatus_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint? DlpStatus {
      get { return dlpStatus_; }
      set {
        dlpStatus_ = value;
      }
    }

    /// <summary>Field number for the "SeLinuxMode" field.</summary>
    public const int SeLinuxModeFieldNumber = 41;
    private static readonly pb::FieldCodec<uint?> _single_seLinuxMode_codec = pb::FieldCodec.ForStructWrapper<uint>(330);
    private uint? seLinuxMode_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint? SeLinuxMode {
      get { return seLinuxMode_; }
      set {
        seLinuxMode_ = value;
      }
    }

    /// <summary>Field number for the "CloudInstanceName" field.</summary>
    public const int CloudInstanceNameFieldNumber = 42;
    private static readonly pb::FieldCodec<string> _single_cloudInstanceName_codec = pb::FieldCodec.ForClassWrapper<string>(338);
    private string cloudInstanceName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string CloudInstanceName {
      get { return cloudInstanceName_; }
      set {
        cloudInstanceName_ = value;
      }
    }

    /// <summary>Field number for the "NetBIOSDeviceName" field.</summary>
    public const int NetBIOSDeviceNameFieldNumber = 43;
    private static readonly pb::FieldCodec<string> _single_netBIOSDeviceName_codec = pb::FieldCodec.ForClassWrapper<string>(346);
    private string netBIOSDeviceName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string NetBIOSDeviceName {
      get { return netBIOSDeviceName_; }
      set {
        netBIOSDeviceName_ = value;
      }
    }

    /// <summary>Field number for the "TasMetadata" field.</summary>
    public const int TasMetadataFieldNumber = 44;
    /// <summary>
    /// Field 44 is the nested TasMetadata message. Null means absent, and parsing or merging
    /// creates it only when the input carries that field.
    /// </summary>
    private global::TrapsCommon.Proto.AgentStatus.Types.TasMetadata tasMetadata_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::TrapsCommon.Proto.AgentStatus.Types.TasMetadata TasMetadata {
      get { return tasMetadata_; }
      set {
        tasMetadata_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Any object that is not an AgentStatus becomes null through the cast, so the typed overload
      // returns false for it.
      return Equals(other as AgentStatus);
    }

    /// <summary>
    /// Two messages are equal when every field and the unknown-field set match. The checks run in
    /// field-number order and stop at the first difference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(AgentStatus other) {
      // Null check first, then a reference shortcut that skips the field-by-field comparison when
      // both sides are the same instance.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (OsVersion != other.OsVersion) return false;
      if (AgentIp != other.AgentIp) return false;
      if (DeviceName != other.DeviceName) return false;
      // String inequality here handles null, so a wrapper field holding null and one holding ""
      // compare as different, matching the fact that only the second is serialised.
      if (DeviceDomain != other.DeviceDomain) return false;
      if (UserName != other.UserName) return false;
      if (UserDomain != other.UserDomain) return false;
      if (UserSid != other.UserSid) return false;
      if (AgentVersion != other.AgentVersion) return false;
      if (ContentVersion != other.ContentVersion) return false;
      if (PolicyTag != other.PolicyTag) return false;
      if (SecurityStatus != other.SecurityStatus) return false;
      if (ProtectionStatus != other.ProtectionStatus) return false;
      if (DataCollectionStatus != other.DataCollectionStatus) return false;
      if (IsolationStatus != other.IsolationStatus) return false;
      // object.Equals handles a null on either side and otherwise calls the sub-message's own
      // Equals, so two absent CloudProxy values are equal and absent versus empty is not.
      if (!object.Equals(CloudProxy, other.CloudProxy)) return false;
      // Repeated fields compare by count and element by element in order. ["a","b"] and ["b","a"]
      // are therefore unequal, and so are lists that differ only in a duplicate.
      if(!agentIpList_.Equals(other.agentIpList_)) return false;
      if(!addresses_.Equals(other.addresses_)) return false;
      if (LiveTerminalEnabled != other.LiveTerminalEnabled) return false;
      if (ScriptExecutionEnabled != other.ScriptExecutionEnabled) return false;
      if (FileRetrievalEnabled != other.FileRetrievalEnabled) return false;
      if (AgentLocation != other.AgentLocation) return false;
      if (FileSearchEnabled != other.FileSearchEnabled) return false;
      if (LinuxKernelVersion != other.LinuxKernelVersion) return false;
      if (ClusterName != other.ClusterName) return false;
      if (ManualProtectionPause != other.ManualProtectionPause) return false;
      // Comparison between int? values is lifted, so null versus 0 counts as a difference while
      // null versus null counts as equal.
      if (OsType != other.OsType) return false;
      if (LinuxOperationMode != other.LinuxOperationMode) return false;
      if (PolicyYamlVersion != other.PolicyYamlVersion) return false;
      if (!object.Equals(EndpointTags, other.EndpointTags)) return false;
      if (AgentAdminTokenHash != other.AgentAdminTokenHash) return false;
      if (ProductType != other.ProductType) return false;
      if (VaContainerScanEnabled != other.VaContainerScanEnabled) return false;
      if (CloudResourceId != other.CloudResourceId) return false;
      if (AccountId != other.AccountId) return false;
      if (!object.Equals(CloudLabels, other.CloudLabels)) return false;
      if (LastSslFallbackTimestamp != other.LastSslFallbackTimestamp) return false;
      if (CloudRegion != other.CloudRegion) return false;
      if (CloudProvider != other.CloudProvider) return false;
      if (EssentialSecurityModeEnabled != other.EssentialSecurityModeEnabled) return false;
      if (DlpStatus != other.DlpStatus) return false;
      if (SeLinuxMode != other.SeLinuxMode) return false;
      if (CloudInstanceName != other.CloudInstanceName) return false;
      if (NetBIOSDeviceName != other.NetBIOSDeviceName) return false;
      if (!object.Equals(TasMetadata, other.TasMetadata)) return false;
      // Unknown fields take part in equality. Two messages with identical known fields differ if
      // one was parsed from input carrying extra unrecognised tags.
      return object.Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of every field that differs from its default. Default
      // values are skipped, which keeps the hash consistent with Equals: equal messages produce
      // equal hashes.
      int hash = 1;
      if (OsVersion.Length != 0) hash ^= OsVersion.GetHashCode();
      if (AgentIp.Length != 0) hash ^= AgentIp.GetHashCode();
      if (DeviceName.Length != 0) hash ^= DeviceName.GetHashCode();
      // For wrapper fields the test is on the backing member, not on emptiness, so a present ""
      // contributes the hash of "" while an absent value contributes nothing, mirroring how Equals
      // tells them apart.
      if (deviceDomain_ != null) hash ^= DeviceDomain.GetHashCode();
      if (userName_ != null) hash ^= UserName.GetHashCode();
      if (userDomain_ != null) hash ^= UserDomain.GetHashCode();
      if (userSid_ != null) hash ^= UserSid.GetHashCode();
      if (AgentVersion.Length != 0) hash ^= AgentVersion.GetHashCode();
      if (ContentVersion.Length != 0) hash ^= ContentVersion.GetHashCode();
      if (PolicyTag.Length != 0) hash ^= PolicyTag.GetHashCode();
      if (SecurityStatus != 0) hash ^= SecurityStatus.GetHashCode();
      if (ProtectionStatus != 0) hash ^= ProtectionStatus.GetHashCode();
      if (DataCollectionStatus != 0) hash ^= DataCollectionStatus.GetHashCode();
      if (IsolationStatus != 0) hash ^= IsolationStatus.GetHashCode();
      if (cloudProxy_ != null) hash ^= CloudProxy.GetHashCode();
      // Repeated fields are always hashed, even when empty; an empty list yields the same value in
      // every instance, so equal messages still match.
      hash ^= agentIpList_.GetHashCode();
      hash ^= addresses_.GetHashCode();
      if (LiveTerminalEnabled != false) hash ^= LiveTerminalEnabled.GetHashCode();
      if (ScriptExecutionEnabled != false) hash ^= ScriptExecutionEnabled.GetHashCode();
      if (FileRetrievalEnabled != false) hash ^= FileRetrievalEnabled.GetHashCode();
      if (AgentLocation != global::TrapsCommon.Proto.AgentLocation.Unknown) hash ^= AgentLocation.GetHashCode();
      if (FileSearchEnabled != false) hash ^= FileSearchEnabled.GetHashCode();
      if (linuxKernelVersion_ != null) hash ^= LinuxKernelVersion.GetHashCode();
      if (clusterName_ != null) hash ^= ClusterName.GetHashCode();
      if (ManualProtectionPause != false) hash ^= ManualProtectionPause.GetHashCode();
      if (osType_ != null) hash ^= OsType.GetHashCode();
      if (linuxOperationMode_ != null) hash ^= LinuxOperationMode.GetHashCode();
      if (PolicyYamlVersion.Length != 0) hash ^= PolicyYamlVersion.GetHashCode();
      if (endpointTags_ != null) hash ^= EndpointTags.GetHashCode();
      if (agentAdminTokenHash_ != null) hash ^= AgentAdminTokenHash.GetHashCode();
      if (ProductType != 0) hash ^= ProductType.GetHashCode();
      if (VaContainerScanEnabled != false) hash ^= VaContainerScanEnabled.GetHashCode();
      if (cloudResourceId_ != null) hash ^= CloudResourceId.GetHashCode();
      if (accountId_ != null) hash ^= AccountId.GetHashCode();
      if (cloudLabels_ != null) hash ^= CloudLabels.GetHashCode();
      if (lastSslFallbackTimestamp_ != null) hash ^= LastSslFallbackTimestamp.GetHashCode();
      if (cloudRegion_ != null) hash ^= CloudRegion.GetHashCode();
      if (cloudProvider_ != null) hash ^= CloudProvider.GetHashCode();
      if (EssentialSecurityModeEnabled != false) hash ^= EssentialSecurityModeEnabled.GetHashCode();
      if (dlpStatus_ != null) hash ^= DlpStatus.GetHashCode();
      if (seLinuxMode_ != null) hash ^= SeLinuxMode.GetHashCode();
      if (cloudInstanceName_ != null) hash ^= CloudInstanceName.GetHashCode();
      if (netBIOSDeviceName_ != null) hash ^= NetBIOSDeviceName.GetHashCode();
      if (tasMetadata_ != null) hash ^= TasMetadata.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Returns the JSON rendering from JsonFormatter's diagnostic mode, which is meant for logs
      // and debugging rather than as an interchange format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands the stream to WriteRawMessage, which ends up calling InternalWriteTo below with a
      // write context over the same output.
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Emits fields in ascending field-number order, skipping each one at its default or absent
    /// state, then appends unknown fields. Size prediction in CalculateSize relies on this exact
    /// set of writes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (OsVersion.Length != 0) {
        // Tag 10 = field 1 << 3 | wire type 2 (length-delimited); WriteString then writes the
        // UTF-8 byte length followed by the bytes.
        output.WriteRawTag(10);
        output.WriteString(OsVersion);
      }
      if (AgentIp.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(AgentIp);
      }
      if (DeviceName.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(DeviceName);
      }
      if (deviceDomain_ != null) {
        // The wrapper codec writes tag 34 and the wrapper message in one call. The null test above
        // is what keeps absent values out of the stream, and "" still passes it.
        _single_deviceDomain_codec.WriteTagAndValue(ref output, DeviceDomain);
      }
      if (userName_ != null) {
        _single_userName_codec.WriteTagAndValue(ref output, UserName);
      }
      if (userDomain_ != null) {
        _single_userDomain_codec.WriteTagAndValue(ref output, UserDomain);
      }
      if (userSid_ != null) {
        _single_userSid_codec.WriteTagAndValue(ref output, UserSid);
      }
      if (AgentVersion.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(AgentVersion);
      }
      if (ContentVersion.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(ContentVersion);
      }
      if (PolicyTag.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(PolicyTag);
      }
      if (SecurityStatus != 0) {
        // Tag 88 = field 11 << 3 | wire type 0 (varint). A negative int32 is written as a ten-byte
        // varint, which CalculateSize accounts for through ComputeInt32Size.
        output.WriteRawTag(88);
        output.WriteInt32(SecurityStatus);
      }
      if (ProtectionStatus != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(ProtectionStatus);
      }
      if (DataCollectionStatus != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(DataCollectionStatus);
      }
      if (IsolationStatus != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(IsolationStatus);
      }
      if (cloudProxy_ != null) {
        // Tag 122 = field 15 << 3 | 2; WriteMessage writes the sub-message's size as a length
        // prefix followed by its own fields.
        output.WriteRawTag(122);
        output.WriteMessage(CloudProxy);
      }
      // Each list writes one tagged entry per element through its codec; empty lists write
      // nothing, so their order relative to the other fields only matters when they hold data.
      agentIpList_.WriteTo(ref output, _repeated_agentIpList_codec);
      addresses_.WriteTo(ref output, _repeated_addresses_codec);
      if (LiveTerminalEnabled != false) {
        // Tags from field 16 upward need two varint bytes. Here 144, 1 encodes 16 + 1 × 128 = 144
        // = field 18 << 3 | 0.
        output.WriteRawTag(144, 1);
        output.WriteBool(LiveTerminalEnabled);
      }
      if (ScriptExecutionEnabled != false) {
        output.WriteRawTag(152, 1);
        output.WriteBool(ScriptExecutionEnabled);
      }
      if (FileRetrievalEnabled != false) {
        output.WriteRawTag(160, 1);
        output.WriteBool(FileRetrievalEnabled);
      }
      if (AgentLocation != global::TrapsCommon.Proto.AgentLocation.Unknown) {
        output.WriteRawTag(168, 1);
        // The enum is written as its integer value, so members the reader does not know still
        // travel as plain numbers.
        output.WriteEnum((int) AgentLocation);
      }
      if (FileSearchEnabled != false) {
        output.WriteRawTag(176, 1);
        output.WriteBool(FileSearchEnabled);
      }
      if (linuxKernelVersion_ != null) {
        _single_linuxKernelVersion_codec.WriteTagAndValue(ref output, LinuxKernelVersion);
      }
      if (clusterName_ != null) {
        _single_clusterName_codec.WriteTagAndValue(ref output, ClusterName);
      }
      if (ManualProtectionPause != false) {
        // Bytes 200, 1 encode 72 + 1 × 128 = 200 = field 25 << 3 | 0, since the first byte carries
        // seven bits and the continuation flag.
        output.WriteRawTag(200, 1);
        output.WriteBool(ManualProtectionPause);
      }
      if (osType_ != null) {
        _single_osType_codec.WriteTagAndValue(ref output, OsType);
      }
      if (linuxOperationMode_ != null) {
        _single_linuxOperationMode_codec.WriteTagAndValue(ref output, LinuxOperationMode);
      }
      if (PolicyYamlVersion.Length != 0) {
        // Bytes 226, 1 give 98 + 128 = 226 = field 28 << 3 | 2, a length-delimited string.
        output.WriteRawTag(226, 1);
        output.WriteString(PolicyYamlVersion);
      }
      if (endpointTags_ != null) {
        output.WriteRawTag(234, 1);
        output.WriteMessage(EndpointTags);
      }
      if (agentAdminTokenHash_ != null) {
        _single_agentAdminTokenHash_codec.WriteTagAndValue(ref output, AgentAdminTokenHash);
      }
      if (ProductType != 0) {
        output.WriteRawTag(248, 1);
        output.WriteInt32(ProductType);
      }
      if (VaContainerScanEnabled != false) {
        // Bytes 128, 2 give 0 + 2 × 128 = 256 = field 32 << 3 | 0: the first byte holds zero low
        // bits with the continuation flag set.
        output.WriteRawTag(128, 2);
        output.WriteBool(VaContainerScanEnabled);
      }
      if (cloudResourceId_ != null) {
        _single_cloudResourceId_codec.WriteTagAndValue(ref output, CloudResourceId);
      }
      if (accountId_ != null) {
        _single_accountId_codec.WriteTagAndValue(ref output, AccountId);
      }
      if (cloudLabels_ != null) {
        // Bytes 154, 2 give 26 + 2 × 128 = 282 = field 35 << 3 | 2, which matches case 282 in
        // InternalMergeFrom.
        output.WriteRawTag(154, 2);
        output.WriteMessage(CloudLabels);
      }
      if (lastSslFallbackTimestamp_ != null) {
        _single_lastSslFallbackTimestamp_codec.WriteTagAndValue(ref output, LastSslFallbackTimestamp);
      }
      if (cloudRegion_ != null) {
        _single_cloudRegion_codec.WriteTagAndValue(ref output, CloudRegion);
      }
      if (cloudProvider_ != null) {
        _single_cloudProvider_codec.WriteTagAndValue(ref output, CloudProvider);
      }
      if (EssentialSecurityModeEnabled != false) {
        output.WriteRawTag(184, 2);
        output.WriteBool(EssentialSecurityModeEnabled);
      }
      if (dlpStatus_ != null) {
        _single_dlpStatus_codec.WriteTagAndValue(ref output, DlpStatus);
      }
      if (seLinuxMode_ != null) {
        _single_seLinuxMode_codec.WriteTagAndValue(ref output, SeLinuxMode);
      }
      if (cloudInstanceName_ != null) {
        _single_cloudInstanceName_codec.WriteTagAndValue(ref output, CloudInstanceName);
      }
      if (netBIOSDeviceName_ != null) {
        _single_netBIOSDeviceName_codec.WriteTagAndValue(ref output, NetBIOSDeviceName);
      }
      if (tasMetadata_ != null) {
        // Bytes 226, 2 give 98 + 2 × 128 = 354 = field 44 << 3 | 2, which matches case 354 when
        // parsing.
        output.WriteRawTag(226, 2);
        output.WriteMessage(TasMetadata);
      }
      if (_unknownFields != null) {
        // Unknown fields go last and keep the order in which they were read, so a parse-then-write
        // round trip reproduces them.
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Returns the exact byte count InternalWriteTo will produce, used to size buffers and length
    /// prefixes. Every branch must match the corresponding write: tags cost 1 byte for fields 1 to
    /// 15 and 2 bytes for fields 16 to 44.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (OsVersion.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. For OsVersion "10.0"
        // that is 1 tag byte + 1 length byte + 4 data bytes = 6.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(OsVersion);
      }
      if (AgentIp.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AgentIp);
      }
      if (DeviceName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceName);
      }
      if (deviceDomain_ != null) {
        size += _single_deviceDomain_codec.CalculateSizeWithTag(DeviceDomain);
      }
      if (userName_ != null) {
        size += _single_userName_codec.CalculateSizeWithTag(UserName);
      }
      if (userDomain_ != null) {
        size += _single_userDomain_codec.CalculateSizeWithTag(UserDomain);
      }
      if (userSid_ != null) {
        size += _single_userSid_codec.CalculateSizeWithTag(UserSid);
      }
      if (AgentVersion.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AgentVersion);
      }
      if (ContentVersion.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ContentVersion);
      }
      if (PolicyTag.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PolicyTag);
      }
      if (SecurityStatus != 0) {
        // ComputeInt32Size gives the varint length: 1 byte for 0 to 127, 2 for 128 to 16383, and
        // 10 for any negative value.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SecurityStatus);
      }
      if (ProtectionStatus != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ProtectionStatus);
      }
      if (DataCollectionStatus != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DataCollectionStatus);
      }
      if (IsolationStatus != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsolationStatus);
      }
      if (cloudProxy_ != null) {
        // ComputeMessageSize includes the sub-message's own length prefix, so only the one-byte
        // tag is added here.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CloudProxy);
      }
      // The repeated-field size already includes one tag per element. For ["a","b"] it is 2 × (2
      // tag bytes + 1 length byte + 1 data byte) = 8.
      size += agentIpList_.CalculateSize(_repeated_agentIpList_codec);
      size += addresses_.CalculateSize(_repeated_addresses_codec);
      if (LiveTerminalEnabled != false) {
        // A true bool costs a two-byte tag plus one byte for the value; false is never written and
        // costs nothing.
        size += 2 + 1;
      }
      if (ScriptExecutionEnabled != false) {
        size += 2 + 1;
      }
      if (FileRetrievalEnabled != false) {
        size += 2 + 1;
      }
      if (AgentLocation != global::TrapsCommon.Proto.AgentLocation.Unknown) {
        // Enum values are sized like int32 varints, so a negative enum number would count as ten
        // bytes.
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) AgentLocation);
      }
      if (FileSearchEnabled != false) {
        size += 2 + 1;
      }
      if (linuxKernelVersion_ != null) {
        // The wrapper codec includes its own tag and the wrapper's length prefix, so no tag count
        // is added by hand for wrapper fields.
        size += _single_linuxKernelVersion_codec.CalculateSizeWithTag(LinuxKernelVersion);
      }
      if (clusterName_ != null) {
        size += _single_clusterName_codec.CalculateSizeWithTag(ClusterName);
      }
      if (ManualProtectionPause != false) {
        size += 2 + 1;
      }
      if (osType_ != null) {
        size += _single_osType_codec.CalculateSizeWithTag(OsType);
      }
      if (linuxOperationMode_ != null) {
        size += _single_linuxOperationMode_codec.CalculateSizeWithTag(LinuxOperationMode);
      }
      if (PolicyYamlVersion.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(PolicyYamlVersion);
      }
      if (endpointTags_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(EndpointTags);
      }
      if (agentAdminTokenHash_ != null) {
        size += _single_agentAdminTokenHash_codec.CalculateSizeWithTag(AgentAdminTokenHash);
      }
      if (ProductType != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ProductType);
      }
      if (VaContainerScanEnabled != false) {
        size += 2 + 1;
      }
      if (cloudResourceId_ != null) {
        size += _single_cloudResourceId_codec.CalculateSizeWithTag(CloudResourceId);
      }
      if (accountId_ != null) {
        size += _single_accountId_codec.CalculateSizeWithTag(AccountId);
      }
      if (cloudLabels_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CloudLabels);
      }
      if (lastSslFallbackTimestamp_ != null) {
        size += _single_lastSslFallbackTimestamp_codec.CalculateSizeWithTag(LastSslFallbackTimestamp);
      }
      if (cloudRegion_ != null) {
        size += _single_cloudRegion_codec.CalculateSizeWithTag(CloudRegion);
      }
      if (cloudProvider_ != null) {
        size += _single_cloudProvider_codec.CalculateSizeWithTag(CloudProvider);
      }
      if (EssentialSecurityModeEnabled != false) {
        size += 2 + 1;
      }
      if (dlpStatus_ != null) {
        size += _single_dlpStatus_codec.CalculateSizeWithTag(DlpStatus);
      }
      if (seLinuxMode_ != null) {
        size += _single_seLinuxMode_codec.CalculateSizeWithTag(SeLinuxMode);
      }
      if (cloudInstanceName_ != null) {
        size += _single_cloudInstanceName_codec.CalculateSizeWithTag(CloudInstanceName);
      }
      if (netBIOSDeviceName_ != null) {
        size += _single_netBIOSDeviceName_codec.CalculateSizeWithTag(NetBIOSDeviceName);
      }
      if (tasMetadata_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(TasMetadata);
      }
      if (_unknownFields != null) {
        // Unknown fields report their own encoded size, including their tags, keeping the total in
        // step with the final write in InternalWriteTo.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Overlays another message onto this one. Non-default plain values overwrite, present wrapper
    /// values overwrite by the rule below, sub-messages merge recursively, lists append, and
    /// unknown fields combine. Nothing can be cleared by merging, since defaults in the source are
    /// ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(AgentStatus other) {
      // Merging null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // An empty source string is skipped, so merging a message whose OsVersion is "" leaves this
      // OsVersion unchanged.
      if (other.OsVersion.Length != 0) {
        OsVersion = other.OsVersion;
      }
      if (other.AgentIp.Length != 0) {
        AgentIp = other.AgentIp;
      }
      if (other.DeviceName.Length != 0) {
        DeviceName = other.DeviceName;
      }
      if (other.deviceDomain_ != null) {
        // A present source value is copied unless it is "" while this side already holds a value.
        // With this side "corp" and source "", the result stays "corp"; with this side null and
        // source "", the result becomes "", turning the field present.
        if (deviceDomain_ == null || other.DeviceDomain != "") {
          DeviceDomain = other.DeviceDomain;
        }
      }
      if (other.userName_ != null) {
        if (userName_ == null || other.UserName != "") {
          UserName = other.UserName;
        }
      }
      if (other.userDomain_ != null) {
        if (userDomain_ == null || other.UserDomain != "") {
          UserDomain = other.UserDomain;
        }
      }
      if (other.userSid_ != null) {
        if (userSid_ == null || other.UserSid != "") {
          UserSid = other.UserSid;
        }
      }
      if (other.AgentVersion.Length != 0) {
        AgentVersion = other.AgentVersion;
      }
      if (other.ContentVersion.Length != 0) {
        ContentVersion = other.ContentVersion;
      }
      if (other.PolicyTag.Length != 0) {
        PolicyTag = other.PolicyTag;
      }
      // Zero in the source means "not set" for plain ints, so merging can raise a status from 0 to
      // 3 but never lower 3 back to 0.
      if (other.SecurityStatus != 0) {
        SecurityStatus = other.SecurityStatus;
      }
      if (other.ProtectionStatus != 0) {
        ProtectionStatus = other.ProtectionStatus;
      }
      if (other.DataCollectionStatus != 0) {
        DataCollectionStatus = other.DataCollectionStatus;
      }
      if (other.IsolationStatus != 0) {
        IsolationStatus = other.IsolationStatus;
      }
      // The target is created empty first when missing, so MergeFrom always has an object to merge
      // into. The result has the union of both proxy lists and the source's LastUsedProxy where
      // the source has one.
      if (other.cloudProxy_ != null) {
        if (cloudProxy_ == null) {
          CloudProxy = new global::TrapsCommon.Proto.AgentStatus.Types.CloudDefinedProxySettings();
        }
        CloudProxy.MergeFrom(other.CloudProxy);
      }
      // Repeated fields are appended, not replaced, and duplicates are kept: ["a"] merged with
      // ["a","b"] gives ["a","a","b"].
      agentIpList_.Add(other.agentIpList_);
      addresses_.Add(other.addresses_);
      if (other.LiveTerminalEnabled != false) {
        LiveTerminalEnabled = other.LiveTerminalEnabled;
      }
      if (other.ScriptExecutionEnabled != false) {
        ScriptExecutionEnabled = other.ScriptExecutionEnabled;
      }
      if (other.FileRetrievalEnabled != false) {
        FileRetrievalEnabled = other.FileRetrievalEnabled;
      }
      // AgentLocation.Unknown in the source is treated as "not set", so it never overwrites a
      // known location.
      if (other.AgentLocation != global::TrapsCommon.Proto.AgentLocation.Unknown) {
        AgentLocation = other.AgentLocation;
      }
      if (other.FileSearchEnabled != false) {
        FileSearchEnabled = other.FileSearchEnabled;
      }
      if (other.linuxKernelVersion_ != null) {
        if (linuxKernelVersion_ == null || other.LinuxKernelVersion != "") {
          LinuxKernelVersion = other.LinuxKernelVersion;
        }
      }
      if (other.clusterName_ != null) {
        if (clusterName_ == null || other.ClusterName != "") {
          ClusterName = other.ClusterName;
        }
      }
      if (other.ManualProtectionPause != false) {
        ManualProtectionPause = other.ManualProtectionPause;
      }
      if (other.osType_ != null) {
        // For nullable wrappers, a present source 0 only lands when this side is null. This side 5
        // with source 0 stays 5; this side null with source 0 becomes 0.
        if (osType_ == null || other.OsType != 0) {
          OsType = other.OsType;
        }
      }
      if (other.linuxOperationMode_ != null) {
        if (linuxOperationMode_ == null || other.LinuxOperationMode != 0) {
          LinuxOperationMode = other.LinuxOperationMode;
        }
      }
      if (other.PolicyYamlVersion.Length != 0) {
        PolicyYamlVersion = other.PolicyYamlVersion;
      }
      if (other.endpointTags_ != null) {
        if (endpointTags_ == null) {
          EndpointTags = new global::Google.Protobuf.WellKnownTypes.ListValue();
        }
        // ListValue merge appends the source's values to this list rather than replacing it.
        EndpointTags.MergeFrom(other.EndpointTags);
      }
      if (other.agentAdminTokenHash_ != null) {
        if (agentAdminTokenHash_ == null || other.AgentAdminTokenHash != "") {
          AgentAdminTokenHash = other.AgentAdminTokenHash;
        }
      }
      if (other.ProductType != 0) {
        ProductType = other.ProductType;
      }
      if (other.VaContainerScanEnabled != false) {
        VaContainerScanEnabled = other.VaContainerScanEnabled;
      }
      if (other.cloudResourceId_ != null) {
        if (cloudResourceId_ == null || other.CloudResourceId != "") {
          CloudResourceId = other.CloudResourceId;
        }
      }
      if (other.accountId_ != null) {
        if (accountId_ == null || other.AccountId != "") {
          AccountId = other.AccountId;
        }
      }
      if (other.cloudLabels_ != null) {
        if (cloudLabels_ == null) {
          CloudLabels = new global::Google.Protobuf.WellKnownTypes.ListValue();
        }
        CloudLabels.MergeFrom(other.CloudLabels);
      }
      if (other.lastSslFallbackTimestamp_ != null) {
        // Same rule with 0UL as the zero value: a present source 0 does not replace an existing
        // timestamp.
        if (lastSslFallbackTimestamp_ == null || other.LastSslFallbackTimestamp != 0UL) {
          LastSslFallbackTimestamp = other.LastSslFallbackTimestamp;
        }
      }
      if (other.cloudRegion_ != null) {
        if (cloudRegion_ == null || other.CloudRegion != "") {
          CloudRegion = other.CloudRegion;
        }
      }
      if (other.cloudProvider_ != null) {
        if (cloudProvider_ == null || other.CloudProvider != "") {
          CloudProvider = other.CloudProvider;
        }
      }
      if (other.EssentialSecurityModeEnabled != false) {
        EssentialSecurityModeEnabled = other.EssentialSecurityModeEnabled;
      }
      if (other.dlpStatus_ != null) {
        if (dlpStatus_ == null || other.DlpStatus != 0) {
          DlpStatus = other.DlpStatus;
        }
      }
      if (other.seLinuxMode_ != null) {
        if (seLinuxMode_ == null || other.SeLinuxMode != 0) {
          SeLinuxMode = other.SeLinuxMode;
        }
      }
      if (other.cloudInstanceName_ != null) {
        if (cloudInstanceName_ == null || other.CloudInstanceName != "") {
          CloudInstanceName = other.CloudInstanceName;
        }
      }
      if (other.netBIOSDeviceName_ != null) {
        if (netBIOSDeviceName_ == null || other.NetBIOSDeviceName != "") {
          NetBIOSDeviceName = other.NetBIOSDeviceName;
        }
      }
      if (other.tasMetadata_ != null) {
        if (tasMetadata_ == null) {
          TasMetadata = new global::TrapsCommon.Proto.AgentStatus.Types.TasMetadata();
        }
        TasMetadata.MergeFrom(other.TasMetadata);
      }
      // Unknown fields from both sides are combined, so neither message's unrecognised data is
      // lost.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads fields from the stream into this existing instance, merging rather than resetting.
    /// Call this on a fresh instance to get a plain parse.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      // ReadTag returns 0 at the end of the current input or message limit, which ends the loop;
      // any other value is field << 3 | wire type.
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // The switch matches whole tags, so a known field number arriving with an unexpected
          // wire type also lands here. Tag 8 (field 1 as a varint) goes to unknown fields instead
          // of OsVersion.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // For plain scalars, a later occurrence of the same tag overwrites an earlier one, so
            // the last value in the input wins.
            OsVersion = input.ReadString();
            break;
          }
          case 18: {
            AgentIp = input.ReadString();
            break;
          }
          case 26: {
            DeviceName = input.ReadString();
            break;
          }
          case 34: {
            // The wrapper codec reads the nested wrapper and returns its string, "" when the
            // wrapper is empty. The test below keeps an earlier non-empty value from being
            // replaced by a later empty one.
            string value = _single_deviceDomain_codec.Read(ref input);
            if (deviceDomain_ == null || value != "") {
              DeviceDomain = value;
            }
            break;
          }
          case 42: {
            string value = _single_userName_codec.Read(ref input);
            if (userName_ == null || value != "") {
              UserName = value;
            }
            break;
          }
          case 50: {
            string value = _single_userDomain_codec.Read(ref input);
            if (userDomain_ == null || value != "") {
              UserDomain = value;
            }
            break;
          }
          case 58: {
            string value = _single_userSid_codec.Read(ref input);
            if (userSid_ == null || value != "") {
              UserSid = value;
            }
            break;
          }
          case 66: {
            AgentVersion = input.ReadString();
            break;
          }
          case 74: {
            ContentVersion = input.ReadString();
            break;
          }
          case 82: {
            PolicyTag = input.ReadString();
            break;
          }
          case 88: {
            SecurityStatus = input.ReadInt32();
            break;
          }
          case 96: {
            ProtectionStatus = input.ReadInt32();
            break;
          }
          case 104: {
            DataCollectionStatus = input.ReadInt32();
            break;
          }
          case 112: {
            IsolationStatus = input.ReadInt32();
            break;
          }
          case 122: {
            // A repeated occurrence of tag 122 merges into the same CloudProxy object instead of
            // replacing it, so its proxy lists from both occurrences end up combined.
            if (cloudProxy_ == null) {
              CloudProxy = new global::TrapsCommon.Proto.AgentStatus.Types.CloudDefinedProxySettings();
            }
            input.ReadMessage(CloudProxy);
            break;
          }
          case 130: {
            // Each occurrence of tag 130 adds one string. Entries spread across the input in
            // several places are appended in the order they appear.
            agentIpList_.AddEntriesFrom(ref input, _repeated_agentIpList_codec);
            break;
          }
          case 138: {
            // Each occurrence of tag 138 parses one length-delimited AddressesMessage and appends
            // it as a new element.
            addresses_.AddEntriesFrom(ref input, _repeated_addresses_codec);
            break;
          }
          case 144: {
            // Tag 144 = field 18 << 3 | 0. Any non-zero varint reads as true.
            LiveTerminalEnabled = input.ReadBool();
            break;
          }
          case 152: {
            ScriptExecutionEnabled = input.ReadBool();
            break;
          }
          case 160: {
            FileRetrievalEnabled = input.ReadBool();
            break;
          }
          case 168: {
            // ReadEnum returns the raw int and the cast keeps it even when it matches no
            // AgentLocation member, so unknown numbers survive to re-serialisation.
            AgentLocation = (global::TrapsCommon.Proto.AgentLocation) input.ReadEnum();
            break;
          }
          case 176: {
            FileSearchEnabled = input.ReadBool();
            break;
          }
          case 186: {
            string value = _single_linuxKernelVersion_codec.Read(ref input);
            if (linuxKernelVersion_ == null || value != "") {
              LinuxKernelVersion = value;
            }
            break;
          }
          case 194: {
            string value = _single_clusterName_codec.Read(ref input);
            if (clusterName_ == null || value != "") {
              ClusterName = value;
            }
            break;
          }
          case 200: {
            ManualProtectionPause = input.ReadBool();
            break;
          }
          case 210: {
            int? value = _single_osType_codec.Read(ref input);
            // The lifted comparison value != 0 is false only for a present 0, which is applied
            // only if OsType is still null. A read 7 always replaces; a read 0 after an earlier 7
            // keeps 7.
            if (osType_ == null || value != 0) {
              OsType = value;
            }
            break;
          }
          case 218: {
            int? value = _single_linuxOperationMode_codec.Read(ref input);
            if (linuxOperationMode_ == null || value != 0) {
              LinuxOperationMode = value;
            }
            break;
          }
          case 226: {
            PolicyYamlVersion = input.ReadString();
            break;
          }
          case 234: {
            if (endpointTags_ == null) {
              EndpointTags = new global::Google.Protobuf.WellKnownTypes.ListValue();
            }
            input.ReadMessage(EndpointTags);
            break;
          }
          case 242: {
            string value = _single_agentAdminTokenHash_codec.Read(ref input);
            if (agentAdminTokenHash_ == null || value != "") {
              AgentAdminTokenHash = value;
            }
            break;
          }
          case 248: {
            ProductType = input.ReadInt32();
            break;
          }
          // Tag 256 = field 32 << 3 | 0, the first field number whose tag needs a third varint bit
          // group.
          case 256: {
            VaContainerScanEnabled = input.ReadBool();
            break;
          }
          case 266: {
            string value = _single_cloudResourceId_codec.Read(ref input);
            if (cloudResourceId_ == null || value != "") {
              CloudResourceId = value;
            }
            break;
          }
          case 274: {
            string value = _single_accountId_codec.Read(ref input);
            if (accountId_ == null || value != "") {
              AccountId = value;
            }
            break;
          }
          case 282: {
            if (cloudLabels_ == null) {
              CloudLabels = new global::Google.Protobuf.WellKnownTypes.ListValue();
            }
            input.ReadMessage(CloudLabels);
            break;
          }
          case 290: {
            ulong? value = _single_lastSslFallbackTimestamp_codec.Read(ref input);
            // Same overwrite rule as the other nullable wrappers, using 0UL for the zero case.
            if (lastSslFallbackTimestamp_ == null || value != 0UL) {
              LastSslFallbackTimestamp = value;
            }
            break;
          }
          case 298: {
            string value = _single_cloudRegion_codec.Read(ref input);
            if (cloudRegion_ == null || value != "") {
              CloudRegion = value;
            }
            break;
          }
          case 306: {
            string value = _single_cloudProvider_codec.Read(ref input);
            if (cloudProvider_ == null || value != "") {
              CloudProvider = value;
            }
            break;
          }
          case 312: {
            EssentialSecurityModeEnabled = input.ReadBool();
            break;
          }
          case 322: {
            uint? value = _single_dlpStatus_codec.Read(ref input);
            if (dlpStatus_ == null || value != 0) {
              DlpStatus = value;
            }
            break;
          }
          case 330: {
            uint? value = _single_seLinuxMode_codec.Read(ref input);
            if (seLinuxMode_ == null || value != 0) {
              SeLinuxMode = value;
            }
            break;
          }
          case 338: {
            string value = _single_cloudInstanceName_codec.Read(ref input);
            if (cloudInstanceName_ == null || value != "") {
              CloudInstanceName = value;
            }
            break;
          }
          case 346: {
            string value = _single_netBIOSDeviceName_codec.Read(ref input);
            if (netBIOSDeviceName_ == null || value != "") {
              NetBIOSDeviceName = value;
            }
            break;
          }
          // Tag 354 = field 44 << 3 | 2; as with the other message fields, repeated occurrences
          // merge into one TasMetadata.
          case 354: {
            if (tasMetadata_ == null) {
              TasMetadata = new global::TrapsCommon.Proto.AgentStatus.Types.TasMetadata();
            }
            input.ReadMessage(TasMetadata);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the AgentStatus message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static class Types {
      /// <summary>
      /// Nested message with a repeated string ProxyList (field 1) and a wrapper string
      /// LastUsedProxy (field 2). Null LastUsedProxy means absent, while "" is present and is
      /// written.
      /// </summary>
      public sealed class CloudDefinedProxySettings : pb::IMessage<CloudDefinedProxySettings>, pb::IBufferMessage {
        private pb::UnknownFieldSet _unknownFields;

        #region Static variables
        private static readonly pb::MessageParser<CloudDefinedProxySettings> _parser = new pb::MessageParser<CloudDefinedProxySettings>(() => new CloudDefinedProxySettings());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<CloudDefinedProxySettings> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
          // Entry 0 among AgentStatus's nested descriptors; the index depends on declaration order
          // in the schema.
          get { return global::TrapsCommon.Proto.AgentStatus.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }
        #endregion

        #region Constructors

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public CloudDefinedProxySettings() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public CloudDefinedProxySettings(CloudDefinedProxySettings other) : this() {
          // The list is cloned into a new instance and the wrapper string is copied by reference;
          // a null LastUsedProxy stays null.
          proxyList_ = other.proxyList_.Clone();
          LastUsedProxy = other.LastUsedProxy;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public CloudDefinedProxySettings Clone() {
          return new CloudDefinedProxySettings(this);
        }
        #endregion

        /// <summary>Field number for the "ProxyList" field.</summary>
        public const int ProxyListFieldNumber = 1;
        /// <summary>
        /// Tag 10 = field 1 &lt;&lt; 3 | 2; each proxy string is written with its own tag.
        /// </summary>
        private static readonly pb::FieldCodec<string> _repeated_proxyList_codec
            = pb::FieldCodec.ForString(10);
        private readonly pbc::RepeatedField<string> proxyList_ = new pbc::RepeatedField<string>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::RepeatedField<string> ProxyList {
          get { return proxyList_; }
        }

        /// <summary>Field number for the "LastUsedProxy" field.</summary>
        public const int LastUsedProxyFieldNumber = 2;
        /// <summary>
        /// Wrapper codec for field 2 with tag 18 = 2 &lt;&lt; 3 | 2.
        /// </summary>
        private static readonly pb::FieldCodec<string> _single_lastUsedProxy_codec = pb::FieldCodec.ForClassWrapper<string>(18);
        private string lastUsedProxy_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string LastUsedProxy {
          get { return lastUsedProxy_; }
          set {
            lastUsedProxy_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
          return Equals(other as CloudDefinedProxySettings);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(CloudDefinedProxySettings other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // List equality is ordered and count-sensitive, and LastUsedProxy null versus "" counts
          // as different.
          if(!proxyList_.Equals(other.proxyList_)) return false;
          if (LastUsedProxy != other.LastUsedProxy) return false;
          return object.Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
          int hash = 1;
          // The list hash is always included, even when empty, which keeps equal instances hashing
          // alike.
          hash ^= proxyList_.GetHashCode();
          if (lastUsedProxy_ != null) hash ^= LastUsedProxy.GetHashCode();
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
          // Writes proxies in list order, then LastUsedProxy if present, then unknown fields;
          // CalculateSize below adds the same three parts.
          proxyList_.WriteTo(ref output, _repeated_proxyList_codec);
          if (lastUsedProxy_ != null) {
            _single_lastUsedProxy_codec.WriteTagAndValue(ref output, LastUsedProxy);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
          int size = 0;
          size += proxyList_.CalculateSize(_repeated_proxyList_codec);
          if (lastUsedProxy_ != null) {
            size += _single_lastUsedProxy_codec.CalculateSizeWithTag(LastUsedProxy);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(CloudDefinedProxySettings other) {
          if (other == null) {
            return;
          }
          // Source proxies are appended after the existing ones, duplicates included.
          proxyList_.Add(other.proxyList_);
          if (other.lastUsedProxy_ != null) {
            // A present "" in the source only applies when this side has no LastUsedProxy yet.
            if (lastUsedProxy_ == null || other.LastUsedProxy != "") {
              LastUsedProxy = other.LastUsedProxy;
            }
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            // Tag 10 appends one proxy string per occurrence; tag 18 reads the wrapper; anything
            // else goes to unknown fields.
            switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 10: {
                proxyList_.AddEntriesFrom(ref input, _repeated_proxyList_codec);
                break;
              }
              case 18: {
                string value = _single_lastUsedProxy_codec.Read(ref input);
                // A later empty wrapper does not erase an earlier non-empty LastUsedProxy.
                if (lastUsedProxy_ == null || value != "") {
                  LastUsedProxy = value;
                }
                break;
              }
            }
          }
        }
      }

      /// <summary>
      /// Nested message holding a repeated string Ip (field 1) and a plain string Mac (field 2);
      /// each element of AgentStatus.Addresses is one of these.
      /// </summary>
      public sealed class AddressesMessage : pb::IMessage<AddressesMessage>, pb::IBufferMessage {
        private pb::UnknownFieldSet _unknownFields;

        #region Static variables
        private static readonly pb::MessageParser<AddressesMessage> _parser = new pb::MessageParser<AddressesMessage>(() => new AddressesMessage());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<AddressesMessage> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
          // Entry 1 among AgentStatus's nested descriptors, which follows declaration order in the
          // schema.
          get { return global::TrapsCommon.Proto.AgentStatus.Descriptor.NestedTypes[1]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }
        #endregion

        #region Constructors

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public AddressesMessage() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public AddressesMessage(AddressesMessage other) : this() {
          // Ip gets a new list while Mac is copied straight into the backing member; Mac cannot be
          // null in the source because its setter rejects null.
          ip_ = other.ip_.Clone();
          mac_ = other.mac_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public AddressesMessage Clone() {
          return new AddressesMessage(this);
        }
        #endregion

        /// <summary>Field number for the "Ip" field.</summary>
        public const int IpFieldNumber = 1;
        /// <summary>
        /// Tag 10 = field 1 &lt;&lt; 3 | 2, written once per Ip entry.
        /// </summary>
        private static readonly pb::FieldCodec<string> _repeated_ip_codec
            = pb::FieldCodec.ForString(10);
        private readonly pbc::RepeatedField<string> ip_ = new pbc::RepeatedField<string>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::RepeatedField<string> Ip {
          get { return ip_; }
        }

        /// <summary>Field number for the "Mac" field.</summary>
        public const int MacFieldNumber = 2;
        /// <summary>
        /// Plain string, so "" means "not set" and null is rejected by CheckNotNull.
        /// </summary>
        private string mac_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string Mac {
          get { return mac_; }
          set {
            mac_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
          return Equals(other as AddressesMessage);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(AddressesMessage other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if(!ip_.Equals(other.ip_)) return false;
          if (Mac != other.Mac) return false;
          return object.Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
          int hash = 1;
          hash ^= ip_.GetHashCode();
          // Mac is hashed only when non-empty, which matches how Equals treats "" as the default.
          if (Mac.Length != 0) hash ^= Mac.GetHashCode();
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
          ip_.WriteTo(ref output, _repeated_ip_codec);
          // Tag 18 = field 2 << 3 | 2; an empty Mac is not written, so a reader sees "" after
          // parsing either way.
          if (Mac.Length != 0) {
            output.WriteRawTag(18);
            output.WriteString(Mac);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
          int size = 0;
          size += ip_.CalculateSize(_repeated_ip_codec);
          if (Mac.Length != 0) {
            // One tag byte plus the length prefix and bytes. Mac "aa:bb" gives 1 + 1 + 5 = 7.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Mac);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(AddressesMessage other) {
          if (other == null) {
            return;
          }
          // Source IPs are appended and duplicates are kept; Mac is replaced only when the
          // source's is non-empty.
          ip_.Add(other.ip_);
          if (other.Mac.Length != 0) {
            Mac = other.Mac;
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }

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
                ip_.AddEntriesFrom(ref input, _repeated_ip_codec);
                break;
              }
              case 18: {
                // Plain string: the last tag 18 in the input wins, even when it is "".
                Mac = input.ReadString();
                break;
              }
            }
          }
        }
      }

      /// <summary>
      /// Nested message with five wrapper strings, fields 1 to 5. Each is null when absent and may
      /// hold "" when present, and every method below tests the backing member for null rather than
      /// for emptiness.
      /// </summary>
      public sealed class TasMetadata : pb::IMessage<TasMetadata>, pb::IBufferMessage {
        private pb::UnknownFieldSet _unknownFields;

        #region Static variables
        private static readonly pb::MessageParser<TasMetadata> _parser = new pb::MessageParser<TasMetadata>(() => new TasMetadata());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<TasMetadata> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
          // Entry 2 among AgentStatus's nested descriptors, which follows declaration order in the
          // schema.
          get { return global::TrapsCommon.Proto.AgentStatus.Descriptor.NestedTypes[2]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }
        #endregion

        #region Constructors

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public TasMetadata() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public TasMetadata(TasMetadata other) : this() {
          // The copies go through the properties, whose setters take null, so absent fields stay
          // absent in the copy.
          DeploymentName = other.DeploymentName;
          DeploymentVersion = other.DeploymentVersion;
          SystemDomain = other.SystemDomain;
          DiegoCellId = other.DiegoCellId;
          FoundationGuid = other.FoundationGuid;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public TasMetadata Clone() {
          return new TasMetadata(this);
        }
        #endregion

        /// <summary>Field number for the "DeploymentName" field.</summary>
        public const int DeploymentNameFieldNumber = 1;
        /// <summary>
        /// Tag 10 = field 1 &lt;&lt; 3 | 2; the following codecs use 18, 26, 34 and 42 for fields 2
        /// to 5.
        /// </summary>
        private static readonly pb::FieldCodec<string> _single_deploymentName_codec = pb::FieldCodec.ForClassWrapper<string>(10);
        private string deploymentName_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string DeploymentName {
          get { return deploymentName_; }
          set {
            deploymentName_ = value;
          }
        }

        /// <summary>Field number for the "DeploymentVersion" field.</summary>
        public const int DeploymentVersionFieldNumber = 2;
        private static readonly pb::FieldCodec<string> _single_deploymentVersion_codec = pb::FieldCodec.ForClassWrapper<string>(18);
        private string deploymentVersion_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string DeploymentVersion {
          get { return deploymentVersion_; }
          set {
            deploymentVersion_ = value;
          }
        }

        /// <summary>Field number for the "SystemDomain" field.</summary>
        public const int SystemDomainFieldNumber = 3;
        private static readonly pb::FieldCodec<string> _single_systemDomain_codec = pb::FieldCodec.ForClassWrapper<string>(26);
        private string systemDomain_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string SystemDomain {
          get { return systemDomain_; }
          set {
            systemDomain_ = value;
          }
        }

        /// <summary>Field number for the "DiegoCellId" field.</summary>
        public const int DiegoCellIdFieldNumber = 4;
        private static readonly pb::FieldCodec<string> _single_diegoCellId_codec = pb::FieldCodec.ForClassWrapper<string>(34);
        private string diegoCellId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string DiegoCellId {
          get { return diegoCellId_; }
          set {
            diegoCellId_ = value;
          }
        }

        /// <summary>Field number for the "FoundationGuid" field.</summary>
        public const int FoundationGuidFieldNumber = 5;
        private static readonly pb::FieldCodec<string> _single_foundationGuid_codec = pb::FieldCodec.ForClassWrapper<string>(42);
        private string foundationGuid_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string FoundationGuid {
          get { return foundationGuid_; }
          set {
            foundationGuid_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
          return Equals(other as TasMetadata);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(TasMetadata other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // String inequality handles null, so an absent field and a present "" compare as
          // unequal.
          if (DeploymentName != other.DeploymentName) return false;
          if (DeploymentVersion != other.DeploymentVersion) return false;
          if (SystemDomain != other.SystemDomain) return false;
          if (DiegoCellId != other.DiegoCellId) return false;
          if (FoundationGuid != other.FoundationGuid) return false;
          return object.Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
          int hash = 1;
          // Only present fields are hashed, so a present "" changes the hash while an absent field
          // does not, matching Equals.
          if (deploymentName_ != null) hash ^= DeploymentName.GetHashCode();
          if (deploymentVersion_ != null) hash ^= DeploymentVersion.GetHashCode();
          if (systemDomain_ != null) hash ^= SystemDomain.GetHashCode();
          if (diegoCellId_ != null) hash ^= DiegoCellId.GetHashCode();
          if (foundationGuid_ != null) hash ^= FoundationGuid.GetHashCode();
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
          // Each field is written only when present; a present "" still produces its tag and an
          // empty wrapper.
          if (deploymentName_ != null) {
            _single_deploymentName_codec.WriteTagAndValue(ref output, DeploymentName);
          }
          if (deploymentVersion_ != null) {
            _single_deploymentVersion_codec.WriteTagAndValue(ref output, DeploymentVersion);
          }
          if (systemDomain_ != null) {
            _single_systemDomain_codec.WriteTagAndValue(ref output, SystemDomain);
          }
          if (diegoCellId_ != null) {
            _single_diegoCellId_codec.WriteTagAndValue(ref output, DiegoCellId);
          }
          if (foundationGuid_ != null) {
            _single_foundationGuid_codec.WriteTagAndValue(ref output, FoundationGuid);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
          int size = 0;
          // The wrapper codec's size includes the tag, the wrapper's length prefix and its inner
          // string field, matching WriteTagAndValue.
          if (deploymentName_ != null) {
            size += _single_deploymentName_codec.CalculateSizeWithTag(DeploymentName);
          }
          if (deploymentVersion_ != null) {
            size += _single_deploymentVersion_codec.CalculateSizeWithTag(DeploymentVersion);
          }
          if (systemDomain_ != null) {
            size += _single_systemDomain_codec.CalculateSizeWithTag(SystemDomain);
          }
          if (diegoCellId_ != null) {
            size += _single_diegoCellId_codec.CalculateSizeWithTag(DiegoCellId);
          }
          if (foundationGuid_ != null) {
            size += _single_foundationGuid_codec.CalculateSizeWithTag(FoundationGuid);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(TasMetadata other) {
          if (other == null) {
            return;
          }
          if (other.deploymentName_ != null) {
            // A present source value overwrites unless it is "" and this side already has a value;
            // absent source fields leave this side untouched.
            if (deploymentName_ == null || other.DeploymentName != "") {
              DeploymentName = other.DeploymentName;
            }
          }
          if (other.deploymentVersion_ != null) {
            if (deploymentVersion_ == null || other.DeploymentVersion != "") {
              DeploymentVersion = other.DeploymentVersion;
            }
          }
          if (other.systemDomain_ != null) {
            if (systemDomain_ == null || other.SystemDomain != "") {
              SystemDomain = other.SystemDomain;
            }
          }
          if (other.diegoCellId_ != null) {
            if (diegoCellId_ == null || other.DiegoCellId != "") {
              DiegoCellId = other.DiegoCellId;
            }
          }
          if (other.foundationGuid_ != null) {
            if (foundationGuid_ == null || other.FoundationGuid != "") {
              FoundationGuid = other.FoundationGuid;
            }
          }
          // Unknown fields from both sides are combined so none are lost by merging.
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          // Reads until ReadTag returns 0. Tags 10 to 42 map to fields 1 to 5, and any other tag
          // goes to unknown fields.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 10: {
                string value = _single_deploymentName_codec.Read(ref input);
                // Same rule as in MergeFrom: a later "" does not erase an earlier non-empty
                // DeploymentName, but it does make an absent one present.
                if (deploymentName_ == null || value != "") {
                  DeploymentName = value;
                }
                break;
              }
              case 18: {
                string value = _single_deploymentVersion_codec.Read(ref input);
                if (deploymentVersion_ == null || value != "") {
                  DeploymentVersion = value;
                }
                break;
              }
              case 26: {
                string value = _single_systemDomain_codec.Read(ref input);
                if (systemDomain_ == null || value != "") {
                  SystemDomain = value;
                }
                break;
              }
              case 34: {
                string value = _single_diegoCellId_codec.Read(ref input);
                if (diegoCellId_ == null || value != "") {
                  DiegoCellId = value;
                }
                break;
              }
              case 42: {
                string value = _single_foundationGuid_codec.Read(ref input);
                // The last field follows the same rule; a FoundationGuid read as "" is kept only
                // when none was read before.
                if (foundationGuid_ == null || value != "") {
                  FoundationGuid = value;
                }
                break;
              }
            }
          }
        }
      }
    }
    #endregion
  }
  #endregion
}

#endregion Designer generated code

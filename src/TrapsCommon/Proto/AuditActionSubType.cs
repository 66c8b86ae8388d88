/*
 * Protobuf-generated enum for the subtypes of an audited response action. Each OriginalName keeps
 * the schema's k-prefixed spelling, and the C# names are derived from it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TrapsCommon.Proto {

  #region Enums
  public enum AuditActionSubType {
    /// <summary>
    /// Nothing is numbered 1. A received 1 still converts to an AuditActionSubType value, but that
    /// value has no name, so switches and name lookups need a default branch.
    /// </summary>
    [pbr::OriginalName("kAuditUnknown")] KAuditUnknown = 0,
    [pbr::OriginalName("kTerminateProcess")] KTerminateProcess = 2,
    [pbr::OriginalName("kIsolate")] KIsolate = 3,
    [pbr::OriginalName("kDeisolate")] KDeisolate = 4,
    [pbr::OriginalName("kQuarantine")] KQuarantine = 5,
    [pbr::OriginalName("kRestore")] KRestore = 6,
    [pbr::OriginalName("kTerminateThread")] KTerminateThread = 7,
    [pbr::OriginalName("kPayloadExecution")] KPayloadExecution = 8,
    [pbr::OriginalName("kDeleteFileHash")] KDeleteFileHash = 9,
    [pbr::OriginalName("kDeleteFilePath")] KDeleteFilePath = 10,
    /// <summary>
    /// The C# name recases the schema's IPAddress part as Ipaddress. The attribute keeps
    /// kIPAddressUnblock, so text formats still use the schema name.
    /// </summary>
    [pbr::OriginalName("kIPAddressUnblock")] KIpaddressUnblock = 11,
    [pbr::OriginalName("kIPAddressBlock")] KIpaddressBlock = 12,
    [pbr::OriginalName("kTerminateConnection")] KTerminateConnection = 13,
    [pbr::OriginalName("kQuarantineDelete")] KQuarantineDelete = 14,
    [pbr::OriginalName("kDeviceBlock")] KDeviceBlock = 15,
    [pbr::OriginalName("kRevokePrivacyPermission")] KRevokePrivacyPermission = 16,
  }

  #endregion

}

#endregion Designer generated code

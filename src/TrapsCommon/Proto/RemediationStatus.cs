/*
 * Declares the protobuf enum of remediation states for quarantine, restore, delete and
 * network-traffic actions, numbered 0 to 13 with no gaps.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TrapsCommon.Proto {
  #region Messages
  #endregion

  #region Enums
  /// <summary>
  /// The values are sequential rather than bits, so a status holds exactly one state. The pending,
  /// failed and succeeded forms for quarantine, restore and delete are separate members.
  /// </summary>
  public enum RemediationStatus {
    /// <summary>
    /// KNotQuarantined is zero, so an unset status reads as not quarantined.
    /// </summary>
    [pbr::OriginalName("kNotQuarantined")] KNotQuarantined = 0,
    [pbr::OriginalName("kQuarantined")] KQuarantined = 1,
    [pbr::OriginalName("kPendingRestore")] KPendingRestore = 2,
    [pbr::OriginalName("kQuarantineFailed")] KQuarantineFailed = 3,
    [pbr::OriginalName("kRestoreFailed")] KRestoreFailed = 4,
    [pbr::OriginalName("kRestoreSucceeded")] KRestoreSucceeded = 5,
    [pbr::OriginalName("kQuarantineRecordDeleted")] KQuarantineRecordDeleted = 6,
    [pbr::OriginalName("kQuarantinePending")] KQuarantinePending = 7,
    [pbr::OriginalName("kNetworkTrafficEnabled")] KNetworkTrafficEnabled = 8,
    [pbr::OriginalName("kNetworkTrafficDisabled")] KNetworkTrafficDisabled = 9,
    [pbr::OriginalName("kDeleteFailed")] KDeleteFailed = 10,
    [pbr::OriginalName("kDeleteSucceeded")] KDeleteSucceeded = 11,
    [pbr::OriginalName("kPendingDelete")] KPendingDelete = 12,
    /// <summary>
    /// KNetworkTrafficBlocked, at 13, sits apart from the other network values, 8 and 9.
    /// </summary>
    [pbr::OriginalName("kNetworkTrafficBlocked")] KNetworkTrafficBlocked = 13,
  }

  #endregion

}

#endregion Designer generated code

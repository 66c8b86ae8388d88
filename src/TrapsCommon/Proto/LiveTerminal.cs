/*
 * Declares three protobuf enums about live terminal sessions: whether one is active, how a request
 * was answered, and how the user is told.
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
  public enum LiveTerminalState {
    [pbr::OriginalName("kNoActiveSession")] KNoActiveSession = 0,
    [pbr::OriginalName("kActiveSessionExists")] KActiveSessionExists = 1,
  }

  /// <summary>
  /// KDenied is 0, so an unset or missing result reads as denied.
  /// </summary>
  public enum LiveTerminalRequestResult {
    [pbr::OriginalName("kDenied")] KDenied = 0,
    [pbr::OriginalName("kApproved")] KApproved = 1,
    [pbr::OriginalName("kTimeout")] KTimeout = 2,
  }

  /// <summary>
  /// The zero default is KNotifyOnly, not KDisabled.
  /// </summary>
  public enum LiveTerminalUserNotification {
    [pbr::OriginalName("kNotifyOnly")] KNotifyOnly = 0,
    [pbr::OriginalName("kRequestPermission")] KRequestPermission = 1,
    [pbr::OriginalName("kDisabled")] KDisabled = 2,
  }

  #endregion

}

#endregion Designer generated code

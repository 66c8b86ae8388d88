#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TrapsCommon.Proto {

  #region Enums
  /// <summary>
  /// These numbers are the values on the wire, so renumbering or reusing one makes a peer read a
  /// different action. Invalid is 0, the proto3 default, so an action field that was never set
  /// decodes as Invalid.
  /// </summary>
  public enum ActionTypes {
    [pbr::OriginalName("Invalid")] Invalid = 0,
    [pbr::OriginalName("GetPreventionData")] GetPreventionData = 1,
    [pbr::OriginalName("Uninstall")] Uninstall = 2,
    [pbr::OriginalName("InstallUpdate")] InstallUpdate = 3,
    [pbr::OriginalName("GetLogs")] GetLogs = 4,
    [pbr::OriginalName("UpdateHashResult")] UpdateHashResult = 5,
    [pbr::OriginalName("WakeUp")] WakeUp = 6,
    [pbr::OriginalName("Scan")] Scan = 7,
    [pbr::OriginalName("EdrAction")] EdrAction = 8,
    [pbr::OriginalName("GetFiles")] GetFiles = 9,
    [pbr::OriginalName("PayloadExecution")] PayloadExecution = 10,
    [pbr::OriginalName("UpdateCloudProxy")] UpdateCloudProxy = 11,
    [pbr::OriginalName("CallHome")] CallHome = 12,
    [pbr::OriginalName("Abort")] Abort = 13,
    [pbr::OriginalName("ClearWfCache")] ClearWfCache = 14,
    [pbr::OriginalName("RestrictInvasiveResponseActions")] RestrictInvasiveResponseActions = 15,
    [pbr::OriginalName("GetFilePrevalence")] GetFilePrevalence = 16,
    [pbr::OriginalName("ChangeManagingServer")] ChangeManagingServer = 17,
    [pbr::OriginalName("UploadHostFirewallReport")] UploadHostFirewallReport = 18,
    [pbr::OriginalName("DisableProtection")] DisableProtection = 19,
    [pbr::OriginalName("EndpointToken")] EndpointToken = 20,
    [pbr::OriginalName("ClearAgent")] ClearAgent = 21,
    [pbr::OriginalName("GetArchivedEdr")] GetArchivedEdr = 22,
    [pbr::OriginalName("RestartAgent")] RestartAgent = 23,
    [pbr::OriginalName("ContainerScan")] ContainerScan = 24,
    [pbr::OriginalName("RotateRecoveryKey")] RotateRecoveryKey = 25,
    [pbr::OriginalName("SslEnforcement")] SslEnforcement = 26,
    [pbr::OriginalName("UpdateEndpointTags")] UpdateEndpointTags = 27,
    [pbr::OriginalName("DowngradeAgent")] DowngradeAgent = 28,
    [pbr::OriginalName("YaraCustomSystemScan")] YaraCustomSystemScan = 29,
  }

  /// <summary>
  /// Unknown is 0, so a message that carries no location reads as Unknown rather than as one of the
  /// real placements.
  /// </summary>
  public enum AgentLocation {
    [pbr::OriginalName("Unknown")] Unknown = 0,
    [pbr::OriginalName("External")] External = 1,
    [pbr::OriginalName("Internal")] Internal = 2,
    [pbr::OriginalName("Vpn")] Vpn = 3,
  }

  #endregion

}

#endregion Designer generated code

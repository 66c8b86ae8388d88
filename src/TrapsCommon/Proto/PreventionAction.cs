/*
 * Declares the protobuf enum of prevention actions, in which every value apart from None is a
 * distinct power of two.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using ts = TrapsCommon.Proto;
namespace TrapsCommon.Proto {
  #region Messages
  #endregion

  #region Enums
  /// <summary>
  /// Each value occupies its own bit, so OR-ing members gives a unique number. For example, Block |
  /// Report = 1 | 2 = 3, which has no named member, and with no [Flags] attribute ToString prints
  /// 3.
  /// </summary>
  public enum PreventionAction {
    [pbr::OriginalName("None")] None = 0,
    [pbr::OriginalName("Block")] Block = 1,
    [pbr::OriginalName("Report")] Report = 2,
    [pbr::OriginalName("Silent")] Silent = 4,
    [pbr::OriginalName("GenerateDump")] GenerateDump = 8,
    [pbr::OriginalName("Terminate")] Terminate = 16,
    [pbr::OriginalName("ShowPreventionUi")] ShowPreventionUi = 32,
    [pbr::OriginalName("Quarantine")] Quarantine = 64,
    [pbr::OriginalName("TerminateCausality")] TerminateCausality = 128,
    [pbr::OriginalName("BlockNetworkIp")] BlockNetworkIp = 256,
    [pbr::OriginalName("TerminateConnection")] TerminateConnection = 512,
  }

  #endregion

}

#endregion Designer generated code

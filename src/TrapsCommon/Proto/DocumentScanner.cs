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
  /// Zero, KStart, is what an unset field of this type decodes to.
  /// </summary>
  public enum ScanOperation {
    [pbr::OriginalName("kStart")] KStart = 0,
    [pbr::OriginalName("kCancel")] KCancel = 1,
  }

  public enum RotationStatus {
    [pbr::OriginalName("kNone")] KNone = 0,
    [pbr::OriginalName("kInProgress")] KInProgress = 1,
    [pbr::OriginalName("kCompleted")] KCompleted = 2,
  }

  #endregion

}

#endregion Designer generated code

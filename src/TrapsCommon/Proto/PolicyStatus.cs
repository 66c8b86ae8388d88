/*
 * Declares the protobuf enum for whether a policy is loaded, with each .proto name kept in
 * OriginalName.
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
  public enum PolicyStatus {
    /// <summary>
    /// KUndefined, at zero, is what an unset status reads as.
    /// </summary>
    [pbr::OriginalName("kUndefined")] KUndefined = 0,
    [pbr::OriginalName("kLoaded")] KLoaded = 1,
    [pbr::OriginalName("kNotLoaded")] KNotLoaded = 2,
  }

  #endregion

}

#endregion Designer generated code

/*
 * Declares the protobuf enum of unified scanner kinds, with OriginalName keeping each .proto name.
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
  public enum UnifiedScannerType {
    [pbr::OriginalName("kInvalidScanner")] KInvalidScanner = 0,
    [pbr::OriginalName("kAmfScanner")] KAmfScanner = 1,
    [pbr::OriginalName("kDlpScanner")] KDlpScanner = 2,
    /// <summary>
    /// The values run 1, 2, 4 with 3 unused, so each scanner sits on a separate bit, though no
    /// member combines them.
    /// </summary>
    [pbr::OriginalName("kYaraScanner")] KYaraScanner = 4,
  }

  #endregion

}

#endregion Designer generated code

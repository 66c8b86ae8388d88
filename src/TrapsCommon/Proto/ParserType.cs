/*
 * Declares the protobuf enum of parser kinds, with OriginalName keeping each .proto spelling for
 * reflection and JSON.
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
  public enum ParserType {
    /// <summary>
    /// Zero is the invalid marker, so a field left unset reads as KInvalidParser.
    /// </summary>
    [pbr::OriginalName("kInvalidParser")] KInvalidParser = 0,
    [pbr::OriginalName("kNormalizeParser")] KNormalizeParser = 1,
    [pbr::OriginalName("kPlistParser")] KPlistParser = 2,
    [pbr::OriginalName("kHumanReadableHexStringParser")] KHumanReadableHexStringParser = 3,
    /// <summary>
    /// KMaxParser is 4, one past the highest parser value, 3.
    /// </summary>
    [pbr::OriginalName("kMaxParser")] KMaxParser = 4,
  }

  #endregion

}

#endregion Designer generated code

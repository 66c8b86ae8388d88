/*
 * Declares the protobuf enum of Linux operation modes, with OriginalName keeping each .proto name
 * for reflection and JSON.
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
  public enum LinuxOperationMode {
    /// <summary>
    /// The numbering skips 1, so a received 1 has no named member and is held as a raw number.
    /// </summary>
    [pbr::OriginalName("OperationUnknown")] OperationUnknown = 0,
    [pbr::OriginalName("Kernel")] Kernel = 2,
    [pbr::OriginalName("UserSpace")] UserSpace = 3,
    [pbr::OriginalName("CaaS")] CaaS = 4,
  }

  #endregion

}

#endregion Designer generated code

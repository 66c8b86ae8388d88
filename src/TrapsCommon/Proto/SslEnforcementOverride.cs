/*
 * Declares the protobuf enum that chooses whether SSL enforcement follows policy or is turned off.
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
  public enum SslEnforcementOverride {
    /// <summary>
    /// Policy is zero, so an unset override defers to policy.
    /// </summary>
    [pbr::OriginalName("Policy")] Policy = 0,
    [pbr::OriginalName("Disabled")] Disabled = 1,
  }

  #endregion

}

#endregion Designer generated code

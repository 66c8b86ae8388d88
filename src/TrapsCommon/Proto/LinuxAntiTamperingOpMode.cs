/*
 * Protobuf-generated enum for the Linux anti-tampering operating mode. The C# members drop the
 * long prefix that each schema name carries, and OriginalName keeps the full names. Disabled is 0,
 * so an unset mode reads as Disabled.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TrapsCommon.Proto {

  #region Enums
  public enum LinuxAntiTamperingOpMode {
    [pbr::OriginalName("LinuxAntiTamperingOpModeDisabled")] Disabled = 0,
    [pbr::OriginalName("LinuxAntiTamperingOpModeBlock")] Block = 1,
    [pbr::OriginalName("LinuxAntiTamperingOpModeSilentSync")] SilentSync = 2,
    [pbr::OriginalName("LinuxAntiTamperingOpModeSilentAsync")] SilentAsync = 3,
  }

  #endregion

}

#endregion Designer generated code

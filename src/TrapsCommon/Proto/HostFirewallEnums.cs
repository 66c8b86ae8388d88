/*
 * Protobuf-generated enums for a host firewall's action, its connection direction and an isolation
 * state. In each enum the value 0 is an unknown or undefined member, which is what an unset field
 * decodes to.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TrapsCommon.Proto {

  #region Enums
  public enum HostFirewallAction {
    [pbr::OriginalName("kUnknownAction")] KUnknownAction = 0,
    [pbr::OriginalName("kAccept")] KAccept = 1,
    /// <summary>
    /// KBlockEmulation is its own value, so code that checks only for KBlock does not match it.
    /// </summary>
    [pbr::OriginalName("kBlock")] KBlock = 2,
    [pbr::OriginalName("kBlockEmulation")] KBlockEmulation = 3,
  }

  public enum HostFirewallConnectionDirection {
    [pbr::OriginalName("kUnknownDirection")] KUnknownDirection = 0,
    [pbr::OriginalName("kOutbound")] KOutbound = 1,
    [pbr::OriginalName("kInbound")] KInbound = 2,
  }

  public enum IsolationState {
    /// <summary>
    /// The spelling here matches the OriginalName attribute. Renaming either one changes how the
    /// member is looked up by name.
    /// </summary>
    [pbr::OriginalName("kUndefiend")] KUndefiend = 0,
    [pbr::OriginalName("kIsolated")] KIsolated = 1,
    [pbr::OriginalName("kNotIsolated")] KNotIsolated = 2,
  }

  #endregion

}

#endregion Designer generated code

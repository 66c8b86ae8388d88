/*
 * Declares the protobuf enum of consumers a peer-to-peer exchange can serve, from content and
 * upgrade sharing to network discovery and threat intel.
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
  public enum PeerToPeerConsumer {
    /// <summary>
    /// The zero value is undefined, so an unset consumer field is KConsumerUndefined rather than
    /// any real consumer.
    /// </summary>
    [pbr::OriginalName("kConsumerUndefined")] KConsumerUndefined = 0,
    [pbr::OriginalName("kContentShare")] KContentShare = 1,
    [pbr::OriginalName("kUpgradeShare")] KUpgradeShare = 2,
    [pbr::OriginalName("kNetworkDiscovery")] KNetworkDiscovery = 3,
    [pbr::OriginalName("kThreatIntelShare")] KThreatIntelShare = 4,
    [pbr::OriginalName("kDowngradeShare")] KDowngradeShare = 5,
  }

  #endregion

}

#endregion Designer generated code

/*
 * Package consumer kinds; OriginalName records each member's name as written in the proto schema.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace TrapsCommon.Proto
{
    public enum PackageConsumer {
		  [pbr::OriginalName("kConsumerUndefined")] KConsumerUndefined = 0,
		  [pbr::OriginalName("kContentShare")] KContentShare = 1,
    }
}

/*
 * Protobuf-generated enums for a browser proxy's verdict on a download and for its DLP
 * allow-or-block decision. The schema's upper-case names become PascalCase members, and
 * OriginalName keeps the upper-case names for reflection and JSON.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TrapsCommon.Proto {

  #region Enums
  public enum DownloadDanger {
    /// <summary>
    /// Safe holds 0, the proto3 default, so a result whose danger field is unset reads as Safe
    /// rather than as any other verdict.
    /// </summary>
    [pbr::OriginalName("SAFE")] Safe = 0,
    [pbr::OriginalName("FILE")] File = 1,
    [pbr::OriginalName("URL")] Url = 2,
    [pbr::OriginalName("CONTENT")] Content = 3,
    [pbr::OriginalName("UNCOMMON")] Uncommon = 4,
    [pbr::OriginalName("HOST")] Host = 5,
    [pbr::OriginalName("UNWANTED")] Unwanted = 6,
    [pbr::OriginalName("SAFE_BUT_SUSPICIOUS")] SafeButSuspicious = 7,
    [pbr::OriginalName("DANGEROUS")] Dangerous = 8,
    [pbr::OriginalName("DANGEROUS_HOST")] DangerousHost = 9,
    [pbr::OriginalName("POTENTIALLY_UNWANTED")] PotentiallyUnwanted = 10,
    [pbr::OriginalName("BLOCKED")] Blocked = 11,
    [pbr::OriginalName("SENSITIVE_CONTENT")] SensitiveContent = 12,
    [pbr::OriginalName("ACCEPTED")] Accepted = 13,
    [pbr::OriginalName("UNKNOWN")] Unknown = 14,
  }

  public enum BrowserProxyDlpAction {
    /// <summary>
    /// ActionUnspecified holds 0, so an unset DLP action reads as neither Allow nor Block, and code
    /// must treat that case on its own.
    /// </summary>
    [pbr::OriginalName("ACTION_UNSPECIFIED")] ActionUnspecified = 0,
    [pbr::OriginalName("ALLOW")] Allow = 1,
    [pbr::OriginalName("BLOCK")] Block = 2,
  }

  #endregion

}

#endregion Designer generated code

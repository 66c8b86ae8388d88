/*
 * Protobuf-generated enum listing the file types the schema tells apart, numbered from 0 to 40
 * with no gaps. Each member name is formed from the schema's k-prefixed name by raising the first
 * letter and recasing acronyms. The OriginalName attribute keeps the exact schema spelling for
 * reflection and JSON, and that spelling can differ from the C# name. The numbers are what travels
 * on the wire, so new types should take new numbers.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TrapsCommon.Proto {

  #region Enums
  public enum ExecutableFileTypes {
    /// <summary>
    /// KInvalid is 0, so a file-type field that was never set decodes as KInvalid rather than as a
    /// real type.
    /// </summary>
    [pbr::OriginalName("kInvalid")] KInvalid = 0,
    [pbr::OriginalName("kWindowsExe")] KWindowsExe = 1,
    [pbr::OriginalName("kWindowsDll")] KWindowsDll = 2,
    [pbr::OriginalName("kMachO")] KMachO = 3,
    [pbr::OriginalName("kOffice")] KOffice = 4,
    [pbr::OriginalName("kElf")] KElf = 5,
    [pbr::OriginalName("kPdf")] KPdf = 6,
    [pbr::OriginalName("kWindowsHta")] KWindowsHta = 7,
    [pbr::OriginalName("kDmg")] KDmg = 8,
    [pbr::OriginalName("kVbMacro")] KVbMacro = 9,
    [pbr::OriginalName("kCompoundWordDocument")] KCompoundWordDocument = 10,
    [pbr::OriginalName("kCompoundExcelDocument")] KCompoundExcelDocument = 11,
    [pbr::OriginalName("kOpenXmlWordDocument")] KOpenXmlWordDocument = 12,
    [pbr::OriginalName("kOpenXmlExcelDocument")] KOpenXmlExcelDocument = 13,
    [pbr::OriginalName("kVbProject")] KVbProject = 14,
    [pbr::OriginalName("kShellScript")] KShellScript = 15,
    [pbr::OriginalName("kPowerShell")] KPowerShell = 16,
    [pbr::OriginalName("kPerl")] KPerl = 17,
    /// <summary>
    /// The schema name k7Zip starts with a digit after the k, so the C# name keeps the K prefix to
    /// remain a valid identifier.
    /// </summary>
    [pbr::OriginalName("k7Zip")] K7Zip = 18,
    [pbr::OriginalName("kJavaScript")] KJavaScript = 19,
    /// <summary>
    /// The C# name is written KVbscript, while the attribute keeps kVBScript. Matching by C# name
    /// and matching by schema name therefore use different strings.
    /// </summary>
    [pbr::OriginalName("kVBScript")] KVbscript = 20,
    [pbr::OriginalName("kBatchScript")] KBatchScript = 21,
    [pbr::OriginalName("kRawFile")] KRawFile = 22,
    [pbr::OriginalName("kAsp")] KAsp = 23,
    [pbr::OriginalName("kAspx")] KAspx = 24,
    [pbr::OriginalName("kPythonScript")] KPythonScript = 25,
    [pbr::OriginalName("kKo")] KKo = 26,
    [pbr::OriginalName("kJScript")] KJscript = 27,
    [pbr::OriginalName("kJScriptEncoded")] KJscriptEncoded = 28,
    [pbr::OriginalName("kHtml")] KHtml = 29,
    [pbr::OriginalName("kPhp")] KPhp = 30,
    [pbr::OriginalName("kZip")] KZip = 31,
    [pbr::OriginalName("kJava")] KJava = 32,
    [pbr::OriginalName("kJavaClass")] KJavaClass = 33,
    [pbr::OriginalName("kJar")] KJar = 34,
    [pbr::OriginalName("kWar")] KWar = 35,
    [pbr::OriginalName("kJsp")] KJsp = 36,
    [pbr::OriginalName("kJspx")] KJspx = 37,
    [pbr::OriginalName("kVBScriptEncoded")] KVbscriptEncoded = 38,
    /// <summary>
    /// KDecodedVbs and KDecodedJs are separate values from the encoded forms KVbscriptEncoded and
    /// KJscriptEncoded.
    /// </summary>
    [pbr::OriginalName("kDecodedVBS")] KDecodedVbs = 39,
    [pbr::OriginalName("kDecodedJS")] KDecodedJs = 40,
  }

  #endregion

}

#endregion Designer generated code

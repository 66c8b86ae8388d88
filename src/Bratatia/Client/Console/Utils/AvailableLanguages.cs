/*
 * Supported languages as fixed integer codes, with None as the zero default.
 */
namespace Bratatia.Client.Console.Utils
{
    public enum AvailableLanguages : int
    {
        None = 0,
        English = 1033,
        German = 1031,
        Japanese = 1041,
        French = 1036,
        Spanish = 1034,
        ChineseSimplified = 2052,
        ChineseTraditional = 1028
    }
}

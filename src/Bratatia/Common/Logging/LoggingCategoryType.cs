/*
 * Categories attached to every wrapped log event; General, value zero, is the renderer's fallback.
 */
namespace Bratatia.Common.Logging
{
    public enum LoggingCategoryType
    {
        General = 0,
        Restriction,
        WildFire,
        Policy,
        Action,
        Heartbeat,
        Communication,
        Forensic,
        NhLogger,
        ActiveDirectory,
        Content,
        Publishers,
        Hashes,
        Security,
    }
}

namespace Bratatia.Client.Console.Models.Data
{
    /// <summary>
    /// Where the agent is connected from. The values are those of the protocol's AgentLocation,
    /// so a received number casts directly.
    /// </summary>
    public enum AgentLocation
    {
        Unknown = 0,
        External = 1,
        Internal = 2,
        VPN = 3
    }
}

namespace Bratatia.Client.Console.Models.Data
{
    /// <summary>
    /// The values are those of the protocol's IsolationState, so a received value casts directly;
    /// its undefined value 0 has no name here.
    /// </summary>
    public enum IsolationStateEnum
    {
        Isolated = 1,
        NotIsolated = 2
    }
}

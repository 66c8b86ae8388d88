namespace Bratatia.Client.Console.Models.Data
{
    /// <summary>
    /// Compatibility state received from the agent as a number; any other value is not
    /// compatible.
    /// </summary>
    public enum CompatibilityStateEnum
    {
        Compatible = 1
    }
}

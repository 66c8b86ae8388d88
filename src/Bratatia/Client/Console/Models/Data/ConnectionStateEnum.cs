namespace Bratatia.Client.Console.Models.Data
{
    /// <summary>
    /// Connection state received from the agent as a number; any other value is not online.
    /// </summary>
    public enum ConnectionStateEnum
    {
        Online = 1
    }
}

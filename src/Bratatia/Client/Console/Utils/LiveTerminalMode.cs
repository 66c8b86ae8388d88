namespace Bratatia.Client.Console.Utils
{
    /// <summary>
    /// State of a live terminal session. The number comes from the command line
    /// (liveremotecontrol ADMIN MODE), so the values must not change.
    /// </summary>
    public enum LiveTerminalMode
    {
        Unknown = 0,
        LiveTerminalStarted = 1,
        LiveTerminalEnded = 2
    }
}

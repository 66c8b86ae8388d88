namespace Bratatia.Client.Console.Utils
{
    /// <summary>
    /// Marks the receiver of scan commands sent to the console.
    /// </summary>
    public interface IScanMessageHandler
    {
    }
}

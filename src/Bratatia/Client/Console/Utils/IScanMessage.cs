namespace Bratatia.Client.Console.Utils
{
    /// <summary>
    /// A scan command read from a console message. Handle returns false when it was not handled.
    /// </summary>
    public interface IScanMessage
    {
        bool Handle();
    }
}

namespace Bratatia.Client.Console.Utils
{
    /// <summary>
    /// The values index the command paths of ScanMessageFactory; ScanCommandMax ends the list.
    /// </summary>
    public enum ScanMessageType
    {
        ScanCommand = 0,
        AbortScanCommand = 1,
        ScanCommandMax = 2
    }
}

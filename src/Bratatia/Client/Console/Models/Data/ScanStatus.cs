namespace Bratatia.Client.Console.Models.Data
{
    /// <summary>
    /// State of a scan as shown on the scan page.
    /// </summary>
    public enum ScanStatus
    {
        None,
        Progress,
        Stopping,
        Aborted,
        Completed,
        Failed
    }
}

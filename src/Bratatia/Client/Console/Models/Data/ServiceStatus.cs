namespace Bratatia.Client.Console.Models.Data
{
    /// <summary>
    /// Protection status on the home page. Each name is also its translation key.
    /// </summary>
    public enum ServiceStatus
    {
        Connecting,
        Unkown,
        Disabled,
        Enabled,
        Unlicensed
    }
}

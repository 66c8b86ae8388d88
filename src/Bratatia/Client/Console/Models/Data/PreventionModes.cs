namespace Bratatia.Client.Console.Models.Data
{
    /// <summary>
    /// Whether a security event was only reported or also prevented.
    /// </summary>
    public enum PreventionModes
    {
        Notify,
        Prevent
    }
}

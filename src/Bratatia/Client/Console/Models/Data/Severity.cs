namespace Bratatia.Client.Console.Models.Data
{
    /// <summary>
    /// Severity of a security history entry. No value is assigned anywhere yet.
    /// </summary>
    public enum Severity
    {
    }
}

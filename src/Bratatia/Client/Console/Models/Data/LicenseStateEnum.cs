namespace Bratatia.Client.Console.Models.Data
{
    /// <summary>
    /// License state received from the agent as a number; any other value is not licensed.
    /// </summary>
    public enum LicenseStateEnum
    {
        Licensed = 1
    }
}

namespace Bratatia.Client.Console.Models.Data
{
    /// <summary>
    /// The user's answer to a live terminal permission request.
    /// </summary>
    public enum UserChoice
    {
        Unknown,
        Timeout,
        Denied,
        Approved
    }
}

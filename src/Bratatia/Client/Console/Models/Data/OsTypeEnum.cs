namespace Bratatia.Client.Console.Models.Data
{
    /// <summary>
    /// Operating system of a user, sent to the agent as the number in User.os.
    /// </summary>
    public enum OsTypeEnum
    {
        Windows = 0
    }
}

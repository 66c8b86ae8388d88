/*
 * Kinds of device control message, with Unknown as the zero default.
 */
namespace Bratatia.Client.Console.Utils
{
    public enum DeviceControlMsgType
    {
        Unknown = 0,
        DeviceControlBlocked = 1,
        DeviceControlReadOnly = 2
    }
}

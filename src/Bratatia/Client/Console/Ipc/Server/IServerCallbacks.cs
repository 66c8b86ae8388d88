/*
 * Handlers the server dispatches to, one per command. Each takes the raw request bytes and returns
 * reply bytes, where null means no reply is sent.
 */
namespace Bratatia.Client.Console.Ipc.Server
{
    public interface IServerCallbacks
    {
        byte[] ShowPreventionCallback(byte[] request);
        byte[] ShowPopupCallback(byte[] request);
        byte[] UpdateConnectionStateCallback(byte[] request);
        byte[] UpdateProtectionStateCallback(byte[] request);
        byte[] UpdateIsolationStateCallback(byte[] request);
        byte[] UpdateLastCheckinTimeCallback(byte[] request);
        byte[] UpdateUserAlertSettingsCallback(byte[] request);
        byte[] UpdateUserVisibilitySettingsCallback(byte[] request);
        byte[] HeartbeatEndedCallback(byte[] request);
    }
}

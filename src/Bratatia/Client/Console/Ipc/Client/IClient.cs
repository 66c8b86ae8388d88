using System;
using FunctionEnumsRpc;

namespace Bratatia.Client.Console.Ipc.Client
{
    /// <summary>
    /// Status calls to the agent service. A null request is sent as an empty one; a failed call
    /// throws.
    /// </summary>
    public interface IClient : IDisposable
    {
        byte[] Call(StatusFunctionEnum function, ulong timeoutMsec, byte[] request);
    }
}

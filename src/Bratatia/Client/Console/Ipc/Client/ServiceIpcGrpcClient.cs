using System;
using System.IO;
using System.Runtime.InteropServices;
using Bratatia.Client.Console.Utils;
using FunctionEnumsRpc;

namespace Bratatia.Client.Console.Ipc.Client
{
    /// <summary>
    /// Calls the agent service through the native IPC library, one connection per call, so there
    /// is nothing to release on Dispose.
    /// </summary>
    public class ServiceIpcGrpcClient : IClient
    {
        /// <summary>
        /// Returns the reply bytes, empty when the agent replied with none. Throws IOException when
        /// the call times out, is refused or the agent answers with a nonzero status.
        /// </summary>
        public byte[] Call(StatusFunctionEnum function, ulong timeoutMsec, byte[] request)
        {
            if (request == null)
            {
                request = new byte[0];
            }

            IntPtr response;
            uint responseSize;
            int result = Native.ClientCall((uint)function, timeoutMsec, request, (uint)request.Length,
                out response, out responseSize);
            if (result != 0)
            {
                throw new IOException($"Call {function} failed. Native error code: {result}");
            }

            var reply = new byte[responseSize];
            if (response != IntPtr.Zero)
            {
                Marshal.Copy(response, reply, 0, reply.Length);
                Native.FreeBuffer(response);
            }
            return reply;
        }

        public void Dispose()
        {
        }
    }
}

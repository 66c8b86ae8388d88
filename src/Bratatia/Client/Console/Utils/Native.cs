using System;
using System.Runtime.InteropServices;

namespace Bratatia.Client.Console.Utils
{
    /// <summary>
    /// P/Invoke into the native IPC library: the client call to the agent service and the server
    /// that takes the agent's pushes. On Linux Mono loads libConsoleIpc.so.
    /// </summary>
    public static class Native
    {
        private const string DllName = "ConsoleIpc";

        /// <summary>
        /// Called on the server's thread for each push. The response is allocated by the callee and
        /// released through MemoryFreeCallbackDelegate after it has been sent.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void NativeCallbackDelegate(uint command,
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] byte[] request, uint request_size,
            ref IntPtr responsePtr, ref uint response_size);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void MemoryFreeCallbackDelegate(IntPtr memory);

        /// <summary>
        /// The library keeps both pointers, so the caller must keep the delegates alive.
        /// </summary>
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegisterCallbacks(NativeCallbackDelegate callback, MemoryFreeCallbackDelegate memoryFree);

        /// <summary>
        /// Returns 0 when the server listens; calling it while it runs does nothing.
        /// </summary>
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int StartServer();

        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void StopServer();

        /// <summary>
        /// Sends one call to the agent and waits up to timeoutMsec for its reply. Returns 0 on
        /// success, the agent's nonzero status, or a negative code when the transport fails. On
        /// success the reply is released with FreeBuffer after copying.
        /// </summary>
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ClientCall(uint function, ulong timeoutMsec, byte[] request, uint requestSize,
            out IntPtr response, out uint responseSize);

        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void FreeBuffer(IntPtr buffer);
    }
}

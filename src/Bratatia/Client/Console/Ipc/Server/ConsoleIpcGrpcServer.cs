/*
 * Bridges a native gRPC server to managed handlers. The native side calls NativeCallback with a
 * numeric command and the request bytes. The command is dispatched to the matching
 * IServerCallbacks method, and any reply is copied into unmanaged memory that the native side
 * later hands back to MemoryFreeCallback. SetCallbacks must be called before Start, or Start
 * throws. Dispose, or the finalizer if Dispose was never called, stops the native server.
 */
using Bratatia.Client.Console.Utils;
using System;
using System.Runtime.InteropServices;

namespace Bratatia.Client.Console.Ipc.Server
{
    public class ConsoleIpcGrpcServer : IServer, IDisposable
    {
        private static readonly NLog.Logger Log = NLog.LogManager.GetCurrentClassLogger();

        private IServerCallbacks _callbacks;
        private bool _isDisposed;
        /// <summary>
        /// The delegates are kept in fields so they stay reachable for the object's lifetime while
        /// native code holds function pointers made from them; a delegate created only for the
        /// registration call could be collected.
        /// </summary>
        private readonly Native.NativeCallbackDelegate _nativeCallbackDelegate;
        private readonly Native.MemoryFreeCallbackDelegate _memoryFreeCallbackDelegate;

        public ConsoleIpcGrpcServer()
        {
            _nativeCallbackDelegate = NativeCallback;
            _memoryFreeCallbackDelegate = MemoryFreeCallback;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// disposing is never read, so Dispose and the finalizer do the same work.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            Log.Trace("Starting dosposing.");
            try
            {
                // A repeated call returns here once the server has been stopped successfully.
                if (_isDisposed)
                {
                    return;
                }

                Log.Trace("Stop GRPC server.");
                Native.StopServer();

                // The flag is set only after StopServer returns; if StopServer throws, the error
                // is logged and a later Dispose or the finalizer tries again.
                _isDisposed = true;
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
            Log.Trace("Finished dosposing.");
        }

        /// <summary>
        /// Runs only if Dispose was never called, because Dispose suppresses finalization.
        /// </summary>
        ~ConsoleIpcGrpcServer()
        {
            Dispose(false);
        }

        public void Start()
        {
            Log.Trace("Start GRPC server.");

            // Precondition: SetCallbacks must already have given a non-null handler set.
            if (_callbacks == null)
            {
                const string error = "Callbacks were not set!";
                Log.Fatal(error);
                throw new Exception(error);
            }

            Native.RegisterCallbacks(_nativeCallbackDelegate, _memoryFreeCallbackDelegate);
            // Zero means success; any other code is put into the exception message.
            int startResult = Native.StartServer();
            if (startResult != 0)
            {
                string error = $"Failed to start GRPC server. Native error code: {startResult}";
                Log.Fatal(error);
                throw new Exception(error);
            }
            Log.Trace("Successfully started GRPC server.");
        }

        /// <summary>
        /// DispatchCallback reads this field on every request, so a replacement takes effect for
        /// the next command.
        /// </summary>
        public void SetCallbacks(IServerCallbacks callbacks)
        {
            _callbacks = callbacks;
        }

        /// <summary>
        /// Invoked by the native server once per request. The reply goes back as an unmanaged
        /// buffer through responsePtr and response_size, which the native side must release through
        /// MemoryFreeCallback.
        /// </summary>
        private void NativeCallback(uint command, byte[] request,
            uint request_size, ref IntPtr responsePtr, ref uint response_size)
        {
            // Any uint converts; a value with no enum member reaches the default branch of
            // DispatchCallback.
            FunctionEnumsRpc.AgentFunctionEnum function = (FunctionEnumsRpc.AgentFunctionEnum)command;
            Log.Trace( "Callback invoked with command '{0}' and request of {1} bytes.",
                                    function.ToString(), request_size);

            byte[] response = null;
            // Zeroed first so every path that ends without a reply reports zero bytes.
            response_size = 0;
            try
            {
                // Exceptions from handlers are logged and swallowed here, so they never propagate
                // into the native caller; the reply then stays null.
                response = DispatchCallback(request, function);
            }
            catch (Exception e)
            {
                Log.Error(e, "Failure during callback processing.");
            }

            if (response != null)
            {
                // The copy goes into HGlobal memory that the garbage collector neither moves nor
                // frees. For example, a 12-byte reply allocates 12 bytes and sets response_size to
                // 12.
                responsePtr = Marshal.AllocHGlobal(response.Length);
                Marshal.Copy(response, 0, responsePtr, response.Length);
                response_size = (uint)response.Length;
                Log.Trace("Callback for command '{0}' end with reply of {1} bytes", function.ToString(), response.Length);
            }
            else
            {
                Log.Trace("Callback for command '{0}' end without reply.", function.ToString());
            }
        }

        /// <summary>
        /// A handler returning null, or a command with no case, yields null, which NativeCallback
        /// reports as no reply.
        /// </summary>
        private byte[] DispatchCallback(byte[] request, FunctionEnumsRpc.AgentFunctionEnum function)
        {
            byte[] response = null;
            switch (function)
            {
                case FunctionEnumsRpc.AgentFunctionEnum.HeartbeatEnded:
                    response = _callbacks.HeartbeatEndedCallback(request);
                    break;
                case FunctionEnumsRpc.AgentFunctionEnum.ShowPopup:
                    response = _callbacks.ShowPopupCallback(request);
                    break;
                case FunctionEnumsRpc.AgentFunctionEnum.ShowPrevention:
                    response = _callbacks.ShowPreventionCallback(request);
                    break;
                case FunctionEnumsRpc.AgentFunctionEnum.UpdateConnectionState:
                    response = _callbacks.UpdateConnectionStateCallback(request);
                    break;
                case FunctionEnumsRpc.AgentFunctionEnum.UpdateLastCheckinTime:
                    response = _callbacks.UpdateLastCheckinTimeCallback(request);
                    break;
                case FunctionEnumsRpc.AgentFunctionEnum.UpdateProtectionState:
                    response = _callbacks.UpdateProtectionStateCallback(request);
                    break;
                case FunctionEnumsRpc.AgentFunctionEnum.UpdateIsolationState:
                    response = _callbacks.UpdateIsolationStateCallback(request);
                    break;
                case FunctionEnumsRpc.AgentFunctionEnum.UpdateUserAlertSettings:
                    response = _callbacks.UpdateUserAlertSettingsCallback(request);
                    break;
                case FunctionEnumsRpc.AgentFunctionEnum.UpdateUserVisibilitySettings:
                    response = _callbacks.UpdateUserVisibilitySettingsCallback(request);
                    break;
                default:
                    Log.Error("Not supported callback: {0} - '{1}'", function, function.ToString());
                    break;
            }
            return response;
        }

        /// <summary>
        /// Frees buffers that NativeCallback allocated with AllocHGlobal; a zero pointer is
        /// ignored.
        /// </summary>
        private void MemoryFreeCallback(IntPtr memory)
        {
            Log.Trace("Callback invoked to release memory 0x{0:X}.", memory.ToInt64());
            if (memory != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(memory);
            }
        }
    }
}

/*
 * Keeps one running instance per role with a named mutex and forwards command-line arguments to
 * the running instance's window. A process calls TryAcquireInstance with one of the three mutex
 * names. If that fails, it can call SendCommandToInstance, which joins the arguments, copies them
 * into unmanaged memory and sends them as WM_COPYDATA to a window found by its title. The DLP and
 * persistent-message flags, set beforehand, choose which title is searched. ReleaseMutexes gives
 * up the held mutex and closes it.
 */
using NLog;
using System;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace Bratatia.Client.Console.Utils
{
    public static class InstanceManager
    {
        public const String CMD_Scan = "scan";
        /// <summary>
        /// Tag placed in the message's DwData to mark the payload as joined command arguments.
        /// </summary>
        internal const int DwData_CommandArgs = 256;
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();
        private static readonly String ConsoleWindowName = "Cortex XDR";
        // MainWindow takes this title instead when the neutral branding is set.
        private static readonly String NeutralConsoleWindowName = "Endpoint Protection";

        public static readonly String PersistentPopupTitle = "Persistent Popup";
        public static readonly String DlpPopupTitle = "DLP Popup";
        /// <summary>
        /// Guards _mutex, so acquire and release calls from different threads cannot interleave.
        /// </summary>
        private static readonly Object _lock = new object();
        /// <summary>
        /// Holds the only mutex this process keeps; a non-null value means TryAcquireInstance has
        /// already created one.
        /// </summary>
        private static Mutex _mutex = null;
        private static bool _isPersistentMsgInstance = false;
        private static bool _isDlpInstance = false;

        public static String SingleInstanceMutexName
        {
            get
            {
                // The prefix is the entry assembly's full display name, so the three role names
                // differ from each other, and assemblies with another name or version use other
                // mutexes.
                return Assembly.GetEntryAssembly().GetName()?.ToString() + "_SINGLE_INSTANCE_MUTEX";
            }
        }

        public static String DlpInstanceMutexName
        {
            get
            {
                return Assembly.GetEntryAssembly().GetName()?.ToString() + "_SINGLE_INSTANCE_MUTEX_DLP";
            }
        }

        public static String PersistMsgInstanceMutexName
        {
            get
            {
                return Assembly.GetEntryAssembly().GetName()?.ToString() + "_SINGLE_INSTANCE_MUTEX_PERSIST_MSG";
            }
        }

        /// <summary>
        /// Returns true only when this process now owns the named mutex. WaitOne(0) does not block,
        /// so a mutex held by another process yields false at once. A second call returns false
        /// even with another name, because only one mutex is kept.
        /// </summary>
        public static bool TryAcquireInstance(String name)
        {
            lock(_lock)
            {
                if (_mutex != null)
                {
                    Log.Warn("TryAcquireInstance called more than once");
                    return false;
                }

                try
                {                    
                    _mutex = new Mutex(false, name);
                    return _mutex.WaitOne(0);
                }
                catch (AbandonedMutexException)
                {
                    // An abandoned mutex, left by an instance that exited without releasing it,
                    // still passes ownership to this thread, so the instance counts as acquired.
                    return true;
                }
                catch (Exception e)
                {
                    Log.Error(e, "Failed to check instance for " + name);
                 }

                // Reached after a logged failure; if the Mutex was created before the error,
                // _mutex stays set and later calls also return false.
                return false;
            }
        }

        public static bool IsDlpInstance()
        {
            return _isDlpInstance;
        }

        public static bool IsPersistentMsgInstance()
        {
            return _isPersistentMsgInstance;
        }

        public static void SetPersistenceMsgInstance(bool param)
        {
            _isPersistentMsgInstance = param;
        }

        public static void SetDlpInstance(bool param)
        {
            _isDlpInstance = param;
        }

        public static void ReleaseMutexes()
        {
            lock(_lock)
            {
                try
                {
                    if (_mutex != null)
                    {
                        // ReleaseMutex throws if this thread does not own the mutex, for example
                        // when WaitOne returned false. The handle is closed and dropped anyway.
                        try
                        {
                            _mutex.ReleaseMutex();
                        }
                        finally
                        {
                            _mutex.Close();
                            _mutex = null;
                        }
                    }
                }
                catch (Exception e)
                {
                    Log.Error(e, "Failed to release instance mutexes");
                }
            }
        }


        public static void SendCommandToInstance(String[] args)
        {
            String joinedArgs;
            // Null or empty arguments send an empty string rather than skipping the message.
            if (args == null || args.Length == 0)
            {
                joinedArgs = "";
            }
            else
            {
                // The arguments are joined with '#', so {"scan", "x"} becomes "scan#x".
                joinedArgs = String.Join("#", args);
            }

            Log.Info("Sending to other instance: '{0}'", joinedArgs);
            User32.COPYDATASTRUCT cds = new User32.COPYDATASTRUCT();
            cds.DwData = IntPtr.Zero;
            IntPtr data = IntPtr.Zero;
            IntPtr handle = IntPtr.Zero;
            try
            {
                data = System.Runtime.InteropServices.Marshal.StringToHGlobalUni(joinedArgs);

                cds.LpData = data;
                cds.DwData = new IntPtr(DwData_CommandArgs);
                // Byte count of the UTF-16 text plus the two-byte terminator that
                // StringToHGlobalUni writes: "scan#x" has 6 characters, giving 6 * 2 + 2 = 14.
                cds.CbData = (joinedArgs.Length * 2) + 2;

                // The DLP flag is checked first, so when both flags are set the DLP popup is the
                // target.
                if (IsDlpInstance())
                {
                    Log.Info("DLP mode - sending message to '{0}'", DlpPopupTitle);
                    handle = User32.FindWindow(null, DlpPopupTitle);
                }
                else if (IsPersistentMsgInstance()) // This is needed due to the fact that the 'Blocked Message' window in persistent message mode should allow the email continue
                {
                    Log.Info("Persistent message mode - sending message to '{0}'", PersistentPopupTitle);
                    handle = User32.FindWindow(null, PersistentPopupTitle);
                }
                else
                {
                    Log.Info("Regular mode - sending message to '{0}' or '{1}'", ConsoleWindowName, NeutralConsoleWindowName);
                    // The console window is tried under both titles, so the message still arrives
                    // whichever branding is active.
                    handle = User32.FindWindow(null, ConsoleWindowName);
                    if (handle == IntPtr.Zero)
                    {
                        handle = User32.FindWindow(null, NeutralConsoleWindowName);
                    }
                }

                if (handle != IntPtr.Zero)
                {
                    Log.Info("Sending message");
                    User32.SendMessage(handle, User32.WM.COPYDATA, IntPtr.Zero, ref cds);
                }
                else
                {
                    // When no window is found the command is dropped, and only this log entry
                    // records it.
                    Log.Info("Can't find the window");
                }
            }
            catch (Exception e)
            {
                Log.Error(e, "Failed to send message to other instance");
            }
            finally
            {
                // The unmanaged buffer is freed on every path, including when sending throws.
                if (data != IntPtr.Zero)
                {
                    System.Runtime.InteropServices.Marshal.FreeHGlobal(data);
                }
            }
        }
    }
}

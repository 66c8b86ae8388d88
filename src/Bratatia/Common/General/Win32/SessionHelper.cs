/*
 * Lists the interactive user sessions on the machine and starts processes inside a chosen session.
 * GetActiveSessionIds asks Terminal Services through Cassia when that service reports ready, and
 * otherwise falls back to the console session. When running as SYSTEM, Start takes the session
 * user's token, builds that user's environment block and launches the command with
 * CreateProcessAsUser, closing every native handle it opened. Under any other identity it simply
 * starts the process in the current context.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Text;
using System.Threading;
using Cassia;
using Bratatia.Common.Logging;

namespace Bratatia.Common.General.Win32
{
    public static class SessionHelper
    {
        private static readonly ITerminalServicesManager TerminalServicesManager = new TerminalServicesManager();
        private static readonly LoggerWrapper Log = LoggerWrapper.GetLogger();

        [DllImport("Wtsapi32.dll", EntryPoint = "WTSQueryUserToken", SetLastError = true)]
        extern static int WTSQueryUserToken(int sessionId, ref IntPtr token);

        [DllImport("Advapi32.dll", EntryPoint = "CreateProcessAsUser", CharSet = CharSet.Auto, SetLastError = true)]
        extern static int CreateProcessAsUser(
            IntPtr token,
            string applicationName,
            StringBuilder commandLine,
            IntPtr processAttributes,
            IntPtr threadAttributes,
            bool inheritHandles,
            CreationFlags creationFlags,
            IntPtr environment,
            string currentDirectory,
            ref StartupInfo startupInfo,
            out ProcessInformation processInformation);

        [DllImport("Kernel32.dll", EntryPoint = "CloseHandle", SetLastError = true)]
        extern static int CloseHandle(
            IntPtr handle);

        [DllImport("Userenv.dll", EntryPoint = "CreateEnvironmentBlock", SetLastError = true)]
        extern static int CreateEnvironmentBlock(out IntPtr environment,
            IntPtr token,
            bool inherit);

        [DllImport("Userenv.dll", EntryPoint = "DestroyEnvironmentBlock", SetLastError = true)]
        extern static int DestroyEnvironmentBlock(
            IntPtr environment);

        [DllImport("kernel32.dll", EntryPoint = "WTSGetActiveConsoleSessionId", SetLastError = true)]
        private static extern int WTSGetActiveConsoleSessionId();

        /// <summary>
        /// Polls the global event that Terminal Services signals when ready. WaitOne(0) does not
        /// block, so the result is true only if the event is already signalled. Any failure to open
        /// the event is logged and treated as not ready.
        /// </summary>
        private static bool IsTerminalServicesOn()
        {
            try
            {
                using (EventWaitHandle termEvent = EventWaitHandle.OpenExisting(@"Global\TermSrvReadyEvent", System.Security.AccessControl.EventWaitHandleRights.Synchronize))
                {
                    return termEvent.WaitOne(0);
                }
            }
            catch (Exception e)
            {
                Log.Warn(LoggingCategoryType.Know, "Can't open Global\\TermSrvReadyEvent, assuming Terminal Services service is unavailable: {0}", e.Message);
                return false;
            }
        }

        /// <summary>
        /// Default is the bitwise OR of DefaultErrorMode, NewProcessGroup and NewConsole:
        /// 0x04000000 + 0x200 + 0x10 = 0x04000210. Start passes only UnicodeEnvironment, which
        /// matches the Unicode block that CreateEnvironmentBlock builds.
        /// </summary>
        [Flags]
        private enum CreationFlags
        {
            Default = 0x04000210,
	DefaultErrorMode = 0x04000000,
	NewConsole = 0x00000010,
	NewProcessGroup = 0x00000200,
	SeparateWowVdm = 0x00000800,
	Suspended = 0x00000004,
	UnicodeEnvironment = 0x00000400,
	ExtendedStartupInfoPresent = 0x00080000
}

        /// <summary>
        /// StartupInfo is left zeroed in Start, so none of these flags are set.
        /// </summary>
        [Flags]
        private enum StartupInfoFlags
        {
            ForceOnFeedback = 0x00000040,
            ForceOffFeedback = 0x00000080,
            PreventPinning = 0x00002000,
            RunFullScreen = 0x00000020,
            TitleIsAppId = 0x00001000,
            TitleIsLinkName = 0x00000800,
            UseCountChars = 0x00000008,
            UseFillAttribute = 0x00000010,
            UseHotKey = 0x00000200,
            UsePosition = 0x00000004,
            UseShowWindow = 0x00000001,
            UseSize = 0x00000002,
            UseStdHandles = 0x00000100
}

        private const int UsernameBufLength = 256;

        /// <summary>
        /// The field order mirrors the native PROCESS_INFORMATION and STARTUPINFO structures. C#
        /// structs marshal sequentially by default, so reordering the fields would corrupt the
        /// call.
        /// </summary>
        private struct ProcessInformation
        {
            public readonly IntPtr Process;
            public readonly IntPtr Thread;
            public readonly int ProcessId;
            public readonly int ThreadId;
        }

        private struct StartupInfo
        {
            /// <summary>
            /// The native call requires this field to hold the marshalled size of the struct, and
            /// Start sets it just before the call.
            /// </summary>
            public int Cb;
            public readonly string Reserved;
            public readonly string Desktop;
            public readonly string Title;
            public readonly int X;
            public readonly int Y;
            public readonly int XSize;
            public readonly int YSize;
            public readonly int XCountChars;
            public readonly int YCountChars;
            public readonly int FillAttribute;
            public readonly StartupInfoFlags Flags;
            public readonly short ShowWindow;
            public readonly short Reserved2;
            public readonly IntPtr Reserved3;
            public readonly IntPtr StandardInput;
            public readonly IntPtr StandardOutput;
            public readonly IntPtr StandardError;
        }

        public static Process Start(int sessionId, string applicationName, string commandLine)
        {
            using (var currentIdentity = WindowsIdentity.GetCurrent())
            {
                // The session path is attempted only as SYSTEM. Any other identity, including a
                // null one, starts the process directly in its own session and ignores sessionId.
                if (currentIdentity == null || !currentIdentity.IsSystem)
                {
                    Log.Info(LoggingCategoryType.Know,
                        "Cannot impersonate session {0} when not running as SYSTEM. Starting process directly instead: {1} {2}",
                        sessionId, applicationName, commandLine);

                    return Process.Start(applicationName, commandLine);
                }
            }

            var os = Environment.OSVersion;
            // Outside Windows NT 5.1 and 5.2, session 0 is refused and null is returned; on those
            // versions session 0 proceeds. For example, a version of 6.1 with sessionId 0 returns
            // null.
            if (os.Platform != PlatformID.Win32NT || os.Version.Major != 5 ||
                (os.Version.Minor != 1 && os.Version.Minor != 2))
            {
                if (sessionId == 0)
                {
                    Log.Info(LoggingCategoryType.Know, "Can't impersonate on SessionID 0, this is the services session");
                    return null;
                }
            }

            IntPtr token = IntPtr.Zero;
            if (WTSQueryUserToken(sessionId, ref token) == 0)
            {
                throw new Win32Exception(string.Format("Error when starting impersonatation, error code: {0}", Kernel32.GetLastError()));
            }
            // The outer finally closes the token on every path, including when later steps throw.
            try
            {
                // applicationName is passed to the native call as null, so the executable is taken
                // from this quoted first token. For example, C:\Tools\app.exe with "-x" gives
                // "C:\Tools\app.exe" -x. A StringBuilder is used because the native call may write
                // into the command-line buffer.
                var commandBuilder = new StringBuilder(
                    string.Format("\"{0}\" {1}", applicationName, commandLine));
                StartupInfo startInfo = new StartupInfo();
                startInfo.Cb = Marshal.SizeOf(startInfo);
                ProcessInformation processInfo;
                IntPtr environment;
                // inherit is true, so the block merges the current process's environment with the
                // user's own variables.
                if (CreateEnvironmentBlock(out environment, token, true) == 0)
                {
                    // The parameterless Win32Exception reads the last Win32 error, which is
                    // captured because the import sets SetLastError.
                    throw new Win32Exception();
                }
                try
                {
                    if (CreateProcessAsUser(token,
                        null,
                        commandBuilder,
                        IntPtr.Zero,
                        IntPtr.Zero,
                        false,
                        CreationFlags.UnicodeEnvironment,
                        environment,
                        null,
                        ref startInfo,
                        out processInfo) == 0)
                    {
                        throw new Win32Exception();
                    }
                }
                finally
                {
                    // The environment block is freed whether or not the launch succeeds.
                    DestroyEnvironmentBlock(environment);
                }
                // The native handles are closed at once and the process is reattached by id.
                // Process.GetProcessById throws ArgumentException if the child has already exited.
                CloseHandle(processInfo.Process);
                CloseHandle(processInfo.Thread);
                return Process.GetProcessById(processInfo.ProcessId);
            }
            finally
            {
                CloseHandle(token);
            }
        }

        public static IEnumerable<int> GetActiveSessionIds()
        {
            if (IsTerminalServicesOn())
            {
                return GetActiveSessionIdsTs();
            }
            else
            {
                Log.Debug(LoggingCategoryType.Know, "Terminal services is on, calling Win32's WTSGetActiveConsoleSessionId()");
                // Without Terminal Services the result always holds exactly one id, the current
                // console session.
                return new List<int>() { WTSGetActiveConsoleSessionId() };
            }
        }

        private static IEnumerable<int> GetActiveSessionIdsTs()
        {
            return GetActiveSessionsTs().Select(session => session.SessionId);
        }

        private static IEnumerable<ITerminalServicesSession> GetActiveSessionsTs()
        {
            using (var server = TerminalServicesManager.GetLocalServer())
            {
                // ToList runs the query while the server is still open, before the using block
                // disposes it.
                var sessions = server.GetSessions().Where(session => session.ConnectionState == Cassia.ConnectionState.Active).ToList();

                var consoleSession = TerminalServicesManager.ActiveConsoleSession;
                if (consoleSession == null)
                {
                    return sessions;
                }

                // The console session is appended when it is not already among the Active
                // sessions. For example, Active sessions {2, 3} with console 1 give {2, 3, 1}, and
                // with console 2 they stay {2, 3}.
                if (sessions.Count == 0 || sessions.All(session => session.SessionId != consoleSession.SessionId))
                {
                    sessions.Add(consoleSession);
                }

                return sessions;
            }
        }
    }
}

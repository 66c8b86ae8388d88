using System;
using System.Runtime.InteropServices;

namespace Bratatia.Client.Console.Utils
{
    /// <summary>
    /// P/Invoke into the native scan interface. Each call returns false on failure with the
    /// Windows error code in Marshal.GetLastWin32Error. On Linux Mono loads libCyScan.so.
    /// </summary>
    public static class CyNativeInterfaces
    {
        private const string DllName = "CyScan";

        /// <summary>
        /// Creates a custom scan session over the files and folders; it scans once started.
        /// </summary>
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern bool CyCreateScanSession(uint options,
            [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr)] string[] files, uint fileCount,
            [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr)] string[] folders, uint folderCount,
            [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr)] string[] exclusions, uint exclusionCount,
            uint flags, out SafeScanHandle session);

        /// <summary>
        /// Opens the running system scan; fails with ERROR_NOT_FOUND (1168) when there is none.
        /// </summary>
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool CyOpenFullSystemScanSession(out SafeScanHandle session);

        /// <summary>
        /// Fails with ERROR_ALREADY_EXISTS (183) when the session was already started.
        /// </summary>
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool CyStartScanSession(SafeScanHandle session, ScanSessionType type);

        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern bool CyWriteScanReport(SafeScanHandle session, [MarshalAs(UnmanagedType.LPWStr)] string reportPath);

        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool CyStopScanSession(SafeScanHandle session, int reason);

        /// <summary>
        /// Every successful call must be paired with CyDeleteScanProgress, which frees the strings.
        /// </summary>
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool CyGetScanProgress(SafeScanHandle session, ref ScanProgressNative progress);

        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool CyDeleteScanProgress(ref ScanProgressNative progress);

        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool CyCloseScanSession(IntPtr session);

        /// <summary>
        /// Strips the extended-length prefix: \\?\C:\x gives C:\x and \\?\UNC\server\share gives
        /// \\server\share. Other paths are returned unchanged.
        /// </summary>
        public static string RemoveExtendedLengthPathPrefix(string path)
        {
            const string uncPrefix = @"\\?\UNC\";
            const string prefix = @"\\?\";

            if (path.StartsWith(uncPrefix, StringComparison.OrdinalIgnoreCase))
            {
                return @"\\" + path.Substring(uncPrefix.Length);
            }
            if (path.StartsWith(prefix, StringComparison.Ordinal))
            {
                return path.Substring(prefix.Length);
            }
            return path;
        }
    }
}

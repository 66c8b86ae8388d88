/*
 * Declares a scan-progress structure that native code fills in and passes back, along with a
 * uint-backed enum that tells periodic scans from manual ones.
 */
using System.Runtime.InteropServices;

namespace Bratatia.Client.Console.Utils
{
    /// <summary>
    /// Sequential layout keeps the fields in their declared order, so reordering, resizing or
    /// inserting a field moves the offsets that native code reads and writes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct ScanProgressNative
    {
        public ulong numberOfScannedFiles;
        public ulong numberOfSuspiciousFiles;
        public ulong numberOfFailedFiles;
        public long startTime;
        public long finishTime;
        public uint numberOfFilesBeingScanned;
        public uint windowSize;
        public uint flags;
        public int stopReason;

        internal UNICODE_STRING includeDirectory;
        internal UNICODE_STRING filePath;
    }

    public enum ScanSessionType : uint
    {
        PeriodicSession,
        ManualSession
    }
}

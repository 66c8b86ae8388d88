/*
 * Owns a handle to a native scan session and turns each failed native call into a Win32Exception
 * that carries the last Win32 error. Sessions come from Create, for given files and folders, or
 * from OpenSystemScan. Callers then Start, Stop, WriteReport or poll GetProgress on that same
 * handle. Each progress read copies a native snapshot into a Progress object, which must be
 * disposed so its native data is released.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Bratatia.Client.Console.Utils;
using NLog;

namespace Bratatia.Client.Console.Models
{
    public class NativeScanSession : IDisposable
    {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Every native call on this session uses this handle; Dispose and Close both release it.
        /// </summary>
        private SafeScanHandle _handle;
        private bool _isDisposed;

        private NativeScanSession(SafeScanHandle handle)
        {
            _handle = handle;
        }

        ~NativeScanSession()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Releases the handle once. The disposing flag is ignored, so the finalizer and an
        /// explicit call do the same work, and a repeated call only logs before returning.
        /// </summary>
        public void Dispose(bool disposing)
        {
            Log.Trace("Start disposing.");
            if (_isDisposed) return;

            _handle.Dispose();
            _isDisposed = true;
            Log.Trace("Finished disposing.");
        }

        public static NativeScanSession Create(ICollection<string> files, ICollection<string> folders)
        {
            Log.Trace("Create scan session");
            // At least one file or folder is required; if both are empty, this throws before any
            // native call.
            if (files.Count == 0 && folders.Count == 0)
                throw new InvalidOperationException("passed empty files and folders");
            SafeScanHandle sessionHandle;

            // The collections are copied into arrays so that each array and its length can be
            // passed to the native call.
            var filesArray = new string[files.Count];
            files.CopyTo(filesArray, 0);
            var foldersArray = new string[folders.Count];
            folders.CopyTo(foldersArray, 0);
            if (!CyNativeInterfaces.CyCreateScanSession(5700000u, filesArray, (uint)filesArray.Length, foldersArray, (uint)foldersArray.Length, null, 0,
                1u, out sessionHandle))
            {
                // The error is read right after the failing call and before logging, so the
                // logging cannot overwrite the last Win32 error.
                int error = Marshal.GetLastWin32Error();
                Log.Error("Failed to create scan session " + error);
                throw new Win32Exception(error, "CyCreateScanSession failed");
            }
            return new NativeScanSession(sessionHandle);
        }

        public static NativeScanSession OpenSystemScan()
        {
            SafeScanHandle sessionHandle;
            if (!CyNativeInterfaces.CyOpenFullSystemScanSession(out sessionHandle))
            {
                throw new Win32Exception(Marshal.GetLastWin32Error(), "CyOpenFullSystemScanSession failed");
            }
            Log.Trace("Open system scan session");
            return new NativeScanSession(sessionHandle);
        }

        /// <summary>
        /// Each call takes a fresh snapshot through the native progress query, and the returned
        /// object must be disposed to free that snapshot.
        /// </summary>
        public Progress GetProgress()
        {
            return new ProgressHelper(_handle);
        }

        public void Start(ScanSessionType type)
        {
            if (!CyNativeInterfaces.CyStartScanSession(_handle, type))
            {
                throw new Win32Exception(Marshal.GetLastWin32Error(), "CyStartScanSession failed");
            }
        }

        public void WriteReport(string path)
        {
            if (!CyNativeInterfaces.CyWriteScanReport(_handle, path))
            {
                throw new Win32Exception(Marshal.GetLastWin32Error(), "CyWriteScanReport failed");
            }
        }

        public void Stop(Int32 Reason)
        {
            if (!CyNativeInterfaces.CyStopScanSession(_handle, Reason))
            {
                throw new Win32Exception(Marshal.GetLastWin32Error(), "CyStopScanSession failed");
            }
        }

        /// <summary>
        /// Closes the handle without setting the disposed flag, so a later Dispose still calls
        /// Dispose on the same handle.
        /// </summary>
        public void Close()
        {
            _handle.Close();
        }

        public class Progress : IDisposable
        {
            private static readonly Logger Log = LogManager.GetCurrentClassLogger();
            /// <summary>
            /// The constructor fills this native progress struct and Dispose releases it; the
            /// properties read it without making further native calls.
            /// </summary>
            private ScanProgressNative data;
            private bool _isDisposed;

            /// <summary>
            /// Protected, so it cannot be called directly; GetProgress reaches it through the
            /// private ProgressHelper subclass.
            /// </summary>
            protected Progress(SafeScanHandle session)
            {
                data = new ScanProgressNative();
                if (!CyNativeInterfaces.CyGetScanProgress(session, ref data))
                {
                    throw new Win32Exception(Marshal.GetLastWin32Error(), "CyGetScanProgress failed");
                }
            }

            ~Progress()
            {
                Dispose(false);
            }

            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            public void Dispose(bool disposing)
            {
                if (_isDisposed) return;

                CyNativeInterfaces.CyDeleteScanProgress(ref data);
                _isDisposed = true;
            }

            public UInt64 NumberOfScannedFiles
            {
                get { return data.numberOfScannedFiles; }
            }

            public UInt64 NumberOfSuspiciousFiles
            {
                get { return data.numberOfSuspiciousFiles; }
            }

            public UInt64 NumberOfFailedFiles
            {
                get { return data.numberOfFailedFiles; }
            }

            public Int32 StopReason
            {
                get { return data.stopReason; }
            }

            public DateTime? StartTime
            {
                get
                {
                    // Times arrive as FILETIME values, and zero means not yet set; otherwise
                    // FromFileTime converts the value to local time. For example, a running scan
                    // with a finishTime of zero gives a null FinishTime.
                    return (data.startTime == 0)
                        ? null
                        : (DateTime?)DateTime.FromFileTime(data.startTime);
                }
            }

            public DateTime? FinishTime
            {
                get
                {
                    return (data.finishTime == 0)
                        ? null
                        : (DateTime?)DateTime.FromFileTime(data.finishTime);
                }
            }

            public string FilePath
            {
                get
                {
                    string filePath = data.filePath.ToString();

                    // An empty native path means there is no current file and is returned as null;
                    // any other path has its extended-length prefix removed.
                    if (filePath.Length == 0) return null;

                    return CyNativeInterfaces.RemoveExtendedLengthPathPrefix(filePath);
                }
            }

            /// <summary>
            /// Only the lowest flag bit is read; for example, flags 3 gives true and flags 2 gives
            /// false.
            /// </summary>
            public bool IsRunning => (data.flags & 1u) != 0;
        }

        

        /// <summary>
        /// Exposes the protected Progress constructor to GetProgress.
        /// </summary>
        private class ProgressHelper : Progress
        {
            public ProgressHelper(SafeScanHandle session)
                : base(session)
            {
            }
        }
    }
}

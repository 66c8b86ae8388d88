/*
 * Gathers helpers for a WPF console client. MonitoredBackgroundWorker repeatedly calls an action
 * on a one-second tick until disposed, and the native-interop types wrap a counted UTF-16 string
 * and a scan-session handle. Console commands arrive as XML strings: ScanMessageFactory matches
 * them by XPath and builds a StartScanMessage or AbortScanMessage, and StartScanMessage.Handle
 * passes its file and folder lists to ScanManager. ScanReportReader loads a report once and
 * answers summary queries, caching the suspicious-file list. The remaining classes turn
 * remediation state into display text, build theme images once in a static constructor, clear time
 * caches on system time changes, and format the assembly version.
 */
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows;
using Microsoft.Win32.SafeHandles;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml;
using Bratatia.Client.Console.Models;
using Bratatia.Client.Console.Models.Data;
using Microsoft.Win32;
using NLog;

namespace Bratatia.Client.Console.Utils
{
    // Worker class running an action periodically in the background
    internal class MonitoredBackgroundWorker : IDisposable
    {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Set by Worker's finally block when the loop exits. Dispose blocks on it, so Dispose
        /// returns only after the loop has stopped. If the loop has already ended through an
        /// exception, the event is already set and Dispose does not wait.
        /// </summary>
        private readonly ManualResetEvent _breakEvent = new ManualResetEvent(false);

        private readonly Action _doWork;

        private readonly int _updateSeconds;
        private readonly BackgroundWorker _worker;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="updateSeconds">Seconds per worker loop</param>
        /// <param name="doWork">Worker method</param>
        public MonitoredBackgroundWorker(int updateSeconds, Action doWork)
        {
            // The worker starts immediately in the constructor, so doWork can run on a pool thread
            // before the caller has stored the returned instance.
            _updateSeconds = updateSeconds;
            _doWork = doWork;
            _worker = new BackgroundWorker();
            _worker.DoWork += Worker;
            _worker.WorkerSupportsCancellation = true;
            _worker.RunWorkerAsync();
        }

        /// <summary>
        /// Explicitly close and dispose the resource
        /// </summary>
        public void Dispose()
        {
            // Cancellation is cooperative: the loop checks the flag only between iterations, so
            // Dispose can wait up to about one second plus the duration of a running doWork.
            _worker.CancelAsync();
            _breakEvent.WaitOne();
            _worker.Dispose();
        }

        /// <summary>
        /// Worker method containing loop logic
        /// </summary>
        /// <param name="sender">BackgroundWorker instance</param>
        /// <param name="e">Param pass to the worker</param>
        private void Worker(object sender, DoWorkEventArgs e)
        {
            // Counts one-second ticks. With updateSeconds 5, doWork runs at ticks 0, 5, 10 and so
            // on, so the first call happens immediately. With updateSeconds 0, the modulo throws
            // DivideByZeroException, which is logged and ends the loop.
            int seconds = 0;
            try
            {
                while (!_worker.CancellationPending)
                {
                    if (seconds++%_updateSeconds == 0)
                    {
                        _doWork.Invoke();
                    }

                    Thread.Sleep(1000);
                }
            }
            catch (Exception ex)
            {
                // Any exception from doWork ends the loop for good; it is logged and never
                // rethrown to the creator.
                Log.Error(ex, "Worker threw exception");
            }
            finally
            {
                _breakEvent.Set();
            }
        }
    }

    /// <summary>
    /// Sequential layout keeps the field order Length, MaximumLength, Buffer, matching the Windows
    /// native UNICODE_STRING layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct UNICODE_STRING : IDisposable
    {
        public ushort Length;
        public ushort MaximumLength;
        private IntPtr buffer;

        public UNICODE_STRING(string s)
        {
            // Lengths are in bytes, two per UTF-16 char, and exclude the terminator. For "abc",
            // Length is 6 and MaximumLength is 8, counting the null terminator that
            // StringToHGlobalUni writes.
            Length = (ushort) (s.Length*2);
            MaximumLength = (ushort) (Length + 2);
            // Unmanaged memory owned by this value; it must be released with Dispose.
            buffer = Marshal.StringToHGlobalUni(s);
        }

        public void Dispose()
        {
            Marshal.FreeHGlobal(buffer);
            // Zeroing the pointer makes a second Dispose call pass IntPtr.Zero to FreeHGlobal,
            // which does nothing.
            buffer = IntPtr.Zero;
        }

        public override string ToString()
        {
            if (Length == 0)
            {
                return string.Empty;
            }
            // Length is converted from bytes back to chars, so 6 bytes reads 3 characters.
            return Marshal.PtrToStringUni(buffer, Length/2);
        }
    }

    /// <summary>
    /// Handle values 0 and -1 count as invalid, so ReleaseHandle runs only for a real session
    /// handle. Passing true to the base marks the handle as owned, so it is closed when the
    /// SafeHandle is disposed or finalized.
    /// </summary>
    public class SafeScanHandle : SafeHandleZeroOrMinusOneIsInvalid
    {
        public SafeScanHandle() : base(true)
        {
        }

        protected override bool ReleaseHandle()
        {
            CyNativeInterfaces.CyCloseScanSession(handle);
            return true;
        }
    }

    internal static class PersistentMessageUtils
    {
        public const string kPersistentMsgStart = "persistent-start";
        public const string kPersistentMsgStop = "persistent-stop";

        public static bool IsPersistentMsgCommand(String cmd)
        {
            // Uses exact, case-sensitive string comparison; a null command returns false rather
            // than throwing.
            return cmd != null && (cmd.Equals(kPersistentMsgStart) || cmd.Equals(kPersistentMsgStop));
        }
    }

    internal static class RemediationModeMethods
    {
        public static bool IsQuarantine(this RemediationMode mode)
        {
            // Any mode not in this list returns false, for example the NetworkTraffic modes.
            return new[]
            {
                RemediationMode.QuarantineNotSupported,
                RemediationMode.QuarantineSucceeded, RemediationMode.QuarantineFailed,
                RemediationMode.RestoreSucceeded, RemediationMode.RestoreFailed,
                RemediationMode.DeleteFailed, RemediationMode.DeleteSucceeded
            }.Contains(mode);
        }
    }

    public class RemediationStateToTextConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Index 1 is the mode and the last element is the no-Cortex flag. The device at index
            // 0 is never read. While bindings are set up, either may still be unset: no text yet.
            if (!(values[1] is RemediationMode) || !(values.Last() is bool))
            {
                return string.Empty;
            }
            var remediationMode = (RemediationMode) values[1];
            var noCortex = (bool) values.Last();
            var fileName = string.Empty;
            var error = string.Empty;

            // newValues drops the trailing no-Cortex flag. A five-element binding, with device,
            // mode, path, error and flag, therefore leaves exactly four elements here.
            var newValues = new object[values.Length - 1];
            Array.Copy(values, newValues, values.Length - 1);

            // Input Must contain 4 values: Device, Mode, Path and Error
            if (newValues.Length == 4)
            {
                fileName = values[2] == null ? string.Empty : values[2].ToString();
                error = values[3] == null ? string.Empty : values[3].ToString();
            }

            // Both switches cover the same modes and share the message format resources; the
            // no-Cortex branch only swaps in the *NoCortex title and network resources. A mode
            // listed in neither switch throws ArgumentOutOfRangeException.
            if (!noCortex)
            {
                switch (remediationMode)
                {
                    case RemediationMode.QuarantineNotSupported:
                        // Here the error text itself is used as the format, with the file name as
                        // {0}; when no path is bound, only the title is returned.
                        return GetText(fileName, error, global::Bratatia.Client.Console.Properties.Resources.QuarantineFailedTitle);

                    case RemediationMode.QuarantineSucceeded:
                        // Example: for values [device, QuarantineSucceeded, "C:\a\b.exe", null,
                        // false], fileName becomes "C:\a\b.exe". The result is the
                        // QuarantineSucceeded format applied to "b.exe".
                        return GetText(fileName, global::Bratatia.Client.Console.Properties.Resources.QuarantineSucceeded,
                                       global::Bratatia.Client.Console.Properties.Resources.QuarantineSucceededTitle);

                    case RemediationMode.QuarantineFailed:
                        return GetText(fileName, global::Bratatia.Client.Console.Properties.Resources.QuarantineFailed,
                                       global::Bratatia.Client.Console.Properties.Resources.QuarantineFailedTitle);
                    case RemediationMode.RestoreSucceeded:
                        return GetText(fileName, global::Bratatia.Client.Console.Properties.Resources.RestoreSucceeded,
                                       global::Bratatia.Client.Console.Properties.Resources.RestoreSucceededTitle);
                    case RemediationMode.RestoreFailed:
                        return GetText(fileName, global::Bratatia.Client.Console.Properties.Resources.RestoreFailed,
                                       global::Bratatia.Client.Console.Properties.Resources.RestoreFailedTitle);

	                case RemediationMode.NetworkTrafficDisabled:
						    // With four values, index 3 (the error slot) is shown verbatim unless it
						    // is null.
						    return newValues.Length == 4 && newValues[3] != null ? newValues[3].ToString() : global::Bratatia.Client.Console.Properties.Resources.NetworkTrafficDisabled;
	                case RemediationMode.NetworkTrafficEnabled:
						    return newValues.Length == 4 && newValues[3] != null ? newValues[3].ToString() : global::Bratatia.Client.Console.Properties.Resources.NetworkTrafficEnabled;
	                case RemediationMode.NetworkTrafficBlocked:
						    return newValues.Length == 4 && newValues[3] != null ? newValues[3].ToString() : global::Bratatia.Client.Console.Properties.Resources.NetworkTrafficBlocked;

                    case RemediationMode.DeleteFailed:
                        return GetText(fileName, global::Bratatia.Client.Console.Properties.Resources.DeleteFailed,
                                       global::Bratatia.Client.Console.Properties.Resources.DeleteFailedTitle);
                    case RemediationMode.DeleteSucceeded:
                        return GetText(fileName, global::Bratatia.Client.Console.Properties.Resources.DeleteSucceeded,
                                       global::Bratatia.Client.Console.Properties.Resources.DeleteSucceededTitle);
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

            switch (remediationMode)
                {
                    case RemediationMode.QuarantineNotSupported:
                        return GetText(fileName, error, global::Bratatia.Client.Console.Properties.Resources.QuarantineFailedTitleNoCortex);

                    case RemediationMode.QuarantineSucceeded:
                        return GetText(fileName, global::Bratatia.Client.Console.Properties.Resources.QuarantineSucceeded,
                                       global::Bratatia.Client.Console.Properties.Resources.QuarantineSucceededTitleNoCortex);

                    case RemediationMode.QuarantineFailed:
                        return GetText(fileName, global::Bratatia.Client.Console.Properties.Resources.QuarantineFailed,
                                       global::Bratatia.Client.Console.Properties.Resources.QuarantineFailedTitleNoCortex);
                    case RemediationMode.RestoreSucceeded:
                        return GetText(fileName, global::Bratatia.Client.Console.Properties.Resources.RestoreSucceeded,
                                       global::Bratatia.Client.Console.Properties.Resources.RestoreSucceededTitleNoCortex);
                    case RemediationMode.RestoreFailed:
                        return GetText(fileName, global::Bratatia.Client.Console.Properties.Resources.RestoreFailed,
                                       global::Bratatia.Client.Console.Properties.Resources.RestoreFailedTitleNoCortex);

	                case RemediationMode.NetworkTrafficDisabled:
						return newValues.Length == 4 && newValues[3] != null ? newValues[3].ToString() : global::Bratatia.Client.Console.Properties.Resources.NetworkTrafficDisabledNoCortex;
	                case RemediationMode.NetworkTrafficEnabled:
						return newValues.Length == 4 && newValues[3] != null ? newValues[3].ToString() : global::Bratatia.Client.Console.Properties.Resources.NetworkTrafficEnabledNoCortex;
	                case RemediationMode.NetworkTrafficBlocked:
						return newValues.Length == 4 && newValues[3] != null ? newValues[3].ToString() : global::Bratatia.Client.Console.Properties.Resources.NetworkTrafficBlockedNoCortex;

                    case RemediationMode.DeleteFailed:
                        return GetText(fileName, global::Bratatia.Client.Console.Properties.Resources.DeleteFailed,
                                       global::Bratatia.Client.Console.Properties.Resources.DeleteFailedTitleNoCortex);
                    case RemediationMode.DeleteSucceeded:
                        return GetText(fileName, global::Bratatia.Client.Console.Properties.Resources.DeleteSucceeded,
                                       global::Bratatia.Client.Console.Properties.Resources.DeleteSucceededTitleNoCortex);
                    default:
                        throw new ArgumentOutOfRangeException();
                }
        }

        /// <summary>
        /// The converter is one-way; a binding that writes back will throw.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        private string GetText(string fileName, string withFileNameString, string withoutFileNameString, string error = "")
        {
            // With an empty path, which also covers a binding shorter than five values, the plain
            // title is shown without formatting.
            if (fileName == string.Empty)
            {
                return withoutFileNameString;
            }

            if (string.IsNullOrEmpty(error))
            {
                // Only the file part of the path is inserted as {0}, so "C:\a\b.exe" contributes
                // "b.exe".
                return string.Format(withFileNameString, Path.GetFileName(fileName));
            }

            return string.Format(withFileNameString, Path.GetFileName(fileName), error);
        }
    }

    internal class ScanMessageFactory
    {
        /// <summary>
        /// Being private, this constructor keeps other classes from creating instances; the type is
        /// used through its static members.
        /// </summary>
        private ScanMessageFactory(string XmlMessage)
        {
        }

        private static readonly Logger Log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Entry order must follow ScanMessageType: the loop casts the current type to int to pick
        /// the XPath, so ScanCommand reads entry 0 and AbortScanCommand reads entry 1.
        /// </summary>
        private static string[] commandString = { @"/ConsoleCommand/Scan/ScanList", @"/ConsoleCommand/AbortScan" };
        /// <summary>
        /// One shared instance whose Handle returns false, so callers can tell unrecognized or
        /// unreadable input apart from a handled command.
        /// </summary>
        private static NotHandledMessage NotHandled = new NotHandledMessage();

        private class NotHandledMessage : IScanMessage
        {
            public bool Handle()
            {
                return false;
            }
        }

        public static IScanMessage CreateScanMessage(string XmlMessage)
        {
            IScanMessage message = NotHandled;

            XmlDocument lDocument = new XmlDocument();
            bool handled;
            ScanMessageType type;
            try
            {
                lDocument.LoadXml(XmlMessage);
            }
            catch (XmlException e)
            {
                // Malformed XML, including an empty string, is logged and yields NotHandled rather
                // than an exception.
                Log.Error(e, "Failed to read message" + e.ToString() );
                return message;
            }

            handled = false;
            type = ScanMessageType.ScanCommand;
            try
            {
                do
                {
                    // The XPath expressions start with "/", so they are evaluated from the
                    // document root even though the call is made on DocumentElement.
                    XmlNode node = lDocument.DocumentElement.SelectSingleNode(commandString[(int)type]);
                    if (node != null)
                    {
                        handled = true;
                        // The matched element itself is passed in, so the message reads its
                        // children, e.g. the Target items of the ScanList node.
                        message = CreateScanMessageInternal(type, node);
                    }

                    // Types are tried in enum order until one matches. For
                    // <ConsoleCommand><AbortScan/></ConsoleCommand>, the ScanList path misses,
                    // then AbortScanCommand matches. If nothing matches before ScanCommandMax,
                    // NotHandled is returned.
                    type = type + 1;
                } while (!handled && type != ScanMessageType.ScanCommandMax);
            }
            catch (Exception e)
            {
                // If a message constructor throws, the assignment never happens and the caller
                // still gets NotHandled; an exception in StartScanMessage for a Target without a
                // type or path attribute ends here.
                Log.Error(e, "Failed to handle message");
            }
            return message;
        }

        public static IScanMessage CreateScanMessageInternal(ScanMessageType type, XmlNode node)
        {
            IScanMessage message = NotHandled;
            switch (type)
            {
                case ScanMessageType.ScanCommand:
                    message = new StartScanMessage(node);
                    break;
                case ScanMessageType.AbortScanCommand:
                    message = new AbortScanMessage(node);
                    break;
                // Types without a message class, such as ScanCommandMax, fall back to NotHandled.
                default:
                    break;
            }
            return message;
        }

    }

    public class ScanReportReader
    {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();
        private XmlDocument _document;

        public ScanReportReader(string reportPath)
        {
            _document = new XmlDocument();

            try
            {
                // Errors other than XmlException, such as a missing file, propagate out of the
                // constructor.
                _document.Load(reportPath);
            }
            catch (XmlException)
            {
                Log.Info("Possible XML invalid characters detected, converting to ? and retrying");

                string rawText;
                using (StreamReader sr = new StreamReader(reportPath))
                {
                    rawText = sr.ReadToEnd();
                }

                // Every UTF-16 char that XmlConvert.IsXmlChar rejects becomes '?'. A surrogate
                // half is rejected on its own, so a character outside the BMP turns into "??". If
                // the cleaned text still fails to parse, the exception propagates.
                var validText = new String(rawText.Select(c => XmlConvert.IsXmlChar(c) ? c : '?').ToArray());
                
                _document.LoadXml(validText);
            }
        }

        public ulong GetTotalFiles()
        {
            try
            {
                // A missing node causes a NullReferenceException and non-numeric text causes a
                // FormatException; both are caught and give 0, the same value as a genuinely empty
                // scan.
                return ulong.Parse(_document.DocumentElement.SelectSingleNode(@"/TRAPS/ScanReport/Summary/TotalFiles").InnerText);
            }
            catch (Exception e)
            {
                Log.Error(e, "Failed to get total files");
            }

            return 0; 
        }

        public ScanStatus GetScanStatus()
        {
            try
            {
                // Matching is exact and case-sensitive: "Success" maps to Completed and "Canceled"
                // to Aborted. Any other text, including a missing node, counts as Failed.
                switch (_document.DocumentElement.SelectSingleNode(@"/TRAPS/ScanReport/Summary/ScanStatus").InnerText)
                {
                    case "Success":
                        return ScanStatus.Completed;

                    case "Canceled":
                        return ScanStatus.Aborted;

                    default:
                        return ScanStatus.Failed;
                }
            }
            catch (Exception e)
            {
                Log.Error(e, "Failed to get xml status");
            }

            return ScanStatus.Failed;
        }

        /// <summary>
        /// Lazily filled by GetSuspiciousFiles and then reused; it holds paths in document order.
        /// </summary>
        private List<String> _files = new List<String>();

        public System.Collections.Generic.ICollection<string> GetSuspiciousFiles()
        {
            // An empty list is treated as not yet loaded, so a report with no suspicious files is
            // parsed again on each call.
            if (_files.Count == 0)
            {
                try
                {
                    var filesNode = _document.DocumentElement.SelectSingleNode(@"/TRAPS/ScanReport/SuspiciousFiles");

                    foreach (XmlNode node in filesNode.ChildNodes)
                    {
                        string name = node.Name;
                        // Any child that is not a File element, including an XML comment node
                        // (#comment), stops reading. Paths already added stay cached, and later
                        // calls return that partial list without retrying.
                        if (!name.Equals("File"))
                        {
                            throw new InvalidDataException("invalid name: " + name);
                        }
                        // A File element without a path attribute throws a NullReferenceException
                        // here, which the catch below logs.
                        String filename = node.Attributes["path"].InnerText;
                        _files.Add(filename);
                    }
                }
                catch (Exception e)
                {
                    Log.Error(e, "Failed to get suspicious files");
                }
            }

            // Returns a read-only wrapper over the live cache, not a copy.
            return _files.AsReadOnly();
        }
    }

    //----------------------------------------------------------------------- 
    /// Scan Message handler. Format
    /// <ConsoleCommand>
    ///     <Scan>
    ///         <ScanList>
    ///             <Target type="file" path="c:shared\file.exe" />
    ///             <Target type="folder" path="c:\Windows\System32" />
    ///             <Target type="folder" path="c:\Program Files (x86)" />
    ///         </ScanList>
    ///     </Scan>
    /// </ConsoleCommand>
    public class StartScanMessage : IScanMessage
    {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();
        private List<string> _files = new List<string>();
        private List<string> _folders = new List<string>();

        /// <summary>
        /// Targets are split into files and folders, each kept in document order.
        /// </summary>
        public StartScanMessage(XmlNode ScanList)
        {
            try
            {
                foreach (XmlNode node in ScanList.ChildNodes)
                {
                    if (!node.Name.Equals("Target"))
                    {
                        // An unknown element or target type stops parsing, but targets read before
                        // it are kept, so Handle can still start a scan with a partial list.
                        throw new InvalidDataException("invalid item: " + node.InnerText);
                    }
                    var type = node.Attributes["type"].InnerText;
                    var path = node.Attributes["path"].InnerText;

                    if (type.Equals("file"))
                    {
                        _files.Add(path);
                    }
                    else if (type.Equals("folder"))
                    {
                        _folders.Add(path);
                    }
                    else
                    {
                        throw new InvalidDataException("invalid type: " + type);
                    }
                }
            }
            catch (InvalidDataException e)
            {
                Log.Error(e, "Failed to read message " + e.ToString());
            }
            catch (XmlException e)
            {
                Log.Error(e, "Failed to read message" + e.ToString());
            }
        }

        public bool Handle()
        {
            // Handle always reports success once StartScan returns; an exception from StartScan
            // propagates to the caller.
            ScanManager.Instance.StartScan(Files, Folders);
            return true;
        }

        private ICollection<string> Files
        {
            // The read-only wrapper stops the scan manager from altering this message's lists.
            get { return _files.AsReadOnly(); }
        }

        private ICollection<string> Folders
        {
            get { return _folders.AsReadOnly(); }
        }
    }

    /// <summary>
    /// Theme modifier class, update theme resource dynamically
    /// </summary>
    public static class ThemeModifier
    {
        public static ImageSource EnabledImage { get; private set; }
        public static ImageSource DisabledImage { get; private set; }
        public static ImageSource ConnectingImage { get; private set; }

        static private readonly Brush EnabledBrush;
        static private readonly Brush DisabledBrush;
        static private readonly Brush ConnectingBrush;
        static private readonly Brush UnavailableBrush;

        /// <summary>
        /// Static Constructor
        /// </summary>
        static ThemeModifier()
        {
            BrushConverter converter = new BrushConverter();
            // Six hex digits are parsed as RGB at full opacity; the eight-digit form includes the
            // alpha channel first.
            EnabledBrush = (Brush) converter.ConvertFrom("#A7C439");
            DisabledBrush = (Brush)converter.ConvertFrom("#FD4F46");
            ConnectingBrush = (Brush)converter.ConvertFrom("#ffae00");
            UnavailableBrush = (Brush)converter.ConvertFrom("#FF9F9F9F");

            EnabledImage = GetImageSource(Properties.Resources.IconEnable);
            DisabledImage = GetImageSource(Properties.Resources.IconDisable);
            ConnectingImage = GetImageSource(Properties.Resources.IconConnecting);
        }

        public static BitmapSource GetImageSource(System.Drawing.Bitmap image)
        {
            // GetHbitmap creates a GDI bitmap from the image. Int32Rect.Empty converts the whole
            // bitmap, and the size options keep the source width and height.
            return Imaging.CreateBitmapSourceFromHBitmap(
                image.GetHbitmap(),
                IntPtr.Zero,
                Int32Rect.Empty,
                BitmapSizeOptions.FromWidthAndHeight(image.Width, image.Height));
        }
    }
        
    public static class TimeUtils
    {
        /// <summary>
        /// Each call adds another handler, so this is meant to be called once at startup.
        /// </summary>
        public static void Initialize()
        {
            SystemEvents.TimeChanged += (o, e) => ClearTimezoneCache();
        }

        public static void ClearTimezoneCache()
        {
            Log.Info("Timezone changed, time before clear cached data: {0}", DateTime.Now);
            // Both caches must be cleared so that DateTime.Now and culture formatting use the new
            // time zone; the surrounding log lines show the local time before and after.
            CultureInfo.CurrentCulture.ClearCachedData();
            TimeZoneInfo.ClearCachedData();
            Log.Info("Time after clear cached data: {0}", DateTime.Now);
        }

        /// <summary>
        /// Static field initializers run before any static method uses the logger, even though this
        /// field is declared after the methods.
        /// </summary>
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();
    }

    public static class VersionUtils
    {
        public static string GetAssemblyVersion(int fieldCount)
        {
            return typeof (VersionUtils).Assembly.GetName().Version.ToString(fieldCount);
        }
    }
}

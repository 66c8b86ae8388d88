using System;
using System.IO;
using System.Linq;
using System.Threading;
using Bratatia.Client.Console.Models;
using Bratatia.Client.Console.Models.Data;
using Bratatia.Client.Console.Utils;
using Xunit;

namespace Bratatia.Tests
{
    /// <summary>
    /// Scan commands as the console's window message 512 hands them to ScanManager, with the scan
    /// stand-in behind it. One class, so the tests never share the manager at the same time.
    /// </summary>
    public class ScanJobTests : IDisposable
    {
        private const string Eicar = @"X5O!P%@AP[4\PZX54(P^)7CC)7}$EICAR-STANDARD-ANTIVIRUS-TEST-FILE!$H+H*";
        private const string SystemScanFolder = "BRATATIA_SYSTEM_SCAN_FOLDER";
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(20);
        private readonly string _dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "scan-" + Guid.NewGuid().ToString("N"))).FullName;
        private readonly ManualResetEvent _progressed = new ManualResetEvent(false);
        private readonly ManualResetEvent _completed = new ManualResetEvent(false);
        private IScanSession _session;

        /// <summary>
        /// The manager and its sessions poll on BackgroundWorkers, which register with the caller's
        /// synchronization context. xunit's context holds a test until that work ends, and the
        /// manager's system scan check never ends, so the tests call it without one.
        /// </summary>
        private static ScanManager Manager
        {
            get
            {
                SynchronizationContext.SetSynchronizationContext(null);
                return ScanManager.Instance;
            }
        }

        public void Dispose()
        {
            // A test that failed midway leaves no scan running for the next one.
            Manager.AbortScan();
            Directory.Delete(_dir, true);
        }

        private static string ScanCommand(params string[] targets) =>
            "<ConsoleCommand><Scan><ScanList>" + string.Concat(targets) + "</ScanList></Scan></ConsoleCommand>";

        private static string Target(string type, string path) => $"<Target type=\"{type}\" path=\"{path}\" />";

        /// <summary>Handles the command and keeps the session it creates, as the Scan tab does.</summary>
        private void Handle(string command)
        {
            EventHandler<ScanSessionEventArgs> created = (s, e) =>
            {
                _session = e.session;
                _session.OnProgressUpdated += (c, a) =>
                {
                    if (a.progress.NumberOfScannedFiles > 0 && a.progress.FilePath.StartsWith(_dir))
                        _progressed.Set();
                };
                _session.OnScanCompleted += (c, a) => _completed.Set();
            };
            Manager.OnScanCreated += created;
            try
            {
                Assert.True(Manager.HandleScanCommand(command));
            }
            finally
            {
                Manager.OnScanCreated -= created;
            }
        }

        [Fact]
        public void ScanCommandScansItsTargetsAndReportsTheSuspiciousFile()
        {
            var folder = Directory.CreateDirectory(Path.Combine(_dir, "folder")).FullName;
            File.WriteAllText(Path.Combine(folder, "a.txt"), "plain");
            File.WriteAllText(Path.Combine(folder, "b.txt"), "plain");
            var suspicious = Path.Combine(folder, "test.com");
            File.WriteAllText(suspicious, Eicar);
            var single = Path.Combine(_dir, "single.txt");
            File.WriteAllText(single, "plain");

            Handle(ScanCommand(Target("folder", folder), Target("file", single)));

            Assert.True(_completed.WaitOne(Timeout));
            Assert.False(Manager.ScanInProgress);
            var report = _session.GetReport();
            Assert.Equal(ScanStatus.Completed, report.GetScanStatus());
            Assert.Equal(4ul, report.GetTotalFiles());
            Assert.Equal(new[] { suspicious }, report.GetSuspiciousFiles());
        }

        [Fact]
        public void RunningScanRefusesAnotherAndAbortStopsIt()
        {
            // The stand-in scans targets one after another: one folder named many times keeps it
            // busy for seconds.
            for (int i = 0; i < 1000; i++)
                File.WriteAllText(Path.Combine(_dir, i + ".txt"), "");
            Handle(ScanCommand(Enumerable.Repeat(Target("folder", _dir), 2000).ToArray()));

            Assert.True(_progressed.WaitOne(Timeout));
            Assert.True(Manager.ScanInProgress);
            var refused = Assert.Throws<InvalidOperationException>(() => Manager.HandleScanCommand(ScanCommand(Target("folder", _dir))));
            Assert.Contains("already running", refused.Message);

            Assert.True(Manager.HandleScanCommand("<ConsoleCommand><AbortScan /></ConsoleCommand>"));
            Assert.False(Manager.ScanInProgress);
            Assert.True(_completed.WaitOne(Timeout));
            Assert.Equal(ScanStatus.Aborted, _session.GetReport().GetScanStatus());
        }

        [Fact]
        public void MessagesThatAreNoScanCommandAreNotHandled()
        {
            Assert.False(Manager.HandleScanCommand("Scan " + _dir));
            Assert.False(Manager.HandleScanCommand("<ConsoleCommand><Pause /></ConsoleCommand>"));
            Assert.False(Manager.ScanInProgress);
        }

        [Fact]
        public void RunningSystemScanIsPickedUpAndDroppedWhenItEnds()
        {
            File.WriteAllText(Path.Combine(_dir, "a.txt"), "plain");
            Assert.Null(Manager.GetSystemScanSession());

            EventHandler<ScanSessionEventArgs> created = (s, e) =>
            {
                if (e.session.IsSystemScan && _session == null)
                {
                    _session = e.session;
                    _session.OnScanCompleted += (c, a) => _completed.Set();
                }
            };
            Manager.OnScanCreated += created;
            // The stand-in reads the setting with getenv, so this also shows it reaches the C side.
            Environment.SetEnvironmentVariable(SystemScanFolder, _dir);
            try
            {
                // Picked up by the manager's own periodic check, as the Scan tab sees it.
                Assert.True(SpinWait.SpinUntil(() => _session != null, Timeout));
            }
            finally
            {
                Environment.SetEnvironmentVariable(SystemScanFolder, null);
                Manager.OnScanCreated -= created;
            }

            Assert.True(_completed.WaitOne(Timeout));
            Assert.Null(Manager.GetSystemScanSession());
        }

        [Fact]
        public void ReportWithCharactersInvalidInXmlIsRead()
        {
            var path = Path.Combine(_dir, "report.xml");
            File.WriteAllText(path, "<TRAPS><ScanReport><Summary><TotalFiles>2</TotalFiles><ScanStatus>Success</ScanStatus>" +
                "</Summary><SuspiciousFiles><File path=\"/data/a\u0001b\" /></SuspiciousFiles></ScanReport></TRAPS>");

            var report = new ScanReportReader(path);

            Assert.Equal(ScanStatus.Completed, report.GetScanStatus());
            Assert.Equal(2ul, report.GetTotalFiles());
            Assert.Equal(new[] { "/data/a?b" }, report.GetSuspiciousFiles());
        }
    }
}

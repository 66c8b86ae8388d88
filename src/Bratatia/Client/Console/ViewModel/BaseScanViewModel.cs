/*
 * Holds the state that a scan screen binds to and keeps it in step with one scan session at a
 * time. A subclass picks a session and passes it to AttachToSession. From then on the session's
 * events drive everything. A start event clears the figures and sets Progress. Each progress event
 * is queued onto the WPF dispatcher to update the path, elapsed time and file count. Completion
 * reads the session's report for the final status, total and suspicious file list. StopScanCommand
 * needs a session to be attached first, because _session starts null.
 */
using Bratatia.Client.Console.Localization;
using Bratatia.Client.Console.Models.Data;
using Bratatia.Client.Console.Models;
using Bratatia.Client.Console.Utils;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using NLog;
using System;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows;

namespace Bratatia.Client.Console.ViewModel
{
    public abstract class BaseScanViewModel : ViewModelBase
    {
        /// <summary>
        /// Raised after the attached session starts and the figures have been reset. The empty
        /// delegate lets it be invoked when nobody has subscribed.
        /// </summary>
        public event EventHandler OnScanStarted = delegate { };

        protected ScanStatus _scanStatus;
        protected String _currentPath;
        protected DateTime _startTime;
        protected String _elapsedTime;
        protected ulong _scannedFilesCount;
        protected String _suspiciousFiles;
        protected IScanSession _session;

        /// <summary>
        /// Counted in progress updates, not in time: every 25th repeat of the same path replaces
        /// CurrentPath with the idle label.
        /// </summary>
        private const int COUNT_5_SECONDS = 25;
        /// <summary>
        /// This class reads and writes _progressCounter and _progressPath only inside the
        /// dispatcher callback, so they are touched on the UI thread.
        /// </summary>
        protected int _progressCounter = 0;
        protected NativeScanSession.Progress _progress;
        protected String _previousPath;
        protected String _progressPath;

        protected static readonly Logger Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Starts at None with every figure cleared, so bindings show empty values, and the "None"
        /// text for suspicious files, before any session is attached.
        /// </summary>
        public BaseScanViewModel()
        {
            Status = ScanStatus.None;
            Reset();
        }

        /// <summary>
        /// Each subclass decides whether its scans can be aborted.
        /// </summary>
        abstract public bool Abortable { get; }

        /// <summary>
        /// Each call subscribes to the new session after removing the handlers from the previous
        /// one, so only the new session's events arrive.
        /// </summary>
        protected virtual void AttachToSession(IScanSession session)
        {
            if (_session != null)
            {
                _session.OnScanStarted -= OnScanSessionStarted;
                _session.OnScanCompleted -= OnScanSessionCompleted;
                _session.OnProgressUpdated -= OnScanSessionProgressUpdated;
            }
            _session = session;
            _session.OnScanStarted += OnScanSessionStarted;
            _session.OnScanCompleted += OnScanSessionCompleted;
            _session.OnProgressUpdated += OnScanSessionProgressUpdated;
        }

        /// <summary>
        /// Clears the per-run figures but leaves Status alone, so callers set it separately.
        /// Setting SuspiciousFiles to null makes its getter fall back to the translated "None".
        /// </summary>
        private void Reset()
        {
            CurrentPath = null;
            StartTime = new DateTime();
            ElapsedTime = null;
            ScannedFilesCount = 0;
            SuspiciousFiles = null;
        }

        /// <summary>
        /// Shows Stopping while the stop is requested. If the session then completes,
        /// OnScanSessionCompleted replaces it with the status from the report.
        /// </summary>
        private void StopScan()
        {
            Status = ScanStatus.Stopping;
            _session.Stop();
        }

        /// <summary>
        /// A new command object is built each time this property is read.
        /// </summary>
        public RelayCommand StopScanCommand
        {
            get { return new RelayCommand(StopScan); }
        }

        /// <summary>
        /// Runs on whatever thread raises the session event, with no dispatcher hop, unlike
        /// progress updates.
        /// </summary>
        private void OnScanSessionStarted(object sender, EventArgs Args)
        {
            // Clear the count for a new scan run
            Reset();
            Status = ScanStatus.Progress;
            // Forwarded after the reset and the status change, so listeners such as ScanViewModel
            // already see the new run's state.
            OnScanStarted(sender, Args);
        }

        /// <summary>
        /// Status and total come straight from the report. When the suspicious list is empty,
        /// SuspiciousFiles is left as it was (null after the start reset) and reads as "None". Any
        /// exception while reading the report marks the scan Failed and is logged.
        /// </summary>
        private void OnScanSessionCompleted(object sender, ScanCompleteEventArgs state)
        {
            try {
                ScanReportReader reader = _session.GetReport();

                Status = reader.GetScanStatus();
                ScannedFilesCount = reader.GetTotalFiles();

                var suspiciousFiles = reader.GetSuspiciousFiles();
                if (suspiciousFiles.Count > 0)
                {
                    // Example: for paths a and b the text is "a", a line break, "b", and a
                    // trailing line break, because AppendLine ends every entry.
                    StringBuilder SuspiciousFilesLog = new StringBuilder();
                    foreach (string file in suspiciousFiles)
                    {
                        SuspiciousFilesLog.AppendLine(file);
                    }
                    SuspiciousFiles = SuspiciousFilesLog.ToString();
                }
            }
            catch (Exception e)
            {
                Status = ScanStatus.Failed;
                Log.Error(e);
            }
        }

        private void UpdateProgress(NativeScanSession.Progress progress)
        {
            try
            {
                // BeginInvoke only queues the lambda for the UI thread. The catch covers the
                // queueing alone; exceptions inside the lambda surface later on the dispatcher.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(
                  new Action(() =>
                  {                      
                      var pathProgress = progress.FilePath;                      
                      if (pathProgress != null)
                      {
                          // A new path resets the repeat counter and is shown at once. Example: A
                          // arrives, then A again 25 times. The counter reaches 25 and the idle
                          // label replaces A, and it is set again at 50. A different path B
                          // restores the display. A null path leaves the display unchanged.
                          if (!pathProgress.Equals(_progressPath))
                          {
                              _progressCounter = 0;
                              CurrentPath = pathProgress;
                              _progressPath = pathProgress;
                          }
                          else
                          {
                              _progressCounter++;
                              if (_progressCounter % COUNT_5_SECONDS == 0)
                              {
                                  CurrentPath = TranslationManager.Instance.Translate("ScanProgressIdleLabel");
                              }
                          }
                      }

                      StartTime = (DateTime)progress.StartTime;
                      // Elapsed time is recomputed on every update from the reported start, not
                      // accumulated.
                      TimeSpan elapsed = DateTime.Now - StartTime;

                      // Only non-zero units are added, from days down to seconds, each followed by
                      // a space. Example: 1 h 0 min 5 s gives "1 Hours 5 Seconds " (with
                      // translated unit words), and 1 h exactly gives "1 Hours ". When every unit
                      // is zero, "0 Seconds " is used so the text is never empty.
                      String elapsedTime = "";
                      if(elapsed.Days > 0)
                      {
                          elapsedTime += elapsed.Days + " " + TranslationManager.Instance.Translate("Days") + " ";
                      }
                      if(elapsed.Hours > 0)
                      {
                          elapsedTime += elapsed.Hours + " " + TranslationManager.Instance.Translate("Hours") + " ";
                      }
                      if(elapsed.Minutes > 0)
                      {
                          elapsedTime += elapsed.Minutes + " " + TranslationManager.Instance.Translate("Minutes") + " ";
                      }
                      if(elapsed.Seconds > 0 || elapsedTime.Length == 0)
                      {
                          elapsedTime += elapsed.Seconds + " " + TranslationManager.Instance.Translate("Seconds") + " ";
                      }
                      ElapsedTime = elapsedTime;

                      ScannedFilesCount = progress.NumberOfScannedFiles;
                  }));
            }
            catch (Exception e)
            {
                Log.Info(e);
            }
        }

        private void OnScanSessionProgressUpdated(object sender,
                                                  ScanProgressEventArgs e)
        {
            UpdateProgress(e.progress);
        }

        /// <summary>
        /// Every setter in this class raises its change notification even when the value is
        /// unchanged.
        /// </summary>
        public ScanStatus Status
        {
            get
            {
                return _scanStatus;
            }
            set
            {
                _scanStatus = value;
                RaisePropertyChanged("Status");
            }
        }

        public String CurrentPath
        {
            get
            {
                return _currentPath;
            }
            set
            {
                _currentPath = value;
                RaisePropertyChanged("CurrentPath");
            }
        }

        public DateTime StartTime
        {
            get
            {
                return _startTime;
            }
            set
            {
                _startTime = value;
                RaisePropertyChanged("StartTime");
            }
        }

        public String ElapsedTime
        {
            get
            {
                return _elapsedTime;
            }
            set
            {
                _elapsedTime = value;
                RaisePropertyChanged("ElapsedTime");
            }
        }

        public ulong ScannedFilesCount
        {
            get
            {
                return _scannedFilesCount;
            }
            set
            {
                _scannedFilesCount = value;
                RaisePropertyChanged("ScannedFilesCount");
            }
        }

        public String SuspiciousFiles
        {
            get
            {
                // A null stored value reads as the translated "None", so bindings never receive
                // null here.
                return _suspiciousFiles ?? TranslationManager.Instance.Translate("None");
            }
            set
            {
                _suspiciousFiles = value;
                RaisePropertyChanged("SuspiciousFiles");
            }
        }
    }
}

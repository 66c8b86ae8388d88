using Bratatia.Client.Console.Utils;
using NLog;
using System;
using System.ComponentModel;
using System.Threading;

namespace Bratatia.Client.Console.Models
{
    /// <summary>
    /// Base class for non-interactive scan sessions.
    /// </summary>
    public abstract class ScanSessionBase : IScanSession
    {
        /// <summary>
        /// A logger for this class.
        /// </summary>
        protected static readonly Logger Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Indicates if the instance was disposed and is no longer usable.
        /// </summary>
        private bool _isDisposed;

        /// <summary>
        /// The underlying scan session.
        /// </summary>
        private NativeScanSession _session;

        /// <summary>
        /// The start time of the scan.
        /// </summary>
        private DateTime _startTime;

        /// <summary>
        /// Reference pointer to allow manual garbage collection of scan polling worker.
        /// </summary>
        private WeakReference _scanPollingWorker;

        /// <summary>
        /// Set once when the polling thread ends and never reset, so any Stop after that returns
        /// immediately.
        /// </summary>
        private ManualResetEvent _breakEvent = new ManualResetEvent(false);

        /// <summary>
        /// A bool indicating if this session is a system scan session.
        /// </summary>
        public abstract bool IsSystemScan { get; }

        #region Events

        /// <summary>
        /// Each event starts with an empty handler so it can be raised without a null check. All
        /// three are raised on the polling thread.
        /// </summary>
        public event EventHandler OnScanStarted = (c, e) => { };

        /// <summary>
        /// Raised only if a start time was seen, and only after the report file has been written.
        /// </summary>
        public event EventHandler<ScanCompleteEventArgs> OnScanCompleted = (c, e) => { };

        /// <summary>
        /// Raised with a null sender; the session is passed in the event args. It fires roughly
        /// every 200 ms while the scan runs.
        /// </summary>
        public event EventHandler<ScanProgressEventArgs> OnProgressUpdated = (c, e) => { };

        #endregion

        protected ScanSessionBase(NativeScanSession session)
        {
            _session = session;

            // Initialize progress polling.
            BackgroundWorker pollProgressWorker = new BackgroundWorker();
            pollProgressWorker.DoWork += ProgressPollingThread;
            pollProgressWorker.WorkerSupportsCancellation = true;
            // The worker is referenced only weakly. StopAsync, Stop and isAlive treat a collected
            // worker as already stopped.
            _scanPollingWorker = new WeakReference(pollProgressWorker);
            // Polling starts at construction, before Start is called. It first waits until the
            // native progress shows a start time.
            pollProgressWorker.RunWorkerAsync();

            Log.Trace(this + " session created");
        }

        ~ScanSessionBase()
        {
            this.Dispose(false);
        }


        #region IDisposable Members

        /// <summary>
        /// Disposes the unmanaged resources of the session.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
        }

        /// <summary>
        /// Disposes the unmanaged resources of the session.
        /// </summary>
        /// <param name="disposing">A bool indicating if this call originated in the Dispose method.</param>
        private void Dispose(bool disposing)
        {
            Log.Trace(this + " starting disposing.");
            if (_isDisposed)
            {
                return;
            }

            // Stop is called only while the worker can still be reached. Stop blocks until the
            // polling thread ends.
            if (_scanPollingWorker != null && _scanPollingWorker.Target != null)
            {
                Stop();
            }

            _isDisposed = true;

            Log.Trace(this + " finished disposing.");
        }

        #endregion

        /// <summary>
        /// Gets the scan report output path.
        /// </summary>
        /// <returns>The report path.</returns>
        protected string GetReportPath()
        {
            // _startTime is set only by the polling thread once the start has been seen, so no
            // report path exists before that.
            if (_startTime == default(DateTime))
            {
                throw new InvalidOperationException("Cannot get report before the session was started.");
            }
            // The file name is "scan_" plus the start time to the second. Two sessions started in
            // the same second share one report path.
            return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Bratatia\\Everyone\\Temp\\scan_" + _startTime.ToString("yyyyMMddTHHmmss") + ".xml";
        }

        /// <summary>
        /// Gets the scan report object.
        /// </summary>
        /// <returns>The report object.</returns>
        public ScanReportReader GetReport()
        {
            return new ScanReportReader(GetReportPath());
        }

        /// <summary>
        /// Starts a native scan session and polls its progress.
        /// </summary>
        public virtual void Start()
        {
            Log.Trace("Start " + this + " session");

            try
            {
                _session.Start(ScanSessionType.ManualSession);
            }
            catch (Win32Exception e)
            {
                Log.Error(e, "Failed to start progress");
                // Any error code other than 183 also cancels polling. The exception is rethrown in
                // every case.
                if (e.NativeErrorCode != 183)
                { StopAsync(); }

                throw;
            }

        }

        /// <summary>
        /// Clears the current online scan session and aborts if possible in non-blocking manner.
        /// </summary>
        public virtual void StopAsync()
        {
            Log.Trace("Stop " + this + " progress polling");
            // Cancellation is only noticed between polls: within about 200 ms while scanning, and
            // up to about 2 s while a system scan is still waiting to start.
            BackgroundWorker worker = _scanPollingWorker.Target as BackgroundWorker;
            if (worker != null)
            {
                worker.CancelAsync();
            }
        }

        /// <summary>
        /// Clears the current online scan session and aborts if possible in blocking manner.
        /// </summary>
        public virtual void Stop()
        {
            Log.Trace("Stop " + this + " progress polling");
            BackgroundWorker worker = _scanPollingWorker.Target as BackgroundWorker;
            if (worker != null)
            {
                worker.CancelAsync();
                // Must not be called from OnScanStarted, OnScanCompleted or OnProgressUpdated
                // handlers. They run on the polling thread, and the event is set only after they
                // return.
                _breakEvent.WaitOne();
            }
        }

        /// <summary>
        /// Tests if scan polling thread is busy.
        /// </summary>
        /// <returns></returns>
        public virtual bool isAlive()
        {
            BackgroundWorker worker = _scanPollingWorker.Target as BackgroundWorker;
            // Returns false once polling has ended or the worker has been collected.
            return worker != null && worker.IsBusy == true;
        }

        /// <summary>
        /// Creates a string representation of this scan session.
        /// </summary>
        /// <returns>A string value.</returns>
        public override string ToString()
        {
            return IsSystemScan ? "System scan" : "Custom scan";
        }

        /// <summary>
        /// Handler for the actual scan polling logic.
        /// </summary>
        /// <param name="sender">The worker sender (not used).</param>
        /// <param name="e">The event arguments.</param>
        private void ProgressPollingThreadInternal(object sender, DoWorkEventArgs e)
        {
            NativeScanSession.Progress progress = null;
            bool scanStarted = false;
            int returnCode = 0;

            Log.Trace("Start " + this + " progress polling");

            try
            {
                BackgroundWorker worker = _scanPollingWorker.Target as BackgroundWorker;

                // Wait for scan start.
                DateTime? startTime = null;
                while (startTime == null)
                {
                    if (worker.CancellationPending)
                    {
                        throw new OperationCanceledException();
                    }

                    // Only one progress object is held while waiting; the previous one is disposed
                    // before the next fetch.
                    if (progress != null)
                    {
                        progress.Dispose();
                    }

                    try
                    {
                        progress = _session.GetProgress();
                        startTime = progress.StartTime;
                    }
                    catch (Win32Exception ex)
                    {
                        // ERROR_NOT_FOUND == 1168
                        if (ex.NativeErrorCode != 1168 || !IsSystemScan)
                        {
                            throw;
                        }
                    }

                    // A system scan is checked every 2 s while waiting, a custom scan every 200
                    // ms.
                    Thread.Sleep(IsSystemScan ? 2000 : 200);
                }

                // Set before OnScanStarted so handlers can already call GetReport. If a handler
                // throws, scanStarted stays false, and neither the report nor OnScanCompleted
                // follows.
                _startTime = (DateTime)startTime;

                OnScanStarted(this, EventArgs.Empty);

                scanStarted = true;

                // Poll scan status until finished or until break requested from caller.
                for (; ; )
                {
                    OnProgressUpdated(null, new ScanProgressEventArgs { session = this, progress = progress });

                    if (worker.CancellationPending)
                    {
                        throw new OperationCanceledException();
                    }

                    Thread.Sleep(200);
                    try
                    {
                        progress = _session.GetProgress();

                        // A different start time means another scan replaced this one. returnCode
                        // stays 0, so the native session is not stopped, but the report is still
                        // written.
                        if (startTime != progress.StartTime)
                        {
                            // the scan was taken from us (probably stopped from GUI).
                            break;
                        }
                    }
                    // ERROR_NOT_FOUND == 1168
                    catch (Win32Exception ex)
                    {
                        // A system scan that disappears counts as a normal end, with returnCode 0.
                        if (ex.NativeErrorCode == 1168 && IsSystemScan)
                        {
                            break;
                        }
                        else
                        {
                            throw;
                        }
                    }

                    if (progress.FinishTime != null)
                    {
                        break;
                    }
                }
            }
            catch (OperationCanceledException ex)
            {
                Log.Debug(ex, "Operation canceled");
                // Cancellation stops the native session with ERROR_CANCELLED and marks the worker
                // result as cancelled.
                returnCode = 1223; // ERROR_CANCELLED                
                e.Cancel = true;
            }
            catch (Win32Exception ex)
            {
                Log.Debug(ex, "Operation canceled");
                returnCode = ex.NativeErrorCode;
                e.Cancel = true;
            }
            catch (Exception ex)
            {
                Log.Error("Error during polling: {0}", ex.Message);
                // Any other error stops the native session with ERROR_GEN_FAILURE, without marking
                // the worker as cancelled.
                returnCode = 31; //ERROR_GEN_FAILURE
            }

            finally
            {
                // Stop native session
                if (returnCode != 0)
                {
                    // A normal finish or a replaced scan leaves returnCode at 0, so the native
                    // session is not told to stop.
                    try
                    {
                        _session.Stop(returnCode);
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex, "Failed stopping session");
                    }
                }

                if (progress != null)
                {
                    progress.Dispose();
                }

                // Notify client that scan was stopped, if a scan was running
                if (scanStarted)
                {
                    try
                    {
                        // The report is written before OnScanCompleted so completion handlers can
                        // read it through GetReport.
                        _session.WriteReport(GetReportPath());
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex, "WriteReport failed");
                    }

                    try
                    {
                        OnScanCompleted(null, new ScanCompleteEventArgs { session = this });
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex, "OnScanCompleted failed");
                    }

                    Log.Trace("Finished " + this + " progress polling");
                }

                try
                {
                    // Close runs on every exit path, after all other cleanup, with its failure
                    // only logged.
                    _session.Close();
                }
                catch (Exception ex)
                {
                    Log.Error(ex, "Close failed");
                }
            }
        }

        /// <summary>
        /// A non-blocking thread that will poll a scan's status.
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The BackgroundWorker event e</param>
        private void ProgressPollingThread(object sender, DoWorkEventArgs e)
        {
            try
            {
                ProgressPollingThreadInternal(sender, e);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            finally
            {
                // Set in finally so Stop never waits forever, even when polling throws.
                _breakEvent.Set();
            }
        }
    }
}

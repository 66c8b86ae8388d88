using Bratatia.Client.Console.Models.Data;
using Bratatia.Client.Console.Properties;
using Bratatia.Client.Console.Utils;
using NLog;
using System;
using System.Collections.Generic;

namespace Bratatia.Client.Console.Models
{
    /// <summary>
    /// A class which manages access to a scan. This singleton class allows multiple data providers to access the same scan object.
    /// </summary>
    class ScanManager : IDisposable, IScanMessageHandler
    {
        /// <summary>
        /// A logger for this class.
        /// </summary>
        protected static readonly Logger Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The singleton instance.
        /// </summary>
        private static ScanManager _instance = new ScanManager(); 

        #region Private Member Variables

        /// <summary>
        /// A thread synchronization lock.
        /// </summary>
        private object _lock;

        /// <summary>
        /// Stays true until the constructor finishes. Dispose sets it back to true, after which
        /// GetSystemScanSession no longer creates sessions and StartScan returns without doing
        /// anything.
        /// </summary>
        private bool _isDisposed = true;

        /// <summary>
        /// How often to check if a system scan is ongoing and was stopped by other processes.
        /// </summary>
        private const int _systemScanCheckUpdateSeconds = 5;

        /// <summary>
        /// Worker thread for checking and updating scan status when using a system scan.
        /// </summary>
        private MonitoredBackgroundWorker _systemScanCheckWorker;

        /// <summary>
        /// Holds the custom session from StartScan until it completes, is aborted or fails to
        /// start. ScanInProgress reads only this field, so a running system scan is not counted.
        /// </summary>
        private IScanSession _customSession;

        private IScanSession _systemSession;

        #endregion

        #region Events

        /// <summary>
        /// Called when a scan session instance is created (including system scan).
        /// </summary>
        public event EventHandler<ScanSessionEventArgs> OnScanCreated = (c, e) => { };

        #endregion

        /// <summary>
        /// Hide the class constructor to implement the singleton pattern
        /// </summary>
        private ScanManager()
        {
            _lock = new object();
            // Runs SystemScanRefreshCheck about every 5 seconds for the lifetime of the manager.
            _systemScanCheckWorker = new MonitoredBackgroundWorker(_systemScanCheckUpdateSeconds, SystemScanRefreshCheck);
            _isDisposed = false;
        }

        /// <summary>
        /// A background check for latest scan info when the user might start a scan not from the GUI.
        /// </summary>
        private void SystemScanRefreshCheck()
        {
            // Creates a session when none is held, so a scan started outside the GUI is picked up
            // here and OnScanCreated is raised for it.
            IScanSession session = GetSystemScanSession();
            if (session != null)
            {
                // A finished polling worker means the session has ended. OnScanCompleted is raised
                // only after a start was seen, so without this check such a session would never be
                // dropped.
                if (!session.isAlive())
                {
                    AbandonScanSession(session);
                }
            }
        }


        #region Public Members

        /// <summary>
        /// Gets an instance of the ScanManager class.
        /// </summary>
        public static ScanManager Instance
        {
            get { return ScanManager._instance; }
        }

        /// <summary>
        /// Gets a value indicating if a scan is in progress.
        /// </summary>
        public bool ScanInProgress
        {
            get
            {
                return _customSession != null;
            }
        }

        /// <summary>
        /// Removes the specified scan session from all status objects, irrespective of type of scan session.
        /// </summary>
        /// <param name="session">The session to remove.</param>
        private void AbandonScanSession(IScanSession session)
        {
            if (session == null)
            {
                return;
            }

            // Sessions are compared by reference. A session matching neither slot is ignored, so a
            // repeated call for the same session does nothing.
            lock (_lock)
            {
                if (session == _systemSession)
                {
                    // Unsubscribing stops a dropped session from reporting back to the manager.
                    _systemSession.OnScanCompleted -= OnScanSessionCompleted;
                    _systemSession = null;
                }
                else if (session == _customSession)
                {
                    _customSession.OnScanCompleted -= OnScanSessionCompleted;
                    _customSession = null;
                }
            }
        }
        /// <summary>
        /// Returns the most recently created system scan session if it exists and its' instantiation was successful.
        /// If this is the fist call with this method or if a scan completion event was raised, a new session instance will be created from current system scan state data. 
        /// </summary>
        /// <returns>A persistent session instance, or a null reference if unsuccessful or if a scan is not in progress.</returns>
        public IScanSession GetSystemScanSession()
        {
            // The lock ensures that two callers cannot both create a system session.
            lock (_lock)
            {
                if (!_isDisposed)
                {
                    if (_systemSession == null)
                    {
                        try
                        {
                            _systemSession = new SystemScanSession();
                            _systemSession.OnScanCompleted += OnScanSessionCompleted;
                            // Handlers run while the lock is held, so they must not wait on
                            // another thread that needs this lock.
                            OnScanCreated(this, new ScanSessionEventArgs { session = _systemSession });
                        }
                        catch (Exception e)
                        {
                            // A failure is only logged. Null is returned, and the next call, such
                            // as the next 5 second check, tries again.
                            Log.Info(e, "Failed to create SystemScanSession");
                            _systemSession = null;
                        }
                    }
                }
            }
            return _systemSession;
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Disposes the class and its members.
        /// </summary>
        public void Dispose()
        {
            // StopAsync only requests cancellation and does not wait. The session fields are not
            // cleared here.
            lock (_lock)
            {
                if (_systemScanCheckWorker != null)
                {
                    _systemScanCheckWorker.Dispose();
                }

                if (_systemSession != null)
                {
                    _systemSession.StopAsync();
                }

                if (_customSession != null)
                {
                    _customSession.StopAsync();
                }

                _isDisposed = true;
            }
        }

        #endregion

        /// <summary>
        /// Handles an incoming scan message from the BMC.
        /// </summary>
        /// <param name="XmlMessage">The command message</param>
        /// <returns>Boolean value indicating if the message was handled sucessfully</returns>
        public bool HandleScanCommand(string XmlMessage)
        {
            return ScanMessageFactory.CreateScanMessage(XmlMessage).Handle();
        }

        /// <summary>
        /// Starts a scan only if a scan is not in progress.
        /// </summary>
        /// <param name="files">files to scan.</param>
        /// <param name="folders">folders to scan.</param>
        public void StartScan(ICollection<string> files, ICollection<string> folders)
        {
            lock (_lock)
            {
                Log.Trace("Start custom scan command");
                // After Dispose the request is silently ignored, with no exception.
                if (_isDisposed)
                {
                    return;
                }

                // Only one custom scan can run at a time. A running system scan does not block
                // this.
                if (_customSession != null)
                {
                    throw new InvalidOperationException(Resources.ScanAlreadyRunning);
                }

                try
                {
                    _customSession = new CustomScanSession(files, folders);
                    _customSession.OnScanCompleted += OnScanSessionCompleted;

                    // Raised before Start, so subscribers can attach to the session's events
                    // before the scan itself is launched.
                    OnScanCreated(null, new ScanSessionEventArgs { session = _customSession });

                    _customSession.Start();
                }
                catch (Exception e)
                {
                    Log.Trace(e, "Start custom scan command failed");
                    // Frees the custom slot so a later StartScan can succeed. The original
                    // exception still reaches the caller.
                    AbandonScanSession(_customSession);
                    throw;
                }
            }
        }

        /// <summary>
        /// Clears the current custom scan session and aborts if possible.
        /// </summary>
        public void AbortScan()
        {
            // The session is dropped before Stop, so its completion event no longer reaches the
            // manager. Stop then blocks until the polling thread has finished.
            IScanSession session = _customSession;
            if (session != null)
            {
                AbandonScanSession(session);
            }

            if (session != null)
            {
                session.Stop();
            }
        }

        private void OnScanSessionCompleted(object sender, ScanCompleteEventArgs e)
        {
            // Clears whichever slot holds the completed session.
            AbandonScanSession(e.session);
        }
    }
}

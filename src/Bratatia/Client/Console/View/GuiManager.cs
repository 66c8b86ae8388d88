/*
 * Shows the console's main window and its pop-up windows on the WPF UI thread, keeps one reference
 * per window kind, and tears them all down on dispose. The remediation, live remote control,
 * permission request and device control pop-ups share one busy flag: each Show method sets it on
 * the calling thread, builds the window through Dispatcher.BeginInvoke, and clears the flag again
 * if that fails. Each window reports back through its matching Closed method, which closes and
 * forgets the window, requests shutdown when no main window exists, and clears the flag. DLP and
 * notification windows are gated by their own field being null instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Interop;
using Bratatia.Client.Console.Utils;
using Bratatia.Client.Console.ViewModel;
using Bratatia.Client.Console.Models.Data;
using static Bratatia.Client.Console.Utils.InstanceManager;
using NLog;

namespace Bratatia.Client.Console.View
{
    public class GuiManager : IDisposable
    {
        private MainWindow _mainWindow;
        private RemediationBalloonWindow _popupWindow;
        private LiveRemoteControlBalloonWindow _lrcPopupWindow;
        private LiveRemoteControlPermissionRequestWindow _lrcPermissionRequestWindow;
        private DeviceControlBalloonWindow _dcPopupWindow;
        private DlpAlertWindow _dlpAlertWindow;
        private NotificationPopupWindow _notificationPopupWindow;
        private static readonly NLog.Logger Log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// One busy flag shared by the remediation, live remote control, permission request and
        /// device control pop-ups. While it is true, new requests of those kinds are dropped rather
        /// than queued. The DLP and notification windows never read it.
        /// </summary>
        private bool _isPopupBeingShown;
        
        /// <summary>
        /// Raised by RequestShutdown, both from the main window's closing and from the pop-up close
        /// paths. The pop-up close paths pass null for the sender and the args.
        /// </summary>
        public event EventHandler<CancelEventArgs> OnShutdownRequested;
        /// <summary>
        /// Despite the name, this is raised whenever a native handle is obtained: for a new main
        /// window, a persistent remediation balloon, a DLP alert or a notification pop-up. It is
        /// invoked directly each time.
        /// </summary>
        public event EventHandler<WindowInitializedArgs> OnMainWindowInitialized;
        private Service _service;

        public GuiManager(Service service)
        {
            _service = service;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// With disposing false, nothing is released. Balloon windows are disposed, while the DLP
        /// and notification windows are only closed. Any exception is logged and swallowed, so the
        /// steps after it, including ReleaseMutexes, are then skipped.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            Log.Trace("Start disposing.");
            try
            {
                if (!disposing) 
                    return;
                if (_popupWindow != null)
                {
                    _popupWindow.Dispose();
                    _popupWindow = null;
                }
                if (_lrcPopupWindow != null)
                {
                    _lrcPopupWindow.Dispose();
                    _lrcPopupWindow = null;
                }
                if (_lrcPermissionRequestWindow != null)
                {
                    _lrcPermissionRequestWindow.Dispose();
                    _lrcPermissionRequestWindow = null;
                }
                if (_dcPopupWindow != null)
                {
                    _dcPopupWindow.Dispose();
                    _dcPopupWindow = null;
                }
                if (_dlpAlertWindow != null)
                {
                    _dlpAlertWindow.Close();
                    _dlpAlertWindow = null;
                }
                if (_notificationPopupWindow != null)
                {
                    _notificationPopupWindow.Close();
                    _notificationPopupWindow = null;
                }

                // ReleaseMutexes comes from the statically imported InstanceManager and runs last,
                // after every window reference has been cleared.
                ReleaseMutexes();
            }
            catch (Exception e)
            {
                Log.Error(e, "Failure during disposing");
            }
            Log.Trace("Finished disposing.");
        }

        /// <summary>
        /// Returns the window's native handle without leaving the window visible, so the handle can
        /// be announced before the real Show.
        /// </summary>
        private static IntPtr EnsureHandle(Window window)
        {
            var helperType = typeof(WindowInteropHelper);
            var helper = new WindowInteropHelper(window);

            // if the 4.5 EnsureHandle method exists, just call it
            var ensureHandleMethod = helperType.GetMethod("EnsureHandle");
            // The method is looked up by reflection, so the same code runs whether or not the
            // framework has WindowInteropHelper.EnsureHandle. That method creates the handle
            // without showing the window.
            if (ensureHandleMethod != null)
            {
                return (IntPtr)ensureHandleMethod.Invoke(helper, new object[0]);
            }

            // otherwise, fall back to 4.0 approach to showing and hiding
            // the window and then accessing the unmanaged handle
            var originalWindowState = window.WindowState;
            var originalShowInTaskbar = window.ShowInTaskbar;
            var originalTop = window.Top;

            // Fallback: a WPF window has no handle until it is shown, so it is shown briefly,
            // minimized and off the taskbar. The handle stays valid after Hide.
            window.ShowInTaskbar = false;
            window.WindowState = WindowState.Minimized;
            window.Show();

            var handle = helper.Handle;

            window.Hide();
            // The caller's taskbar and state settings are restored so the later real Show looks as
            // configured.
            window.ShowInTaskbar = originalShowInTaskbar;
            window.WindowState = originalWindowState;

            return handle;
        }

        public void RequestShutdown(object sender, CancelEventArgs e)
        {
            // Does nothing without subscribers. The args object is passed through unchanged, so a
            // handler can set Cancel for the caller.
            if (OnShutdownRequested != null)
                OnShutdownRequested(sender, e);
        }

        public void ShowMainWindow(ConsoleTabs? page)
        {
            // All the work runs on the UI dispatcher, so this can be called from any thread and
            // returns before the window appears.
            Application.Current.Dispatcher.BeginInvoke((Action)(() =>
            {
                try
                {
                    if (_mainWindow != null)
                    {
                        // An existing window keeps its current page unless a page is given.
                        if (page.HasValue)
                            _mainWindow.SwitchPage(page.Value);
                    }
                    else
                    {
                        // A null page becomes the enum's default (zero) value here, not the
                        // MainWindow constructor's own default argument.
                        _mainWindow = new MainWindow(this, _service, page.GetValueOrDefault());
                        // The handle is created and announced before the first Show.
                        var handle = EnsureHandle(_mainWindow);
                        OnMainWindowInitialized(this, new WindowInitializedArgs { Handle = HwndSource.FromHwnd(handle) });
                    }
                    _mainWindow.Show();
                    // A minimized window is restored first, so that Activate brings it forward
                    // visibly.
                    if (_mainWindow.WindowState == WindowState.Minimized)
                        _mainWindow.WindowState = WindowState.Normal;
                    _mainWindow.Activate();
                }
                catch (Exception e)
                {
                    Log.Fatal(e, "Can't show the console.");
                    // The rethrow happens inside the dispatcher callback, so the exception
                    // surfaces as an unhandled dispatcher exception, not to the caller.
                    throw;
                }
            }));
        }

        /// <summary>
        /// Handles the start and stop commands carried in the filename argument. Any other value is
        /// only logged.
        /// </summary>
        public void ProcessPersistentRemediationMessage(RemediationMode mode, 
                                                        QuarantineNotSupportedStatus status, 
                                                        string persistent_cmd, 
                                                        string error)
        {
            if (persistent_cmd.Equals(PersistentMessageUtils.kPersistentMsgStop))
            {
                // A stop with no balloon still runs RemediationPopupClosed synchronously on the UI
                // thread. That clears the busy flag and requests shutdown when no main window
                // exists.
                if (_popupWindow is null)
                {
                    Log.Error("No persistent message exists, cannot process persistent message stop command");

                    // We should emit signal on error
                    Application.Current.Dispatcher.Invoke(new Action(() => { RemediationPopupClosed(); }));

                    return;
                }

                Log.Info("Closing persistent message balloon");
                // Closing is left to the balloon itself; the field is not cleared here.
                _popupWindow.CloseBalloon();
                return;
            }
            else if (persistent_cmd.Equals(PersistentMessageUtils.kPersistentMsgStart))
            {
                // Unlike stop, start honors the busy flag, so a start that arrives while any
                // shared pop-up is showing is dropped.
                if (GetIsPopUpShown())
                {
                    Log.Info("Drop persistent remediation pop-up window request since pop-up window is already displayed to a user");

                    return;
                }

                // Set flag to true
                SetIsPopUpShown(true);

                // Built like the ordinary balloon but with persistent: true, and its handle is
                // obtained and announced before Show.
                Application.Current.Dispatcher.BeginInvoke((Action)(() =>
                {
                    try
                    {
                        _popupWindow = new RemediationBalloonWindow(this,
                                                                    mode,
                                                                    status,
                                                                    persistent_cmd,
                                                                    error,
                                                                    _service,
                                                                    persistent: true);
                        var handle = EnsureHandle(_popupWindow);
                        Log.Info("Successfully retrieved persistent popup window handle");

                        OnMainWindowInitialized(this, new WindowInitializedArgs { Handle = HwndSource.FromHwnd(handle) });

                        _popupWindow.Show();
                    }
                    catch (Exception e)
                    {
                        // Set flag to false
                        SetIsPopUpShown(false);

                        Log.Error(e, "Failed to create persistent remediation pop-up window");
                    }
                }));

                return;
            }
            else
            {
                Log.Error("Uknown persistent message command: {0}", persistent_cmd);
                return;
            }
        }

        /// <summary>
        /// The filename argument also carries persistent commands. These bypass the busy check here
        /// so a stop can reach a balloon that is already showing; a start is dropped while one shows.
        /// </summary>
        public void ShowRemediationBalloon(RemediationMode mode,
                                           QuarantineNotSupportedStatus status,
                                           string filename,
                                           string error)
        {
            bool isPersistent = PersistentMessageUtils.IsPersistentMsgCommand(filename);

            if (GetIsPopUpShown() && !isPersistent)
            {
                Log.Info("Drop remediation pop-up window request since pop-up window is already displayed to a user");

                return;
            }

            if (isPersistent)
            {
                Log.Info("Persistent message type detected. Pop-up remediation mode: {0}, peristent cmd: {1}", mode.ToString(), filename);
                ProcessPersistentRemediationMessage(mode, status, filename, error);

                return;
            }

            // Set flag to true
            SetIsPopUpShown(true);

            // The flag is set on the calling thread before the window is queued, so a second
            // request that arrives before the dispatcher runs is already dropped.
            Application.Current.Dispatcher.BeginInvoke((Action)(() =>
            {
                try
                {
                    _popupWindow = new RemediationBalloonWindow(this, mode, status, filename, error, _service);
                    _popupWindow.Show();
                }
                catch (Exception e)
                {
                    // Set flag to false
                    SetIsPopUpShown(false);

                    Log.Error(e, "Failed to create remediation pop-up window");
                }
            }));
        }

        /// <summary>
        /// Overload without a file or an error. It uses the same busy check and flag handling, with
        /// a window built from the mode alone.
        /// </summary>
        public void ShowRemediationBalloon(RemediationMode mode)
        {
            if (GetIsPopUpShown())
            {
                Log.Info("Drop remediation pop-up window request since pop-up window is already displayed to a user");

                return;
            }

            // Set flag to true
            SetIsPopUpShown(true);

            Application.Current.Dispatcher.BeginInvoke((Action)(() =>
            {
                try
                {
                    _popupWindow = new RemediationBalloonWindow(this, mode);
                    _popupWindow.Show();
                }
                catch (Exception e)
                {
                    // Set flag to false
                    SetIsPopUpShown(false);

                    Log.Error(e, "Failed to create remediation pop-up window");
                }
            }));
        }

        /// <summary>
        /// Order of steps: close and forget the window, request shutdown if there is no main
        /// window, then clear the busy flag last, after any shutdown request.
        /// </summary>
        public void RemediationPopupClosed()
        {
            Log.Trace("Remediation pop-up window was closed");
            if (_popupWindow != null)
            {
                _popupWindow.Close();
                _popupWindow = null;
            }

            // Pop-ups can run with no console window open. In that case, closing the pop-up is
            // what ends the application, through OnShutdownRequested with null arguments.
            if (_mainWindow == null)
            {
                Log.Trace("No main window, shutdown application");
                RequestShutdown(null, null);
            }

            // Set flag to false
            SetIsPopUpShown(false);
        }

        /// <summary>
        /// Same pattern as ShowRemediationBalloon: drop the request when busy, set the flag first,
        /// build on the dispatcher, and clear the flag on failure.
        /// </summary>
        public void ShowLiveRemoteControlBalloon(string admin_name, LiveTerminalMode mode)
        {
            if (GetIsPopUpShown())
            {
                Log.Info("Drop pop-up window request since pop-up window is already displayed to a user");

                return;
            }

            // Set flag to true
            SetIsPopUpShown(true);

            Application.Current.Dispatcher.BeginInvoke((Action)(() =>
            {
                try
                {
                    _lrcPopupWindow = new LiveRemoteControlBalloonWindow(this, admin_name, mode, _service);
                    _lrcPopupWindow.Show();
                }
                catch (Exception e)
                {
                    // Set flag to false
                    SetIsPopUpShown(false);

                    Log.Error(e, "Failed to create live remote control pop-up window");
                }
            }));
        }

        /// <summary>
        /// Shares the busy flag with the balloons, so a permission request that arrives while any
        /// such pop-up is showing is dropped, not delayed.
        /// </summary>
        public void ShowLiveRemoteControlPermissionRequestWindow(string admin_name, string job_id)
        {
            if (GetIsPopUpShown())
            {
                Log.Info("Drop Live Remote Control Permission Request windows since it is already displayed to a user");
                return;
            }

            // Set flag to true
            SetIsPopUpShown(true);

            Application.Current.Dispatcher.BeginInvoke((Action)(() =>
            {
                try
                {
                    _lrcPermissionRequestWindow = new LiveRemoteControlPermissionRequestWindow(this, admin_name, job_id, _service);
                    _lrcPermissionRequestWindow.Show();
                }
                catch (Exception e)
                {
                    // Set flag to false
                    SetIsPopUpShown(false);

                    Log.Error(e, "Failed to create Live Remote Control Permission Request window: {0}", e.ToString());
                }
            }));
        }

        /// <summary>
        /// Same close sequence as RemediationPopupClosed, applied to the live remote control
        /// balloon.
        /// </summary>
        public void LiveRemoteControlPopupClosed()
        {
            Log.Trace("live remote control pop-up window was closed");
            if (_lrcPopupWindow != null)
            {
                _lrcPopupWindow.Close();
                _lrcPopupWindow = null;
            }

            if (_mainWindow == null)
            {
                Log.Trace("No main window, shutdown application");
                RequestShutdown(null, null);
            }

            // Set flag to false
            SetIsPopUpShown(false);
        }

        /// <summary>
        /// Same close sequence as RemediationPopupClosed, applied to the permission request window.
        /// </summary>
        public void LiveRemoteControlPermissionRequestWindowClosed()
        {
            Log.Trace("Live Remote Control Permission Request windows was closed");
            if (_lrcPermissionRequestWindow != null)
            {
                _lrcPermissionRequestWindow.Close();
                _lrcPermissionRequestWindow = null;
            }

            if (_mainWindow == null)
            {
                Log.Trace("No main window, shutdown application");
                RequestShutdown(null, null);
            }

            // Set flag to false
            SetIsPopUpShown(false);
        }

        /// <summary>
        /// The device control balloon closes itself after a timeout or a click, then calls
        /// DeviceControlPopupClosed.
        /// </summary>
        public void ShowDeviceControlBalloon(string message, string device_type)
        {
            if (GetIsPopUpShown())
            {
                Log.Info("Drop pop-up window request since pop-up window is already displayed to a user");

                return;
            }

            // Set flag to true
            SetIsPopUpShown(true);

            Application.Current.Dispatcher.BeginInvoke((Action)(() =>
            {
                try
                {
                    _dcPopupWindow = new DeviceControlBalloonWindow(this, message, device_type, _service);
                    _dcPopupWindow.Show();
                }
                catch (Exception e)
                {
                    // Set flag to false
                    SetIsPopUpShown(false);

                    Log.Error(e, "Failed to create device control violation pop-up window");
                }
            }));
        }

        /// <summary>
        /// Called synchronously from the balloon's CloseBalloon, after the balloon has stopped its
        /// timer. The busy flag is cleared here, once any shutdown request has been made.
        /// </summary>
        public void DeviceControlPopupClosed()
        {
            Log.Trace("device control violation pop-up window was closed");
            if (_dcPopupWindow != null)
            {
                _dcPopupWindow.Close();
                _dcPopupWindow = null;
            }

            if (_mainWindow == null)
            {
                Log.Trace("No main window, shutdown application");
                RequestShutdown(null, null);
            }

            // Set flag to false
            SetIsPopUpShown(false);
        }

        /// <summary>
        /// DLP alerts do not use the busy flag. The first request creates the window on the calling
        /// thread without going through the dispatcher; later requests are added to the open window
        /// through AddRequest until it closes.
        /// </summary>
        public void ShowDlpAlertWindow(DlpCommon.UserInteractionRequest args)
        {
            if (_dlpAlertWindow == null)
            {
                try
                {
                    _dlpAlertWindow = new DlpAlertWindow(this, args, _service);
                    _dlpAlertWindow.Title = DlpPopupTitle;
                    var handle = EnsureHandle(_dlpAlertWindow);
                    Log.Info("Successfully retrieved DLP window handle");
                    OnMainWindowInitialized(this, new WindowInitializedArgs { Handle = HwndSource.FromHwnd(handle) });
                    _dlpAlertWindow.Show();
                }
                catch (Exception e)
                {
                    // Cleared on failure so that the next request tries to create a window again,
                    // instead of calling AddRequest on a window that never opened.
                    _dlpAlertWindow = null;
                    Log.Error(e, "Failed to create DLP alert pop-up window");
                }
            }
            else
            {
                _dlpAlertWindow.AddRequest(args);
            }
        }

        /// <summary>
        /// Leaves the busy flag alone, since DLP windows never set it.
        /// </summary>
        public void DlpAlertWindowClosed()
        {
            Log.Trace("DLP alert pop-up window was closed");
            if (_dlpAlertWindow != null)
            {
                _dlpAlertWindow.Close();
                _dlpAlertWindow = null;
            }

            if (_mainWindow == null)
            {
                Log.Trace("No main window, shutdown application");
                RequestShutdown(null, null);
            }
        }

        /// <summary>
        /// Ids copied from the request so the user's answer can be matched to it when the window
        /// closes.
        /// </summary>
        private sealed class ActivePopupContext
        {
            public string CorrelationId { get; set; }
            public string PopupType { get; set; }
            public string PopupSubtype { get; set; }
        }

        /// <summary>
        /// Holds the ids of the one notification awaiting an answer. They are stored only when its
        /// window is shown, so a dropped request leaves the shown one's ids in place.
        /// </summary>
        private ActivePopupContext _activePopup;

        /// <summary>
        /// Show a notification popup window.
        /// </summary>
        public void ShowNotificationPopupWindow(string correlationId, string popupType, string popupSubtype, NotificationPopupViewModel viewModel)
        {
            // Null ids are stored as empty strings, so the response call never receives null for
            // them.
            ShowNotificationPopup(viewModel, new ActivePopupContext
            {
                CorrelationId = correlationId ?? string.Empty,
                PopupType = popupType ?? string.Empty,
                PopupSubtype = popupSubtype ?? string.Empty
            });
        }

        /// <summary>
        /// A request that arrives while a notification window is open is dropped, not queued. The
        /// context is stored only after Show succeeds, so a window that failed leaves no context to
        /// answer.
        /// </summary>
        private void ShowNotificationPopup(NotificationPopupViewModel viewModel, ActivePopupContext popupContext)
        {
            if (_notificationPopupWindow == null)
            {
                try
                {
                    _notificationPopupWindow = new NotificationPopupWindow(this, viewModel);
                    var handle = EnsureHandle(_notificationPopupWindow);
                    Log.Info("Successfully retrieved notification popup window handle");
                    OnMainWindowInitialized(this, new WindowInitializedArgs { Handle = HwndSource.FromHwnd(handle) });
                    _notificationPopupWindow.Show();
                    _activePopup = popupContext;
                }
                catch (Exception e)
                {
                    _notificationPopupWindow = null;
                    Log.Error(e, "Failed to create notification pop-up window");
                }
            }
            else
            {
                Log.Info($"Drop notification pop-up request since pop-up window is already displayed");
            }
        }

        /// <summary>
        /// Sends the user's choice back through the service once per shown pop-up. The context is
        /// taken and cleared before the call, so a second close finds none and sends nothing.
        /// </summary>
        public void NotificationPopupWindowClosed(PopupButtonResult result)
        {
            Log.Trace("Notification pop-up window was closed with result: {0}", result);
            if (_notificationPopupWindow != null)
            {
                _notificationPopupWindow.Close();
                _notificationPopupWindow = null;
            }

            var popupContext = _activePopup;
            _activePopup = null;
            if (popupContext != null)
            {
                try
                {
                    // The result enum is sent as its integer value. A send failure is logged and
                    // does not stop the shutdown check below.
                    _service.SetNotificationPopupResponse(
                        popupContext.CorrelationId,
                        popupContext.PopupType,
                        popupContext.PopupSubtype,
                        (int)result);
                }
                catch (Exception e)
                {
                    Log.Error(e, "Failed to send notification popup response");
                }
            }
            
            if (_mainWindow == null)
            {
                Log.Trace("No main window, shutdown application");
                RequestShutdown(null, null);
            }
        }

        /// <summary>
        /// Plain field access with no locking. The flag is written from the calling thread in the
        /// Show methods and from the UI dispatcher in their failure paths and in the Closed
        /// methods.
        /// </summary>
        private void SetIsPopUpShown(bool value)
        {
            _isPopupBeingShown = value;
        }

        private bool GetIsPopUpShown()
        {
            return _isPopupBeingShown;
        }

        public event EventHandler<LiveTerminalRequestArgs> OnLiveTerminalUserApprovalReceived;

        /// <summary>
        /// Forwards a live terminal approval to subscribers with this manager as the sender. Does
        /// nothing when there are no subscribers.
        /// </summary>
        public void ReportLiveTerminalUserApproval(LiveTerminalRequestArgs e)
        {
            if (OnLiveTerminalUserApprovalReceived != null)
                OnLiveTerminalUserApprovalReceived(this, e);
        }
    }
}

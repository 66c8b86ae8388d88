/*
 * WPF entry point for the console client. The constructor sets up translations, creates a Service
 * and a GuiManager that shares it, and subscribes to the GUI's events. OnStartup hands off to
 * DoStartup, which picks one of three flows (DLP, persistent message, or normal). Each flow is
 * guarded by its own named instance mutex: the first process runs the command or shows the
 * console, and any later process forwards its arguments through InstanceManager and closes. The
 * first instance receives those forwarded arguments as WM_COPYDATA messages, through a hook
 * installed once the main window is initialized, and runs them through the same ExecuteCommand.
 * OnExit detaches the handlers and disposes the GUI and the service.
 */
namespace Bratatia.Client.Console
{
    using Bratatia.Client.Console.Localization;
    using Bratatia.Client.Console.Models;
    using Bratatia.Client.Console.Models.Data;
    using Bratatia.Client.Console.Properties;
    using Bratatia.Client.Console.Utils;
    using Bratatia.Client.Console.View;
    using Bratatia.Client.Console.ViewModel;
    using System;
    using System.IO.Pipes;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Interop;
    using DlpCommon;
    using Google.Protobuf;
    using System.Text;
    using NLog;
    using System.Text.RegularExpressions;
    using System.Windows.Threading;
    using System.Threading;
    
    
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : System.Windows.Application
    {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Created in the constructor and set to null in OnExit; it receives _service, so both
        /// objects have the same lifetime.
        /// </summary>
        private GuiManager _gui;
        private Service _service;
        
        /// <summary>
        /// App constructor.
        /// </summary>
        public App()
        {
            Log.Info("Create application object.");
            
            try
            {
                // The translation provider is set before CurrentLanguage, so switching the
                // language can resolve resources right away.
                var uiLanguage = LanguageUtils.LoadUILanguage();
                TranslationManager.Instance.TranslationProvider = new ResxTranslationProvider(
                    "Bratatia.Client.Console.Properties.Resources",
                    typeof(global::Bratatia.Client.Console.Properties.Resources).Assembly);
                TranslationManager.Instance.CurrentLanguage = uiLanguage;
                _service = new Service();
                // The Service must exist first, because GuiManager is constructed with it.
                _gui = new GuiManager(_service);
                _gui.OnMainWindowInitialized += OnMainWindowInitialized;
                _gui.OnShutdownRequested += OnShutdownRequested;
                _gui.OnLiveTerminalUserApprovalReceived += OnLiveTerminalUserApprovalReceived;
                TimeUtils.Initialize();
                // Logs fatal errors on any thread; this only records them and cannot keep the
                // process alive.
                AppDomain.CurrentDomain.UnhandledException += CurrentDomainUnhandledException;
                this.InitializeComponent();
            }
            catch (Exception ex)
            {
                // Any setup failure is logged and swallowed, so construction always completes,
                // even if some of the fields above were never assigned.
                Log.Error(ex, "Failed initializing application: {0}.", ex.ToString());
            }
        }
        
        /// <summary>
        /// Application startup handler.
        /// This is responsible for determining the behaviour of the application, (bind to existing instance? execute action? open gui?).
        /// </summary>
        /// <param name="e">Startup event args.</param>
        protected override void OnStartup(StartupEventArgs e)
        {
            Log.Info("On application start.");
            bool shouldCloseImmediately;
            
            try
            {
                // An exception from any startup flow counts as a reason to close, so a malformed
                // command line ends the process instead of leaving it idle.
                shouldCloseImmediately = DoStartup(e);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Failed to startup application: {0}", ex.ToString());
                shouldCloseImmediately = true;
            }
            
            Log.Info("Application startup completed.");
            
            if (shouldCloseImmediately)
            {
                Log.Info("Shutting down");
                this.Shutdown();
            }
        }
        
        private bool IsPersistentMessageCommand(string[] args)
        {
            Log.Info("args.Length={0} args={1}", args.Length, String.Join(",", args));
            
            // Recognized only with exactly five arguments, with the fourth one (args[3]) tested;
            // for example, a four-argument line always falls through to the normal flow.
            if (args.Length != 5)
            {
                return false;
            }
            
            return PersistentMessageUtils.IsPersistentMsgCommand(args[3]);
        }
        
        private static bool IsDlpCommand(string[] args)
        {
            // The first argument must be "dlp" in any letter case and be followed by at least one
            // more argument, because ExecuteCommand reads commandArgs[1].
            return args.Length >= 2 && args[0].ToLower() == "dlp";
        }
        
        private bool DoDlpStartup(string[] args, StartupEventArgs e)
        {
            bool shouldCloseImmediately;
            // The instance is marked as a DLP instance before the DLP mutex is tried, whether or
            // not it turns out to be the first.
            InstanceManager.SetDlpInstance(true);

            if (InstanceManager.TryAcquireInstance(InstanceManager.DlpInstanceMutexName))
            {
                Log.Info("This is the first DLP instance");
                // base.OnStartup runs only in the process that will handle the command, not in
                // processes that merely forward it.
                base.OnStartup(e);
                shouldCloseImmediately = ExecuteCommand(args);
            }
            else
            {
                Log.Info("This is not the first DLP instance, sending command to the first DLP instance");
                // Later DLP processes pass their raw arguments to the running DLP instance and
                // exit.
                InstanceManager.SendCommandToInstance(args);
                shouldCloseImmediately = true;
            }

            return shouldCloseImmediately;
        }

        private bool DoPersistentMessageStartup(string[] args, StartupEventArgs e)
        {
            bool shouldCloseImmediately;
            // Same pattern as the DLP flow, but with its own flag and mutex, so a
            // persistent-message instance can run alongside the console and DLP instances.
            InstanceManager.SetPersistenceMsgInstance(true);

            if (InstanceManager.TryAcquireInstance(InstanceManager.PersistMsgInstanceMutexName))
            {
                Log.Info("This is the first persistent message instance");
                base.OnStartup(e);
                shouldCloseImmediately = ExecuteCommand(args);
            }
            else
            {
                Log.Info("This is not the first persistent message instance, sending command to the first instance.");
                InstanceManager.SendCommandToInstance(args);
                shouldCloseImmediately = true;
            }

            return shouldCloseImmediately;
        }

        private bool DoStartup(StartupEventArgs e)
        {
            bool shouldCloseImmediately;
            // The first element from GetCommandLineArgs is the executable path, so it is skipped
            // to leave only the command and its parameters.
            string[] commandArgs = Environment.GetCommandLineArgs().Skip(1).ToArray();

            // The DLP check comes first, so ["dlp", "x", "y", "z", "w"] takes the DLP flow even
            // though it also has the five arguments the persistent-message check needs.
            if (IsDlpCommand(commandArgs))
            {
                Log.Info("DLP command detected. Executing in separate process");
                return DoDlpStartup(commandArgs, e);
            }

            if (IsPersistentMessageCommand(commandArgs))
            {
                Log.Info("Persistent message command detected in the arguments. Executing persistent message flow");
                return DoPersistentMessageStartup(commandArgs, e);
            }

            if (InstanceManager.TryAcquireInstance(InstanceManager.SingleInstanceMutexName))
            {
                Log.Info("This is the first instance");
                base.OnStartup(e);
                // The first console instance with no arguments opens the console; with arguments
                // it runs them as a command.
                shouldCloseImmediately = commandArgs.Length == 0 ? StartApplication() : ExecuteCommand(commandArgs);
            }
            else
            {
                Log.Info("This is not the first instance, sending command the first instance.");
                // Later instances forward even an empty argument list; the receiving WndProc turns
                // an empty message into a null array, which makes ExecuteCommand bring the main
                // window forward.
                InstanceManager.SendCommandToInstance(commandArgs);
                shouldCloseImmediately = true;
            }

            return shouldCloseImmediately;
        }

        private bool ShouldShowBalloon()
        {
            UserVisibilitySettings settings = _service.UserVisibility;

            // Missing visibility settings default to showing notifications.
            if (settings == null)
            {
                return true;
            }

            return settings.EnableNotifications;
        }

        /// <summary>
        /// Execute command and determine whether to close the application or not.
        /// </summary>
        /// <param name="commandArgs"> command to execute.</param>
        /// <returns>
        /// true if the application should close.
        /// false if the application should remain open.
        /// </returns>
        private bool ExecuteCommand(string[] commandArgs)
        {
            bool shouldCloseApplication;
            
            // A null array (from WndProc) or an empty one opens the main window on its current tab
            // and keeps the application running.
            if (commandArgs == null ||
                commandArgs.Length == 0)
            {
                this._gui.ShowMainWindow(null);
                return false;
            }
            
            // The first argument, lower-cased, selects the command; the remaining arguments are
            // positional and are read by index without length checks, except in the remediation
            // and device-control cases.
            string commandProcessed = commandArgs[0].ToLower();
            Log.Info("Start application with argument: {0}.", commandProcessed);
            
            switch (commandProcessed)
            {
                case "updatepolicy":
                    // A one-shot command: it asks the service to check in and then lets the
                    // process close.
                    _service.CheckinNow();
                    shouldCloseApplication = true;
                    break;
                case "remediation":
                    if (this.ShouldShowBalloon())
                    {
                        // Int32.Parse throws on non-numeric input, and nothing here catches it; on
                        // the startup path OnStartup catches it and closes the application.
                        RemediationMode remediationMode = (RemediationMode)Int32.Parse(commandArgs[1]);
                        // These modes need a reason and two parameters, as in ["remediation",
                        // mode, reason, param1, param2]; all other modes show a balloon from the
                        // mode alone.
                        if (remediationMode.IsQuarantine() ||
                            remediationMode == RemediationMode.NetworkTrafficDisabled ||
                            remediationMode == RemediationMode.NetworkTrafficEnabled ||
                            remediationMode == RemediationMode.NetworkTrafficBlocked)
                        {
                            if (commandArgs.Length != 5)
                            {
                                // "4 arguments" counts the values after the command name, which is
                                // why the check is for a length of 5.
                                throw new Exception("Expected 4 arguments for 'remediation' command.");
                            }

                            QuarantineNotSupportedStatus reason = (QuarantineNotSupportedStatus)Int32.Parse(commandArgs[2]);
                            string reasonParam1 = commandArgs[3];
                            string reasonParam2 = commandArgs[4];

                            this._gui.ShowRemediationBalloon(remediationMode, reason, reasonParam1, reasonParam2);
                        }
                        else
                        {
                            this._gui.ShowRemediationBalloon(remediationMode);
                        }

                        // The process stays open so the balloon can be displayed.
                        shouldCloseApplication = false;
                    }
                    else
                    {
                        // When notifications are disabled, nothing is shown and the process
                        // closes.
                        shouldCloseApplication = true;
                    }
                    
                    break;
                case "liveremotecontrol":
                    if (this.ShouldShowBalloon())
                    {
                        string name = commandArgs[1];
                        // The mode arrives as an integer in the third argument and is cast to
                        // LiveTerminalMode without a range check.
                        LiveTerminalMode mode = (LiveTerminalMode)Int32.Parse(commandArgs[2]);

                        this._gui.ShowLiveRemoteControlBalloon(name, mode);

                        shouldCloseApplication = false;
                    }
                    else
                    {
                        shouldCloseApplication = true;
                    }

                    break;
                case "lrc_permission_request":
                    if (this.ShouldShowBalloon())
                    {
                        string jobId = commandArgs[1];
                        string initiatedBy = commandArgs[2];
                        // The arguments arrive as jobId then initiatedBy, but are passed to the
                        // window in the opposite order.
                        this._gui.ShowLiveRemoteControlPermissionRequestWindow(initiatedBy, jobId);
                        shouldCloseApplication = false;
                    }
                    else
                    {
                        shouldCloseApplication = true;
                    }

                    break;
                case "devicecontrol":
                    if (this.ShouldShowBalloon())
                    {
                        string message = commandArgs[1];
                        // The verbatim pattern matches a doubled backslash before r and before n.
                        // The CR-LF form is replaced first so that its trailing part is not turned
                        // into a lone newline while the doubled-backslash r text stays behind.
                        message = Regex.Replace(message, @"\\\\r\\\\n", "\n");
                        message = Regex.Replace(message, @"\\\\n", "\n");
                        string policyName = null;

                        // The policy name is optional and stays null when only the message is
                        // supplied.
                        if (commandArgs.Length >= 3)
                        {
                            policyName = commandArgs[2];
                        }
                        
                        this._gui.ShowDeviceControlBalloon(message, policyName);

                        shouldCloseApplication = false;
                    }
                    else
                    {
                        shouldCloseApplication = true;
                    }

                    break;
                case "dlp":
                    try
                    {
                        // The argument is Base64 of UTF-8 JSON, parsed with the protobuf
                        // JsonParser. Bad Base64, bad JSON, or a missing argument is logged as a
                        // warning and closes the process.
                        var jsonBytes = Convert.FromBase64String(commandArgs[1]);
                        var json = Encoding.UTF8.GetString(jsonBytes);
                        var request = JsonParser.Default.Parse<UserInteractionRequest>(json);
                        
                        this._gui.ShowDlpAlertWindow(request);
                        shouldCloseApplication = false;
                    }
                    catch (Exception e)
                    {
                        Log.Warn("Failed to process DLP command arguments: {0}.", e.Message);
                        shouldCloseApplication = true;
                        break;
                    }
                    
                    break;
                case "notification_popup":
                    try
                    {
                        var jsonBytes = Convert.FromBase64String(commandArgs[1]);
                        var json = Encoding.UTF8.GetString(jsonBytes);
                        // If FromJson yields null, the member access below throws, and the catch
                        // turns that into closing the process.
                        var notificationData = NotificationPopupData.FromJson(json);
                        Log.Debug("notification_popup raw JSON: {0}", json);
                        Log.Debug("notification_popup parsed: CorrelationId='{0}' PopupType='{1}' PopupSubtype='{2}' Title='{3}'", notificationData?.CorrelationId, notificationData?.PopupType, notificationData?.PopupSubtype, notificationData?.Title);

                        // Empty texts fall back to defaults: no DateTime becomes null, the cancel
                        // button reads "Cancel", and the primary button reads "Confirm". The
                        // secondary text is passed through unchanged.
                        var viewModel = new Bratatia.Client.Console.ViewModel.NotificationPopupViewModel(
                            notificationData.Title,
                            notificationData.Message,
                            string.IsNullOrEmpty(notificationData.DateTime) ? null : notificationData.DateTime,
                            string.IsNullOrEmpty(notificationData.CancelButtonText) ? "Cancel" : notificationData.CancelButtonText,
                            notificationData.SecondaryButtonText,
                            string.IsNullOrEmpty(notificationData.PrimaryButtonText) ? "Confirm" : notificationData.PrimaryButtonText,
                            notificationData.FadeOutSeconds);
                        
                        this._gui.ShowNotificationPopupWindow(
                            notificationData.CorrelationId, 
                            notificationData.PopupType,
                            notificationData.PopupSubtype, 
                            viewModel);
                        
                        shouldCloseApplication = false;
                    }
                    catch (Exception e)
                    {
                        Log.Warn("Failed to process notification popup command arguments: {0}.", e.Message);
                        shouldCloseApplication = true;
                        break;
                    }

                    break;
              default:
                // Unknown commands are logged and the process closes.
                Log.Info("Unknown command line argument: {0}.", commandProcessed);
                shouldCloseApplication = true;
                break;
            }
            
            return shouldCloseApplication;
        }
        
        /// <summary>
        /// Start the application and determine whether to close it or not.
        /// </summary>
        /// <returns>
        /// true if the application should close.
        /// false if the application should remain open.
        /// </returns>
        private bool StartApplication()
        {
            Log.Info("Start application without parameters.");
            UserVisibilitySettings settings = _service.UserVisibility;
            
            // Missing settings default to showing the console on the Home tab.
            if (settings != null ? settings.EnableGui : true)
            {
                Log.Info("Disaply the console to the user.");
                this._gui.ShowMainWindow(ConsoleTabs.Home);
                return false;
            }
            
            Log.Info("The console will not be displayed to the user.");

            // Both branches explain that the console is disabled and then close. DisableCortexLogo
            // only chooses which resource text and caption are shown.
            if (_service.DisableCortexLogo())
            {
                MessageBox.Show(global::Bratatia.Client.Console.Properties.Resources.ConsoleDisabledPolicyPopUpTextNoCortex, "Agent", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return true;
            }
            else
            {
                MessageBox.Show(global::Bratatia.Client.Console.Properties.Resources.ConsoleDisabledPolicyPopUpText, "Cortex XDR", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return true;
            }
        }
        
        /// <summary>
        /// Shutdown request event handler.
        /// This is responsible for closing the application.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event args.</param>
        private void OnShutdownRequested(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Log.Info("On shutdown request");
            
            // Exiting during a scan needs confirmation; the dialog defaults to No, so dismissing
            // it keeps the application open.
            if (ScanManager.Instance.ScanInProgress)
            {
                if (_service.DisableCortexLogo())
                {
                    if (MessageBox.Show(global::Bratatia.Client.Console.Properties.Resources.ScanAbortOnExitConfirmNoCortex, "Agent", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) != MessageBoxResult.Yes)
                    {
                        Log.Info("User chose not to exit");
                        if (e != null)
                        {
                            // The event args may be null; when present, Cancel tells the caller
                            // that the shutdown was declined.
                            e.Cancel = true;
                        }
                        
                        return;
                    }
                }
                else 
                
                if (MessageBox.Show(global::Bratatia.Client.Console.Properties.Resources.ScanAbortOnExitConfirm, "Cortex XDR", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) != MessageBoxResult.Yes)
                {
                    Log.Info("User chose not to exit");
                    if (e != null)
                    {
                        e.Cancel = true;
                    }
                    
                    return;
                }
                
                // The scan manager is disposed off the UI thread, and Shutdown is queued back onto
                // the dispatcher, because Application calls must run on the thread that owns it.
                Thread shutdownThread = new Thread(() =>
                {
                    ScanManager.Instance.Dispose();
                    this.Dispatcher.BeginInvoke(new Action(() => Shutdown()));
                });
                
                shutdownThread.Start();
            }
            else
            {
                this.Shutdown();
            }
        }
        private void OnLiveTerminalUserApprovalReceived(object sender, LiveTerminalRequestArgs e)
        {
            Log.Info("OnLiveTerminalUserApprovalReceived called for job_id={0} with user choice={1}", 
                e.JobId,
                e.Answer.ToString());
           // Passes the user's answer for the live terminal job to the service.
           _service.ReportLiveTerminalUserApproval(e.JobId, e.Answer);
        }
        
        /// <summary>
        /// Main window initialized event handler.
        /// This is responsible for processing windows messages to react on messages from other instances.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event args.</param>
        private void OnMainWindowInitialized(object sender, WindowInitializedArgs e)
        {
            HwndSource hwndSource = e.Handle;
            // Forwarded commands are only processed once the main window exists; if no handle is
            // supplied, no hook is added.
            hwndSource?.AddHook(WndProc);
        }
        
        private IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (msg == User32.WM_COPYDATA)
            {
                // For WM_COPYDATA, lParam points to a COPYDATASTRUCT, and its DwData value
                // identifies what kind of payload LpData carries.
                User32.COPYDATASTRUCT copydata = (User32.COPYDATASTRUCT)Marshal.PtrToStructure(lParam, typeof(User32.COPYDATASTRUCT));
                var commandType = (int)copydata.DwData;

                switch (commandType)
                {
                    case InstanceManager.DwData_CommandArgs:
                        string message = Marshal.PtrToStringUni(copydata.LpData).Trim();
                        Log.Info("Received from other instance: {0}", message);
                        
                        // A payload such as "devicecontrol#text#policy" splits into three
                        // arguments. The return value of ExecuteCommand is ignored, so a forwarded
                        // command never closes the running instance.
                        string[] commandArgs = message.Length > 0 ? message.Split('#') : null;
                        ExecuteCommand(commandArgs);

                        break;
                    case 512:
                        string scanCommand = Marshal.PtrToStringUni(copydata.LpData);
                        // The main window is switched to the Scan tab before the scan command
                        // string is handed to the scan manager.
                        this._gui.ShowMainWindow(ConsoleTabs.Scan);
                        try
                        {
                            ScanManager.Instance.HandleScanCommand(scanCommand);
                        }
                        catch (InvalidOperationException ex)
                        {
                            // An InvalidOperationException message is shown to the user as a
                            // dialog queued on the dispatcher; any other exception is only logged.
                            Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                                if (_service.DisableCortexLogo())
                                {
                                    MessageBox.Show(ex.Message, "Endpoint Protection", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                                    return;
                                }
                                MessageBox.Show(ex.Message, "Cortex XDR", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                            }));
                        }
                        catch (Exception e)
                        {
                            Log.Error(e);
                        }
                        
                        break;
                }
            }

            // The hook always returns zero and never sets handled, so WPF still processes every
            // message, including the ones handled here.
            return IntPtr.Zero;
        }
        
        /// <summary>
        /// Application exit event handler.
        /// Clean up and close components.
        /// </summary>
        /// <param name="e">Exit event args.</param>
        protected override void OnExit(ExitEventArgs e)
        {
            Log.Info("On application exit");
            Log.Debug("Start disposing");
            
            if (_gui != null)
            {
                // The handlers are detached before disposal so that no GUI event reaches this
                // object while the GUI and service are shutting down.
                _gui.OnMainWindowInitialized -= OnMainWindowInitialized;
                _gui.OnShutdownRequested -= OnShutdownRequested;
                _gui.OnLiveTerminalUserApprovalReceived -= OnLiveTerminalUserApprovalReceived;
                _gui.Dispose();
                _gui = null;
                
                // The service is disposed only inside the _gui null check, and only after the GUI
                // that uses it.
                _service.Dispose();
                _service = null;
            }
            
            Log.Debug("Finished disposing");
            base.OnExit(e);
        }
        
        private static void CurrentDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject does not have to be an Exception; in that case null is logged.
            Exception ex = e.ExceptionObject as Exception;
            Log.Fatal(ex, "An unhandled exception occurred");
        }

        private void App_OnDispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            Log.Fatal(e.Exception, "An unhandled exception occurred in UI");
            // Marking the exception handled stops WPF from ending the application after a
            // UI-thread exception.
            e.Handled = true;
        }
    }
}

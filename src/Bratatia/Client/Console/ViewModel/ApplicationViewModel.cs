/*
 * Backs the main console window: it owns the tab view models, tracks the connection, check-in and
 * isolation state reported by Service, and turns that state into a translated status line. The
 * constructor builds the tabs, selects the starting page and seeds the state with null defaults. A
 * worker thread then subscribes to Service events and pushes the current values under _lock.
 * Cleanup joins that worker before unsubscribing. The check-in and support-file commands run
 * Service calls on the thread pool and toggle button-enabled flags around them.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Threading;
using Bratatia.Client.Console.Localization;
using Bratatia.Client.Console.Models;
using Bratatia.Client.Console.Models.Data;
using Bratatia.Client.Console.View;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using NLog;

namespace Bratatia.Client.Console.ViewModel
{
    public class ApplicationViewModel : ViewModelBase
    {
        /// <summary>
        /// Read once from Service in the constructor; each set raises a change, even for an equal
        /// value.
        /// </summary>
        public bool DisableCortexLogo
        {
            get { return _disable_cortex_logo; }
            set
            {
                _disable_cortex_logo = value;
                RaisePropertyChanged(() => DisableCortexLogo);
            }
        }

        private readonly GuiManager _gui;
        private ObservableCollection<ViewModelBase> _tabs;
        private ViewModelBase _selectedTab;
        private ConsoleTabs _selectedTabIdx;
        private string _serverConnectionStatusLabel;
        private string _server = String.Empty;
        private bool _isCheckInEnabled;
        private LocalDateTime _last_checkin;
        private bool _isSendSupportEnabled;
        /// <summary>
        /// Replaced by a NotIsolated default when Service reports null; its ToString result is used
        /// as a translation key.
        /// </summary>
        private IsolationState _isolationState;
        /// <summary>
        /// Held by the worker during subscription and the initial push, and by
        /// OnUpdateConnectionState. A connection event that arrives meanwhile waits, then is
        /// applied after the initial value.
        /// </summary>
        private Object _lock;
        private Thread _worker;
        private AgentLocation _agentLocation;
        /// <summary>
        /// Last status text that was logged, so ServerConnectionStatus logs only when the text
        /// changes.
        /// </summary>
        private string _previousConnectionMessage;
        private Service _service;
        private bool _disable_cortex_logo;

        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        #region Construction

        /// <summary>
        /// The page value is cast to an index into Tabs, so ConsoleTabs values must match the tab
        /// order built below.
        /// </summary>
        public ApplicationViewModel(GuiManager gui, Service service, ConsoleTabs page = ConsoleTabs.Home)
        {
            _lock = new Object();
            _gui = gui;
            _service = service;
            IsSendSupportEnabled = true;
            IsCheckInEnabled = false;

            DisableCortexLogo = _service.DisableCortexLogo();

            // Order matters: SwitchPage picks a tab by the enum's integer value, so each position
            // here must agree with ConsoleTabs.
            Tabs = new ObservableCollection<ViewModelBase>
            {
                new HomeViewModel(service),
                new SecurityHistoryViewModel(service),
                new ScanViewModel(),
                new SettingsViewModel(),
            };
            SwitchPage(page);

            // Language changes refresh every bound property through OnLanguageChange.
            LanguageChangedEventManager.AddHandler(TranslationManager.Instance, OnLanguageChange);

            // The null seeds select the NoConnectionToServiceLabel key, a default check-in time
            // and NotIsolated. OnUpdateCheckinTime sets IsCheckInEnabled to true even for null,
            // which overrides the false set above.
            OnUpdateConnectionState(null, null);
            OnUpdateCheckinTime(null, null);
            OnUpdateIsolationState(null, null);

            // Subscribing before reading the current values means no update is missed between the
            // two steps.
            _worker = new Thread(() =>
            {
                lock (_lock)
                {
                    _service.OnUpdateLastCheckinTime += OnUpdateCheckinTime;
                    _service.OnUpdateConnectionState += OnUpdateConnectionState;
                    _service.OnUpdateIsolationState += OnUpdateIsolationState;
                    _service.OnDisconnected += OnDisconnected;

                    OnUpdateConnectionState(null, _service.Connection);
                    OnUpdateCheckinTime(null, _service.CheckinTime);
                    OnUpdateIsolationState(null, _service.Isolation);
                }
            });

            _worker.Start();
        }

        #endregion

        #region Database Synchronization

        /// <summary>
        /// Joining first ensures the worker has finished subscribing before the handlers are
        /// removed; otherwise they could be attached after removal and outlive this view model.
        /// </summary>
        public override void Cleanup()
        {
            LanguageChangedEventManager.RemoveHandler(TranslationManager.Instance, OnLanguageChange);
            if (_worker != null)
                _worker.Join();
            _service.OnUpdateLastCheckinTime -= OnUpdateCheckinTime;
            _service.OnUpdateConnectionState -= OnUpdateConnectionState;
            _service.OnUpdateIsolationState -= OnUpdateIsolationState;
            _service.OnDisconnected -= OnDisconnected;
            // Each tab view model built in the constructor gets its own Cleanup.
            foreach (ViewModelBase viewModelBase in Tabs)
            {
                viewModelBase.Cleanup();
            }
            base.Cleanup();
        }

        #region State Update

        /// <summary>
        /// Only disables check-in; a later check-in time update enables it again.
        /// </summary>
        private void OnDisconnected(object sender, EventArgs e)
        {
            IsCheckInEnabled = false;
        }

        /// <summary>
        /// Stores a translation key, not text; ServerConnectionStatus resolves it. A null state
        /// selects NoConnectionToServiceLabel, and any state other than Online selects
        /// NoConnectionToServerLabel. _agentLocation keeps its last value when e is null.
        /// </summary>
        private void OnUpdateConnectionState(object sender, ConnectionState e)
        {
            lock (_lock)
            {
                if (e == null)
                {
                    _server = String.Empty;
                    _serverConnectionStatusLabel = "NoConnectionToServiceLabel";
                }
                else
                {
                    _server = e.ServerName;
                    _agentLocation = e.AgentLocation;
                    if (e.State == ConnectionStateEnum.Online)
                    {
                        _serverConnectionStatusLabel = "ConnectedToLabel";
                    }
                    else
                    {
                        _serverConnectionStatusLabel = "NoConnectionToServerLabel";
                    }
                }
                RaisePropertyChanged(() => ServerConnectionStatus);
            }
        }

        /// <summary>
        /// The time is converted to local time before it is wrapped, and null gives a default
        /// LocalDateTime. Check-in is enabled in both cases.
        /// </summary>
        private void OnUpdateCheckinTime(object sender, CheckinTime e)
        {
            if (e == null)
            {
                LastCheckin = new LocalDateTime();
            }
            else
            {
                LastCheckin = new LocalDateTime(e.Time.ToLocalTime());
            }

            IsCheckInEnabled = true;
        }

        private void OnLanguageChange(object sender, EventArgs e)
        {
            // A null property name tells WPF bindings that every property changed, so all
            // translated getters are read again.
            RaisePropertyChanged(null);
        }

        #endregion

        #endregion

        #region Binded Properties

        /// <summary>
        /// Raises only when a different collection instance is assigned; changes inside the
        /// collection are reported by ObservableCollection itself.
        /// </summary>
        public ObservableCollection<ViewModelBase> Tabs
        {
            get { return _tabs; }
            set
            {
                if (_tabs != value)
                {
                    _tabs = value;
                    RaisePropertyChanged(() => Tabs);
                }
            }
        }

        /// <summary>
        /// Bound to the check-in button; UpdateData and OnDisconnected clear it, and check-in
        /// updates set it.
        /// </summary>
        public bool IsCheckInEnabled
        {
            get { return _isCheckInEnabled; }
            set
            {
                _isCheckInEnabled = value;
                RaisePropertyChanged(() => IsCheckInEnabled);
            }
        }

        public bool IsSendSupportEnabled
        {
            get { return _isSendSupportEnabled; }
            set
            {
                _isSendSupportEnabled = value;
                RaisePropertyChanged(() => IsSendSupportEnabled);
            }
        }

        /// <summary>
        /// SwitchPage sets this together with SelectedTab; each raises only when its value actually
        /// changes.
        /// </summary>
        public ConsoleTabs SelectedTabIdx
        {
            get { return _selectedTabIdx; }
            set
            {
                if (_selectedTabIdx != value)
                {
                    _selectedTabIdx = value;
                    RaisePropertyChanged(() => SelectedTabIdx);
                }
            }
        }

        public ViewModelBase SelectedTab
        {
            get { return _selectedTab; }
            set
            {
                if (_selectedTab != value)
                {
                    _selectedTab = value;
                    RaisePropertyChanged(() => SelectedTab);
                }
            }
        }

        /// <summary>
        /// Uses the translated connection label as a format string with {0} as the server name, {1}
        /// as the translated isolation state and {2} as the translated location. For example, a
        /// translated "Connected to {0} ({2})" with server "srv1" and location text "VPN" gives
        /// "Connected to srv1 (VPN)"; unused arguments are ignored. Reading it also logs whenever
        /// the result differs from the last one read.
        /// </summary>
        public string ServerConnectionStatus
        {
            get
            {
                var translationManager = TranslationManager.Instance;

                string isolationState = translationManager.Translate(_isolationState.ToString());

                string locationState = String.Empty;
                // Unknown location, or any value other than the three handled, leaves the location
                // part empty.
                if (_agentLocation != AgentLocation.Unknown)
                {
                    string label = String.Empty;
                    if (_agentLocation == AgentLocation.Internal)
                    {
                        label = "InternalLocation";
                    }
                    else if (_agentLocation == AgentLocation.External)
                    {
                        label = "ExternalLocation";
                    }
                    else if (_agentLocation == AgentLocation.VPN)
                    {
                        label = "VpnLocation";
                    }
                    if(label != String.Empty) locationState = translationManager.Translate(label);
                }

                var connectionLabel = translationManager.Translate(_serverConnectionStatusLabel);

                // An empty translation yields an empty status and skips the change log.
                if(String.IsNullOrEmpty(connectionLabel)) return String.Empty;

                var status = String.Format(connectionLabel, _server ?? String.Empty, isolationState ?? String.Empty, locationState);

                if (_previousConnectionMessage != status)
                {
                    Log.Info("Connection message was changed from '{0}' to '{1}'", _previousConnectionMessage, status);
                    _previousConnectionMessage = status;
                }
                return status;
            }
        }

        /// <summary>
        /// Null is treated as NotIsolated so ServerConnectionStatus has a state to translate.
        /// </summary>
        private void OnUpdateIsolationState(object sender, IsolationState e)
        {
            if (e == null)
                _isolationState = new IsolationState() { State = IsolationStateEnum.NotIsolated };
            else
                _isolationState = e;
            RaisePropertyChanged(() => ServerConnectionStatus);
        }

        /// <summary>
        /// The getter lazily creates a default value so bindings do not see null. The setter
        /// ignores a value equal to the current one and otherwise also enables check-in.
        /// </summary>
        public LocalDateTime LastCheckin
        {
            get { return _last_checkin ?? (_last_checkin = new LocalDateTime()); }
            set
            {
                if (Equals(_last_checkin, value)) return;
                _last_checkin = value;
                RaisePropertyChanged(() => LastCheckin);
                IsCheckInEnabled = true;
            }
        }

        /// <summary>
        /// Translated on each read; OnLanguageChange makes the view read these labels again.
        /// </summary>
        public string ConnectingCheckIn
        {
            get { return TranslationManager.Instance.Translate("Connecting"); }
        }

        public string SendingLabel
        {
            get { return TranslationManager.Instance.Translate("Sending"); }
        }


        public string CheckInButton
        {
            get { return TranslationManager.Instance.Translate("CheckInButton"); }
        }

        public string SendSupportFileButton
        {
            get { return TranslationManager.Instance.Translate("SendSupportFileButton"); }
        }

        #endregion

        #region User Actions

        /// <summary>
        /// Each read returns a new RelayCommand wrapping the same method.
        /// </summary>
        public RelayCommand UpdateNow
        {
            get { return new RelayCommand(UpdateData); }
        }

        public RelayCommand<ConsoleTabs> SwitchPageCommand
        {
            get { return new RelayCommand<ConsoleTabs>(SwitchPage); }
        }

        public RelayCommand GenerateSupportFileCommand
        {
            get { return new RelayCommand(GenerateSupportFile); }
        }

        #region No handling actions

        /// <summary>
        /// Runs on a pool thread and disables the send button while the support files are
        /// generated. On success Explorer opens with the generated file selected; a null path is
        /// only logged.
        /// </summary>
        public void GenerateSupportFile()
        {
            ThreadPool.QueueUserWorkItem(
                o =>
                {
                    IsSendSupportEnabled = false;
                    UserDescription description = UserDescription.Current;
                    string file_path = _service.GenerateSupportFiles(description);
                    if (file_path == null)
                    {
                        Log.Error("GenerateSupportFiles returned null");
                    }
                    else
                    {
                        // "/select," makes Explorer open the containing folder with the file
                        // highlighted; the quotes keep paths with spaces intact.
                        string args = string.Format("/select,\"{0}\"", file_path);
                        Process.Start(Environment.ExpandEnvironmentVariables("%WinDir%\\explorer.exe"), args);
                    }
                    IsSendSupportEnabled = true;
                });
        }

        /// <summary>
        /// A value whose integer falls outside Tabs throws ArgumentOutOfRangeException from the
        /// indexer.
        /// </summary>
        public void SwitchPage(ConsoleTabs page)
        {
            SelectedTab = Tabs[(int) page];
            SelectedTabIdx = page;
        }

        /// <summary>
        /// CheckinNow runs off the UI thread. The button stays disabled until a check-in time
        /// update or a new LastCheckin enables it again.
        /// </summary>
        public void UpdateData()
        {
            IsCheckInEnabled = false;
            ThreadPool.QueueUserWorkItem(o => { _service.CheckinNow(); });
        }

        #endregion

        #endregion
    }
}

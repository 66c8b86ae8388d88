/*
 * Keeps the UI's list of recent security events, at most twenty and newest first, with a details
 * text for each. A worker thread started by the constructor subscribes to the service's connect
 * and prevention events and does the first load. Each connect reloads every event from the
 * service, and each new prevention is merged into a copy of the current list. Both paths filter
 * events by user SID, merge entries with the same prevention ID, sort by time and cap the count,
 * then replace the bound collection on the UI thread. One lock serializes these updates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Collections.ObjectModel;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.CommandWpf;
using Bratatia.Client.Console.Utils;
using Bratatia.Client.Console.Models.Data;
using Bratatia.Client.Console.Models;
using Bratatia.Client.Console.Properties;
using System.Linq;
using System.IO;
using System.Threading;
using System.Windows;
using System.Windows.Threading;
using Bratatia.Common.General;
using Bratatia.Common.CyStatus;
using Bratatia.Client.Console.Localization;
using System.Security.Principal;

namespace Bratatia.Client.Console.ViewModel
{
    public class SecurityHistoryViewModel : ViewModelBase
    {
        /// <summary>
        /// Cap applied by both reload overloads: to the raw service events before filtering, and
        /// again to the models before publishing.
        /// </summary>
        private const int MaxEvents = 20;
        /// <summary>
        /// Passed to RaisePropertyChanged, so it must equal the SecurityHistoryList property name
        /// or bound views miss the change.
        /// </summary>
        private const string SecurityHistoryListLabel = "SecurityHistoryList";
        private static readonly NLog.Logger Log = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The constructor returns before the first load. Subscribing and the first OnConnected run
        /// on _worker while it holds _lock, so a prevention event raised meanwhile waits until the
        /// initial list is in place.
        /// </summary>
        public SecurityHistoryViewModel(Service service)
        {
            _service = service;
            SecurityHistoryList = new ObservableCollection<SecurityHistoryModel>();

            // for language change: registering event handler into class level weak event manager (EventHandler<TEventArgs>)
            LanguageChangedEventManager.AddHandler(TranslationManager.Instance, OnLanguageChange);

            // Read once at construction; when the process runs as administrator, events of every
            // user are shown.
            _isElevatedMode = IsElevatedMode();
            _worker = new Thread(() =>
            {
                lock (_lock)
                {
                    _service.OnConnected += OnConnected;
                    _service.OnShowPrevention += OnNewSecurityEvent;
                    // Subscribed after Cleanup already unsubscribed: the worker unsubscribes.
                    if (_cleanedUp)
                    {
                        _service.OnConnected -= OnConnected;
                        _service.OnShowPrevention -= OnNewSecurityEvent;
                        return;
                    }
                    // Performs the first load as if a connect had happened; OnConnected takes
                    // _lock again on the same thread, which Monitor allows.
                    OnConnected(null, null);
                }
            });

            _worker.Start();
        }

        public override void Cleanup()
        {
            // for language change: unregistering event handler from class level weak event manager 
            LanguageChangedEventManager.RemoveHandler(TranslationManager.Instance, OnLanguageChange);

            // The worker is not joined: it may wait for this (UI) thread in Dispatcher.Invoke. If it
            // subscribes after the unsubscribes below, it sees the flag and unsubscribes itself.
            _cleanedUp = true;
            _service.OnConnected -= OnConnected;
            _service.OnShowPrevention -= OnNewSecurityEvent;
            base.Cleanup();
        }

        /// <summary>
        /// Rebuilds the list from everything the service returns, discarding the current entries.
        /// </summary>
        private void OnConnected(object sender, EventArgs e)
        {
            lock (_lock)
            {
                ReloadSecurityEvents();
            }
        }

        /// <summary>
        /// A null property name tells WPF that every property changed, so bindings re-read their
        /// texts in the new language.
        /// </summary>
        private void OnLanguageChange(object sender, EventArgs e)
        {
            RaisePropertyChanged(null);
        }

        /// <summary>
        /// A null SID is not a system SID. The virtual machine group is matched by a
        /// case-insensitive prefix, so "S-1-5-83-1-0" and any longer SID starting with "S-1-5-83-1"
        /// count, while the other SIDs must match _system_Sids exactly.
        /// </summary>
        private bool IsSystemSid(string sid_string)
        {
            if (sid_string == null)
            {
                return false;
            }

            // S-1-5-18: NT AUTHORITY\SYSTEM
            // S-1-5-19: NT AUTHORITY\LOCAL SERVICE
            // S-1-5-20: NT AUTHORITY\NETWORK SERVICE
            // S-1-5-83-1-0: NT VIRTUAL MACHINE\Virtual Machines
            return _system_Sids.Contains(sid_string) || sid_string.StartsWith("S-1-5-83-1", StringComparison.OrdinalIgnoreCase); 
        }

        /// <summary>
        /// Any failure to read the token counts as not elevated, which limits the list to the
        /// current user's events and system events.
        /// </summary>
        private bool IsElevatedMode()
        {
            try
            {
                var id = WindowsIdentity.GetCurrent();
                var principal = new WindowsPrincipal(id);
                return principal.IsInRole(WindowsBuiltInRole.Administrator);
            }
            catch (Exception e)
            {
                Log.Error(e, "Failed to obtain elevation status: ", e.ToString());
            }

            return false;
        }

        /// <summary>
        /// Adds one event to the given collection, or refreshes the details of an existing entry
        /// with the same PreventionId. An event is kept only when its SID is the current user's, is
        /// a system SID, or the process is elevated; an event from another user's session is
        /// dropped unless the process runs as administrator.
        /// </summary>
        public void PushSecurityEvent(SecurityEvent securityEvent, ObservableCollection<SecurityHistoryModel> collection)
        {
            // Read on each call from the process identity, so the filter compares against whoever
            // runs the console.
            string userSid = WindowsIdentity.GetCurrent().User.Value;

            // Filtering notifications by user
            if ((securityEvent.User.Sid != userSid) && (!IsSystemSid(securityEvent.User.Sid)) && (!_isElevatedMode))
            {
                return;
            }

            // The position is chosen before the duplicate check. Callers in this class sort the
            // collection by time afterwards, so this position does not decide the shown order.
            bool insertLast = collection.Count == 0;
            SecurityHistoryModel historyItem = collection.FirstOrDefault(x => x.PreventionKey == securityEvent.PreventionId);
            string details = GetDetails(securityEvent);
            
            // Insert new event
            if (historyItem == null)
            {
                historyItem = new SecurityHistoryModel()
                {
                    Time = new LocalDateTime(securityEvent.Time),
                    Process = GetSourceName(securityEvent),
                    PreventionKey = securityEvent.PreventionId,
                    PreventionMode = GetPreventionMode(securityEvent),
                    Details = details,
                    Epm = SecurityEvent.GetComponentName(securityEvent.Component)
                };

                if (insertLast)
                {
                    // Invoke is synchronous, so the item is already in the collection when this
                    // method returns and the caller's following sort sees it.
                    Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
                    {
                        collection.Add(historyItem);
                    }));
                }
                else
                {
                    Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
                    {
                        collection.Insert(0, historyItem);
                    }));
                }
            }
            // Update existing event
            else
            {
                // Details are compared as whole text: any changed field, such as Quarantined
                // becoming True, updates the entry, while a repeat with identical text changes
                // nothing.
                if (historyItem.Details != details)
                {
                    historyItem.Details = details;
                    // The entry object is changed in place, so the list property is raised to make
                    // views refresh it.
                    RaisePropertyChanged(SecurityHistoryListLabel);
                }
            }
        }

        /// <summary>
        /// Picks a display name in this order: the source process name; for the statuses in
        /// antiMalwareStatuses, the file name of the first parameter, so "C:\dir\a.exe" gives
        /// "a.exe"; the remote IP, else the pipe name; the name of the only file; otherwise "N/A".
        /// </summary>
        private string GetSourceName(SecurityEvent securityEvent)
        {
            if (securityEvent.SourceProcess != null)
            {
                return securityEvent.SourceProcess.Name;
            }

            if (antiMalwareStatuses.Contains(securityEvent.CyStatus) && securityEvent.Parameters != null && securityEvent.Parameters.Length > 0)
            {
                return Path.GetFileName(securityEvent.Parameters[0]);
            }

            if (securityEvent.RemoteActor != null)
            {
                if (!string.IsNullOrEmpty(securityEvent.RemoteActor.Ip))
                {
                    return securityEvent.RemoteActor.Ip;
                }
                else if (!string.IsNullOrEmpty(securityEvent.RemoteActor.PipeName))
                {
                    return securityEvent.RemoteActor.PipeName;
                }
            }

            // With several files or none there is no single name, so "N/A" is shown.
            if (securityEvent.Files.Length == 1)
            {
                return securityEvent.Files[0].Name;
            }
            else
            {
                return "N/A";
            }
        }

        /// <summary>
        /// For the component checked first, only a target process marked terminated counts as
        /// Prevent, and a missing or running target is Notify. Other components count as Prevent
        /// when any of Terminated, Blocked or Quarantined is set.
        /// </summary>
        private PreventionModes GetPreventionMode(SecurityEvent securityEvent)
        {
            if (securityEvent.Component == BratatiaComponent.COMPONENT_WILDFIRE)
            {
                if (securityEvent.TargetProcess == null)
                {
                    return PreventionModes.Notify;
                }

                if (securityEvent.TargetProcess.Terminated == true)
                {
                    return PreventionModes.Prevent;
                }

                return PreventionModes.Notify;
            }
            else
            {
                if (!securityEvent.Terminated && !securityEvent.Blocked && !securityEvent.Quarantined)
                {
                    return PreventionModes.Notify;
                }

                return PreventionModes.Prevent;
            }
        }

        /// <summary>
        /// Built once per instance from well-known SID types; the set compares strings with the
        /// default ordinal, case-sensitive comparer.
        /// </summary>
        private readonly HashSet<string> _system_Sids = new HashSet<string>() {
                                                new SecurityIdentifier(WellKnownSidType.LocalSystemSid, null).ToString(),
                                                new SecurityIdentifier(WellKnownSidType.LocalServiceSid, null).ToString(),
                                                new SecurityIdentifier(WellKnownSidType.NetworkServiceSid, null).ToString()
                                            };

        /// <summary>
        /// Status codes converted to uint so they can be compared with the event's status; for
        /// these statuses GetSourceName takes the first parameter as a file path.
        /// </summary>
        private readonly List<uint> antiMalwareStatuses = new List<uint>
        {
            Convert.ToUInt32(CyStatus.CYSTATUS_LOCAL_ANALYSIS),
            Convert.ToUInt32(CyStatus.CYSTATUS_HASH_CONTROL),
            Convert.ToUInt32(CyStatus.CYSTATUS_WILDFIRE_MALWARE)
        };

        /// <summary>
        /// Composes the multi-line details text: an application section with the source and target
        /// processes, then the prevention fields, then optional lines for values that are present.
        /// The same text serves as the change check in PushSecurityEvent, so adding a field here
        /// makes events that differ only in that field update existing entries.
        /// </summary>
        private string GetDetails(SecurityEvent item)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Application Information:");

            BuildProcessDetails(sb, item.SourceProcess, "Source");
            BuildProcessDetails(sb, item.TargetProcess, "Target");

            sb.AppendLine("Prevention Information:");
            // The long date and long time patterns come from the thread's current culture.
            sb.AppendLine(string.Format("Prevention date: {0:D}", item.Time));
            sb.AppendLine(string.Format("Prevention time: {0:T}", item.Time));
            sb.AppendLine(string.Format("OS version: {0}", item.OsVersion));
            sb.AppendLine(string.Format("Component: {0}", SecurityEvent.GetComponentName(item.Component)));

            // The label of the status line follows the service's branding setting. The value is
            // printed as eight uppercase hex digits, so 255 prints as 000000FF.
            if (_service.DisableCortexLogo())
            {
                sb.AppendLine(string.Format("Endpoint protection code: {0:X8}", item.CyStatus));
            }
            else
            {
                sb.AppendLine(string.Format("Cortex XDR code: {0:X8}", item.CyStatus));
            }
            sb.AppendLine(string.Format("Prevention description: {0}", item.PreventionDescription));
            sb.AppendLine(string.Format("Verdict: {0}", item.Verdict));
            sb.AppendLine(string.Format("Quarantined: {0}", item.Quarantined));
            sb.AppendLine(string.Format("Post-Detected: {0}", item.PostDetected));

            if (!string.IsNullOrEmpty(item.DseRule))
            {
                sb.AppendLine(string.Format("Rule name: {0}", item.DseRule));
            }

            if (!string.IsNullOrEmpty(item.Hash))
            {
                sb.AppendLine(string.Format("Hash: {0}", item.Hash));
            }

            if (item.RemoteActor != null)
            {
                if (!string.IsNullOrEmpty(item.RemoteActor.CausalityId))
                {
                    sb.AppendLine(string.Format("Remote actor causality ID: {0}", item.RemoteActor.CausalityId));
                }

                if (!string.IsNullOrEmpty(item.RemoteActor.Ip))
                {
                    sb.AppendLine(string.Format("Remote actor IP: {0}", item.RemoteActor.Ip));
                    sb.AppendLine(string.Format("Remote actor port: {0}", item.RemoteActor.Port));
                }

                if (!string.IsNullOrEmpty(item.RemoteActor.PipeName))
                {
                    sb.AppendLine(string.Format("Remote actor pipe name: {0}", item.RemoteActor.PipeName));
                }
            }

            // Parameters are numbered from 1: a two-element array gives "Additional information 1"
            // and "Additional information 2".
            if (item.Parameters != null)
            {
                for (int i = 0; i < item.Parameters.Length; ++i)
                {
                    sb.AppendLine(string.Format("Additional information {0}: {1}", i + 1, item.Parameters[i]));
                }
            }

            if (item.YaraRules != null)
            {
                sb.AppendLine(string.Format("LA rules: {0}", item.YaraRules));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Appends one process block that ends with a blank line. A null process adds only the
        /// blank line, so the source and target blocks stay separated either way.
        /// </summary>
        private void BuildProcessDetails(StringBuilder sb, ProcessDescription process, string processType)
        {
            if (process == null)
            {
                sb.AppendLine();
                return;
            }

            sb.AppendLine(string.Format("{0} process ID: {1}", processType, process.Id));
            sb.AppendLine(string.Format("{0} process name: {1}", processType, process.Name));
            sb.AppendLine(string.Format("{0} application location: {1}", processType, process.Path));
            sb.AppendLine(string.Format("{0} process command line: {1}", processType, process.CommandLine));
            sb.AppendLine(string.Format("{0} application version: {1}", processType, process.Version));
            sb.AppendLine(string.Format("{0} application publisher: {1}", processType, process.Publisher));
            sb.AppendLine(string.Format("{0} application signers: {1}", processType, String.Join(",", process.Signers)));
            
            // The user line appears only when a user name is set, as "DOMAIN\name" when a domain
            // is present and as the bare name otherwise.
            if (!string.IsNullOrEmpty(process.UserName))
            {
                sb.AppendFormat("{0} process user name: ", processType);

                if (!string.IsNullOrEmpty(process.UserDomain))
                {
                    sb.AppendFormat("{0}\\", process.UserDomain);
                }

                sb.AppendLine(process.UserName);
            }

            sb.AppendLine();
        }

        private void OnNewSecurityEvent(object sender, PreventionData e)
        {
            // The event is pushed into a copy, so the bound list is replaced as a whole rather
            // than changed from a service thread. The lock keeps a reload from running meanwhile.
            lock (_lock)
            {
                var col = new ObservableCollection<SecurityHistoryModel>(SecurityHistoryList);
                PushSecurityEvent(e.Event, col);
                ReloadSecurityEvents(col);
            }
        }

        /// <summary>
        /// Fetches events from the service with argument 0 and rebuilds the list; a null or empty
        /// result clears it.
        /// </summary>
        private void ReloadSecurityEvents()
        {
            ReloadSecurityEvents(_service.GetSecurityEvents(0));
        }

        /// <summary>
        /// Filtering happens after the newest twenty are taken, so other users' events among them
        /// leave fewer than twenty entries. Entries that share a PreventionId merge into one, and
        /// the later, older event overwrites details that differ.
        /// </summary>
        private void ReloadSecurityEvents(ICollection<SecurityEvent> events)
        {
            var col = new ObservableCollection<SecurityHistoryModel>();
            if (events != null && events.Count > 0)
            {
                var orderedEvents = events.OrderByDescending(e => e.Time).Take(MaxEvents); // New events to the top
                foreach (var item in orderedEvents)
                {
                    PushSecurityEvent(item, col);
                }
            }

            ReloadSecurityEvents(col);
        }

        /// <summary>
        /// Publishes a set of models. Empty input clears the bound collection in place; otherwise
        /// the models are sorted newest first, cut to twenty and assigned as a new collection. Both
        /// steps go through Dispatcher.Invoke because callers may run off the UI thread. Example:
        /// 20 shown entries plus a new event make 21, and the oldest by time is dropped.
        /// </summary>
        private void ReloadSecurityEvents(ICollection<SecurityHistoryModel> events)
        {
            if (events == null || events.Count == 0)
            {
                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    SecurityHistoryList.Clear();
                }));
                return;
            }
            
            var orderedEvents = events.OrderByDescending(e => e.Time).Take(MaxEvents).ToList(); // New events to the top
            var col = new ObservableCollection<SecurityHistoryModel>();
            foreach (var item in orderedEvents)
            {
                col.Add(item);
            }

            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                SecurityHistoryList = col;
            }));
        }

        /// <summary>
        /// Setting an item copies its details into SelectedDetails. Setting null keeps the old
        /// text, but SelectedDetails then reads null because its getter checks SelectedItem.
        /// </summary>
        public SecurityHistoryModel SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                _selectedItem = value;
                if (value != null)
                {
                    SelectedDetails = _selectedItem.Details;
                }
                RaisePropertyChanged("SelectedItem");
                // Raised every time, so the details view refreshes even when the copied text
                // equals the previous one or the selection was cleared.
                RaisePropertyChanged("SelectedDetails");
            }
        }

        public string SelectedDetails
        {
            get
            {
                if (SelectedItem == null) return null;
                return _selectedDetails;
            }
            set
            {
                if (_selectedDetails != value)
                {
                    _selectedDetails = value;
                    RaisePropertyChanged("SelectedDetails");
                }
            }
        }

        /// <summary>
        /// Notifies only when a different collection instance is assigned. ReloadSecurityEvents
        /// always assigns a new one, so each publish refreshes the bindings.
        /// </summary>
        public ObservableCollection<SecurityHistoryModel> SecurityHistoryList
        {
            get { return _securityHistoryList; }
            set
            {
                if (_securityHistoryList != value)
                {
                    _securityHistoryList = value;
                    RaisePropertyChanged(SecurityHistoryListLabel);
                }
            }
        }

        /// <summary>
        /// Serializes the first load, reloads on connect and merges of new events, so one rebuild
        /// cannot overwrite another's result midway.
        /// </summary>
        private object _lock = new object();
        private readonly bool _isElevatedMode;
        private Service _service;
        #region Data
        private ObservableCollection<SecurityHistoryModel> _securityHistoryList;
        private SecurityHistoryModel _selectedItem;
        private string _selectedDetails;
        private Thread _worker;
        /// <summary>
        /// Set by Cleanup and read by the worker thread, hence volatile.
        /// </summary>
        private volatile bool _cleanedUp;
        #endregion
    }
}

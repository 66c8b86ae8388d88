/*
 * Bridges the console to a local agent service over two RPC channels: outgoing calls go through an
 * IClient, and incoming pushes arrive through a server whose callbacks land in this class. A
 * background worker calls ServiceStatusTest, which uses a connection-state query as a liveness
 * probe. That check raises connect and disconnect events on transitions. While connected, it
 * refreshes connection, protection, isolation, check-in and visibility data on separate 30, 5 and
 * 10 second schedules. Polled values and pushed values pass through the same property setters,
 * which decide whether to keep the new value and raise the matching update event. Most outgoing
 * calls are serialized on one static lock and share a timeout that the application config may
 * override.
 */
using AgentRpc;
using Bratatia.Client.Console.Ipc.Client;
using Bratatia.Client.Console.Ipc.Protobuf;
using Bratatia.Client.Console.Ipc.Server;
using Bratatia.Client.Console.Models.Data;
using Bratatia.Client.Console.Utils;
using DlpCommon;
using FunctionEnumsRpc;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using NLog;
using StatusRpc;
using System;
using System.Collections.Generic;
using System.Configuration;
using User = TrapsCommon.Proto.User;

namespace Bratatia.Client.Console
{
    /// <summary>
    /// Owns the RPC client, the push server and the polling worker, and must be disposed to release
    /// them; the cached state fields are filled lazily by the property getters and replaced by the
    /// setters.
    /// </summary>
    public class Service : IDisposable, IServerCallbacks
    {
        /// <summary>
        /// Default per-call timeout in milliseconds, used when the config holds no parsable
        /// GrpcTimeOutMsec value.
        /// </summary>
        private const ulong shortGrpcTimeout = 4500;

        private static readonly Logger Log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// How long after construction a service that has never answered is first reported as
        /// disconnected.
        /// </summary>
        private static readonly TimeSpan DisconnectThreshold = TimeSpan.FromSeconds(5);
        private static readonly TimeSpan RefreshPeriod = TimeSpan.FromSeconds(30);
        /// <summary>
        /// Also sizes the security-event look-back window, which is twice this period.
        /// </summary>
        private static readonly TimeSpan HighFreqStatusPollingPeriod = TimeSpan.FromSeconds(5);
        private static readonly TimeSpan LowFreqStatusPollingPeriod = TimeSpan.FromSeconds(10);
        /// <summary>
        /// Filled by ReadIconVisibilityFromConfig; stays false when the setting is absent or not a
        /// valid bool, since TryParse writes false on failure.
        /// </summary>
        private bool _disable_cortex_logo;
        /// <summary>
        /// Allows one disconnect report before any successful connection; cleared by the first
        /// switch to the disconnected state.
        /// </summary>
        private bool _first_time = true;
        /// <summary>
        /// Static, so locked RPC methods of every instance in the process are serialized through
        /// it, not only calls made by one object.
        /// </summary>
        private static object _lock = new object();
        /// <summary>
        /// Static as well: a constructor that reads a different config value changes the timeout
        /// for all instances.
        /// </summary>
        private static ulong _grpc_timeout = shortGrpcTimeout;

        /// <summary>
        /// Each event starts with an empty delegate so it can be raised with no subscribers without
        /// a null check.
        /// </summary>
        public event EventHandler OnConnected = delegate { };
        public event EventHandler OnDisconnected = delegate { };
        public event EventHandler<UserVisibilitySettings> OnUpdateUserVisibilitySettings = delegate { };
        public event EventHandler<ConnectionState> OnUpdateConnectionState = delegate { };
        public event EventHandler<ProtectionState> OnUpdateProtectionState = delegate { };
        public event EventHandler<IsolationState> OnUpdateIsolationState = delegate { };
        public event EventHandler<CheckinTime> OnUpdateLastCheckinTime = delegate { };
        public event EventHandler<PreventionData> OnShowPrevention = delegate { };
        public event EventHandler<PopupData> OnShowPopup = delegate { };
        public event EventHandler OnHeartbeatEnded = delegate { };

        private IClient _client;
        private ConsoleIpcGrpcServer _server;
        /// <summary>
        /// Cached states; null means not yet fetched, cleared on disconnect, or the last fetch
        /// failed, and the getters refetch in that case.
        /// </summary>
        private ConnectionState _connectionState;
        private ProtectionState _protectionState;
        private IsolationState _isolationState;
        private CheckinTime _checkin_time;
        private UserVisibilitySettings _user_visibility;

        /// <summary>
        /// Set at construction and on each switch to connected; the first-time disconnect test
        /// measures from it.
        /// </summary>
        private DateTime _last_connection_state;
        /// <summary>
        /// Passed to the background worker together with ServiceStatusTest.
        /// </summary>
        private const int _connectionUpdateSeconds = 3;
        private DateTime _last_refresh;
        private DateTime _last_high_freq_status_update_time;
        private DateTime _last_low_freq_status_update_time;

        private MonitoredBackgroundWorker _connectionWorker;
        /// <summary>
        /// True between a SwitchToConnectedState and the next SwitchToDisconnectedState; selects
        /// which branch ServiceStatusTest takes.
        /// </summary>
        private bool _connected;
        private bool _disposed;

        public Service()
        {
            // The timeout is read before the client exists, so every call made after construction
            // already uses the configured value.
            ReadTimeoutFromConfig();
            ReadIconVisibilityFromConfig();

            // Stamping all times to now means the periodic branches wait a full period, but the
            // first successful probe goes through SwitchToConnectedState, which refreshes anyway.
            _last_connection_state = DateTime.Now;
            _last_refresh = DateTime.Now;
            _last_high_freq_status_update_time = DateTime.Now;
            _last_low_freq_status_update_time = DateTime.Now;

            _client = new ServiceIpcGrpcClient();
            _server = new ConsoleIpcGrpcServer();
            // Callbacks are registered before Start so a push arriving right after the server
            // starts reaches this object.
            _server.SetCallbacks(this);
            try
            {
                _server.Start();
            }
            catch (Exception e)
            {
                // Without the server no agent pushes arrive; polling still keeps the state.
                Log.Error(e);
            }
            // Created last because its status check calls into _client.
            _connectionWorker = new MonitoredBackgroundWorker(_connectionUpdateSeconds, ServiceStatusTest);
        }

        ~Service()
        {
            Dispose(false);
        }

        /// <summary>
        /// Managed resources are released only on the explicit Dispose path; from the finalizer
        /// only the flag is set. The guard makes repeated calls do nothing.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }
            if (disposing)
            {
                if (_connectionWorker != null)
                {
                    // The worker is disposed before the client because its status check calls into
                    // the client.
                    _connectionWorker.Dispose();
                }

                if (_client != null)
                {
                    _client.Dispose();
                    _client = null;
                }

                if (_server != null)
                {
                    _server.Dispose();
                    _server = null;
                }
            }
            _disposed = true;
        }

        public void Dispose()
        {
            Dispose(true);
            // After a full dispose the finalizer has nothing left to do, so it is suppressed.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// A missing or unparsable GrpcTimeOutMsec keeps the current timeout; any parsable value,
        /// including 0, replaces it, and configuration errors are swallowed.
        /// </summary>
        private void ReadTimeoutFromConfig()
        {
            try
            {
                ulong timeout;
                if (ulong.TryParse(ConfigurationManager.AppSettings["GrpcTimeOutMsec"], out timeout))
                {
                    _grpc_timeout = timeout;
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Public, so the logo flag can be reread after construction; DisableCortexLogo returns
        /// whatever the last read produced.
        /// </summary>
        public void ReadIconVisibilityFromConfig()
        {
            try
            {
                bool.TryParse(ConfigurationManager.AppSettings["DisableCortexLogo"], out _disable_cortex_logo);
            }
            catch (Exception)
            { }
        }

        #region Property implementations

        private ulong DefaultTimeOutMsec
        {
            get { return _grpc_timeout; }
        }

        public ConnectionState Connection
        {
            // Fetches from the agent on first use or after the cache was cleared, so a read can
            // block on an RPC and still return null when the call fails.
            get
            {
                if (_connectionState == null)
                {
                    _connectionState = GetConnectionState();
                }

                return _connectionState;
            }
            set
            {
                // Equal values change nothing and raise nothing.
                if (!ConnectionState.Equals(_connectionState, value))
                {
                    // A differing value replaces the cache only if it clears it, fills an empty
                    // cache, is newer, or reports another agent location. An older state from the
                    // same location is discarded. Example: cached UpdateTime 10:00 and incoming
                    // 09:59 at the same location, so the cache stays.
                    if ((value == null)
                        || (_connectionState == null)
                        || (_connectionState.UpdateTime < value.UpdateTime)
                        || (_connectionState.AgentLocation != value.AgentLocation)
                        )
                    {
                        _connectionState = value;
                    }

                    // The event fires for every differing value, even a discarded one, and then
                    // carries the kept state rather than the incoming one.
                    OnUpdateConnectionState(this, _connectionState);
                }
            }
        }

        public ProtectionState Protection
        {
            get
            {
                if (_protectionState == null)
                {
                    _protectionState = GetProtectionState();
                }

                return _protectionState;
            }
            set
            {
                if (!ProtectionState.Equals(_protectionState, value))
                {
                    // Same rule as Connection without the location clause: only null or a strictly
                    // newer UpdateTime replaces the cache, but the event still fires with the kept
                    // state.
                    if ((value == null) || (_protectionState == null) || (_protectionState.UpdateTime < value.UpdateTime))
                    {
                        _protectionState = value;
                    }

                    OnUpdateProtectionState(this, _protectionState);
                }
            }
        }

        public IsolationState Isolation
        {
            get
            {
                if (_isolationState == null)
                {
                    _isolationState = GetIsolationState();
                }

                return _isolationState;
            }
            set
            {
                // Unlike the time-ordered states, any differing value replaces the cache.
                if (!IsolationState.Equals(_isolationState, value))
                {
                    _isolationState = value;

                    OnUpdateIsolationState(this, _isolationState);
                }
            }
        }

        public CheckinTime CheckinTime
        {
            get
            {
                if (_checkin_time == null)
                {
                    _checkin_time = GetLastCheckinTime();
                }

                return _checkin_time;
            }
            set
            {
                if (!CheckinTime.Equals(_checkin_time, value))
                {
                    // Ordered by Time: a differing check-in not newer than the cached one is
                    // dropped, but the event still reports the cached value.
                    if ((value == null) || (_checkin_time == null) || (_checkin_time.Time < value.Time))
                    {
                        _checkin_time = value;
                    }

                    OnUpdateLastCheckinTime(this, _checkin_time);
                }
            }
        }

        public UserVisibilitySettings UserVisibility
        {
            get
            {
                if (_user_visibility == null)
                {
                    _user_visibility = GetUserVisibilitySettings();
                }

                return _user_visibility;
            }
            set
            {
                // Replaced whenever different, like Isolation.
                if (!UserVisibilitySettings.Equals(_user_visibility, value))
                {
                    _user_visibility = value;

                    OnUpdateUserVisibilitySettings(this, _user_visibility);
                }
            }
        }

        #endregion Property implementations

        #region Data update implementations

        /// <summary>
        /// Asks the agent for events from the last recent_events_duration_sec seconds. Any failure
        /// in serialization, the call or conversion returns null, so callers must check for null as
        /// well as an empty collection.
        /// </summary>
        public ICollection<SecurityEvent> GetSecurityEvents(uint recent_events_duration_sec = 0u)
        {
            try
            {
                // Holding the shared lock keeps this call from overlapping any other locked RPC in
                // the process.
                lock (_lock)
                {
                    var timeout = DefaultTimeOutMsec;
                    Log.Trace("Request GetSecurityEvents, recent events duration: {0} sec with timeout {1} msec.", recent_events_duration_sec, timeout);

                    var request = new GetSecurityEventsRequest
                    {
                        RecentEventsDurationSec = recent_events_duration_sec
                    };
                    var dataToSend = Serializer.Serialize(request);
                    var dataReceived = _client.Call(StatusFunctionEnum.GetSecurityEvents, timeout, dataToSend);

                    var events = Modifier.FromProtobuf(Serializer.Deserialize<GetSecurityEventsReply>(dataReceived));
                    Log.Trace("Response GetSecurityEvents: Number of events:{0}.", events.Count);
                    return events;
                }
            }
            catch (Exception e)
            {
                Log.Debug(e);
                return null;
            }
        }

        /// <summary>
        /// The reply is ignored, and failures are only logged at debug level.
        /// </summary>
        public void CheckinNow()
        {
            try
            {
                lock (_lock)
                {
                    var timeout = DefaultTimeOutMsec;
                    Log.Trace("Request CheckinNow with timeout {0} msec.", timeout);

                    var dataToSend = Serializer.Serialize(Modifier.ToProtobuf(UserDescription.Current, false));
                    _client.Call(StatusFunctionEnum.CheckinNow, timeout, dataToSend);

                    Log.Trace("Request CheckinNow completed.");
                }
            }
            catch (Exception e)
            {
                Log.Debug(e);
            }
        }

        /// <summary>
        /// Runs without the shared lock, so it can be sent while a polling call holds it.
        /// </summary>
        public void SetDlpUserInteractionResponse(UserInteractionResponse response)
        {
            try
            {
                // 500000 ms, that is 500 seconds, fixed and independent of the config timeout.
                var timeout = 500000ul;

                var request = new SetDlpUserInteractionInputRequest
                {
                    UserInteractionResponse = response
                };

                var dataToSend = Serializer.Serialize(request);

                // A response with both flags false and both reasons empty carries nothing, so no
                // call is made; the request serialized above is dropped.
                if (!response.UserResponse.Overridden && !response.UserResponse.Mismatched && string.IsNullOrEmpty(response.UserResponse.OverrideReason) && string.IsNullOrEmpty(response.UserResponse.MismatchReason))
                {
                    Log.Trace("The DLP user interaction response is empty");
                    return;
                }

                Log.Trace("Dlp user Interaction response: override : {0}, mismatch {1}, override reason {2}, mismatch reason {3}",
                    response.UserResponse.Overridden, response.UserResponse.Mismatched, response.UserResponse.OverrideReason, response.UserResponse.MismatchReason);

                _client.Call(StatusFunctionEnum.SetDlpUserInteractionResponse, timeout, dataToSend);

                Log.Trace("Set DLP user interaction response completed");
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
        }

        /// <summary>
        /// Also runs without the shared lock, with its own fixed 5000 ms timeout.
        /// </summary>
        public void SetNotificationPopupResponse(string correlationId, string popupType, string popupSubtype, int buttonResult)
        {
            try
            {
                var timeout = 5000ul;

                var request = new SetNotificationPopupResponseRequest
                {
                    CorrelationId = correlationId ?? string.Empty,
                    PopupType = popupType ?? string.Empty,
                    PopupSubtype = popupSubtype ?? string.Empty,
                    ButtonResult = buttonResult
                };

                var dataToSend = Serializer.Serialize(request);
                Log.Trace("Notification popup response: correlationId={0}, popupType={1}, popupSubtype={2}, buttonResult={3}",
                    correlationId, popupType, popupSubtype, buttonResult);

                _client.Call(StatusFunctionEnum.SetNotificationPopupResponse, timeout, dataToSend);

                Log.Trace("Set notification popup response completed");
            }
            catch (Exception e)
            {
                Log.Error(e, "Failed to send notification popup response");
            }
        }

        /// <summary>
        /// Returns the log path produced by the agent, or null when the reply has no path or
        /// anything fails.
        /// </summary>
        public string GenerateSupportFiles(UserDescription user)
        {
            try
            {
                // The lock is held for the whole call, up to the 500-second timeout, so status
                // polling and other locked calls wait until it returns.
                lock (_lock)
                {
                    var timeout = 500000ul;
                    Log.Trace("Request GenerateSupportFiles with timeout {0} msec.", timeout);

                    User userRpc = Modifier.ToProtobuf(user);

                    var request = new GenerateSupportFilesRequest
                    {
                        User = userRpc
                    };
                    var dataToSend = Serializer.Serialize(request);
                    var dataReceived = _client.Call(StatusFunctionEnum.GenerateSupportFiles, timeout, dataToSend);

                    var reply = Serializer.Deserialize<GenerateSupportFilesReply>(dataReceived);
                    if (string.IsNullOrEmpty(reply.LogPath))
                    {
                        Log.Error("Log path is empty.");
                        return null;
                    }
                    // Nothing here opens Explorer; the caller receives the path.
                    Log.Trace("Response GenerateSupportFiles: Log path: {0}. Showing in Explorer.", reply.LogPath);
                    return reply.LogPath;
                }
            }
            catch (Exception e)
            {
                Log.Debug(e);
            }
            return null;
        }

        #endregion Data update implementations

        /// <summary>
        /// Used by both the UserVisibility getter and the low-frequency poll. It returns null on
        /// any failure, and assigning that null to UserVisibility clears a held value and raises
        /// the event.
        /// </summary>
        public UserVisibilitySettings GetUserVisibilitySettings()
        {
            try
            {
                lock (_lock)
                {
                    var timeout = DefaultTimeOutMsec;
                    Log.Trace("Request GetUserVisibilitySettings with timeout {0} msec.", timeout);

                    // No request body is needed, so null is passed as the payload.
                    var dataReceived = _client.Call(StatusFunctionEnum.GetUserVisibilitySettings, timeout, null);

                    var visibility = Modifier.FromProtobuf(Serializer.Deserialize<GetUserVisibilitySettingsReply>(dataReceived));

                    Log.Trace("GetUserVisibilitySettings: EnableGui:{0}, ShowTray:{1}, EnableNotifications:{2}",
                        visibility.EnableGui, visibility.ShowTray, visibility.EnableNotifications);
                    return visibility;
                }
            }
            catch (Exception e)
            {
                Log.Debug(e);
                return null;
            }
        }

        /// <summary>
        /// Also serves as the liveness probe in ServiceStatusTest, where a null result is read as
        /// the service being unreachable.
        /// </summary>
        private ConnectionState GetConnectionState()
        {
            try
            {
                lock (_lock)
                {
                    var timeout = DefaultTimeOutMsec;
                    Log.Trace("Request GetConnectionState with timeout {0} msec.", timeout);

                    var dataReceived = _client.Call(StatusFunctionEnum.GetConnectionState, timeout, null);
                    var state = Modifier.FromProtobuf(Serializer.Deserialize<GetConnectionStateReply>(dataReceived));

                    Log.Trace("Response GetConnectionState: ServerName:{0}, State:{1}, UpdateTime:{2}, AgentLocation:{3}.",
                        state.ServerName, state.State, state.UpdateTime, state.AgentLocation);
                    return state;
                }
            }
            catch (Exception e)
            {
                Log.Debug(e);
            }

            return null;
        }

        private ProtectionState GetProtectionState()
        {
            try
            {
                lock (_lock)
                {
                    var timeout = DefaultTimeOutMsec;
                    Log.Trace("Request GetProtectionState with timeout {0} msec.", timeout);

                    var dataReceived = _client.Call(StatusFunctionEnum.GetProtectionState, timeout, null);
                    var protectionStateReply = Serializer.Deserialize<GetProtectionStateReply>(dataReceived);

                    // A reply whose protection state has no UpdateTime is treated as no data.
                    // Since the setter accepts null, a poll that hits this clears the cached
                    // protection state. A missing ProtectionState message throws here and also
                    // ends as null through the catch.
                    if (null == protectionStateReply.ProtectionState.UpdateTime)
                    {
                        return null;
                    }

                    var protectionState = Modifier.FromProtobuf(protectionStateReply);

                    Log.Trace("Response GetProtectionState: Exploit:{0}, Malware: {1}, Compatibility:{2}, License:{3}, Update Time: {4}.",
                        protectionState.Exploit, protectionState.Malware, protectionState.Compatibility, protectionState.License, protectionState.UpdateTime);
                    return protectionState;
                }
            }
            catch (Exception e)
            {
                Log.Debug(e);
            }

            return null;
        }

        private IsolationState GetIsolationState()
        {
            try
            {
                lock (_lock)
                {
                    var timeout = DefaultTimeOutMsec;
                    Log.Trace("Request GetIsolationState with timeout {0} msec.", timeout);

                    var dataReceived = _client.Call(StatusFunctionEnum.GetIsolationState, timeout, null);

                    var state = Modifier.FromProtobuf(Serializer.Deserialize<GetIsolationStateReply>(dataReceived));
                    Log.Trace("Response GetIsolationState: {0}.", state.State);

                    return state;
                }
            }
            catch (Exception e)
            {
                Log.Debug(e);
            }

            return null;
        }

        private CheckinTime GetLastCheckinTime()
        {
            try
            {
                lock (_lock)
                {
                    var timeout = DefaultTimeOutMsec;
                    Log.Trace("Request GetLastCheckinTime with timeout {0} msec.", timeout);

                    var dataReceived = _client.Call(StatusFunctionEnum.GetLastCheckinTime, timeout, null);
                    // A null payload is turned into null before any deserialization is tried.
                    if (null == dataReceived)
                    {
                        return null;
                    }

                    var reply = Serializer.Deserialize<GetLastCheckinTimeReply>(dataReceived);
                    var checkinTime = Modifier.FromProtobuf(reply);

                    // A zero timestamp (zero seconds, zero nanos) is the protobuf default and is
                    // treated as no value, yielding null. Conversion runs first, so a failure
                    // there also returns null through the catch.
                    var default_timestamp = new Google.Protobuf.WellKnownTypes.Timestamp { Seconds = 0, Nanos = 0 };
                    if (reply.Time.Equals(default_timestamp))
                    {
                        Log.Trace("Response GetLastCheckinTime got 0 timestamp and is ignored.");
                        return null;
                    }
                    Log.Trace("Response GetLastCheckinTime: Time:{0} {1}.", checkinTime.Time.ToLongDateString(), checkinTime.Time.ToLongTimeString());

                    return checkinTime;
                }
            }
            catch (Exception e)
            {
                Log.Debug(e);
            }
            return null;
        }

        /// <summary>
        /// Sends the choice for the given job together with the current user; the reply is ignored
        /// and failures are logged at debug level.
        /// </summary>
        public void ReportLiveTerminalUserApproval(string job_id, UserChoice answer)
        {
            try
            {
                lock (_lock)
                {
                    var timeout = DefaultTimeOutMsec;
                    Log.Trace("ReportLiveTerminalUserApproval for jobid {0} with timeout {1} msec.", job_id, timeout);

                    var dataToSend = Serializer.Serialize(Modifier.ToProtobuf(UserDescription.Current, job_id, answer));
                    _client.Call(StatusFunctionEnum.ReportLiveTerminalUserApproval, timeout, dataToSend);

                    Log.Trace("ReportLiveTerminalUserApprovalRequest sent.");
                }
            }
            catch (Exception e)
            {
                Log.Debug(e);
            }
        }

        /// <summary>
        /// Polls protection, isolation and check-in through their setters, then replays recent
        /// security events as non-silent prevention notices.
        /// </summary>
        private void DoHighFreqStatusUpdate()
        {
            Log.Trace("Doing high frequency status update");
            Protection = GetProtectionState();
            Isolation = GetIsolationState();
            CheckinTime = GetLastCheckinTime();

            // Check the events over a period which is equal to twice the high frequency status
            // update period just to make sure we don't miss any events.
            var historyEventPeriod = HighFreqStatusPollingPeriod;
            // The cast applies before the multiplication: (uint)5.0 is 5, times 2 gives a
            // 10-second window, so consecutive 5-second passes overlap.
            var events = GetSecurityEvents((uint)historyEventPeriod.TotalSeconds * 2);
            if (events != null)
            {
                foreach (var se in events)
                {
                    OnShowPrevention(this, new PreventionData { Event = se, Silent = false });
                }
            }

            // Stamped after the work, so the next pass is measured from its end, not its start.
            _last_high_freq_status_update_time = DateTime.Now;
        }

        private void DoLowFreqStatusUpdate()
        {
            Log.Trace("Doing low frequency status update");
            UserVisibility = GetUserVisibilitySettings();
            _last_low_freq_status_update_time = DateTime.Now;
        }

        /// <summary>
        /// Each call does at most one unit of periodic work, in priority order: connect transition,
        /// full refresh, high-frequency update, then low-frequency update.
        /// </summary>
        private void ServiceStatusTest()
        {
            try
            {
                Log.Trace("Checking Agent Status");
                // The probe result is discarded and only its nullness matters; Connection itself
                // is updated by RefreshData.
                if (GetConnectionState() != null)
                {
                    Log.Trace("Connected to service");
                    if (!_connected)
                    {
                        //keep it updated here for better "time to connect" accuracy
                        _last_connection_state = DateTime.Now;
                        _connected = true;
                        SwitchToConnectedState();
                    }
                    else if (DateTime.Now.Subtract(_last_refresh) > RefreshPeriod)
                    {
                        // The branches are exclusive, so a tick that refreshes skips the status
                        // updates even when they are due. RefreshData does not reset the
                        // high-frequency time: at 31 s since refresh and 6 s since the last
                        // high-frequency pass, the refresh runs now and the high-frequency pass
                        // runs on a later tick.
                        RefreshData();   // This updates always the UpdateTime
                    }
                    else if (DateTime.Now.Subtract(_last_high_freq_status_update_time) > HighFreqStatusPollingPeriod)
                    {
                        DoHighFreqStatusUpdate();
                    }
                    else if (DateTime.Now.Subtract(_last_low_freq_status_update_time) > LowFreqStatusPollingPeriod)
                    {
                        // Reached only on ticks where neither of the other periods has elapsed.
                        DoLowFreqStatusUpdate();
                    }
                }
                else
                {
                    Log.Trace("Disconnected from service");
                    // && binds tighter than ||, so a connected service is reported lost at once,
                    // while one that never answered is reported only after DisconnectThreshold has
                    // passed since construction. Example: with the service down, a failing probe 3
                    // s after construction does nothing and one at 6 s switches. Later failures
                    // while disconnected raise nothing.
                    if (_connected || _first_time && (DateTime.Now.Subtract(_last_connection_state) > DisconnectThreshold))
                    {
                        _connected = false;
                        _first_time = false;
                        SwitchToDisconnectedState();
                    }
                }
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
        }

        private void RefreshData()
        {
            // Stamped first, so the 30-second period counts from the start of the refresh; user
            // visibility is not part of it and comes from the low-frequency pass.
            _last_refresh = DateTime.Now;

            Connection = GetConnectionState();
            Protection = GetProtectionState();
            Isolation = GetIsolationState();
            CheckinTime = GetLastCheckinTime();
        }

        private void SwitchToConnectedState()
        {
            // Data is refreshed before OnConnected fires, so handlers reading the properties get
            // the new cache values; the sender passed is null.
            RefreshData();
            OnConnected(null, EventArgs.Empty);
        }

        private void SwitchToDisconnectedState()
        {
            // Assigning null always passes the setters' replace test, so each cached state is
            // cleared and each non-null one raises its update event with null before
            // OnDisconnected. User visibility is kept.
            Connection = null;
            Protection = null;
            Isolation = null;
            CheckinTime = null;

            OnDisconnected(null, EventArgs.Empty);
        }

        #region Server callbacks

        /// <summary>
        /// An empty message may arrive as no bytes at all.
        /// </summary>
        private static T Parse<T>(byte[] request) where T : IMessage<T>, new()
        {
            // Malformed bytes throw out of the callback to the server, since nothing here catches
            // them.
            return Serializer.Deserialize<T>(request ?? new byte[0]);
        }

        public byte[] ShowPreventionCallback(byte[] request)
        {
            // Pushed prevention data is raised directly, with no caching and no lock.
            OnShowPrevention(this, Modifier.FromProtobuf(Parse<PreventionRequest>(request)));
            return Serializer.Serialize(new PreventionReply());
        }

        public byte[] ShowPopupCallback(byte[] request)
        {
            OnShowPopup(this, Modifier.FromProtobuf(Parse<PopupRequest>(request)));
            return Serializer.Serialize(new PopupReply());
        }

        public byte[] UpdateConnectionStateCallback(byte[] request)
        {
            // Pushed states go through the same setters as polled ones, so a push older than the
            // cached state is dropped but still raises the event with the cached value. Pushes do
            // not take the shared lock.
            Connection = Modifier.FromProtobuf(Parse<UpdateConnectionStateRequest>(request));
            return Serializer.Serialize(new UpdateConnectionStateReply());
        }

        public byte[] UpdateProtectionStateCallback(byte[] request)
        {
            Protection = Modifier.FromProtobuf(Parse<UpdateProtectionStateRequest>(request));
            return Serializer.Serialize(new UpdateProtectionStateReply());
        }

        public byte[] UpdateIsolationStateCallback(byte[] request)
        {
            Isolation = Modifier.FromProtobuf(Parse<UpdateIsolationStateRequest>(request));
            return Serializer.Serialize(new UpdateIsolationStateReply());
        }

        public byte[] UpdateLastCheckinTimeCallback(byte[] request)
        {
            CheckinTime = Modifier.FromProtobuf(Parse<UpdateLastCheckinTimeRequest>(request));
            return Serializer.Serialize(new UpdateLastCheckinTimeReply());
        }

        public byte[] UpdateUserAlertSettingsCallback(byte[] request)
        {
            // Alert settings are only logged; nothing is stored or raised.
            var settings = Modifier.FromProtobuf(Parse<UpdateUserAlertSettingsRequest>(request));
            Log.Info("UpdateUserAlertSettings: PreventionTitle:{0}, ProtectionTitle:{1}, RestrictionTitle:{2}, CustomUserMessage:{3}.",
                settings.PreventionTitle, settings.ProtectionTitle, settings.RestrictionTitle, settings.CustomUserMessage);
            return Serializer.Serialize(new UpdateUserAlertSettingsReply());
        }

        public byte[] UpdateUserVisibilitySettingsCallback(byte[] request)
        {
            UserVisibility = Modifier.FromProtobuf(Parse<UpdateUserVisibilitySettingsRequest>(request));
            return Serializer.Serialize(new UpdateUserVisibilitySettingsReply());
        }

        public byte[] HeartbeatEndedCallback(byte[] request)
        {
            // The parsed message is discarded, but parsing still makes a malformed payload throw
            // before the event is raised.
            Parse<HeartbeatEndedRequest>(request);
            OnHeartbeatEnded(this, EventArgs.Empty);
            return Serializer.Serialize(new HeartbeatEndedReply());
        }

        #endregion Server callbacks

        public bool DisableCortexLogo()
        {
            try
            {
                // Reading the flag under the shared lock means this can wait behind a long locked
                // RPC such as GenerateSupportFiles.
                lock (_lock)
                {
                    return _disable_cortex_logo;
                }
            }
            catch (Exception e)
            {
                Log.Debug(e);
            }

            return false;
        }
    }
}

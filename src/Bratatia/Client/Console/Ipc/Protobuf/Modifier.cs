/*
 * Converts replies and requests from the agent's protobuf IPC into the console's model objects,
 * and builds outgoing requests from console data. Reply and update-request overloads for the same
 * state share the private builders ToConnectionState and ToProtectionState, so both paths yield
 * identical models. Security events take the longest path: the event's files are converted first,
 * and each process then picks its executable from that array by index. Missing timestamps, users,
 * processes and remote actors become DateTime.MinValue, an empty user or null, so they never
 * throw. The class keeps no state, and every method builds a new object from its argument.
 */
using AgentRpc;
using Bratatia.Client.Console.Models.Data;
using Bratatia.Common.General;
using Google.Protobuf.WellKnownTypes;
using StatusRpc;
using System;
using System.Collections.Generic;
using System.Linq;
using Proto = TrapsCommon.Proto;

namespace Bratatia.Client.Console.Ipc.Protobuf
{
    /// <summary>
    /// Converts protobuf messages to the console's models and the console's data to requests.
    /// </summary>
    public static class Modifier
    {
        /// <summary>
        /// Each event goes through the Proto.SecurityEvent overload; a reply with no events gives
        /// an empty list.
        /// </summary>
        public static List<SecurityEvent> FromProtobuf(GetSecurityEventsReply reply)
        {
            return reply.Events.Select(e => FromProtobuf(e)).ToList();
        }

        public static UserVisibilitySettings FromProtobuf(GetUserVisibilitySettingsReply reply)
        {
            return FromProtobuf(reply.UserVisibilitySettings);
        }

        /// <summary>
        /// Shares ToConnectionState with the UpdateConnectionStateRequest overload, so a polled
        /// state and a pushed state are built the same way.
        /// </summary>
        public static ConnectionState FromProtobuf(GetConnectionStateReply reply)
        {
            return ToConnectionState(reply.State, reply.ServerName, reply.UpdateTime, reply.AgentLocation);
        }

        public static ProtectionState FromProtobuf(GetProtectionStateReply reply)
        {
            return ToProtectionState(reply.ProtectionState, reply.LicenseState, reply.CompatibilityState);
        }

        /// <summary>
        /// The integer is cast straight to IsolationStateEnum, and C# does not check the cast, so a
        /// value with no named member still passes through.
        /// </summary>
        public static IsolationState FromProtobuf(GetIsolationStateReply reply)
        {
            return new IsolationState { State = (IsolationStateEnum)reply.IsolationState };
        }

        /// <summary>
        /// A reply without a Time yields DateTime.MinValue through the Timestamp overload.
        /// </summary>
        public static CheckinTime FromProtobuf(GetLastCheckinTimeReply reply)
        {
            return new CheckinTime { Time = FromProtobuf(reply.Time) };
        }

        /// <summary>
        /// The event inside the prevention request gets the full security event conversion,
        /// including the file and process lookup.
        /// </summary>
        public static PreventionData FromProtobuf(PreventionRequest request)
        {
            return new PreventionData { Event = FromProtobuf(request.Event), Silent = request.Silent };
        }

        /// <summary>
        /// Strings are copied as they are, with no defaults applied.
        /// </summary>
        public static PopupData FromProtobuf(PopupRequest request)
        {
            return new PopupData { Title = request.Title, SubTitle = request.SubTitle, Message = request.Message };
        }

        public static ConnectionState FromProtobuf(UpdateConnectionStateRequest request)
        {
            return ToConnectionState(request.State, request.ServerName, request.UpdateTime, request.AgentLocation);
        }

        public static ProtectionState FromProtobuf(UpdateProtectionStateRequest request)
        {
            return ToProtectionState(request.ProtectionState, request.LicenseState, request.CompatibilityState);
        }

        public static IsolationState FromProtobuf(UpdateIsolationStateRequest request)
        {
            return new IsolationState { State = (IsolationStateEnum)request.IsolationState };
        }

        public static CheckinTime FromProtobuf(UpdateLastCheckinTimeRequest request)
        {
            return new CheckinTime { Time = FromProtobuf(request.Time) };
        }

        public static UserVisibilitySettings FromProtobuf(UpdateUserVisibilitySettingsRequest request)
        {
            return FromProtobuf(request.UserVisibilitySettings);
        }

        /// <summary>
        /// Each alert setting is copied field by field, so a field added to the message is dropped
        /// unless it is also added here.
        /// </summary>
        public static UserAlertSettings FromProtobuf(UpdateUserAlertSettingsRequest request)
        {
            var settings = request.UserAlertSettings;
            return new UserAlertSettings
            {
                PreventionImage = settings.PreventionImage,
                PreventionTitle = settings.PreventionTitle,
                PreventionLink = settings.PreventionLink,
                PreventionTitleNotification = settings.PreventionTitleNotification,
                PreventionLinkNotification = settings.PreventionLinkNotification,
                PreventionNotification = settings.PreventionNotification,
                ActionFooter = settings.ActionFooter,
                Icon = settings.Icon,
                WildfireTitle = settings.WildfireTitle,
                ProtectionTitle = settings.ProtectionTitle,
                ProtectionTitleNotify = settings.ProtectionTitleNotify,
                RestrictionTitle = settings.RestrictionTitle,
                RestrictionTitleNotify = settings.RestrictionTitleNotify,
                CustomUserMessage = settings.CustomUserMessage
            };
        }

        /// <summary>
        /// Gives local time; a missing timestamp gives DateTime.MinValue.
        /// </summary>
        public static DateTime FromProtobuf(Timestamp timestamp)
        {
            // The null check comes first, so MinValue is returned unchanged rather than shifted to
            // local time; a present timestamp is read as UTC by ToDateTime and then converted.
            return timestamp == null ? DateTime.MinValue : timestamp.ToDateTime().ToLocalTime();
        }

        public static SecurityEvent FromProtobuf(Proto.SecurityEvent securityEvent)
        {
            // TryParse leaves Guid.Empty when the id cannot be parsed, and its result is ignored,
            // so a malformed id gives Guid.Empty instead of an exception.
            Guid preventionId;
            Guid.TryParse(securityEvent.PreventionId, out preventionId);
            // Files must be converted before the processes, which index into this array; the same
            // array is stored as Files, so processes and Files share the FileDescription objects.
            var files = securityEvent.Files.Select(f => FromProtobuf(f)).ToArray();
            // Quarantined and Terminated below each test their own bit with HasFlag, so an event
            // can report both at once.
            var actions = (Proto.PreventionAction)securityEvent.PreventionAction;

            return new SecurityEvent
            {
                PreventionId = preventionId,
                // A module id is 0x100 plus the component number (see ModuleId); the mask keeps a
                // plain component number as it is.
                Component = (BratatiaComponent)(securityEvent.ModuleId & 0xFF),
                MachineName = securityEvent.MachineName,
                OsName = securityEvent.OSName,
                OsVersion = securityEvent.OSVersion,
                TrapsVersion = securityEvent.TrapsVersion,
                SourceProcess = FromProtobuf(securityEvent.SourceProcess, files),
                TargetProcess = FromProtobuf(securityEvent.TargetProcess, files),
                CyStatus = securityEvent.Cystatus,
                Parameters = securityEvent.Parameters.ToArray(),
                TimeZoneOffset = securityEvent.TimezoneOffset,
                Time = FromProtobuf(securityEvent.Time),
                DumpPath = securityEvent.DumpPath,
                ContentVersion = securityEvent.ContentVersion,
                Ip = securityEvent.Ip,
                Verdict = securityEvent.Verdict,
                User = FromProtobuf(securityEvent.User),
                PreventionDescription = securityEvent.Description,
                Blocked = securityEvent.Blocked,
                Quarantined = actions.HasFlag(Proto.PreventionAction.Quarantine),
                PostDetected = securityEvent.PostDetected,
                Hash = securityEvent.Sha256,
                DseRule = securityEvent.RuleName,
                Terminated = actions.HasFlag(Proto.PreventionAction.Terminate),
                RemoteActor = FromProtobuf(securityEvent.RemoteActorDetails),
                Files = files
            };
        }

        /// <summary>
        /// Null Name and Sid become empty strings because protobuf string setters reject null, as
        /// the CheckNotNull calls in the generated messages show.
        /// </summary>
        public static Proto.User ToProtobuf(UserDescription user)
        {
            return new Proto.User
            {
                Name = user.Name ?? string.Empty,
                Uid = user.Uid,
                Sid = user.Sid ?? string.Empty,
                Os = (int)user.Os
            };
        }

        /// <summary>
        /// The user goes through ToProtobuf, so its null strings are replaced before they reach the
        /// request.
        /// </summary>
        public static CheckinNowRequest ToProtobuf(UserDescription user, bool silent)
        {
            return new CheckinNowRequest { User = ToProtobuf(user), Silent = silent };
        }

        /// <summary>
        /// JobId is coalesced for the same reason as the user's strings: a null would throw in the
        /// protobuf setter.
        /// </summary>
        public static ReportLiveTerminalUserApprovalRequest ToProtobuf(UserDescription user, string jobId, UserChoice choice)
        {
            return new ReportLiveTerminalUserApprovalRequest
            {
                User = ToProtobuf(user),
                JobId = jobId ?? string.Empty,
                Result = choice == UserChoice.Approved ? Proto.LiveTerminalRequestResult.KApproved
                    : choice == UserChoice.Timeout ? Proto.LiveTerminalRequestResult.KTimeout
                    // Denied, and Unknown, which is never sent, count as a denial.
                    : Proto.LiveTerminalRequestResult.KDenied
            };
        }

        /// <summary>
        /// The int values are cast to the console enums without checks, and a missing updateTime
        /// gives DateTime.MinValue.
        /// </summary>
        private static ConnectionState ToConnectionState(int state, string serverName, Timestamp updateTime, int agentLocation)
        {
            return new ConnectionState
            {
                State = (ConnectionStateEnum)state,
                ServerName = serverName,
                UpdateTime = FromProtobuf(updateTime),
                AgentLocation = (AgentLocation)agentLocation
            };
        }

        /// <summary>
        /// License and compatibility come as separate ints and are cast to their enums, while
        /// malware, exploit and update time are read from the nested state message.
        /// </summary>
        private static ProtectionState ToProtectionState(Proto.ProtectionState state, int licenseState, int compatibilityState)
        {
            return new ProtectionState
            {
                Malware = state.Malware,
                Exploit = state.Exploit,
                UpdateTime = FromProtobuf(state.UpdateTime),
                License = (LicenseStateEnum)licenseState,
                Compatibility = (CompatibilityStateEnum)compatibilityState
            };
        }

        /// <summary>
        /// Copies the three visibility flags; both visibility overloads above pass their nested
        /// message here.
        /// </summary>
        private static UserVisibilitySettings FromProtobuf(Proto.UserVisibilitySettings settings)
        {
            return new UserVisibilitySettings
            {
                ShowTray = settings.ShowTray,
                EnableGui = settings.EnableGui,
                EnableNotifications = settings.EnableNotifications
            };
        }

        /// <summary>
        /// A missing user gives an empty one, so the event's user can always be read.
        /// </summary>
        private static UserDescription FromProtobuf(Proto.User user)
        {
            // Returning an empty UserDescription instead of null lets the event's User be read
            // without a null check.
            if (user == null)
            {
                return new UserDescription();
            }

            return new UserDescription { Name = user.Name, Uid = user.Uid, Sid = user.Sid, Os = (OsTypeEnum)user.Os };
        }

        /// <summary>
        /// The process's executable is the event file at its FileIndex.
        /// </summary>
        private static ProcessDescription FromProtobuf(Proto.SecurityEvent.Types.Process process, FileDescription[] files)
        {
            // A missing process gives null, so SourceProcess and TargetProcess may be null in the
            // model.
            if (process == null)
            {
                return null;
            }

            // An index outside the array, for example FileIndex 3 with two files or any negative
            // index, gives a blank FileDescription whose Signers is an empty array, so Signers is
            // never null while Name, Path and Hash stay null.
            var file = (process.FileIndex >= 0 && process.FileIndex < files.Length) ? files[process.FileIndex] : new FileDescription { Signers = new string[0] };
            // Terminated is true when either the Terminated value is nonzero, with a missing value
            // counting as zero, or DeprecatedTerminated is set.
            return new ProcessDescription
            {
                Id = process.Id,
                Terminated = process.Terminated.GetValueOrDefault() != 0 || process.DeprecatedTerminated,
                Name = file.Name,
                Path = file.Path,
                Version = file.Version,
                Hash = file.Hash,
                CommandLine = process.CommandLine,
                Publisher = file.Publisher,
                Signers = file.Signers,
                ParentId = process.ParentId,
                UserName = process.UserName,
                UserDomain = process.UserDomain
            };
        }

        /// <summary>
        /// Sha256 becomes Hash, and the repeated Signers field is copied into a new array.
        /// </summary>
        private static FileDescription FromProtobuf(Proto.SecurityEvent.Types.File file)
        {
            return new FileDescription
            {
                Name = file.Name,
                Path = file.Path,
                Hash = file.Sha256,
                Size = file.Size,
                Version = file.Version,
                Publisher = file.Publisher,
                Signers = file.Signers.ToArray()
            };
        }

        private static RemoteActor FromProtobuf(Proto.SecurityEvent.Types.RemoteActorDetails actor)
        {
            // A missing actor gives a null RemoteActor, so the console must check it before use.
            if (actor == null)
            {
                return null;
            }

            return new RemoteActor { CausalityId = actor.Cid, Ip = actor.EndpointIp, Port = (ushort)actor.EndpointPort, PipeName = actor.PipeName };
        }
    }
}

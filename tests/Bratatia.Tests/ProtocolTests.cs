/*
 * Exercises the protobuf message classes shared by the agent, DLP and status services. One test
 * walks every message from four file descriptors, nested ones included, and checks that each class
 * reports its own descriptor, has accessors for all fields and can be printed. SampleEvent builds
 * a SecurityEvent that fills scalars, nested messages, lists and maps. The other tests round-trip
 * that event through binary and JSON, both on its own and inside agent and status messages. A DLP
 * request is parsed from base64-wrapped JSON.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using AgentRpc;
using DlpCommon;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;
using TrapsCommon.Proto;
using Xunit;

namespace Bratatia.Tests
{
    /// <summary>
    /// The protocol code: hand-kept generated classes and the .proto files they follow.
    /// </summary>
    public class ProtocolTests
    {
        /// <summary>
        /// Flattens depth-first, putting each message before its nested types: a message A nesting
        /// B, which nests C, yields A, B, C. Recursion stops at messages with no nested types.
        /// </summary>
        private static IEnumerable<MessageDescriptor> WithNested(IEnumerable<MessageDescriptor> messages)
        {
            return messages.SelectMany(m => new[] { m }.Concat(WithNested(m.NestedTypes)));
        }

        [Fact]
        public void EveryDescriptorBelongsToItsOwnClass()
        {
            var files = new[] { TrapsCommonReflection.Descriptor, AgentRpcReflection.Descriptor, DlpUiReflection.Descriptor, StatusRpc.StatusRpcReflection.Descriptor };
            // Descriptors with no CLR type have no class to check and are dropped.
            var messages = WithNested(files.SelectMany(f => f.MessageTypes)).Where(m => m.ClrType != null).ToList();
            foreach (var descriptor in messages)
            {
                var own = descriptor.ClrType.GetProperty("Descriptor", typeof(MessageDescriptor)).GetValue(null);
                // This is reference equality, not value equality: a class wired to another
                // message's descriptor fails, and the failure reports the message's full name.
                Assert.True(ReferenceEquals(descriptor, own), descriptor.FullName);
                Assert.All(descriptor.Fields.InDeclarationOrder(), f => Assert.NotNull(f.Accessor));
                // ToString formats every field, so a fresh default instance must print without
                // throwing.
                Assert.NotNull(((IMessage)Activator.CreateInstance(descriptor.ClrType)).ToString());
            }
            // Keeps the test from passing if the walk finds almost no messages.
            Assert.True(messages.Count > 100);
        }

        /// <summary>
        /// Fields set to empty or zero, such as RuleId and VerdictScore, hold proto3 defaults that
        /// are not written to the wire, so the round trips check that they come back as defaults.
        /// </summary>
        private static SecurityEvent SampleEvent()
        {
            var ev = new SecurityEvent
            {
                PreventionId = "p-1",
                Time = Timestamp.FromDateTime(new DateTime(2024, 5, 6, 7, 8, 9, DateTimeKind.Utc)),
                Blocked = true,
                PostDetected = true,
                Sha256 = "abc",
                User = new User { Name = "alice", Sid = "S-1-5-21", Uid = 0 },
                SourceProcess = new SecurityEvent.Types.Process { Id = 42, CommandLine = "a.exe /x", Terminated = 1, StopTime = 7ul },
                RemoteActorDetails = new SecurityEvent.Types.RemoteActorDetails { ActorType = 2, User = new User { Name = "bob" }, EndpointIp = "127.0.0.1" },
                RuleId = "",
                VerdictScore = 0u,
                IsCausalityCardable = false,
                Severity = SecurityEvent.Types.Severity.Unknown,
                Edr = new SecurityEvent.Types.Edr(),
            };
            ev.Files.Add(new SecurityEvent.Types.File { Name = "a.exe", Path = @"C:\a.exe", Size = 12ul, PostPreventionSha256 = "def", Created = ev.Time });
            ev.Modules.Add(new SecurityEvent.Types.LoadedModule { Path = @"C:\b.dll", SizeOfImage = 4096u });
            // A clone, so the map value and SourceProcess are separate instances; equality
            // compares them by value either way.
            ev.Processes.Add("42", ev.SourceProcess.Clone());
            ev.ScriptResults.Add("k", "v");
            return ev;
        }

        [Fact]
        public void SecurityEventSurvivesBinaryAndJsonRoundTrips()
        {
            var ev = SampleEvent();
            var parsed = SecurityEvent.Parser.ParseFrom(ev.ToByteArray());
            // Generated equality compares every field, including lists and maps. The asserts after
            // it spell out single fields, and Trigger, which is never set, reads back as null.
            Assert.Equal(ev, parsed);
            Assert.True(parsed.PostDetected);
            Assert.Equal(0u, parsed.VerdictScore);
            Assert.Equal("", parsed.RuleId);
            Assert.Null(parsed.Trigger);
            Assert.Equal("bob", parsed.RemoteActorDetails.User.Name);
            Assert.Equal("def", parsed.Files[0].PostPreventionSha256);
            // The same event must also survive the default JSON formatter and parser.
            Assert.Equal(ev, JsonParser.Default.Parse<SecurityEvent>(JsonFormatter.Default.Format(ev)));
        }

        [Fact]
        public void DlpRequestParsesFromCommandLineJson()
        {
            // JsonParser.Default accepts a key that matches either a field's JSON name or its
            // proto field name. The outer keys here are camel case and the inner ones PascalCase,
            // and MessageBody is absent.
            var json = "{\"userInteraction\": {\"Enabled\": true, \"MessageTitle\": \"Blocked\", \"RuleOverrideEnabled\": true, \"AdminLink\": \"http://admin\"},"
                + " \"fileName\": \"a.docx\", \"destinationDescription\": \"USB\", \"alertId\": \"id-7\", \"timestamp\": \"2024-05-06T07:08:09Z\"}";
            var arg = Convert.ToBase64String(Encoding.UTF8.GetBytes(json));

            // Undoes the base64 wrapping before parsing the JSON.
            var request = JsonParser.Default.Parse<UserInteractionRequest>(Encoding.UTF8.GetString(Convert.FromBase64String(arg)));

            Assert.Equal("Blocked", request.UserInteraction.MessageTitle);
            // An absent field reads as null, so MessageBody is a wrapper-typed field; a plain
            // proto3 string would read as empty.
            Assert.Null(request.UserInteraction.MessageBody);
            Assert.True(request.UserInteraction.RuleOverrideEnabled);
            Assert.Equal("http://admin", request.UserInteraction.AdminLink);
            Assert.Equal("a.docx", request.FileName);
            Assert.Equal("USB", request.DestinationDescription);
            Assert.Equal("id-7", request.AlertId);
            // The RFC 3339 string becomes a Timestamp for the same UTC instant.
            Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9, DateTimeKind.Utc), request.Timestamp.ToDateTime());
            Assert.Equal(request, UserInteractionRequest.Parser.ParseFrom(request.ToByteArray()));
        }

        [Fact]
        public void AgentAndStatusMessagesCarryingCommonTypesRoundTrip()
        {
            var prevention = new PreventionRequest { Event = SampleEvent(), Silent = true };
            Assert.Equal(prevention, PreventionRequest.Parser.ParseFrom(prevention.ToByteArray()));

            var protection = new UpdateProtectionStateRequest
            {
                ProtectionState = new ProtectionState { Malware = true, UpdateTime = Timestamp.FromDateTime(DateTime.UtcNow) },
                LicenseState = 1,
            };
            Assert.Equal(protection, UpdateProtectionStateRequest.Parser.ParseFrom(protection.ToByteArray()));

            var isolation = new UpdateIsolationStateRequest { IsolationState = IsolationState.KIsolated };
            Assert.Equal(IsolationState.KIsolated, UpdateIsolationStateRequest.Parser.ParseFrom(isolation.ToByteArray()).IsolationState);

            var dlp = new StatusRpc.SetDlpUserInteractionInputRequest
            {
                UserInteractionResponse = new UserInteractionResponse { AlertId = "id-7", UserResponse = new UserResponse { Overridden = true, OverrideReason = "needed" } },
            };
            Assert.Equal(dlp, StatusRpc.SetDlpUserInteractionInputRequest.Parser.ParseFrom(dlp.ToByteArray()));

            // The repeated field is filled by a collection initializer; after parsing, only the
            // first event's flag is checked.
            var events = new StatusRpc.GetSecurityEventsReply { Events = { SampleEvent() } };
            Assert.True(StatusRpc.GetSecurityEventsReply.Parser.ParseFrom(events.ToByteArray()).Events[0].PostDetected);
        }
    }
}

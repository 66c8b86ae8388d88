/*
 * Checks the calls Service sends to the agent and how Service turns the agent's replies into
 * models. Each test starts an AgentStub with a preset state and a Service, invokes a Service
 * method, and then checks either the requests recorded by the stub through Calls or the values
 * Service returned or raised. SetState swaps the stub's state partway through a test, so an agent
 * failure can be checked on the same connection.
 */
using System;
using System.IO;
using System.Linq;
using Bratatia.Client.Console;
using Bratatia.Client.Console.Models.Data;
using Bratatia.Common.General;
using StatusRpc;
using Xunit;

namespace Bratatia.Tests
{
    /// <summary>
    /// Jobs 3, 4, 5 and 8: the calls Service makes to the agent stand-in on the user's behalf.
    /// </summary>
    [Collection("Agent")]
    public class AgentRequestTests
    {
        /// <summary>
        /// The xUnit collection keeps these tests from running in parallel with the other tests in
        /// the same collection.
        /// </summary>
        [Fact]
        public void CheckinNowIsRecordedWithTheUserAndItsTimeReachesService()
        {
            using (var agent = new AgentStub(AgentStub.State))
            using (var service = new Service())
            {
                // The time condition skips any check-in time older than one minute, so only a time
                // produced by this call satisfies it.
                var checkin = AgentStub.First<CheckinTime>(h => service.OnUpdateLastCheckinTime += h, e => e != null && e.Time > DateTime.Now.AddMinutes(-1));

                service.CheckinNow();

                // Assert.Single also requires that CheckinNow sent exactly one request.
                Assert.Equal(Environment.UserName, Assert.Single(agent.Calls<CheckinNowRequest>("CheckinNow")).User.Name);
                AgentStub.Result(checkin);
            }
        }

        [Fact]
        public void SecurityEventsMapToModelsAndAnAgentErrorGivesNull()
        {
            // fileIndex picks an entry from files: the source points at index 1 and the target at
            // index 0. The second event has a preventionId that is not a GUID, a fileIndex with no
            // files behind it, and no target or remote actor.
            const string events = "{'GetSecurityEvents': {'events': ["
                + "{'preventionId': '6f1c9a3e-2b4d-4e5f-8a7b-9c0d1e2f3a4b', 'time': '2024-05-06T07:08:09Z', 'moduleId': 294, 'blocked': true, 'preventionAction': 81,"
                + " 'sourceProcess': {'id': 42, 'fileIndex': 1, 'commandLine': 'b.exe /x', 'terminated': 1}, 'targetProcess': {'id': 43, 'fileIndex': 0},"
                + " 'files': [{'name': 'a.exe', 'path': 'C:/a.exe', 'size': 12}, {'name': 'b.exe', 'path': 'C:/b.exe', 'sha256': 'bb', 'signers': ['Signer']}],"
                + " 'remoteActorDetails': {'cid': 'c-1', 'endpointIp': '127.0.0.1', 'endpointPort': 445, 'pipeName': 'pipe'}, 'user': {'name': 'alice'}},"
                + "{'preventionId': 'p-2', 'moduleId': 20, 'sourceProcess': {'id': 7, 'fileIndex': 5}}]}}";
            using (var agent = new AgentStub(events))
            using (var service = new Service())
            {
                var list = service.GetSecurityEvents().ToList();

                Assert.Equal(2, list.Count);
                SecurityEvent first = list[0], second = list[1];
                Assert.Equal(new Guid("6f1c9a3e-2b4d-4e5f-8a7b-9c0d1e2f3a4b"), first.PreventionId);
                // The numeric moduleId is expected to map to the component named here.
                Assert.Equal(BratatiaComponent.COMPONENT_WILDFIRE, first.Component);
                Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9, DateTimeKind.Utc).ToLocalTime(), first.Time);
                // Quarantined is expected to follow from preventionAction, since the second event
                // has none and is asserted false. Terminated follows from the source process flag.
                Assert.True(first.Blocked && first.Quarantined && first.Terminated);
                // Name and path come from the file the index selects, while the command line comes
                // from the process itself.
                Assert.Equal(new[] { "b.exe", "C:/b.exe", "bb", "b.exe /x" }, new[] { first.SourceProcess.Name, first.SourceProcess.Path, first.SourceProcess.Hash, first.SourceProcess.CommandLine });
                Assert.Equal(new[] { "Signer" }, first.SourceProcess.Signers);
                Assert.True(first.SourceProcess.Terminated);
                Assert.Equal("a.exe", first.TargetProcess.Name);
                Assert.Equal(12ul, first.Files[0].Size);
                Assert.Equal("c-1 127.0.0.1 445 pipe", $"{first.RemoteActor.CausalityId} {first.RemoteActor.Ip} {first.RemoteActor.Port} {first.RemoteActor.PipeName}");
                Assert.Equal("alice", first.User.Name);
                // A preventionId that does not parse as a GUID is expected to become Guid.Empty
                // rather than fail the whole list.
                Assert.Equal(Guid.Empty, second.PreventionId);
                Assert.Equal(BratatiaComponent.COMPONENT_EPM_S01, second.Component);
                Assert.Equal(7, second.SourceProcess.Id);
                // An out-of-range fileIndex leaves the name null. A missing target or remote actor
                // gives null rather than an empty object.
                Assert.Null(second.SourceProcess.Name);
                Assert.Null(second.TargetProcess);
                Assert.Null(second.RemoteActor);
                Assert.False(second.Quarantined);

                // With an empty state the stub gives no answer for GetSecurityEvents, and Service
                // returns null instead of throwing.
                agent.SetState("{}");
                Assert.Null(service.GetSecurityEvents());
            }
        }

        [Fact]
        public void SupportFilesPathIsReturnedAndExists()
        {
            using (var agent = new AgentStub(AgentStub.State))
            using (var service = new Service())
            {
                // GenerateSupportFiles returns a file path, and that file must already exist when
                // the call returns.
                Assert.True(File.Exists(service.GenerateSupportFiles(UserDescription.Current)));
            }
        }

        [Fact]
        public void LiveTerminalApprovalReachesTheAgentWithJobAndChoice()
        {
            using (var agent = new AgentStub(AgentStub.State))
            using (var service = new Service())
            {
                service.ReportLiveTerminalUserApproval("job-7", UserChoice.Approved);
                service.ReportLiveTerminalUserApproval("job-8", UserChoice.Timeout);

                var calls = agent.Calls<ReportLiveTerminalUserApprovalRequest>("ReportLiveTerminalUserApproval");
                // The choices reach the agent in call order, and their enum names carry a K prefix
                // on that side.
                Assert.Equal(new[] { "job-7 KApproved", "job-8 KTimeout" }, calls.Select(c => c.JobId + " " + c.Result));
                Assert.All(calls, c => Assert.Equal(Environment.UserName, c.User.Name));
            }
        }
    }
}

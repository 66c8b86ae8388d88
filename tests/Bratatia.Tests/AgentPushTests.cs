/*
 * Checks that calls pushed from the agent side into the console's server come out as Service
 * events carrying converted models. Each test opens an AgentStub and a Service, subscribes with
 * AgentStub.First before pushing, then blocks on AgentStub.Result to read the captured model. Push
 * returns the reply text, which tells a handled call from an unhandled one.
 */
using System;
using Bratatia.Client.Console;
using Bratatia.Client.Console.Models.Data;
using Xunit;

namespace Bratatia.Tests
{
    /// <summary>
    /// Job 15: calls the agent stand-in pushes to the console's server (ConsoleIpcGrpcServer as Service
    /// starts it) raise Service's events with converted models.
    /// </summary>
    [Collection("Agent")]
    public class AgentPushTests
    {
        [Fact]
        public void PushedConnectionStateUpdatesService()
        {
            using (var agent = new AgentStub("{}"))
            using (var service = new Service())
            {
                // The capture must exist before Push, because the event is raised by the push and
                // a handler added later would miss it.
                var update = AgentStub.First<ConnectionState>(h => service.OnUpdateConnectionState += h, e => e != null);

                // The numeric state and agentLocation are expected to arrive as the enum members
                // asserted below.
                Assert.Equal("{ }", agent.Push("UpdateConnectionState", "{'state': 1, 'serverName': 'pushed', 'updateTime': '2024-05-06T07:08:09Z', 'agentLocation': 3}"));

                var state = AgentStub.Result(update);
                Assert.Equal("pushed", state.ServerName);
                Assert.Equal(ConnectionStateEnum.Online, state.State);
                Assert.Equal(AgentLocation.VPN, state.AgentLocation);
                // The payload time is in UTC, but the model is expected to hold local time.
                Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9, DateTimeKind.Utc).ToLocalTime(), state.UpdateTime);
            }
        }

        [Fact]
        public void PushedPreventionIsRaisedWithItsEvent()
        {
            using (var agent = new AgentStub("{}"))
            using (var service = new Service())
            {
                var prevention = AgentStub.First<PreventionData>(h => service.OnShowPrevention += h, e => true);

                agent.Push("ShowPrevention", "{'silent': true, 'event': {'preventionId': '6f1c9a3e-2b4d-4e5f-8a7b-9c0d1e2f3a4b', 'blocked': true,"
                    + " 'sourceProcess': {'id': 42, 'fileIndex': 0}, 'files': [{'name': 'a.exe', 'path': 'C:/a.exe'}]}}");

                var data = AgentStub.Result(prevention);
                Assert.True(data.Silent);
                Assert.Equal(new Guid("6f1c9a3e-2b4d-4e5f-8a7b-9c0d1e2f3a4b"), data.Event.PreventionId);
                Assert.True(data.Event.Blocked);
                // sourceProcess carries only a fileIndex, and its name is taken from the files
                // entry at that index, here 0.
                Assert.Equal("a.exe", data.Event.SourceProcess.Name);
            }
        }

        [Fact]
        public void PushWithAFunctionTheConsoleDoesNotTakeGetsNoReply()
        {
            using (var agent = new AgentStub("{}"))
            using (var service = new Service())
            {
                // A Service is running, yet this function gets "no reply", so the console's server
                // does not answer it.
                Assert.Equal("no reply", agent.Push("RemediationPopup", "{}"));
            }
        }
    }
}

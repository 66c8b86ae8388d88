/*
 * Drives the Service against the AgentStub and checks how agent state reaches the service's
 * properties and update events: the initial load on connect, changes picked up by later polls, and
 * the disconnect when the agent stops. Each test subscribes through AgentStub.First before the
 * step that raises the event, and AgentStub.First returns a task for the first event its predicate
 * accepts. The test then waits with AgentStub.Result. The shared Agent collection keeps these
 * tests from running in parallel with other tests that use the stub. The last test times the
 * background worker behind the polling.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bratatia.Client.Console;
using Bratatia.Client.Console.Models.Data;
using Bratatia.Client.Console.Utils;
using Xunit;

namespace Bratatia.Tests
{
    /// <summary>
    /// Job 2: Service polls the agent stand-in every 3 s for its states (a full refresh on connect,
    /// protection, isolation and check-in every 5 s, visibility every 10 s).
    /// </summary>
    [Collection("Agent")]
    public class StatusPollingTests
    {
        /// <summary>
        /// Converted to local time, since the service reports the agent's UTC times as local ones.
        /// </summary>
        private static readonly DateTime Updated = new DateTime(2024, 5, 6, 7, 8, 9, DateTimeKind.Utc).ToLocalTime();

        [Fact]
        public void ConnectingLoadsEveryStateFromTheAgent()
        {
            using (var agent = new AgentStub("{}"))
            using (var service = new Service())
            {
                // Subscribed before Connect so that the first updates are not missed.
                var connection = AgentStub.First<ConnectionState>(h => service.OnUpdateConnectionState += h, e => e != null);
                var protection = AgentStub.First<ProtectionState>(h => service.OnUpdateProtectionState += h, e => e != null);
                var isolation = AgentStub.First<IsolationState>(h => service.OnUpdateIsolationState += h, e => e != null);
                var checkin = AgentStub.First<CheckinTime>(h => service.OnUpdateLastCheckinTime += h, e => e != null);

                agent.Connect(service);

                Assert.Equal("server-1", AgentStub.Result(connection).ServerName);
                Assert.Equal(AgentLocation.Internal, service.Connection.AgentLocation);
                Assert.Equal(Updated, service.Connection.UpdateTime);
                Assert.True(AgentStub.Result(protection).Malware);
                Assert.Equal(LicenseStateEnum.Licensed, service.Protection.License);
                Assert.Equal(IsolationStateEnum.NotIsolated, AgentStub.Result(isolation).State);
                Assert.Equal(new DateTime(2024, 5, 6, 7, 0, 0, DateTimeKind.Utc).ToLocalTime(), AgentStub.Result(checkin).Time);
                Assert.True(service.UserVisibility.EnableGui);
            }
        }

        [Fact]
        public void ChangedStateIsPolledAgain()
        {
            using (var agent = new AgentStub("{}"))
            using (var service = new Service())
            {
                agent.Connect(service);
                Assert.True(service.UserVisibility.ShowTray);
                // The predicates match only the changed values, so events from polls of the
                // unchanged state don't complete these tasks.
                var protection = AgentStub.First<ProtectionState>(h => service.OnUpdateProtectionState += h, e => e != null && e.Exploit);
                var isolation = AgentStub.First<IsolationState>(h => service.OnUpdateIsolationState += h, e => e != null && e.State == IsolationStateEnum.Isolated);
                var visibility = AgentStub.First<UserVisibilitySettings>(h => service.OnUpdateUserVisibilitySettings += h, e => e != null && !e.ShowTray);

                // Rewrites the stub's JSON text by string replacement. Each search string must
                // match AgentStub.State exactly, or nothing changes and the waits below don't
                // complete. Protection is replaced whole, so malware becomes unset.
                agent.SetState(AgentStub.State
                    .Replace("{'malware': true, 'updateTime': '2024-05-06T07:08:09Z'}", "{'exploit': true, 'updateTime': '2024-05-06T08:00:00Z'}")
                    .Replace("kNotIsolated", "kIsolated")
                    .Replace("'showTray': true", "'showTray': false"));

                // Malware is absent from the new protection state and so reads false.
                Assert.False(AgentStub.Result(protection).Malware);
                AgentStub.Result(isolation);
                // Hiding the tray leaves EnableGui as it was.
                Assert.True(AgentStub.Result(visibility).EnableGui);
            }
        }

        [Fact]
        public void StoppedAgentLeadsToTheDisconnectedState()
        {
            using (var agent = new AgentStub("{}"))
            using (var service = new Service())
            {
                agent.Connect(service);
                // A null connection state is what the service reports once disconnected.
                var connection = AgentStub.First<ConnectionState>(h => service.OnUpdateConnectionState += h, e => e == null);
                var disconnected = new TaskCompletionSource<bool>();
                service.OnDisconnected += (s, e) => disconnected.TrySetResult(true);

                agent.Dispose();

                AgentStub.Result(disconnected.Task);
                // The null connection update has arrived by the time OnDisconnected fires.
                Assert.True(connection.IsCompleted);
                Assert.Null(service.Protection);
                Assert.Null(service.CheckinTime);
                // States without a server name, as while disconnected, compare.
                Assert.Equal(new ConnectionState(), new ConnectionState());
            }
        }

        /// <summary>The worker behind the polling sleeps a second between runs, even at a period of one.</summary>
        [Fact]
        public void PollingWorkerWaitsItsPeriodBetweenRuns()
        {
            SynchronizationContext.SetSynchronizationContext(null);
            int runs = 0;
            using (new MonitoredBackgroundWorker(1, () => Interlocked.Increment(ref runs)))
            {
                // With runs a second apart, 2.5 s gives 3 runs if the first is immediate (at 0, 1
                // and 2 s) or 2 if the worker waits first. The range 2 to 4 leaves slack for
                // timing.
                Thread.Sleep(2500);
            }
            Assert.InRange(runs, 2, 4);
        }
    }
}

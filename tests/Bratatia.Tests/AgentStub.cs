using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Bratatia.Client.Console;
using Google.Protobuf;
using Xunit;

namespace Bratatia.Tests
{
    /// <summary>
    /// The agent stand-in (stubs/agent, copied to agent/ beside the tests) run with mono on a free port,
    /// with a state file and call log in a temporary folder. It points this process's IPC library
    /// (BRATATIA_AGENT_PORT, BRATATIA_CONSOLE_PORT) at it and at a free port for the console's server,
    /// so a Service created afterwards talks to it. JSON here may use ' for ".
    /// </summary>
    public sealed class AgentStub : IDisposable
    {
        public static readonly TimeSpan Timeout = TimeSpan.FromSeconds(30);

        /// <summary>One reply per status call the tests make; times are UTC.</summary>
        public const string State = "{'GetConnectionState': {'state': 1, 'serverName': 'server-1', 'updateTime': '2024-05-06T07:08:09Z', 'agentLocation': 2},"
            + " 'GetProtectionState': {'protectionState': {'malware': true, 'updateTime': '2024-05-06T07:08:09Z'}, 'licenseState': 1},"
            + " 'GetIsolationState': {'isolationState': 'kNotIsolated'}, 'GetLastCheckinTime': {'time': '2024-05-06T07:00:00Z'},"
            + " 'GetUserVisibilitySettings': {'userVisibilitySettings': {'showTray': true, 'enableGui': true}},"
            + " 'CheckinNow': {}, 'GenerateSupportFiles': {}, 'ReportLiveTerminalUserApproval': {},"
            + " 'SetDlpUserInteractionResponse': {}, 'SetNotificationPopupResponse': {}}";

        private static readonly string Exe = Path.Combine(Path.GetDirectoryName(typeof(AgentStub).Assembly.Location), "agent", "Bratatia.Agent.Stub.exe");
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "bratatia-agent-" + Guid.NewGuid().ToString("N"));
        private readonly Process _process;

        public AgentStub(string state)
        {
            Directory.CreateDirectory(_dir);
            SetState(state);
            Environment.SetEnvironmentVariable("BRATATIA_AGENT_PORT", FreePort().ToString());
            Environment.SetEnvironmentVariable("BRATATIA_CONSOLE_PORT", FreePort().ToString());
            _process = Start($"serve \"{StateFile}\" \"{LogFile}\"");
            var ready = _process.StandardOutput.ReadLineAsync();
            if (!ready.Wait(Timeout) || ready.Result == null || !ready.Result.StartsWith("listening"))
            {
                Dispose();
                throw new InvalidOperationException("The agent stand-in did not start.");
            }
        }

        private string StateFile => Path.Combine(_dir, "state.json");

        private string LogFile => Path.Combine(_dir, "calls.log");

        /// <summary>Replaces the state file whole, so the agent never reads half of it.</summary>
        public void SetState(string state)
        {
            var next = StateFile + ".next";
            File.WriteAllText(next, state.Replace('\'', '"'));
            if (File.Exists(StateFile))
            {
                File.Replace(next, StateFile, null);
            }
            else
            {
                File.Move(next, StateFile);
            }
        }

        /// <summary>The requests the agent logged for one status function, parsed.</summary>
        public List<T> Calls<T>(string function) where T : IMessage<T>, new()
        {
            var lines = File.Exists(LogFile) ? File.ReadAllLines(LogFile) : new string[0];
            return lines.Where(l => l.StartsWith(function + " "))
                .Select(l => JsonParser.Default.Parse<T>(l.Substring(function.Length + 1))).ToList();
        }

        /// <summary>Sends one agent call to the console's server; returns what the stand-in prints.</summary>
        public string Push(string function, string json)
        {
            using (var push = Start($"push {function} \"{json.Replace("'", "\\\"")}\""))
            {
                var output = push.StandardOutput.ReadToEndAsync();
                if (!push.WaitForExit((int)Timeout.TotalMilliseconds))
                {
                    push.Kill();
                }
                return output.Result.Trim();
            }
        }

        /// <summary>
        /// Gives the agent its state once the Service is there, so that the whole connect is seen,
        /// and waits until Service reports it connected.
        /// </summary>
        public void Connect(Service service, string state = State)
        {
            var connected = new TaskCompletionSource<bool>();
            service.OnConnected += (s, e) => connected.TrySetResult(true);
            SetState(state);
            Result(connected.Task);
        }

        /// <summary>The first argument of an event that matches, as a task.</summary>
        public static Task<T> First<T>(Action<EventHandler<T>> subscribe, Func<T, bool> match)
        {
            var first = new TaskCompletionSource<T>();
            subscribe((s, e) =>
            {
                if (match(e))
                {
                    first.TrySetResult(e);
                }
            });
            return first.Task;
        }

        public static T Result<T>(Task<T> task)
        {
            Assert.True(task.Wait(Timeout), "Timed out waiting for the console.");
            return task.Result;
        }

        /// <summary>Stops the agent (end of stdin) and removes its folder; may be called twice.</summary>
        public void Dispose()
        {
            if (_process != null && !_process.HasExited)
            {
                _process.StandardInput.Close();
                if (!_process.WaitForExit(5000))
                {
                    _process.Kill();
                }
            }
            if (Directory.Exists(_dir))
            {
                Directory.Delete(_dir, true);
            }
        }

        private static Process Start(string arguments)
        {
            var start = new ProcessStartInfo("mono", $"\"{Exe}\" {arguments}")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            return Process.Start(start);
        }

        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}

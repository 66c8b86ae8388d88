// Stand-in for the agent service, the host the console talks to. It answers the console's status
// calls from a state file in protobuf JSON (one entry per status function, holding that function's
// reply message) and sends one agent call (push) to the console's server.
//   serve STATEFILE LOGFILE   listens on BRATATIA_AGENT_PORT (default 47201) until stdin ends
//   push FUNCTION JSON        sends to BRATATIA_CONSOLE_PORT (default 47202) and prints the reply
//                             (JSON; "no reply" when the console has none for that function)
// Wire format, loopback TCP, one connection per call: request = uint32 LE function, uint32 LE length,
// payload; reply = uint32 LE status (0 = ok; from the console 1 = no reply), uint32 LE length, payload.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using AgentRpc;
using FunctionEnumsRpc;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;
using StatusRpc;

namespace Bratatia.Agent.Stub
{
    public static class Program
    {
        private const uint StatusOk = 0;
        private const uint StatusNotInState = 1;
        private const uint StatusNoReply = 1;

        private static readonly TypeRegistry Registry =
            TypeRegistry.FromFiles(StatusRpcReflection.Descriptor, AgentRpcReflection.Descriptor);
        private static readonly JsonParser Parser =
            new JsonParser(JsonParser.Settings.Default.WithTypeRegistry(Registry));
        private static readonly JsonFormatter Formatter =
            new JsonFormatter(JsonFormatter.Settings.Default.WithTypeRegistry(Registry));

        private static string _stateFile;
        private static string _logFile;

        public static int Main(string[] args)
        {
            if (args.Length == 3 && (args[0] == "serve" || args[0] == "push"))
            {
                return args[0] == "serve" ? Serve(args[1], args[2]) : Push(args[1], args[2]);
            }
            Console.Error.WriteLine("usage: serve STATEFILE LOGFILE | push FUNCTION JSON");
            return 2;
        }

        private static int Serve(string stateFile, string logFile)
        {
            _stateFile = Path.GetFullPath(stateFile);
            _logFile = Path.GetFullPath(logFile);
            var port = Port("BRATATIA_AGENT_PORT", 47201);
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() => AcceptCalls(listener)) { IsBackground = true }.Start();
            Console.WriteLine("listening " + port);
            while (Console.In.ReadLine() != null)
            {
            }
            return 0;
        }

        private static void AcceptCalls(TcpListener listener)
        {
            while (true)
            {
                using (var client = listener.AcceptTcpClient())
                {
                    client.ReceiveTimeout = 10000;
                    try
                    {
                        var reader = new BinaryReader(client.GetStream());
                        var function = reader.ReadUInt32();
                        var request = reader.ReadBytes((int)reader.ReadUInt32());
                        byte[] reply;
                        Send(client.GetStream(), Answer(function, request, out reply), reply);
                    }
                    catch (Exception e)
                    {
                        // No reply at all (a bad state file, say): the console sees a failed call.
                        Console.Error.WriteLine(e.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Logs the call and answers it from the state file: the entry named after the function holds
        /// its reply message; no entry (or an unknown function) is a failed call. StatusRpc names the
        /// messages after the function (GetConnectionState: GetConnectionStateReply), but for one request.
        /// </summary>
        private static uint Answer(uint function, byte[] request, out byte[] reply)
        {
            reply = new byte[0];
            var name = System.Enum.IsDefined(typeof(StatusFunctionEnum), (int)function)
                ? ((StatusFunctionEnum)function).ToString()
                : function.ToString();
            var requestName = function == (uint)StatusFunctionEnum.SetDlpUserInteractionResponse
                ? "SetDlpUserInteractionInputRequest"
                : name + "Request";
            var requestType = Find(StatusRpcReflection.Descriptor, requestName);
            File.AppendAllText(_logFile, name + " " + ToJson(requestType, request) + Environment.NewLine);

            var state = Parser.Parse<Struct>(File.ReadAllText(_stateFile));
            Value entry;
            if (!state.Fields.TryGetValue(name, out entry))
            {
                return StatusNotInState;
            }
            if (function == (uint)StatusFunctionEnum.CheckinNow)
            {
                Value last;
                var checkin = state.Fields.TryGetValue("GetLastCheckinTime", out last)
                    ? Parser.Parse<GetLastCheckinTimeReply>(Formatter.Format(last))
                    : new GetLastCheckinTimeReply();
                checkin.Time = Timestamp.FromDateTime(DateTime.UtcNow);
                state.Fields["GetLastCheckinTime"] = Parser.Parse<Value>(Formatter.Format(checkin));
                File.WriteAllText(_stateFile, Formatter.Format(state));
            }
            var replyType = Find(StatusRpcReflection.Descriptor, name + "Reply");
            if (replyType == null)
            {
                return StatusOk;
            }
            var message = Parser.Parse(Formatter.Format(entry), replyType);
            var support = message as GenerateSupportFilesReply;
            if (support != null)
            {
                support.LogPath = Path.Combine(Path.GetDirectoryName(_stateFile),
                    "support-" + DateTime.UtcNow.ToString("yyyyMMdd-HHmmss-fff") + ".txt");
                File.WriteAllText(support.LogPath, "state:" + Environment.NewLine + File.ReadAllText(_stateFile)
                    + Environment.NewLine + "calls:" + Environment.NewLine + File.ReadAllText(_logFile));
            }
            reply = message.ToByteArray();
            return StatusOk;
        }

        /// <summary>
        /// Sends one agent call to the console. AgentRpc names the request and reply messages after
        /// the function, less a leading "Show" (ShowPrevention: PreventionRequest).
        /// </summary>
        private static int Push(string functionName, string json)
        {
            AgentFunctionEnum function;
            if (!System.Enum.TryParse(functionName.Replace("_", ""), true, out function)
                || !System.Enum.IsDefined(typeof(AgentFunctionEnum), function))
            {
                Console.Error.WriteLine("unknown function " + functionName);
                return 2;
            }
            var name = function.ToString();
            name = name.StartsWith("Show") ? name.Substring(4) : name;
            IMessage request;
            try
            {
                request = Parser.Parse(json, Find(AgentRpcReflection.Descriptor, name + "Request"));
            }
            catch (IOException e)
            {
                Console.Error.WriteLine(e.Message);
                return 2;
            }
            try
            {
                using (var client = new TcpClient())
                {
                    client.Connect(IPAddress.Loopback, Port("BRATATIA_CONSOLE_PORT", 47202));
                    var stream = client.GetStream();
                    Send(stream, (uint)function, request.ToByteArray());
                    var reader = new BinaryReader(stream);
                    var status = reader.ReadUInt32();
                    var reply = reader.ReadBytes((int)reader.ReadUInt32());
                    if (status == StatusNoReply)
                    {
                        Console.WriteLine("no reply");
                        return 0;
                    }
                    if (status != StatusOk)
                    {
                        Console.WriteLine("status " + status);
                        return 3;
                    }
                    var replyType = Find(AgentRpcReflection.Descriptor, name + "Reply");
                    Console.WriteLine(ToJson(replyType, reply));
                    return 0;
                }
            }
            catch (Exception e) when (e is IOException || e is SocketException)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }
        }

        private static void Send(Stream stream, uint head, byte[] payload)
        {
            var writer = new BinaryWriter(stream);
            writer.Write(head);
            writer.Write((uint)payload.Length);
            writer.Write(payload);
            writer.Flush();
        }

        private static MessageDescriptor Find(FileDescriptor file, string name)
        {
            return file.MessageTypes.FirstOrDefault(m => m.Name == name);
        }

        /// <summary>One-line JSON of a message; bytes of no known message type as a base64 string.</summary>
        private static string ToJson(MessageDescriptor type, byte[] bytes)
        {
            if (type == null)
            {
                return bytes.Length == 0 ? "{}" : "\"" + Convert.ToBase64String(bytes) + "\"";
            }
            return Formatter.Format(type.Parser.ParseFrom(bytes));
        }

        private static int Port(string variable, int fallback)
        {
            int port;
            return int.TryParse(Environment.GetEnvironmentVariable(variable), out port) ? port : fallback;
        }
    }
}

// Stand-in for the company server's SignalR hub "MessageHub" (not in the tree): SignalR 2 long polling, just enough for the client.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using GalvaDex.Model.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Server.Services.Shell
{
    /// <summary>
    /// /signalr/*: each client connection gets its own message queue; Login(ClientInfo) records the client, GetUser()
    /// lists the recorded ones. GET /hub/send?command=Notice|UpdateClient&amp;message=… sends a message to every connection.
    /// A connection is dropped on abort, or, as a SignalR server does, once its transport (the client's polls) has been
    /// gone for the DisconnectTimeout negotiated.
    /// </summary>
    public class MessageHub : IPathHandler
    {
        private static readonly ConcurrentDictionary<string, BlockingCollection<string>> Connections = new ConcurrentDictionary<string, BlockingCollection<string>>();
        private static readonly ConcurrentDictionary<string, ClientInfo> Clients = new ConcurrentDictionary<string, ClientInfo>();
        private static readonly ConcurrentDictionary<string, DateTime> LastPolled = new ConcurrentDictionary<string, DateTime>();
        private static readonly TimeSpan DisconnectTimeout = TimeSpan.FromSeconds(30);
        private static int s_messageId;

        public void Started(ServerHost host) { }

        /// <summary>Sends the message to every connected client (client method Received); the count of connections.</summary>
        public static int Broadcast(SignalRMessage message)
        {
            ForgetGone();
            string json = JsonConvert.SerializeObject(new { H = "MessageHub", M = "Received", A = new object[] { message } });
            foreach (var queue in Connections.Values) queue.Add(json);
            return Connections.Count;
        }

        private static void ForgetGone()
        {
            foreach (var gone in LastPolled.Where(p => DateTime.Now - p.Value > DisconnectTimeout).Select(p => p.Key).ToList())
                Forget(gone);
        }

        private static void Forget(string token)
        {
            Connections.TryRemove(token, out _);
            Clients.TryRemove(token, out _);
            LastPolled.TryRemove(token, out _);
        }

        public bool Handle(HttpListenerContext context)
        {
            var request = context.Request;
            string path = request.Url.AbsolutePath.ToLowerInvariant();
            string answer;
            int status = 200;
            if (path == "/hub/send")
            {
                var command = (Command)Enum.Parse(typeof(Command), request.QueryString["command"] ?? "Notice", true);
                answer = Broadcast(new SignalRMessage { command = command, Message = request.QueryString["message"], Time = DateTime.Now }).ToString();
            }
            else if (path.StartsWith("/signalr/"))
            {
                string body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
                string token = request.QueryString["connectionToken"] ?? "";
                switch (path.Substring("/signalr/".Length).Trim('/'))
                {
                    case "negotiate":
                        string id = Guid.NewGuid().ToString("N");
                        // KeepAliveTimeout is null, so no keep-alive is negotiated, where a
                        // SignalR server sends keep-alives by default.
                        answer = JsonConvert.SerializeObject(new
                        {
                            Url = "/signalr", ConnectionToken = id, ConnectionId = id, KeepAliveTimeout = (double?)null,
                            DisconnectTimeout = DisconnectTimeout.TotalSeconds, ConnectionTimeout = 110.0, TryWebSockets = false, ProtocolVersion = "1.5",
                            TransportConnectTimeout = 5.0, LongPollDelay = 0.0,
                        });
                        break;
                    case "connect":
                        // Only long polling is served here, where a SignalR server also accepts
                        // server-sent events and forever frame.
                        if (request.QueryString["transport"] != "longPolling") { status = 404; answer = ""; break; }
                        Connections.TryAdd(token, new BlockingCollection<string>());
                        LastPolled[token] = DateTime.Now;
                        answer = "{\"C\":\"s-0," + s_messageId + "\",\"S\":1,\"M\":[]}";
                        break;
                    case "start":
                        answer = "{\"Response\":\"started\"}";
                        break;
                    case "poll":
                    case "reconnect":
                        var queue = Connections.GetOrAdd(token, _ => new BlockingCollection<string>());
                        var messages = new List<string>();
                        // A poll waits at most two seconds. A SignalR server holds a long poll
                        // open for the negotiated ConnectionTimeout of 110 seconds.
                        if (queue.TryTake(out var first, 2000))
                        {
                            messages.Add(first);
                            while (queue.TryTake(out var more)) messages.Add(more);
                        }
                        LastPolled[token] = DateTime.Now;
                        answer = "{\"C\":\"s-0," + Interlocked.Add(ref s_messageId, messages.Count) + "\",\"M\":[" + string.Join(",", messages) + "]}";
                        break;
                    case "send":
                        var call = JObject.Parse(HttpUtility.ParseQueryString(body)["data"]);
                        object result = null;
                        if ((string)call["M"] == "Login")
                        {
                            var client = call["A"][0].ToObject<ClientInfo>();
                            client.ClientId = token;
                            client.IP = request.RemoteEndPoint.Address.ToString();
                            Clients[token] = client;
                        }
                        else if ((string)call["M"] == "GetUser")
                        {
                            ForgetGone();
                            result = Clients.Values.OrderBy(c => c.LoginTime).ToList();
                        }
                        // A hub method other than Login and GetUser gets a null result here, where
                        // SignalR answers an unknown method with an error.
                        answer = JsonConvert.SerializeObject(new { I = (string)call["I"], R = result });
                        break;
                    case "abort":
                        Forget(token);
                        answer = "";
                        break;
                    default:
                        answer = "";
                        break;
                }
            }
            else
            {
                return false;
            }
            var bytes = Encoding.UTF8.GetBytes(answer);
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json; charset=UTF-8";
            try
            {
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
            catch (Exception)
            {
                // the client went away
            }
            return true;
        }
    }
}

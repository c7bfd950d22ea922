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

namespace Start.Tests
{
    /// <summary>
    /// Just enough of a SignalR 2 hub server (long polling) for the client's hub "MessageHub": the server side the
    /// stand-in server needs, checked here against the served client library.
    /// </summary>
    public sealed class HubFake : IDisposable
    {
        private readonly HttpListener m_listener = new HttpListener();
        private readonly BlockingCollection<string> m_outbox = new BlockingCollection<string>();
        private int m_messageId;
        public readonly List<ClientInfo> Clients = new List<ClientInfo>();
        public readonly List<string> Log = new List<string>();
        public readonly Uri BaseAddress;

        public HubFake(int port)
        {
            BaseAddress = new Uri("http://127.0.0.1:" + port + "/");
            m_listener.Prefixes.Add(BaseAddress + "signalr/");
            m_listener.Start();
            new Thread(() =>
            {
                while (m_listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = m_listener.GetContext(); } catch (Exception) { break; }
                    ThreadPool.QueueUserWorkItem(_ => Handle(context));
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>Sends a message to every connected client (client method Received).</summary>
        public void Broadcast(SignalRMessage message)
        {
            m_outbox.Add(JsonConvert.SerializeObject(new { H = "MessageHub", M = "Received", A = new object[] { message } }));
        }

        private void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            string body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
            string action = request.Url.AbsolutePath.Substring("/signalr/".Length).Trim('/');
            string transport = request.QueryString["transport"];
            lock (Log) Log.Add(request.HttpMethod + " " + action + " " + transport + " " + body);
            string answer;
            int status = 200;
            switch (action)
            {
                case "negotiate":
                    answer = JsonConvert.SerializeObject(new
                    {
                        Url = "/signalr", ConnectionToken = "t1", ConnectionId = "c1", KeepAliveTimeout = (double?)null,
                        DisconnectTimeout = 30.0, ConnectionTimeout = 110.0, TryWebSockets = false, ProtocolVersion = "1.5",
                        TransportConnectTimeout = 5.0, LongPollDelay = 0.0,
                    });
                    break;
                case "connect":
                    if (transport != "longPolling") { status = 404; answer = ""; break; }
                    answer = "{\"C\":\"s-0," + m_messageId + "\",\"S\":1,\"M\":[]}";
                    break;
                case "start":
                    answer = "{\"Response\":\"started\"}";
                    break;
                case "poll":
                case "reconnect":
                    var messages = new List<string>();
                    if (m_outbox.TryTake(out var first, 2000))
                    {
                        messages.Add(first);
                        while (m_outbox.TryTake(out var more)) messages.Add(more);
                    }
                    int id = Interlocked.Add(ref m_messageId, messages.Count);
                    answer = "{\"C\":\"s-0," + id + "\",\"M\":[" + string.Join(",", messages) + "]}";
                    break;
                case "send":
                    var call = JObject.Parse(HttpUtility.ParseQueryString(body)["data"]);
                    object result = null;
                    switch ((string)call["M"])
                    {
                        case "Login":
                            var client = call["A"][0].ToObject<ClientInfo>();
                            client.ClientId = "c1";
                            client.IP = request.RemoteEndPoint.Address.ToString();
                            lock (Clients) Clients.Add(client);
                            break;
                        case "GetUser":
                            lock (Clients) result = Clients.ToList();
                            break;
                    }
                    answer = JsonConvert.SerializeObject(new { I = (string)call["I"], R = result });
                    break;
                default:
                    answer = "";
                    break;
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
        }

        public void Dispose()
        {
            m_listener.Stop();
        }
    }
}

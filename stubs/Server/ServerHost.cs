// Stand-in for the company server (not in the tree): HTTP on 127.0.0.1, one Hessian route per remote interface.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using HessianCSharp.client;
using HessianCSharp.server;

namespace Server
{
    /// <summary>
    /// Listens on http://127.0.0.1:port/ and answers each POST to an interface's route (the route
    /// rule of the client's proxies) through the classes that serve that interface ([Serves]).
    /// </summary>
    public sealed class ServerHost : IDisposable
    {
        private readonly HttpListener m_listener = new HttpListener();
        private readonly Dictionary<string, KeyValuePair<Type, List<Type>>> m_routes = new Dictionary<string, KeyValuePair<Type, List<Type>>>();
        private Thread m_thread;
        private readonly List<IPathHandler> m_handlers = new List<IPathHandler>();

        public Uri BaseAddress { get; private set; }
        public int RouteCount { get { return m_routes.Count; } }

        public static ServerHost Start(int port, string dbFile)
        {
            Db.Init(dbFile);
            var host = new ServerHost();
            host.BaseAddress = new Uri("http://127.0.0.1:" + port + "/");
            foreach (var type in typeof(ServerHost).Assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract))
            {
                foreach (ServesAttribute serves in type.GetCustomAttributes(typeof(ServesAttribute), false))
                {
                    string route = CHessianProxyFactory.GetRoute(serves.Face, "");
                    if (!host.m_routes.ContainsKey(route)) host.m_routes[route] = new KeyValuePair<Type, List<Type>>(serves.Face, new List<Type>());
                    host.m_routes[route].Value.Add(type);
                }
            }
            host.m_handlers.AddRange(typeof(ServerHost).Assembly.GetTypes().Where(t => t.IsClass && typeof(IPathHandler).IsAssignableFrom(t)).Select(t => (IPathHandler)Activator.CreateInstance(t)));
            host.m_listener.Prefixes.Add(host.BaseAddress.ToString());
            host.m_listener.Start();
            host.m_thread = new Thread(host.Listen) { IsBackground = true, Name = "ServerHost" };
            host.m_thread.Start();
            host.m_handlers.ForEach(h => h.Started(host));
            return host;
        }

        private void Listen()
        {
            while (m_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = m_listener.GetContext(); }
                catch (Exception) { break; }
                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        internal void Handle(HttpListenerContext context)
        {
            var response = context.Response;
            try
            {
                string path = context.Request.Url.AbsolutePath.ToLowerInvariant();
                KeyValuePair<Type, List<Type>> route;
                if (context.Request.HttpMethod == "GET" && path == "/")
                {
                    Write(response, 200, "text/plain", System.Text.Encoding.UTF8.GetBytes("ok"));
                }
                else if (context.Request.HttpMethod == "POST" && m_routes.TryGetValue(path, out route))
                {
                    Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " POST " + path);
                    var service = MemberDispatch.Create(route.Key, route.Value);
                    var reply = new MemoryStream();
                    new CHessianSkeleton(route.Key, service).invoke(context.Request.InputStream, reply);
                    Write(response, 200, "x-application/hessian", reply.ToArray());
                }
                else if (m_handlers.Any(h => h.Handle(context))) { }
                else
                {
                    Console.WriteLine("no service at " + context.Request.HttpMethod + " " + path);
                    Write(response, 404, "text/plain", System.Text.Encoding.UTF8.GetBytes("no service at " + path));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                try { Write(response, 500, "text/plain", System.Text.Encoding.UTF8.GetBytes(ex.Message)); } catch (Exception) { }
            }
        }

        private static void Write(HttpListenerResponse response, int status, string contentType, byte[] body)
        {
            response.StatusCode = status;
            response.ContentType = contentType;
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
            response.OutputStream.Close();
        }

        public void Dispose()
        {
            try { m_listener.Stop(); m_listener.Close(); } catch (Exception) { }
        }
    }

    /// <summary>Answers paths that are no Hessian route (a host other than the company server); Started runs once the host listens.</summary>
    public interface IPathHandler { void Started(ServerHost host); bool Handle(HttpListenerContext context); }
}

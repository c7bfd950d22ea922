/*
 * An HTTP server on the loopback address for tests: it hands each incoming request to the handler
 * given to the constructor and always closes the response afterwards. The constructor picks the
 * port, registers the prefix and starts listening before the serving thread begins, so a client
 * can connect as soon as construction returns. Dispose stops the listener, and that ends the
 * serving loop.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace PrintClient.Tests
{
    /// <summary>An HTTP listener on 127.0.0.1 answering each request with the handler (the other end of a client).</summary>
    public sealed class LoopbackServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly Action<HttpListenerContext> _handler;

        public LoopbackServer(Action<HttpListenerContext> handler, int port = 0)
        {
            _handler = handler;
            // With port 0, a TcpListener briefly binds an ephemeral port only to learn a free
            // number, then releases it so HttpListener can take it.
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            Port = port;
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            _listener.Start();
            // A background thread does not keep the test process alive once the tests finish.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public int Port { get; }

        public Uri BaseAddress => new Uri("http://127.0.0.1:" + Port + "/");

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    // GetContext throws once the listener is stopped or closed, and returning here
                    // ends the thread.
                    return;
                }
                try
                {
                    _handler(context);
                }
                catch (Exception)
                {
                    // An exception from the handler reaches the client as status 500 rather than
                    // ending the serving loop.
                    context.Response.StatusCode = 500;
                }
                finally
                {
                    // Closing in finally sends the response even when the handler failed, so a
                    // waiting client is never left hanging.
                    context.Response.Close();
                }
            }
        }

        public void Dispose()
        {
            _listener.Stop();
            _listener.Close();
        }
    }
}

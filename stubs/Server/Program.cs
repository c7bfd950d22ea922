// Stand-in for the company server (not in the tree): the console entry point.
using System;
using System.Threading;

namespace Server
{
    /// <summary>
    /// mono Server.exe [--port 8099] [--db server.db]: builds the database from db/*.sql when the
    /// file does not exist yet, then answers Hessian calls on http://127.0.0.1:port/ until killed.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 8099;
            string db = "server.db";
            for (int i = 0; i + 1 < args.Length; i++)
            {
                if (args[i] == "--port") { port = int.Parse(args[++i]); }
                else if (args[i] == "--db") { db = args[++i]; }
            }
            using (var host = ServerHost.Start(port, db))
            {
                Console.WriteLine("Server listening on " + host.BaseAddress + " (database " + Db.File + ", " + host.RouteCount + " services)");
                new ManualResetEvent(false).WaitOne();
            }
            return 0;
        }
    }
}

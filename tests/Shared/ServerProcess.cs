using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;

namespace Server
{
    /// <summary>
    /// For the tests: the stand-in server in its own process, as scripts/start.sh runs it, on the port and database
    /// given; Db opens that database here for the tests' own checks. In the tests' process the server's label and
    /// picture drawing (libgdiplus text, not thread-safe) would run beside the screens' own drawing and corrupt it.
    /// </summary>
    public sealed class ServerProcess : IDisposable
    {
        private readonly Process m_process;

        public Uri BaseAddress { get; }

        public ServerProcess(int port, string dbFile)
        {
            BaseAddress = new Uri("http://127.0.0.1:" + port + "/");
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Server.exe");
            m_process = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" --port {port} --db \"{dbFile}\"") { UseShellExecute = false, RedirectStandardOutput = true });
            m_process.BeginOutputReadLine();
            for (var end = DateTime.Now.AddSeconds(60); ; Thread.Sleep(100))
            {
                try { using (var web = new WebClient()) { web.DownloadString(BaseAddress); } break; }
                catch (WebException) when (DateTime.Now < end) { }
            }
            Db.Init(dbFile);
        }

        public void Dispose()
        {
            m_process.Kill();
            m_process.WaitForExit();
        }
    }
}

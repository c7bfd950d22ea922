/*
 * Tests FtpHelper against a real FTP server for the class. FtpServer starts pyftpdlib on a free
 * loopback port with one write-enabled user rooted in a new temp folder. It waits until the port
 * accepts connections, and on dispose stops the process and deletes the folder. FtpHelperTests
 * gets that one server through IClassFixture. It uploads a local file under a given name and under
 * its own name, lists and downloads, and checks the false results for a missing file and a wrong
 * password.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Common.Files;
using Xunit;

namespace Common.Tests
{
    /// <summary>
    /// Runs an FTP server on 127.0.0.1 (Debian's python3-pyftpdlib) for the test, with one user and its own folder.
    /// </summary>
    public sealed class FtpServer : IDisposable
    {
        public FtpServer()
        {
            Root = Path.Combine(Path.GetTempPath(), "common-ftp-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Root);
            // Port 0 lets the OS choose a free port; the probe is stopped so pyftpdlib can bind
            // it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            // -w gives the user write permission, which the upload tests need; -d makes Root the
            // user's home.
            _process = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                $"-m pyftpdlib -i 127.0.0.1 -p {Port} -w -d \"{Root}\" -u shipper -P s3cret")
            {
                UseShellExecute = false,
                RedirectStandardError = true,
                RedirectStandardOutput = true,
            });
            // Both streams are redirected and drained by empty handlers so a full pipe never
            // blocks the server process.
            _process.ErrorDataReceived += (s, e) => { };
            _process.OutputDataReceived += (s, e) => { };
            _process.BeginErrorReadLine();
            _process.BeginOutputReadLine();

            // Connecting is retried every 200 ms for up to 15 seconds. Once that time has passed
            // or the process has exited, the filter no longer catches the SocketException, and the
            // fixture fails.
            var until = DateTime.UtcNow.AddSeconds(15);
            while (true)
            {
                try
                {
                    using (var client = new TcpClient())
                    {
                        client.Connect(IPAddress.Loopback, Port);
                        break;
                    }
                }
                catch (SocketException) when (DateTime.UtcNow < until && !_process.HasExited)
                {
                    Thread.Sleep(200);
                }
            }
        }

        private readonly Process _process;

        public string Root { get; }

        public int Port { get; }

        public void Dispose()
        {
            // Kill throws InvalidOperationException if the process has already gone, which is
            // ignored.
            try { if (!_process.HasExited) _process.Kill(); } catch (InvalidOperationException) { }
            _process.WaitForExit(5000);
            Directory.Delete(Root, true);
        }
    }

    public class FtpHelperTests : IClassFixture<FtpServer>
    {
        private readonly FtpServer _server;

        public FtpHelperTests(FtpServer server)
        {
            _server = server;
        }

        [Fact]
        public void Uploads_lists_and_downloads_files()
        {
            var ftp = new FtpHelper($"ftp://127.0.0.1:{_server.Port}", "shipper", "s3cret");
            // The local file sits beside Root, not in it, so the server listing holds only the
            // uploaded files.
            string local = Path.Combine(_server.Root, "..", "common-ftp-up-" + Guid.NewGuid().ToString("N") + ".txt");
            string back = local + ".back";
            File.WriteAllText(local, "label data 标签");
            bool? finished = null;
            ftp.OnFinished += (ok, message) => finished = ok;
            try
            {
                Assert.True(ftp.Upload(local, "label.txt"));
                Assert.True(finished);
                // An empty remote name uploads under the local file's own name, as the listing
                // below expects.
                Assert.True(ftp.Upload(local, ""));

                string[] names = ftp.GetFileList();
                Assert.Equal(new[] { "label.txt", Path.GetFileName(local) }.OrderBy(n => n), names.OrderBy(n => n));

                Assert.True(ftp.Download(back, "label.txt"));
                Assert.Equal("label data 标签", File.ReadAllText(back));
                // A missing remote file gives false rather than an exception.
                Assert.False(ftp.Download(back, "missing.txt"));

                // This base URL ends in a slash, so both URL forms are accepted.
                var wrongPassword = new FtpHelper($"ftp://127.0.0.1:{_server.Port}/", "shipper", "wrong");
                Assert.False(wrongPassword.Upload(local, "x.txt"));
            }
            finally
            {
                File.Delete(local);
                File.Delete(back);
            }
        }
    }
}

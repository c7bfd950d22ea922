/*
 * Tests the bootstrapper end to end, using a private registry store and a throwaway work folder.
 * Each test sets or clears the framework Release value, configures BootstrapperRun with a download
 * URL, installer file name and main program, and runs it. It then checks the messages, progress
 * texts and speed texts the run collected. The static constructor points Mono's registry at a
 * fresh store before any test touches Registry. The instance constructor and Dispose clear the NDP
 * key and manage the work folder, so every test starts with the framework absent. Downloads come
 * from InstallerServer, a loopback HTTP server, and a started main program shows up as the marker
 * file named in BOOTSTRAPPER_TEST_MARK.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using GalvaDex.Bootstrapper;
using Microsoft.Win32;
using Xunit;

namespace Bootstrapper.Tests
{
    public class BootstrapperTests : IDisposable
    {
        /// <summary>
        /// Key whose Release value the checker reads; the tests write it and delete it under HKLM
        /// of the per-run store.
        /// </summary>
        const string NdpKey = @"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full";
        /// <summary>
        /// Served as the URL path InstallerServer answers, used as a relative InstallerFileName in
        /// the second test, and read as a file from the test output folder.
        /// </summary>
        const string Installer = "NDP48-x86-x64-AllOS-ENU.exe";

        /// <summary>
        /// A static constructor runs before the first instance is built, so the variable is set
        /// before Registry.LocalMachine is first used in this process.
        /// </summary>
        static BootstrapperTests()
        {
            // Mono keeps HKLM in files under MONO_REGISTRY_PATH (default /etc/mono/registry): one store per test run,
            // shared with the processes the bootstrapper starts.
            string store = Path.Combine(Path.GetTempPath(), "bootstrapper-tests-registry-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", store);
            // The store is removed when the domain unloads; true makes Delete remove its contents
            // as well.
            AppDomain.CurrentDomain.DomainUnload += (s, e) => Directory.Delete(store, true);
        }

        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder and no
        /// downloads or marks are shared.
        /// </summary>
        readonly string work = Path.Combine(Path.GetTempPath(), "bootstrapper-tests-" + Guid.NewGuid().ToString("N"));
        readonly string mark;

        public BootstrapperTests()
        {
            Directory.CreateDirectory(work);
            mark = Path.Combine(work, "main-started");
            // Set in this process's environment, so processes started after this point inherit the
            // mark path.
            Environment.SetEnvironmentVariable("BOOTSTRAPPER_TEST_MARK", mark);
            // With false, a missing key throws nothing; a Release left by an earlier test is
            // cleared, so IsNet48Installed starts out false.
            Registry.LocalMachine.DeleteSubKeyTree(NdpKey, false);
        }

        public void Dispose()
        {
            Registry.LocalMachine.DeleteSubKeyTree(NdpKey, false);
            Directory.Delete(work, true);
        }

        static void SetRelease(int release)
        {
            // CreateSubKey also opens the key when it exists, so calling SetRelease twice just
            // overwrites the DWORD.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(NdpKey))
                key.SetValue("Release", release, RegistryValueKind.DWord);
        }

        /// <summary>
        /// Returns null both when the key is missing (through the null-conditional) and when it has
        /// no Release; the tests use null to mean no install took place.
        /// </summary>
        static object ReadRelease()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(NdpKey))
                return key?.GetValue("Release");
        }

        bool MainProgramStarted()
        {
            // Polls up to 100 times at 100 ms, so it waits at most about 10 s for the mark; the
            // last check decides the result.
            for (int i = 0; i < 100 && !File.Exists(mark); i++)
                Thread.Sleep(100);
            return File.Exists(mark);
        }

        [Fact]
        public void Checker_reads_the_release_from_the_machine_registry()
        {
            // With no key at all, the framework counts as not installed.
            Assert.False(NetFrameworkChecker.IsNet48Installed());
            // The pairs below fix the threshold: 461814 is refused, while 528040 and the larger
            // 533320 are accepted.
            SetRelease(461814);
            Assert.False(NetFrameworkChecker.IsNet48Installed());
            SetRelease(528040);
            Assert.True(NetFrameworkChecker.IsNet48Installed());
            SetRelease(533320);
            Assert.True(NetFrameworkChecker.IsNet48Installed());
        }

        [Fact]
        public void With_net48_it_starts_the_main_program_beside_it_or_says_it_is_missing()
        {
            SetRelease(528040);
            // The URL is empty because the framework is already present, so nothing is downloaded
            // and ProgressTexts must stay empty.
            BootstrapperRun.Configure("", Installer, "FakeMainApp.exe");
            var run = new BootstrapperRun().Run();
            Assert.Empty(run.Messages);
            Assert.True(MainProgramStarted());
            Assert.Empty(run.ProgressTexts);

            // The mark is deleted so that the second run cannot pass on the first run's mark.
            File.Delete(mark);
            // A main program name with no file beside it gives one error message and starts
            // nothing.
            BootstrapperRun.Configure("", Installer, "GalvaDex.exe");
            run = new BootstrapperRun().Run();
            Assert.Equal(new[] { "错误: 找不到主程序文件：GalvaDex.exe" }, run.Messages);
            Assert.False(File.Exists(mark));
        }

        [Fact]
        public void Without_net48_it_downloads_and_runs_the_installer_then_starts_the_main_program()
        {
            // The bytes served must reach target byte for byte, as checked below.
            byte[] installer = File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Installer));
            using (var server = new InstallerServer(installer))
            {
                // An absolute InstallerFileName keeps the download out of the test host's folder (StartupPath).
                string target = Path.Combine(work, Installer);
                BootstrapperRun.Configure(server.Url, target, "FakeMainApp.exe");
                var run = new BootstrapperRun().Run();

                Assert.Empty(run.Messages);
                // Exactly one request: the bootstrapper fetched the installer once.
                Assert.Equal(1, server.Requests);
                Assert.Equal(installer, File.ReadAllBytes(target));
                // The installer wrote 528040 into the shared store before the main program was
                // started.
                Assert.Equal(528040, ReadRelease());
                Assert.True(MainProgramStarted());
                // The total is in KB with up to two decimals; for example, a 3000-byte installer
                // gives 3000 / 1024.0 = 2.93, shown as "2.93 KB". The pattern then requires a
                // nonzero percentage, a downloaded amount in B or KB, and that total.
                string size = $"{installer.Length / 1024.0:0.##} KB";
                Assert.Contains(run.ProgressTexts, t => Regex.IsMatch(t, $@"^[1-9]\d*% - [\d.]+ K?B / {size}$"));
                Assert.Contains(run.SpeedTexts, t => Regex.IsMatch(t, @"^[\d.]+ K?B/s$"));
            }
        }

        [Fact]
        public void A_failed_download_or_install_shows_its_error_and_starts_nothing()
        {
            string target = Path.Combine(work, Installer);
            // With a null body the server answers 404, so the download fails before any installer
            // runs.
            using (var server = new InstallerServer(null))
            {
                BootstrapperRun.Configure(server.Url, target, "FakeMainApp.exe");
                var run = new BootstrapperRun().Run();

                Assert.Single(run.Messages);
                Assert.StartsWith("下载错误: 下载失败：", run.Messages[0]);
                Assert.Null(ReadRelease());
            }

            // The installer finds a file where Mono's registry store should be, so setup fails with 1603, which a
            // Linux exit status keeps as its low byte, 67. Only the started installer sees the changed variable:
            // this process keeps the store it opened.
            byte[] installer = File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Installer));
            string store = Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH");
            string blocked = Path.Combine(work, "no-registry");
            // An empty file sits at the path the installer will take as its registry folder.
            File.WriteAllText(blocked, "");
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", blocked);
            try
            {
                using (var server = new InstallerServer(installer))
                {
                    BootstrapperRun.Configure(server.Url, target, "FakeMainApp.exe");
                    var run = new BootstrapperRun().Run();

                    Assert.Equal(new[] { "安装失败: 安装失败，错误代码：67\n\n请尝试手动下载安装 .NET Framework 4.8。" }, run.Messages);
                }
            }
            finally
            {
                // Restored even when an assertion fails, so installers started by later tests get
                // the real store.
                Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", store);
            }
            // Neither failure leaves a Release behind or starts the main program.
            Assert.Null(ReadRelease());
            Assert.False(File.Exists(mark));
        }

        // Serves the installer on a free loopback port, slowly enough (about 1.5 s) that the window shows a speed;
        // with no installer it answers 404.
        sealed class InstallerServer : IDisposable
        {
            readonly HttpListener listener = new HttpListener();
            readonly byte[] body;
            public readonly string Url;
            public int Requests;

            public InstallerServer(byte[] body)
            {
                this.body = body;
                // Port 0 lets the OS pick a free loopback port; the probe is stopped at once so
                // HttpListener can bind that port.
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                Url = $"http://127.0.0.1:{port}/{Installer}";
                // The prefix takes the whole port, and Serve itself answers every path other than
                // the installer's with 404.
                listener.Prefixes.Add($"http://127.0.0.1:{port}/");
                listener.Start();
                // As a background thread, a listener still blocked in GetContext never keeps the
                // test process alive.
                new Thread(Serve) { IsBackground = true }.Start();
            }

            void Serve()
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext context = listener.GetContext();
                        // Requests is read by the test thread, so it is incremented atomically.
                        Interlocked.Increment(ref Requests);
                        if (body == null || context.Request.Url.AbsolutePath != "/" + Installer)
                        {
                            context.Response.StatusCode = 404;
                            context.Response.Close();
                            continue;
                        }
                        // Setting the length before writing lets the client know the total, which
                        // the percentage in the progress text needs.
                        context.Response.ContentLength64 = body.Length;
                        // The body goes out in about six chunks with 250 ms after each. For
                        // example, 6000 bytes gives a chunk of 6000 / 6 + 1 = 1001 and six writes,
                        // about 1.5 s. The +1 keeps the chunk above zero for bodies shorter than
                        // six bytes.
                        int chunk = body.Length / 6 + 1;
                        for (int at = 0; at < body.Length; at += chunk)
                        {
                            context.Response.OutputStream.Write(body, at, Math.Min(chunk, body.Length - at));
                            context.Response.OutputStream.Flush();
                            Thread.Sleep(250);
                        }
                        context.Response.Close();
                    }
                }
                catch (Exception) when (!listener.IsListening)
                {
                }
            }

            public void Dispose()
            {
                listener.Close();
            }
        }
    }
}

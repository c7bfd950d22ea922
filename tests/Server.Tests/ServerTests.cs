/*
 * Runs the server in-process on a loopback port over a temporary database and drives it the way
 * the client does: through Hessian proxies over HTTP, through the users web service login, and
 * through raw SignalR 2 long-polling requests to the message hub. ServerFixture picks the port,
 * starts the host and points the static HttpUtils.BaseAddress at it. Each test instance points it
 * there again in its constructor, because the address is static state shared by every test in the
 * process. The hub test opens two connections and keeps only one of them polling. It then checks
 * that the other drops out of the hub's user list once the negotiated disconnect timeout has
 * passed.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using GalvaDex.Model.Tools;
using GalvaDex.BLL;
using GalvaDex.BLL.Company;
using GalvaDex.Model.User;
using GalvaDex.WebService.Service;
using GalvaDex.WebService.Utility;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Server;
using Xunit;

namespace Server.Tests
{
    /// <summary>The stand-in server on a free loopback port over a fresh database, shared by the tests of the class.</summary>
    public sealed class ServerFixture : IDisposable
    {
        public readonly ServerHost Host;
        /// <summary>
        /// A new GUID in the name gives each fixture its own database file; Dispose deletes it.
        /// </summary>
        private readonly string m_db = Path.Combine(Path.GetTempPath(), "server-tests-" + Guid.NewGuid().ToString("N") + ".db");

        public ServerFixture()
        {
            // Binding port 0 makes the operating system choose a free port, which is read back and
            // released so the host can bind it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Host = ServerHost.Start(port, m_db);
            HttpUtils.BaseAddress = Host.BaseAddress;
        }

        public void Dispose()
        {
            Host.Dispose();
            // Any exception from the delete is swallowed, so cleanup never fails the test run.
            try { File.Delete(m_db); } catch (Exception) { }
        }
    }

    /// <summary>
    /// xUnit creates one ServerFixture for all tests of this class before the first test runs, and
    /// disposes it after the last.
    /// </summary>
    public class ServerTests : IClassFixture<ServerFixture>
    {
        public ServerTests(ServerFixture fixture)
        {
            HttpUtils.BaseAddress = fixture.Host.BaseAddress;
        }

        [Fact]
        public void Hessian_proxy_reads_users_and_company_rows_over_http()
        {
            // The proxy implements the interface by sending each call over HTTP to
            // HttpUtils.BaseAddress.
            var users = Hessian.Create<Itb_usersBLL>();
            var list = users.GetAllUsersByCompanyId(1);
            Assert.Equal(new[] { "admin", "user1" }, list.Select(u => u.UserName).ToArray());
            Assert.Equal("示例国际货运有限公司", list[0].cunitname);
            Assert.Equal("操作员", list[1].role_name);
            // User rows come back without their password.
            Assert.Null(list[0].PassWord);
            Assert.Equal("user1", users.GetModelByID(810).UserName);
            // For user 810 the authority list holds only that user.
            Assert.Equal(new[] { 810 }, users.GetAuthorityUsers(810).Select(u => u.id).ToArray());

            var admins = Hessian.Create<Iffa_companyBLL>().GetALLCustomerAndAdminUser(false);
            Assert.Equal(809, Convert.ToInt32(admins.Rows[0]["admin_id"]));
            Assert.Equal("admin", admins.Rows[0]["admin_account"]);
        }

        [Fact]
        public void Login_answers_user_and_menu_for_good_password_and_error_for_wrong_one()
        {
            var ok = new UsersService().Login(new LoginRequest { UserName = "admin", PassWord = "admin123", Mac = "00-11-22-33-44-55" });
            Assert.True(ok.ack);
            Assert.Equal(809, ok.User.id);
            Assert.Contains(ok.Functions, f => f.Module == "xml.Express.frmExpress");
            Assert.Contains(ok.Functions, f => f.ControlID == "System.ShowAllCustomerOrders");

            // Login1 is called without a Mac, and user1's function list lacks the control ID that
            // admin's has.
            var limited = new UsersService().Login1(new LoginRequest { UserName = "user1", PassWord = "user123" });
            Assert.True(limited.ack);
            Assert.DoesNotContain(limited.Functions, f => f.ControlID == "System.ShowAllCustomerOrders");

            var refused = new UsersService().Login(new LoginRequest { UserName = "admin", PassWord = "wrong" });
            Assert.False(refused.ack);
            Assert.Null(refused.User);
        }

        /// <summary>The SignalR 2 long-polling requests the client library makes to the hub.</summary>
        private static string Hub(string path, object call = null)
        {
            using (var web = new WebClient { Encoding = System.Text.Encoding.UTF8 })
            {
                // Uri resolution appends "signalr/" only when the base address ends in a slash;
                // otherwise it replaces the last path segment.
                var uri = new Uri(HttpUtils.BaseAddress, "signalr/" + path);
                if (call == null) return web.DownloadString(uri);
                web.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                return web.UploadString(uri, "data=" + Uri.EscapeDataString(JsonConvert.SerializeObject(call)));
            }
        }

        private static string Connect(string userName, out double disconnectTimeout)
        {
            // The negotiate reply carries the connection token that every later request quotes,
            // and the disconnect timeout, which the test treats as seconds.
            var negotiation = JObject.Parse(Hub("negotiate?clientProtocol=1.5"));
            string token = (string)negotiation["ConnectionToken"];
            disconnectTimeout = (double)negotiation["DisconnectTimeout"];
            Hub("connect?transport=longPolling&connectionToken=" + token);
            // Invoking the hub's Login with a ClientInfo is what puts this user into the list that
            // GetUser returns.
            Hub("send?transport=longPolling&connectionToken=" + token, new { H = "MessageHub", M = "Login", A = new[] { new ClientInfo { UserName = userName, LoginTime = DateTime.Now } }, I = "0" });
            return token;
        }

        [Fact]
        public void Message_hub_forgets_a_client_whose_polls_stopped_once_the_negotiated_disconnect_timeout_has_passed()
        {
            string gone = Connect("gone", out _);
            string alive = Connect("alive", out double timeout);
            // GetUser is invoked over the live connection, and its result array in R is reduced to
            // the user names.
            string[] Online() => JObject.Parse(Hub("send?transport=longPolling&connectionToken=" + alive, new { H = "MessageHub", M = "GetUser", A = new object[0], I = "1" }))["R"]
                .Select(c => (string)c["UserName"]).ToArray();
            Assert.Contains("gone", Online());

            // "alive" keeps polling as a running client does; "gone" never polls again (its process ended without abort)
            var stop = new CancellationTokenSource();
            // Each poll is a long-poll request that the server holds open, so this loop keeps
            // "alive" connected until the token is cancelled.
            var polling = Task.Run(() => { while (!stop.IsCancellationRequested) Hub("poll?transport=longPolling&connectionToken=" + alive); });
            // With a timeout of 30, the first check comes after 15 s, while "gone" must still be
            // listed.
            Thread.Sleep(TimeSpan.FromSeconds(timeout / 2));
            Assert.Contains("gone", Online());
            // The second check comes after another 18 s, which is 33 s in all: three seconds past
            // the timeout, giving the server slack to drop "gone".
            Thread.Sleep(TimeSpan.FromSeconds(timeout / 2 + 3));
            Assert.DoesNotContain("gone", Online());
            Assert.Contains("alive", Online());
            stop.Cancel();
            // The loop checks cancellation only between polls, so this waits for the poll in
            // flight to return.
            polling.Wait();
        }
    }
}

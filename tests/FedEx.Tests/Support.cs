/*
 * Sets up what every test in the "server" collection shares, and gives them small reflection
 * helpers for driving forms. The fixture starts a server process on a free loopback port over a
 * new database file, points client HTTP calls at it and fills the current session as the seeded
 * admin, so forms opened later talk to that server as that user. Ui opens a form by type name,
 * reads and calls its private members, answers message boxes and dialogs while a handler runs, and
 * opens database connections.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using GalvaDex.WebService.Utility;
using Server;
using xml;
using Xunit;

namespace FedEx.Tests
{
    /// <summary>The stand-in server on a free loopback port over a fresh database; the session of the seeded admin.</summary>
    public sealed class ServerFixture : IDisposable
    {
        public readonly ServerProcess Host;
        /// <summary>
        /// A uniquely named file for each fixture, so separate runs never share rows.
        /// </summary>
        private readonly string m_db = Path.Combine(Path.GetTempPath(), "fedex-tests-" + Guid.NewGuid().ToString("N") + ".db");

        public ServerFixture()
        {
            // Binding port 0 lets the OS pick a free port; the listener is stopped at once so the
            // server process can bind that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Host = new ServerProcess(port, m_db);
            HttpUtils.BaseAddress = Host.BaseAddress;
            // Session id 809 is the tests' own user; rows inserted for any other id must not
            // appear on the screens.
            CurrentSession.uid = 809;
            CurrentSession.UserName = "admin";
            CurrentSession.FullName = "系统管理员";
            CurrentSession.company_id = 1;
            CurrentSession.role_id = 1;
        }

        public void Dispose()
        {
            Host.Dispose();
            try { File.Delete(m_db); } catch (Exception) { }
        }
    }

    /// <summary>
    /// xUnit creates one fixture for all classes marked with this collection and does not run them
    /// in parallel, so they share one server, database and session.
    /// </summary>
    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture> { }

    internal static class Ui
    {
        /// <summary>The form frmMain would open for a menu entry's Module (type name in the main program).</summary>
        public static Form Open(string module)
        {
            // The type is looked up in the assembly that holds CurrentSession; passing true makes
            // an unknown name throw.
            var type = typeof(CurrentSession).Assembly.GetType(module, true);
            var form = (Form)Activator.CreateInstance(type);
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Field<T>(object owner, string name)
        {
            // Walks up the base types, because a private member declared on a base class is not
            // returned when querying the derived type.
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) { return (T)field.GetValue(owner); }
                var prop = type.GetProperty(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (prop != null) { return (T)prop.GetValue(owner); }
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                // Methods are matched by name and argument count only; the first match wins and
                // argument types are not checked.
                var method = type.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                    .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == args.Length);
                if (method != null)
                {
                    // Reflection wraps whatever the handler throws; rethrowing the inner exception
                    // lets tests see the handler's own exception type.
                    try { return method.Invoke(owner, args); }
                    catch (TargetInvocationException ex) { throw ex.InnerException; }
                }
            }
            throw new MissingMethodException(owner.GetType().Name, name);
        }

        /// <summary>
        /// Runs the handler while a timer answers what it opens: message boxes with `answer` (their texts are kept),
        /// and every other new dialog through `dialog` (which closes it when it is done with it).
        /// </summary>
        public static List<string> Answering(Action action, DialogResult answer = DialogResult.OK, Func<Form, bool> dialog = null)
        {
            var texts = new List<string>();
            var before = Application.OpenForms.Cast<Form>().ToList();
            // A Windows Forms timer ticks on the UI thread through the message loop, so it fires
            // while a modal box opened by the action runs its own loop.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // A copy is iterated because closing a form removes it from Application.OpenForms.
                foreach (Form form in Application.OpenForms.Cast<Form>().Except(before).ToList())
                {
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        var text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form) as string;
                        texts.Add(text ?? form.Text);
                        form.DialogResult = answer;
                        form.Close();
                    }
                    else if (form.Modal && dialog != null && dialog(form))
                    {
                        form.Close();
                    }
                }
            };
            timer.Start();
            // The timer is disposed even when the action throws, so it cannot answer forms opened
            // later.
            try { action(); }
            finally { timer.Dispose(); }
            return texts;
        }

        /// <summary>Lets queued BeginInvoke work run.</summary>
        public static void Pump()
        {
            // Twenty rounds of pumping with 10 ms sleeps, about 200 ms in all.
            for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        public static IDbConnection Db() { return Server.Db.Open(); }
    }
}

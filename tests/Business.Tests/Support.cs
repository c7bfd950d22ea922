/*
 * Sets up shared state for the Business tests and gives them reflection helpers for driving forms.
 * ServerFixture takes a free loopback port and starts a ServerProcess on it over a new temp
 * database file. It then points HttpUtils at that host and fills CurrentSession with the admin
 * account. ServerCollection makes every test in the "server" collection share that one fixture. Ui
 * opens a form by type name, reads private fields and calls private methods up the class chain,
 * answers message boxes while a handler runs, opens a database connection and writes small .xls
 * files for import tests.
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
using Dapper;
using GalvaDex.WebService.Utility;
using NPOI.HSSF.UserModel;
using Server;
using xml;
using Xunit;

namespace Business.Tests
{
    /// <summary>The stand-in server on a free loopback port over a fresh database; the session of the seeded admin.</summary>
    public sealed class ServerFixture : IDisposable
    {
        public readonly ServerProcess Host;
        /// <summary>
        /// A new GUID per fixture gives each run its own database file; Dispose deletes it.
        /// </summary>
        private readonly string m_db = Path.Combine(Path.GetTempPath(), "business-tests-" + Guid.NewGuid().ToString("N") + ".db");

        public ServerFixture()
        {
            // Binding port 0 lets the OS choose a free port; the listener is stopped again so the
            // port is released before the server binds it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Host = new ServerProcess(port, m_db);
            // HttpUtils and CurrentSession are static, so every test sharing this fixture sees
            // this address and this session.
            HttpUtils.BaseAddress = Host.BaseAddress;
            CurrentSession.uid = 809;
            CurrentSession.UserName = "admin";
            CurrentSession.FullName = "系统管理员";
            CurrentSession.company_id = 1;
        }

        public void Dispose()
        {
            Host.Dispose();
            // A failed delete is swallowed so Dispose never throws.
            try { File.Delete(m_db); } catch (Exception) { }
        }
    }

    /// <summary>
    /// xUnit creates ServerFixture once for all classes in this collection and runs those classes
    /// one after another, not in parallel.
    /// </summary>
    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture> { }

    internal static class Ui
    {
        /// <summary>The form frmMain would open for a menu entry's Module (type name in the main program).</summary>
        public static Form Open(string module)
        {
            // The name must be the full type name including its namespace; passing true makes a
            // missing type throw instead of returning null.
            var type = typeof(CurrentSession).Assembly.GetType(module, true);
            var form = (Form)Activator.CreateInstance(type);
            form.Show();
            // DoEvents pumps the queued messages so the form's Load and Shown handlers have run
            // before the caller touches it.
            Application.DoEvents();
            return form;
        }

        public static T Field<T>(object owner, string name) where T : class
        {
            // Private fields of a base class are not returned when reflecting on the derived type,
            // so each class up the chain is searched in turn.
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) { return (T)field.GetValue(owner); }
            }
            // Reached only when no class in the chain declares the field.
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                // GetMethod by name alone throws AmbiguousMatchException if one class declares
                // several overloads with that name.
                var method = type.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (method != null)
                {
                    // Invoke wraps whatever the method throws; rethrowing the inner exception lets
                    // tests assert on the handler's own exception type.
                    try { return method.Invoke(owner, args); }
                    catch (TargetInvocationException ex) { throw ex.InnerException; }
                }
            }
            throw new MissingMethodException(owner.GetType().Name, name);
        }

        /// <summary>Runs the handler; every message box it shows is answered with `answer` and its text kept.</summary>
        public static List<string> Answering(Action action, DialogResult answer = DialogResult.OK)
        {
            var texts = new List<string>();
            // A WinForms timer raises Tick on this same UI thread, so ticks arrive only while
            // action pumps messages, as a modal dialog's loop does.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The open forms are copied first because closing a form removes it from OpenForms
                // during the loop.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.GetType().Name != "MessageBoxForm") { continue; }
                    // If the form has no msgbox_text field, its title is kept instead.
                    var text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form) as string;
                    texts.Add(text ?? form.Text);
                    form.DialogResult = answer;
                    form.Close();
                }
            };
            timer.Start();
            // The timer is disposed in finally so it stops answering dialogs once action returns
            // or throws.
            try { action(); }
            finally { timer.Dispose(); }
            return texts;
        }

        public static IDbConnection Db() { return Server.Db.Open(); }

        /// <summary>An .xls workbook with one sheet: the rows given, cells split on '|'.</summary>
        public static string Workbook(params string[] rows)
        {
            // The file is left in the temp folder; only its path is returned, and every cell is
            // written as text.
            var file = Path.Combine(Path.GetTempPath(), "business-tests-" + Guid.NewGuid().ToString("N") + ".xls");
            var workbook = new HSSFWorkbook();
            var sheet = workbook.CreateSheet("Sheet1");
            for (int r = 0; r < rows.Length; r++)
            {
                var row = sheet.CreateRow(r);
                var cells = rows[r].Split('|');
                for (int c = 0; c < cells.Length; c++) { row.CreateCell(c).SetCellValue(cells[c]); }
            }
            using (var stream = File.Create(file)) { workbook.Write(stream); }
            return file;
        }
    }
}

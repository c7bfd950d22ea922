/*
 * Test scaffolding. A fixture starts a server process on a free loopback port with its own
 * temporary database and signs the client in as the admin. The Ui helper opens the main program's
 * forms by type name and drives their private members through reflection. At its core is
 * Answering: it runs an event handler while a WinForms timer, ticking inside the handler's modal
 * loops, closes message boxes, fills file dialogs and passes other modal forms to a test callback.
 * Workbook and Rows write and read the pipe-joined .xls rows the tests compare.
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
using NPOI.HSSF.UserModel;
using Server;
using xml;
using Xunit;

namespace FedExBatchAndAccounts.Tests
{
    /// <summary>The stand-in server on a free loopback port over a fresh database; the session of the seeded admin.</summary>
    public sealed class ServerFixture : IDisposable
    {
        public readonly ServerProcess Host;
        /// <summary>
        /// A new file name per fixture gives each run a fresh database file, which Dispose removes.
        /// </summary>
        private readonly string m_db = Path.Combine(Path.GetTempPath(), "fedexBatchAndAccounts-tests-" + Guid.NewGuid().ToString("N") + ".db");

        public ServerFixture()
        {
            // Port 0 lets the OS pick a free port; the listener is stopped so the server can bind
            // that port itself.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Host = new ServerProcess(port, m_db);
            // The screens append file names to the base directory as the program's own (ending in a separator);
            // the test host's has none.
            string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
            if (!baseDirectory.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                // Reflection reaches the domain's own setup object rather than a copy, so the new
                // ApplicationBase is what BaseDirectory returns from then on.
                var setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.Instance | BindingFlags.NonPublic)
                    .GetValue(AppDomain.CurrentDomain);
                setup.ApplicationBase = baseDirectory + Path.DirectorySeparatorChar;
            }
            // Every HTTP call of the client goes to this server. The session fields make the
            // screens act as the admin, user 809 of company 1, which some tests override
            // temporarily.
            HttpUtils.BaseAddress = Host.BaseAddress;
            CurrentSession.uid = 809;
            CurrentSession.UserName = "admin";
            CurrentSession.company_id = 1;
        }

        public void Dispose()
        {
            Host.Dispose();
            // A failed delete is ignored so that disposing never throws.
            try { File.Delete(m_db); } catch (Exception) { }
        }
    }

    /// <summary>
    /// Every class marked Collection("server") shares one ServerFixture, and xUnit runs that
    /// collection's tests one after another, which the shared static session relies on.
    /// </summary>
    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture> { }

    internal static class Ui
    {
        /// <summary>The form frmMain would open for a menu entry's Module (type name in the main program).</summary>
        public static Form Open(string module)
        {
            // The type is looked up in the assembly that defines CurrentSession; true makes a
            // wrong name throw instead of returning null.
            var type = typeof(CurrentSession).Assembly.GetType(module, true);
            var form = (Form)Activator.CreateInstance(type);
            // Show plus one DoEvents lets the form's load handlers run before the test reads its
            // controls.
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Field<T>(object owner, string name)
        {
            // Walks up the base types because reflection does not return private members declared
            // on a base class. Within each type, a field wins over a property of the same name.
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) { return (T)field.GetValue(owner); }
                var property = type.GetProperty(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (property != null) { return (T)property.GetValue(owner); }
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var method = type.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (method != null)
                {
                    // The handler's own exception is rethrown with its original stack, so
                    // assertions see it rather than a TargetInvocationException.
                    try { return method.Invoke(owner, args); }
                    catch (TargetInvocationException ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); throw; }
                }
            }
            throw new MissingMethodException(owner.GetType().Name, name);
        }

        /// <summary>
        /// Runs the handler while a timer answers what it opens: each message box is closed (its text kept), each
        /// file dialog gets the next of `files` and OK, and each other modal form is handed to `dialog`.
        /// </summary>
        public static List<string> Answering(Action action, Func<Form, bool> dialog = null, params string[] files)
        {
            // Message boxes are answered with OK.
            return Answering(action, DialogResult.OK, dialog, files);
        }

        /// <summary>As above; message boxes are answered with `answer` (Yes for a YesNo question).</summary>
        public static List<string> Answering(Action action, DialogResult answer, Func<Form, bool> dialog = null, params string[] files)
        {
            var texts = new List<string>();
            // File paths are used in the order given, one per file dialog.
            var queue = new Queue<string>(files);
            var handled = new HashSet<Form>();
            // A WinForms timer ticks on the UI thread. It still fires while action is blocked in
            // ShowDialog or a message box, because those run their own message loops.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The list is copied first because closing a form changes Application.OpenForms
                // during the loop.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!form.Visible) { continue; }
                    string name = form.GetType().Name;
                    if (name == "MessageBoxForm")
                    {
                        // The text comes from the form's private msgbox_text field, or from its
                        // caption when that field is missing.
                        var text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form) as string;
                        texts.Add(text ?? form.Text);
                        form.DialogResult = answer;
                        form.Close();
                    }
                    else if (name == "DialogForm" && queue.Count > 0 && handled.Add(form))
                    {
                        // The dialog form's owner is the FileDialog. Its private file-name box is
                        // filled and its OK button clicked, as a user would do.
                        var owner = form.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                        var fileName = (ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
                        var ok = (Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
                        fileName.Text = queue.Dequeue();
                        ok.PerformClick();
                    }
                    else if (dialog != null && form.Modal && name != "DialogForm" && !handled.Contains(form) && dialog(form))
                    {
                        handled.Add(form);
                    }
                }
            };
            timer.Start();
            // The timer is disposed even when the handler throws, so it cannot answer a later
            // test's dialogs.
            try { action(); }
            finally { timer.Dispose(); }
            return texts;
        }

        /// <summary>Pumps messages until the condition holds (or the time is up).</summary>
        public static void WaitFor(Func<bool> condition, int seconds = 60)
        {
            // Waits on wall-clock time while pumping messages so the UI keeps running; the final
            // check turns a timeout into a failed assertion.
            var end = DateTime.Now.AddSeconds(seconds);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.True(condition(), "timed out");
        }

        public static IDbConnection Db() { return Server.Db.Open(); }

        /// <summary>An .xls workbook with one sheet: the rows given, cells split on '|'.</summary>
        public static string Workbook(params string[] rows)
        {
            var file = Path.Combine(Path.GetTempPath(), "fedexBatchAndAccounts-tests-" + Guid.NewGuid().ToString("N") + ".xls");
            var workbook = new HSSFWorkbook();
            var sheet = workbook.CreateSheet("Sheet1");
            for (int r = 0; r < rows.Length; r++)
            {
                var row = sheet.CreateRow(r);
                var cells = rows[r].Split('|');
                // Empty strings create no cell, so an empty field reads back as a missing cell.
                for (int c = 0; c < cells.Length; c++) { if (cells[c].Length > 0) { row.CreateCell(c).SetCellValue(cells[c]); } }
            }
            using (var stream = File.Create(file)) { workbook.Write(stream); }
            return file;
        }

        /// <summary>The rows of a workbook's first sheet, cells joined with '|'.</summary>
        public static List<string> Rows(string file)
        {
            var rows = new List<string>();
            using (var stream = File.OpenRead(file))
            {
                var sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                // LastRowNum is the last index, hence the <=. A missing row becomes an empty
                // string so that row positions are kept.
                for (int r = 0; r <= sheet.LastRowNum; r++)
                {
                    var row = sheet.GetRow(r);
                    // LastCellNum is one past the last cell, so the range covers every cell. Gaps
                    // read as empty, which gives back the pipe-joined form that Workbook took.
                    rows.Add(row == null ? "" : string.Join("|", Enumerable.Range(0, row.LastCellNum).Select(c => row.GetCell(c)?.ToString() ?? "")));
                }
            }
            return rows;
        }

        /// <summary>
        /// Returns only a unique path; the file is created by whatever saves to it.
        /// </summary>
        public static string Temp(string ext) { return Path.Combine(Path.GetTempPath(), "fedexBatchAndAccounts-tests-" + Guid.NewGuid().ToString("N") + ext); }
    }
}

/*
 * Prepares the desktop application and starts it: configuration is read through App.Instance, the
 * configured font and skin are applied, report scripting and resource access rules are set, and
 * old log folders are pruned on a background task. Native libraries are then loaded before the
 * login dialog. A configuration read failure ends the process, while other setup failures are
 * swallowed so startup continues.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using Common.Media;
using DevExpress.Security.Resources;
using DevExpress.Utils;
using DevExpress.XtraReports.Security;
using GalvaDex;
using GalvaDex.Model.Config;

namespace xml
{
    public class AppStart
    {
        [DllImport("kernel32", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern IntPtr LoadLibrary([MarshalAs(UnmanagedType.LPWStr)] string lpFileName);
        
        public static void Run()
        {
            Init();
            LoadNativeLibrary();
            // The main form opens only when the login dialog returns OK; otherwise Run returns
            // without starting a message loop.
            if (new Login().ShowDialog() == DialogResult.OK)
                Application.Run(new frmMain
                {
                    WindowState = FormWindowState.Maximized
                });
        }

        private static void Init()
        {
            try
            {
                // Reading App.Instance first makes a configuration IOException surface before
                // later steps depend on it, and the process exits with code 1.
                Console.WriteLine(App.Instance);
            }
            catch (IOException ex)
            {
                MessageBox.Show("无法读取配置文件，程序将退出。异常：" + ex.Message, "提示");
                Environment.Exit(1);
            }
            try
            {
                // A font string that can't be converted is ignored, so the default fonts stay and
                // skin setup still runs.
                try
                {
                    FontConverter fontConverter = new FontConverter();
                    Font fnt = (Font)fontConverter.ConvertFromString(App.Instance.DefaultFont);
                    AppearanceObject.DefaultFont = fnt;
                    AppearanceObject.DefaultMenuFont = fnt;
                }
                catch
                {
                }
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(App.Instance.Skin);

                ScriptPermissionManager.GlobalInstance = new ScriptPermissionManager(ExecutionMode.Deny);
                AccessSettings.ReportingSpecificResources.SetRules(UrlAccessRule.Allow(Array.Empty<string>()), DirectoryAccessRule.Allow(Array.Empty<string>()));
                AccessSettings.DataResources.SetRules(UrlAccessRule.Allow(Array.Empty<string>()), DirectoryAccessRule.Allow(Array.Empty<string>()));
                AccessSettings.StaticResources.SetRules(UrlAccessRule.Allow(Array.Empty<string>()), DirectoryAccessRule.Allow(Array.Empty<string>()));
                ClearLogs();
            }
            catch (Exception ex)
            {
            }
        }

        public static void ClearLogs()
        {
            // A missing logs folder or a failed delete is ignored.
            Task.Factory.StartNew(() =>
            {
                try
                {
                    string logsDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logs\\");
                    DeleteOldLogFolders(1, Directory.GetDirectories(logsDir));
                }
                catch
                {
                    // ignored
                }
            });
        }

        /// <summary>
        /// Folders directly under logs are depth 1 and are never deleted by age; a depth-2 folder
        /// last accessed over 37 days ago is deleted, and depth 3 always returns false. A depth-1
        /// folder is deleted only when all its subfolders were, so one holding subfolders 40 and 10
        /// days old is kept, while one with no subfolders is deleted because 0 equals 0.
        /// </summary>
        public static bool DeleteOldLogFolders(int depth, string[] dirs)
        {
            if (depth > 2) return false;
            int deletedCount = 0;
            foreach (string dir in dirs)
            {
                DateTime time = Directory.GetLastAccessTime(dir);
                if ((DateTime.Now - time).TotalDays > 37 && depth > 1)
                {
                    Directory.Delete(dir, true);
                    deletedCount++;
                }
                else if (DeleteOldLogFolders(depth + 1, Directory.GetDirectories(dir)))
                {
                    Directory.Delete(dir, true);
                    deletedCount++;
                }
            }
            return dirs.Length == deletedCount;
        }

        private static void LoadNativeLibrary()
        {
            string[] files = { "pdfium.dll", "e_sqlite3.dll" };
            foreach (string file in files)
                LoadNativeLibrary(file);
        }

        /// <summary>
        /// Searches the base directory, then RelativeSearchPath, then the assembly's folder,
        /// stopping at the first load that succeeds.
        /// </summary>
        private static void LoadNativeLibrary(string library)
        {
            if (TryLoadNativeLibrary(AppDomain.CurrentDomain.BaseDirectory, library))
                return;
            if (TryLoadNativeLibrary(AppDomain.CurrentDomain.RelativeSearchPath, library))
                return;
            TryLoadNativeLibrary(Path.GetDirectoryName(typeof(AppStart).Assembly.Location), library);
        }

        private static bool TryLoadNativeLibrary(string path, string library)
        {
            // RelativeSearchPath can be null, which counts as a miss.
            if (path == null)
                return false;
            // In a 32-bit process this gives BaseDirectory\x86\pdfium.dll.
            path = Path.Combine(path, IntPtr.Size == 4 ? "x86" : "x64");
            path = Path.Combine(path, library);
            return File.Exists(path) && AppStart.LoadLibrary(path) != IntPtr.Zero;
        }
    }
}

/*
 * Entry point of the launcher. If the registry check passes, it starts the main executable beside
 * this one and returns. Otherwise it runs the download form, which installs the framework and may
 * start the main executable itself. MainAppExeName is shared static state, so Main fills it before
 * either path can reach StartMainApplication.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace GalvaDex.Bootstrapper
{
    static class Program
    {
        private static string MainAppExeName = null!;

        [STAThread]
        static void Main()
        {
            MainAppExeName = AppConfig.MainAppExeName;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            try
            {
                if (NetFrameworkChecker.IsNet48Installed())
                {
                    StartMainApplication();
                }
                else
                {
                    DialogResult result = DialogResult.Yes;

                    if (result == DialogResult.Yes)
                    {
                        Application.Run(new frmDownload());
                    }
                    else
                    {
                        MessageBox.Show(
                            "程序需要 .NET Framework 4.8 才能运行，即将退出。",
                            "提示",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the check, from the launch, or from the form's message loop
                // ends in this box, after which Main returns and the process exits.
                MessageBox.Show(
                    $"启动程序时发生错误：\n{ex.Message}",
                    "错误",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        public static void StartMainApplication()
        {
            string currentPath = AppDomain.CurrentDomain.BaseDirectory;
            // The path is resolved against the launcher's own base directory rather than the
            // working directory, so a shortcut with another start folder still finds the
            // executable.
            string mainAppPath = Path.Combine(currentPath, MainAppExeName);

            if (File.Exists(mainAppPath))
            {
                // Starts the program without waiting for it; the launcher exits once its caller
                // returns.
                Process.Start(mainAppPath);
            }
            else
            {
                MessageBox.Show(
                    $"找不到主程序文件：{MainAppExeName}",
                    "错误",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }
    }
}

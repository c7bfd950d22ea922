using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Common.Media;
using DevExpress.XtraEditors;
using Newtonsoft.Json;

namespace xml.Upgrade
{
    /// <summary>Where the update service is (Config\UpgradeSettings.xml; the local server by default).</summary>
    public class UpgradeSettings : AppBase<UpgradeSettings>
    {
        public string Address { get; set; } = "http://127.0.0.1:8099/up/AutoUpdate/";
    }

    /// <summary>The update service's answer to GET {Address}Version: the newest version and where its installer is.</summary>
    public class UpgradeInfo
    {
        public string Version { get; set; }

        /// <summary>The installer's URL, absolute or relative to the update address.</summary>
        public string Url { get; set; }

        public string Description { get; set; }
    }

    /// <summary>
    /// 立即检查更新: asks the update service for the newest version; when it is newer than this program it downloads
    /// the installer, starts it and closes the program, else it says the program is current.
    /// </summary>
    public static class Updater
    {
        static readonly object _lock = new object();
        static bool _running;

        public static Version CurrentVersion => typeof(Updater).Assembly.GetName().Version;

        public static void Upgrade()
        {
            lock (_lock)
            {
                if (_running) return;
                _running = true;
            }
            try
            {
                UpgradeInfo info;
                try
                {
                    info = GetNewest();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("检查更新失败: " + ex.Message, "提示");
                    return;
                }
                if (!IsNewer(info))
                {
                    XtraMessageBox.Show("当前已是最新版本 (" + CurrentVersion + ")", "提示");
                    return;
                }
                if (XtraMessageBox.Show("发现新版本 " + info.Version + "，是否立即更新？" + Environment.NewLine + info.Description, "提示",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                    return;
                string installer;
                try
                {
                    installer = Download(info);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("下载更新失败: " + ex.Message, "提示");
                    return;
                }
                Process.Start(installer);
                Application.Exit();
            }
            finally
            {
                _running = false;
            }
        }

        /// <summary>The newest version the update service offers.</summary>
        public static UpgradeInfo GetNewest()
        {
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
            {
                var json = client.DownloadString(new Uri(BaseUri, "Version"));
                return JsonConvert.DeserializeObject<UpgradeInfo>(json);
            }
        }

        /// <summary>Whether the offered version is newer than the running program.</summary>
        public static bool IsNewer(UpgradeInfo info)
        {
            return info != null && Version.TryParse(info.Version, out var newest) && newest > CurrentVersion;
        }

        /// <summary>Downloads the installer into the temp folder; gives its path.</summary>
        public static string Download(UpgradeInfo info)
        {
            var uri = new Uri(BaseUri, info.Url);
            var folder = Path.Combine(Path.GetTempPath(), "GalvaDexUpdate");
            Directory.CreateDirectory(folder);
            var file = Path.Combine(folder, Path.GetFileName(uri.LocalPath));
            using (var client = new WebClient())
                client.DownloadFile(uri, file);
            return file;
        }

        static Uri BaseUri
        {
            get
            {
                var address = UpgradeSettings.Instance.Address;
                return new Uri(address.EndsWith("/") ? address : address + "/");
            }
        }
    }
}

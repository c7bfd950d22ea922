/*
 * Runs the framework install from one window. On load it downloads the offline installer next to
 * the launcher, or reuses an earlier copy that is large enough, and shows percent, size and speed.
 * It then runs the installer elevated on a background worker and acts on its exit code. Every path
 * ends by closing the form, which ends Application.Run in Program.Main. isDownloading decides
 * whether Cancel and closing abort the transfer, and downloadPath is shared by the download, the
 * installer launch and cleanup.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace GalvaDex.Bootstrapper
{
    public partial class frmDownload : Form
    {
        private readonly string DownloadUrl = AppConfig.DownloadUrl;
        private readonly string InstallerFileName = AppConfig.InstallerFileName;

        private WebClient? webClient;
        private string? downloadPath;
        private bool isDownloading = false;
        private bool installationCompleted = false;
        private DateTime downloadStartTime;
        /// <summary>
        /// lastUpdateTime and lastBytesReceived are the sample point that the speed readout is
        /// measured from; both move forward only when a new speed is shown.
        /// </summary>
        private DateTime lastUpdateTime;
        private long lastBytesReceived = 0;

        public frmDownload()
        {
            InitializeComponent();
        }

        private void frmDownload_Load(object? sender, EventArgs e)
        {
            StartDownload();
        }

        private void frmDownload_FormClosing(object? sender, FormClosingEventArgs e)
        {
            // Closing during a transfer only requests cancellation; the completed handler then
            // sees Cancelled and deletes the partial file.
            if (isDownloading && webClient != null)
            {
                webClient.CancelAsync();
            }
        }

        private void btnCancel_Click(object? sender, EventArgs e)
        {
            // While downloading, Cancel asks for confirmation and cancels the transfer instead of
            // closing, and the completed handler closes the form. Otherwise the button just closes
            // the form.
            if (isDownloading && webClient != null)
            {
                var result = MessageBox.Show(
                    "确定要取消下载吗？",
                    "确认取消",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    webClient.CancelAsync();
                }
            }
            else
            {
                this.Close();
            }
        }

        private void StartDownload()
        {
            try
            {
                downloadPath = Path.Combine(Application.StartupPath, InstallerFileName);

                if (File.Exists(downloadPath))
                {
                    FileInfo fileInfo = new FileInfo(downloadPath);
                    // An existing file over 100 MB (104,857,600 bytes) is treated as an earlier
                    // complete download and installed at once. A smaller file is deleted and
                    // downloaded again.
                    if (fileInfo.Length > 100 * 1024 * 1024)
                    {
                        lblStatus.Text = "检测到已下载的安装包，正在验证...";
                        StartInstallation();
                        return;
                    }
                    else
                    {
                        File.Delete(downloadPath);
                    }
                }

                isDownloading = true;
                downloadStartTime = DateTime.Now;
                lastUpdateTime = DateTime.Now;

                webClient = new WebClient();
                // This is a process-wide setting, so it is applied before DownloadFileAsync opens
                // the connection.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                // Handlers are attached before the download starts, so no event is missed.
                // WebClient raises them on the UI thread that started the download, so they can
                // touch controls directly.
                webClient.DownloadProgressChanged += WebClient_DownloadProgressChanged;
                webClient.DownloadFileCompleted += WebClient_DownloadFileCompleted;

                UpdateStatus("正在下载 .NET Framework 4.8 离线安装包...");
                webClient.DownloadFileAsync(new Uri(DownloadUrl), downloadPath);
            }
            catch (Exception ex)
            {
                // Setup errors, such as a malformed URL or a failed delete, end here. Closing the
                // form returns control to Program.Main.
                MessageBox.Show(
                    $"下载启动失败：{ex.Message}",
                    "错误",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                this.Close();
            }
        }

        private void WebClient_DownloadProgressChanged(object? sender, DownloadProgressChangedEventArgs e)
        {
            progressBar.Value = e.ProgressPercentage;

            TimeSpan elapsed = DateTime.Now - lastUpdateTime;
            // Speed is sampled at most once a second. For example, 2,097,152 more bytes over 2.0 s
            // gives 1,048,576 B/s, which is shown as 1 MB/s.
            if (elapsed.TotalSeconds >= 1)
            {
                long speed = (long)((e.BytesReceived - lastBytesReceived) / elapsed.TotalSeconds);
                lblSpeed.Text = FormatSpeed(speed);
                lastBytesReceived = e.BytesReceived;
                lastUpdateTime = DateTime.Now;
            }

            lblProgress.Text = $"{e.ProgressPercentage}% - {FormatBytes(e.BytesReceived)} / {FormatBytes(e.TotalBytesToReceive)}";
        }

        private void WebClient_DownloadFileCompleted(object? sender, AsyncCompletedEventArgs e)
        {
            // The flag is cleared first, so a Close called below does not try to cancel the
            // finished transfer from FormClosing.
            isDownloading = false;

            if (e.Cancelled)
            {
                UpdateStatus("下载已取消");
                CleanupDownloadedFile();
                this.Close();
            }
            else if (e.Error != null)
            {
                MessageBox.Show(
                    $"下载失败：{e.Error.Message}\n\n请检查网络连接后重试。",
                    "下载错误",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                this.Close();
            }
            else
            {
                // On success, control passes straight to installing the file just written at
                // downloadPath.
                StartInstallation();
            }
        }

        private void StartInstallation()
        {
            UpdateStatus("正在安装 .NET Framework 4.8，请稍候...");
            lblProgress.Text = "安装可能需要几分钟，请勿关闭此窗口";
            lblSpeed.Text = "";
            progressBar.Style = ProgressBarStyle.Marquee;

            // Cancel is disabled for the install phase, which has no cancel path. The marquee
            // style shows activity without a percentage.
            btnCancel.Enabled = false;

            // The installer is awaited on a BackgroundWorker so the UI thread keeps pumping
            // messages; RunWorkerCompleted comes back on the UI thread.
            BackgroundWorker installWorker = new BackgroundWorker();
            installWorker.DoWork += InstallWorker_DoWork;
            installWorker.RunWorkerCompleted += InstallWorker_Completed;
            installWorker.RunWorkerAsync();
        }

        private void InstallWorker_DoWork(object? sender, DoWorkEventArgs e)
        {
            try
            {
                // runas with shell execute requests elevation. If the prompt is declined,
                // Process.Start throws, and the exception reaches InstallWorker_Completed as
                // e.Error. The /q and /norestart switches ask for a silent install that leaves any
                // reboot to HandleRestartRequired.
                ProcessStartInfo startInfo = new ProcessStartInfo
                {
                    FileName = downloadPath,
                    Arguments = "/q /norestart /ChainingPackage FullX64Bootstrapper",
                    UseShellExecute = true,
                    Verb = "runas"
                };

                using (Process process = Process.Start(startInfo)!)
                {
                    // Blocks only this worker thread until the installer exits; the exit code
                    // becomes the worker's result.
                    process.WaitForExit();
                    e.Result = process.ExitCode;
                }
            }
            catch (Exception ex)
            {
                // Rethrowing makes the exception surface as e.Error in the completed handler,
                // which checks Error first, so this -1 is never read there.
                e.Result = -1;
                throw ex;
            }
        }

        private void InstallWorker_Completed(object? sender, RunWorkerCompletedEventArgs e)
        {
            progressBar.Style = ProgressBarStyle.Continuous;
            progressBar.Value = 100;

            // Error is checked before Result because reading e.Result after a failed DoWork
            // throws.
            if (e.Error != null)
            {
                MessageBox.Show(
                    $"安装过程出错：{e.Error.Message}",
                    "安装错误",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                this.Close();
            }
            else
            {
                int exitCode = (int)e.Result!;

                // 0 counts as plain success. 1641 and 3010 also count as success but lead to the
                // restart prompt. Any other code is shown to the user as a failure.
                if (exitCode == 0 || exitCode == 1641 || exitCode == 3010)
                {
                    installationCompleted = true;
                    if (exitCode == 1641 || exitCode == 3010)
                    {
                        HandleRestartRequired();
                    }
                    else
                    {
                        HandleInstallSuccess();
                    }
                }
                else
                {
                    HandleInstallFailure(exitCode);
                }
            }
        }

        private void HandleRestartRequired()
        {
            var result = MessageBox.Show(
                ".NET Framework 4.8 安装成功！\n\n需要重启计算机才能完成安装。是否立即重启？",
                "安装完成",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                // Schedules a restart in 10 seconds through the Windows shutdown command; the main
                // program is not started on this path.
                Process.Start("shutdown", "/r /t 10");
            }

            this.Close();
        }

        private void HandleInstallSuccess()
        {
            // The form starts the main executable itself, since Program.Main only ran this form
            // and does nothing after it closes.
            Program.StartMainApplication();
            this.Close();
        }

        private void HandleInstallFailure(int exitCode)
        {
            string errorMessage = $"安装失败，错误代码：{exitCode}\n\n" +
                                  "请尝试手动下载安装 .NET Framework 4.8。";

            MessageBox.Show(
                errorMessage,
                "安装失败",
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);
            this.Close();
        }

        private void UpdateStatus(string message)
        {
            // Marshals the update onto the UI thread when called from another thread; BeginInvoke
            // queues it without waiting.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action(() => lblStatus.Text = message));
            }
            else
            {
                lblStatus.Text = message;
            }
        }

        private void CleanupDownloadedFile()
        {
            if (File.Exists(downloadPath))
            {
                try
                {
                    // Deletion failures, such as a file that is still locked, are ignored, so the
                    // cancel path still reaches Close.
                    File.Delete(downloadPath);
                }
                catch { }
            }
        }

        private string FormatBytes(long bytes)
        {
            string[] sizes = { "B", "KB", "MB", "GB" };
            double len = bytes;
            int order = 0;
            // Divides by 1024 until the value is below 1024 or the unit is GB. For example, 1536
            // gives 1.5 KB, and 5 TB stays at 5120 GB.
            while (len >= 1024 && order < sizes.Length - 1)
            {
                order++;
                len = len / 1024;
            }
            return $"{len:0.##} {sizes[order]}";
        }

        private string FormatSpeed(long bytesPerSecond)
        {
            return FormatBytes(bytesPerSecond) + "/s";
        }
    }
}

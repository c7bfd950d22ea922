using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GalvaDex.Bootstrapper;
using Xunit;

namespace Bootstrapper.Tests
{
    // Runs the bootstrapper's own Main on a UI thread, as `mono GalvaDex.Bootstrapper.exe` would, and stands in for
    // the user: it answers (and records) each message box and samples the download window's labels.
    class BootstrapperRun
    {
        public readonly List<string> Messages = new List<string>();
        public readonly List<string> ProgressTexts = new List<string>();
        public readonly List<string> SpeedTexts = new List<string>();

        // The three App.config settings, set in this test domain's loaded configuration (the file stays as it is).
        // Mono builds ConfigurationManager.AppSettings anew from its loaded Configuration on each read and its
        // RefreshSection reloads nothing, so the values go into that loaded Configuration.
        public static void Configure(string downloadUrl, string installerFileName, string mainAppExeName)
        {
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var config = (Configuration)system.GetType().GetProperty("Configuration", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(system);
            KeyValueConfigurationCollection settings = config.AppSettings.Settings;
            foreach (var pair in new[] { ("NetFrameworkDownloadUrl", downloadUrl), ("InstallerFileName", installerFileName), ("MainAppExeName", mainAppExeName) })
            {
                settings.Remove(pair.Item1);
                settings.Add(pair.Item1, pair.Item2);
            }
        }

        // Every run goes to one UI thread: Mono's WinForms posts the WebClient's events to the thread of the first
        // message loop, so a second UI thread would never see them.
        static readonly BlockingCollection<Action> uiJobs = new BlockingCollection<Action>();

        static BootstrapperRun()
        {
            var ui = new Thread(() =>
            {
                foreach (Action job in uiJobs.GetConsumingEnumerable())
                    job();
            }) { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
        }

        public BootstrapperRun Run()
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            uiJobs.Add(() =>
            {
                DateTime deadline = DateTime.Now.AddSeconds(30);
                var timer = new System.Windows.Forms.Timer { Interval = 40 };
                timer.Tick += (s, e) => Watch(deadline);
                timer.Start();
                try
                {
                    typeof(frmDownload).Assembly.EntryPoint.Invoke(null, null);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                timer.Dispose();
                done.Set();
            });
            Assert.True(done.Wait(TimeSpan.FromSeconds(40)), "the bootstrapper did not end");
            Assert.Null(error);
            return this;
        }

        void Watch(DateTime deadline)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form is frmDownload)
                {
                    ProgressTexts.Add(form.Controls.Find("lblProgress", true)[0].Text);
                    SpeedTexts.Add(form.Controls.Find("lblSpeed", true)[0].Text);
                    if (DateTime.Now > deadline)
                        form.Close();
                }
                else if (form.GetType().Name == "MessageBoxForm")
                {
                    // Mono's message box keeps its text in a private field; its caption is the form's Text.
                    object text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form);
                    Messages.Add(form.Text + ": " + text);
                    form.Close();
                }
            }
        }
    }
}

/*
 * Runs work through the form's splash-screen extension and checks four things. The work runs on
 * another thread, and a Post from it runs on the UI thread. A description set after the start
 * shows in the visible wait form. The wait form is gone once the work ends.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;
using GlobalControl.Tasks;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace GlobalControl.Tests
{
    [Collection("UI")]
    public class SplashTests
    {
        private static DemoWaitForm OpenWaitForm()
        {
            // Only a visible wait form counts; if none is visible the result is null.
            return Application.OpenForms.OfType<DemoWaitForm>().FirstOrDefault(f => f.Visible);
        }

        private static IEnumerable<string> Texts(Control control)
        {
            // Walks the control tree depth-first, yielding each child's text and then the texts
            // below it, so a label nested inside panels is still found.
            foreach (Control child in control.Controls)
            {
                yield return child.Text;
                foreach (var text in Texts(child))
                {
                    yield return text;
                }
            }
        }

        [Fact]
        public void TaskUtils_runs_work_posts_back_to_the_UI_thread_and_shows_then_closes_the_wait_form()
        {
            XtraForm form = null;
            int workThread = 0, postThread = 0;
            Ui.Run(() =>
            {
                form = new XtraForm();
                form.Show();
                form.ShowSplashScreenAsync("加载中……", () =>
                {
                    workThread = Thread.CurrentThread.ManagedThreadId;
                    Thread.Sleep(300);
                    form.Post(() => postThread = Thread.CurrentThread.ManagedThreadId);
                });
                form.SetDescription("第 2 步");
                Ui.Pump(100);
                var wait = OpenWaitForm();
                Assert.NotNull(wait);
                Assert.Contains("第 2 步", Texts(wait));
            });
            // The work sleeps 300 ms before it posts, so waiting 800 ms gives it time to finish
            // and post.
            Thread.Sleep(800);
            Ui.Run(() =>
            {
                Assert.NotEqual(Ui.ThreadId, workThread);
                Assert.Equal(Ui.ThreadId, postThread);
                Assert.Null(OpenWaitForm());
                form.Close();
            });
        }
    }
}

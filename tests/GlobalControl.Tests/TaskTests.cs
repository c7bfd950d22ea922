/*
 * Checks UserTaskBox.Start and UserWaitingBox when called from the UI thread. Start returns only
 * after the work ends, carrying the work's return value in Data or its exception in Exception.
 * ShowDialog on a waiting box returns once the async handler finishes or the box's time limit runs
 * out.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace GlobalControl.Tests
{
    [Collection("UI")]
    public class TaskTests
    {
        [Fact]
        public void UserTaskBox_runs_the_work_off_the_UI_thread_and_hands_back_its_result_or_exception()
        {
            Ui.Run(() =>
            {
                int workThread = 0;
                var result = UserTaskBox.Start(arg =>
                {
                    workThread = Thread.CurrentThread.ManagedThreadId;
                    Thread.Sleep(200);
                    return 42;
                }, "查询中....", 0, true);

                Assert.Null(result.Exception);
                Assert.Equal(42, result.Data);
                Assert.NotEqual(Ui.ThreadId, workThread);

                WorkResult failed = UserTaskBox.Start(delegate (ProcessEventArges context)
                {
                    throw new InvalidOperationException("下载失败");
                }, "下载中……");
                // Start does not rethrow the work's exception; it returns it in the result with
                // its message intact.
                Assert.Equal("下载失败", failed.Exception.Message);
            });
        }

        [Fact]
        public void UserWaitingBox_waits_for_an_async_handler_but_no_longer_than_its_seconds()
        {
            Ui.Run(() =>
            {
                bool finished = false;
                var box = new UserWaitingBox(async (s, e) =>
                {
                    await Task.Delay(300);
                    await Task.Delay(300);
                    finished = true;
                });
                box.ShowDialog();
                // The flag is set only after two 300 ms delays, so it is true only if ShowDialog
                // waited for the whole handler and not just its first await.
                Assert.True(finished);

                var started = DateTime.Now;
                var endless = new UserWaitingBox(async (s, e) => { await Task.Delay(10000); }, 1, "自动刷单中....1秒后停止", false, true);
                endless.ShowDialog();
                var waited = DateTime.Now - started;
                Assert.InRange(waited.TotalSeconds, 0.9, 5);
            });
        }
    }
}

using System;
using System.Windows.Forms;

namespace GlobalControl
{
    /// <summary>The argument handed to the work of UserTaskBox.Start.</summary>
    public class ProcessEventArges : EventArgs
    {
    }

    /// <summary>What a UserTaskBox work gave back: the exception it threw, or null.</summary>
    public class WorkResult
    {
        public Exception Exception { get; set; }
    }

    /// <summary>The result of a UserTaskBox work that returns a value.</summary>
    public class FuncWorkResult<T> : WorkResult
    {
        public T Data { get; set; }
    }

    /// <summary>
    /// Runs a piece of work off the UI thread behind a wait window showing msg, and returns when
    /// the work is done with its result or the exception it threw. IsModel makes the window modal
    /// (the other windows take no input meanwhile); otherwise they stay usable while it waits.
    /// type chooses nothing yet: there is one kind of wait window.
    /// </summary>
    public static class UserTaskBox
    {
        public static WorkResult Start(Action<ProcessEventArges> work, string msg, int type = 0, bool IsModel = false)
        {
            var result = new WorkResult();
            result.Exception = Run(() => work(new ProcessEventArges()), msg, IsModel);
            return result;
        }

        public static FuncWorkResult<T> Start<T>(Func<ProcessEventArges, T> work, string msg, int type = 0, bool IsModel = false)
        {
            var result = new FuncWorkResult<T>();
            result.Exception = Run(() => result.Data = work(new ProcessEventArges()), msg, IsModel);
            return result;
        }

        private static Exception Run(Action work, string msg, bool isModel)
        {
            using (var box = new UserWaitingBox((s, e) => work(), 0, msg))
            {
                var owner = Form.ActiveForm;
                if (isModel)
                {
                    box.ShowDialog(owner);
                }
                else
                {
                    if (owner != null)
                    {
                        box.StartPosition = FormStartPosition.CenterScreen;
                        box.Show(owner);
                    }
                    else
                    {
                        box.Show();
                    }
                    box.Start();
                    while (!box.IsCompleted)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(10);
                    }
                    if (!box.IsDisposed)
                    {
                        box.Close();
                    }
                }
                return box.Exception;
            }
        }
    }
}

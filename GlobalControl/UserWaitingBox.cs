using System;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GlobalControl
{
    /// <summary>
    /// A small wait window that runs work off the UI thread and closes itself when the work is
    /// done (an async handler counts as done when its last await has finished), or after
    /// seconds when seconds is above 0. An exception of the work is kept in Exception.
    /// </summary>
    public class UserWaitingBox : Form
    {
        private readonly EventHandler _work;
        private readonly int _seconds;
        private readonly string _text;
        private readonly bool _showCountDown;
        private readonly Label _label;
        private readonly System.Windows.Forms.Timer _timer;
        private WorkContext _context;
        private DateTime _started;

        public UserWaitingBox(EventHandler work, int seconds = 0, string text = "请稍等……", bool showCancel = false, bool showCountDown = false)
        {
            _work = work;
            _seconds = seconds;
            _text = text ?? "请稍等……";
            _showCountDown = showCountDown;

            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "请稍等";
            ClientSize = new Size(320, showCancel ? 110 : 80);

            _label = new Label { Text = _text, AutoSize = false, TextAlign = ContentAlignment.MiddleCenter, Location = new Point(10, 8), Size = new Size(300, 36) };
            var bar = new ProgressBar { Style = ProgressBarStyle.Marquee, Location = new Point(10, 48), Size = new Size(300, 18) };
            Controls.Add(_label);
            Controls.Add(bar);
            if (showCancel)
            {
                var cancel = new Button { Text = "取消", Location = new Point(122, 76), Size = new Size(76, 26), DialogResult = DialogResult.Cancel };
                Controls.Add(cancel);
                CancelButton = cancel;
            }

            _timer = new System.Windows.Forms.Timer { Interval = 50 };
            _timer.Tick += Timer_Tick;
        }

        /// <summary>The exception the work threw, or null.</summary>
        public Exception Exception => _context?.Exception;

        /// <summary>True once the work (and every await of it) has finished.</summary>
        public bool IsCompleted => _context != null && _context.IsCompleted;

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Start();
        }

        /// <summary>Starts the work on a pool thread (once).</summary>
        internal void Start()
        {
            if (_context != null)
            {
                return;
            }
            _started = DateTime.Now;
            _context = new WorkContext();
            var context = _context;
            Task.Run(() => context.Run(() => _work?.Invoke(this, EventArgs.Empty)));
            _timer.Start();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            var elapsed = DateTime.Now - _started;
            if (_showCountDown && _seconds > 0)
            {
                _label.Text = string.Format("{0}\r\n{1} 秒", _text, Math.Max(0, _seconds - (int)elapsed.TotalSeconds));
            }
            if (_context.IsCompleted || (_seconds > 0 && elapsed.TotalSeconds >= _seconds))
            {
                _timer.Stop();
                if (DialogResult == DialogResult.None)
                {
                    DialogResult = DialogResult.OK;
                }
                Close();
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            _timer.Stop();
            base.OnFormClosed(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _timer.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs the work with itself as the synchronization context: an async void handler
        /// reports its start and end to it (OperationStarted/OperationCompleted), and its awaits
        /// continue on pool threads, so the work is finished when nothing is outstanding.
        /// </summary>
        private sealed class WorkContext : SynchronizationContext
        {
            private int _pending;
            private volatile bool _returned;
            private volatile Exception _exception;

            public Exception Exception => _exception;

            public bool IsCompleted => _returned && Volatile.Read(ref _pending) == 0;

            public void Run(Action action)
            {
                Invoke(action);
                _returned = true;
            }

            public override void OperationStarted()
            {
                Interlocked.Increment(ref _pending);
            }

            public override void OperationCompleted()
            {
                Interlocked.Decrement(ref _pending);
            }

            public override void Post(SendOrPostCallback d, object state)
            {
                Interlocked.Increment(ref _pending);
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    Invoke(() => d(state));
                    Interlocked.Decrement(ref _pending);
                });
            }

            public override void Send(SendOrPostCallback d, object state)
            {
                Invoke(() => d(state));
            }

            public override SynchronizationContext CreateCopy()
            {
                return this;
            }

            private void Invoke(Action action)
            {
                var previous = Current;
                SetSynchronizationContext(this);
                try
                {
                    action();
                }
                catch (Exception ex)
                {
                    _exception = ex;
                }
                finally
                {
                    SetSynchronizationContext(previous);
                }
            }
        }
    }
}

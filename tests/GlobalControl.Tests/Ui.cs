using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace GlobalControl.Tests
{
    /// <summary>
    /// One UI thread with a running message loop for all the tests; Ui.Run executes a test body
    /// on it and rethrows what it threw. Ui.Pump lets queued messages and timers run.
    /// </summary>
    internal static class Ui
    {
        private static readonly Lazy<Control> Marshal = new Lazy<Control>(Start);

        public static int ThreadId { get; private set; }

        private static Control Start()
        {
            Control marshal = null;
            var ready = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                ThreadId = Thread.CurrentThread.ManagedThreadId;
                marshal = new Control();
                marshal.CreateControl();
                var handle = marshal.Handle;
                ready.Set();
                Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.Wait();
            return marshal;
        }

        public static void Run(Action body)
        {
            ExceptionDispatchInfo error = null;
            Marshal.Value.Invoke((MethodInvoker)(() =>
            {
                try
                {
                    body();
                }
                catch (Exception ex)
                {
                    error = ExceptionDispatchInfo.Capture(ex);
                }
            }));
            error?.Throw();
        }

        /// <summary>
        /// Lets the UI thread's own message loop run (key messages get their dialog-key handling,
        /// e.g. Tab moving the focus, only there).
        /// </summary>
        public static void Idle(int milliseconds = 300)
        {
            Thread.Sleep(milliseconds);
            Run(() => { });
        }

        /// <summary>
        /// Makes form the active window as a window manager would (Xvfb runs none, and Mono sends
        /// SendKeys input to the active window's focused control): sets _NET_ACTIVE_WINDOW on the
        /// X root window. Does nothing off X11.
        /// </summary>
        public static void Activate(Form form)
        {
            if (Type.GetType("Mono.Runtime") == null || Environment.GetEnvironmentVariable("DISPLAY") == null)
            {
                form.Activate();
                return;
            }
            var display = XOpenDisplay(IntPtr.Zero);
            var window = form.Handle;
            XChangeProperty(display, XDefaultRootWindow(display), XInternAtom(display, "_NET_ACTIVE_WINDOW", false), (IntPtr)33 /* XA_WINDOW */, 32, 0, ref window, 1);
            XFlush(display);
            XCloseDisplay(display);
        }

        [DllImport("libX11.so.6")] private static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11.so.6")] private static extern int XCloseDisplay(IntPtr display);
        [DllImport("libX11.so.6")] private static extern IntPtr XDefaultRootWindow(IntPtr display);
        [DllImport("libX11.so.6")] private static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);
        [DllImport("libX11.so.6")] private static extern int XChangeProperty(IntPtr display, IntPtr window, IntPtr property, IntPtr type, int format, int mode, ref IntPtr data, int count);
        [DllImport("libX11.so.6")] private static extern int XFlush(IntPtr display);

        /// <summary>Pumps messages for the given time, or until done() holds.</summary>
        public static void Pump(int milliseconds, Func<bool> done = null)
        {
            var until = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < until && (done == null || !done()))
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }
    }
}

using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Common.Win32
{
    public static class WindowAPI
    {
        private static bool IsWindows => Environment.OSVersion.Platform == PlatformID.Win32NT;

        /// <summary>
        /// The control that has the keyboard focus in this program's active window, null when none has.
        /// </summary>
        public static Control GetFocusedControl()
        {
            Control control = Form.ActiveForm;
            if (control == null)
                return null;
            // Down the chain of active controls to the innermost one.
            while (control is ContainerControl container && container.ActiveControl != null && container.ActiveControl != control)
                control = container.ActiveControl;
            return control;
        }

        /// <summary>
        /// The window that has the clipboard open (Windows only; IntPtr.Zero elsewhere).
        /// </summary>
        public static IntPtr GetOpenClipboardWindow()
        {
            return IsWindows ? NativeMethods.GetOpenClipboardWindow() : IntPtr.Zero;
        }

        /// <summary>
        /// The id of the process that made the window (Windows only; this process elsewhere).
        /// </summary>
        public static int GetWindowThreadProcessId(IntPtr hWnd, out int processId)
        {
            if (IsWindows)
                return NativeMethods.GetWindowThreadProcessId(hWnd, out processId);
            processId = System.Diagnostics.Process.GetCurrentProcess().Id;
            return 0;
        }

        private static class NativeMethods
        {
            [DllImport("user32.dll")]
            public static extern IntPtr GetOpenClipboardWindow();

            [DllImport("user32.dll")]
            public static extern int GetWindowThreadProcessId(IntPtr hWnd, out int lpdwProcessId);
        }
    }
}

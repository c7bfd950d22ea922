using System;
using System.Windows.Forms;

namespace xml
{
    static class Program
    {
        /// <summary>
        /// The main program's entry point: the usual WinForms set-up, then the start chain (login, main window).
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            AppStart.Run();
        }
    }
}

// Stand-in for DevExpress (DevExpress.XtraPdfViewer): PdfViewer as far as printing a PDF file goes; the file is handed to the system's print spooler (a renderer/printer is a host program).
// On Unix the file is read here and piped to `lp`'s standard input, so a path the runtime maps (backslashes) is read as the caller sees it.
using System;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.XtraPdfViewer
{
    public partial class PdfViewer : Control
    {
        public PdfViewer() { }
        public string DocumentFilePath { get; set; }
        public bool ShowPrintStatusDialog { get; set; } = true;

        /// <summary>Prints the document on the printer of the settings: on Unix through `lp` (fed the file's bytes), on Windows through the shell's "printto" verb.</summary>
        public void Print(PrinterSettings printerSettings)
        {
            if (string.IsNullOrEmpty(DocumentFilePath) || !File.Exists(DocumentFilePath))
                throw new FileNotFoundException("The PDF document was not found.", DocumentFilePath);
            var printer = printerSettings?.PrinterName;
            int copies = Math.Max(1, (int)(printerSettings?.Copies ?? 1));
            ProcessStartInfo psi;
            byte[] content = null;
            if (Environment.OSVersion.Platform == PlatformID.Unix || Environment.OSVersion.Platform == PlatformID.MacOSX)
            {
                var args = (string.IsNullOrEmpty(printer) ? "" : "-d \"" + printer + "\" ") + "-n " + copies + " -t \"" + Path.GetFileName(DocumentFilePath) + "\"";
                content = File.ReadAllBytes(DocumentFilePath);
                psi = new ProcessStartInfo("lp", args) { UseShellExecute = false, CreateNoWindow = true, RedirectStandardInput = true };
            }
            else
            {
                psi = new ProcessStartInfo(DocumentFilePath) { Verb = "printto", Arguments = "\"" + printer + "\"", UseShellExecute = true, CreateNoWindow = true, WindowStyle = ProcessWindowStyle.Hidden };
            }
            using (var p = Process.Start(psi))
            {
                if (content != null) { p.StandardInput.BaseStream.Write(content, 0, content.Length); p.StandardInput.Close(); }
                p?.WaitForExit(60000);
                if (p != null && p.HasExited && p.ExitCode != 0 && !psi.UseShellExecute)
                    throw new InvalidOperationException("Printing the PDF document failed (exit code " + p.ExitCode + ").");
            }
        }
    }
}

// Stand-in for O2S.Components.PDFRender4NET (PDFFile, Printing.PDFPrintSettings, Printing.PageScaling; a commercial
// PDF renderer, not served): printing a PDF file is handed to the host's print spooler: CUPS `lp`, with the
// printer, copies and paper of the settings, each page scaled to fit the paper. The file is read here and handed to
// `lp` on its standard input, so a path the runtime maps (MONO_IOMAP backslashes) is read as the caller sees it.
using System;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using O2S.Components.PDFRender4NET.Printing;

namespace O2S.Components.PDFRender4NET
{
    public class PDFFile : IDisposable
    {
        private PDFFile(string fileName)
        {
            FileName = fileName;
        }

        public string FileName { get; }

        public static PDFFile Open(string fileName)
        {
            if (!File.Exists(fileName))
                throw new FileNotFoundException("The PDF file was not found.", fileName);
            return new PDFFile(fileName);
        }

        public void Print(PDFPrintSettings settings)
        {
            PrinterSettings printer = settings.PrinterSettings;
            string args = string.IsNullOrEmpty(printer.PrinterName) ? "" : "-d \"" + printer.PrinterName + "\" ";
            args += "-n " + Math.Max(1, (int)printer.Copies) + " " + Media(settings.PaperSize);
            if (settings.PageScaling != PageScaling.None)
                args += " -o fit-to-page";
            args += " -t \"" + Path.GetFileName(FileName) + "\"";
            byte[] content = File.ReadAllBytes(FileName);
            var psi = new ProcessStartInfo("lp", args) { UseShellExecute = false, CreateNoWindow = true, RedirectStandardInput = true, RedirectStandardError = true, RedirectStandardOutput = true };
            using (var p = Process.Start(psi))
            {
                p.StandardInput.BaseStream.Write(content, 0, content.Length);
                p.StandardInput.Close();
                string error = p.StandardError.ReadToEnd();
                p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0)
                    throw new InvalidOperationException("Printing the PDF file failed: " + error.Trim());
            }
        }

        // The paper as a CUPS media option: a known kind by name, else its size in inches.
        private static string Media(PaperSize paper)
        {
            if (paper == null)
                return "";
            switch ((PaperKind)paper.RawKind)
            {
                case PaperKind.A4: return "-o media=A4";
                case PaperKind.A5: return "-o media=A5";
                case PaperKind.Letter: return "-o media=Letter";
            }
            if (paper.Width <= 0 || paper.Height <= 0)
                return "";
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "-o media=Custom.{0:0.##}x{1:0.##}in", paper.Width / 100.0, paper.Height / 100.0);
        }

        public void Dispose()
        {
        }
    }
}

namespace O2S.Components.PDFRender4NET.Printing
{
    public enum PageScaling
    {
        None,
        FitSize,
        ShrinkToFit,
    }

    public class PDFPrintSettings
    {
        public PDFPrintSettings(PrinterSettings printerSettings)
        {
            PrinterSettings = printerSettings;
            PaperSize = printerSettings.DefaultPageSettings.PaperSize;
        }

        public PrinterSettings PrinterSettings { get; }

        public PaperSize PaperSize { get; set; }

        public PageScaling PageScaling { get; set; } = PageScaling.None;
    }
}

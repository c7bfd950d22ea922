/*
 * Helpers that print to a CUPS PDF printer and read the results back. CaptureJobs notes the PDFs
 * already in the cups-pdf output folder, runs the print, then polls until the expected number of
 * new files exist and the queue is empty. Pages and InkOf inspect those files through the poppler
 * tools pdfinfo and pdftoppm. MakePdf and MakePng build inputs with one half black, and Ink
 * measures which half of a rendered page is dark, so rotation or misplacement shows up. The static
 * constructor points the raw-printer output variable at a per-process folder, which RawOutput
 * reads back.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using PdfSharp.Drawing;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PrintClient.Tests
{
    /// <summary>
    /// The PDF printer "PDF" (CUPS + cups-pdf, set up by scripts/printer-setup.sh) and the raw-port folder: what the
    /// tests print lands there as files, read back here.
    /// </summary>
    public static class Printing
    {
        public const string Printer = "PDF";

        /// <summary>Where cups-pdf writes this user's jobs (Out in /etc/cups/cups-pdf.conf).</summary>
        public static readonly string PdfFolder = Path.Combine("/var/spool/cups-pdf", Environment.UserName);

        /// <summary>
        /// The process id in the folder name keeps the raw output of separate test runs apart.
        /// </summary>
        public static readonly string RawFolder = Path.Combine(Path.GetTempPath(), "print-tests-raw-" + Process.GetCurrentProcess().Id);

        /// <summary>
        /// A static constructor runs before any member of Printing is first used, and the tests
        /// touch Printing before printing, so the variable is set before any raw job is written.
        /// </summary>
        static Printing()
        {
            // Common.Printer.Zebra.WinDrvPort writes each raw job to %RAW_PRINTER_OUT%/<printer>.prn.
            Environment.SetEnvironmentVariable("RAW_PRINTER_OUT", RawFolder);
        }

        /// <summary>
        /// Both the printer and the cups-pdf spool root must exist; the tests skip otherwise.
        /// </summary>
        public static bool CupsReady =>
            PrinterSettings.InstalledPrinters.Cast<string>().Contains(Printer) && Directory.Exists("/var/spool/cups-pdf");

        public const string NoCups = "CUPS with the PDF printer \"PDF\" is not set up here (run scripts/printer-setup.sh: apt packages cups, printer-driver-cups-pdf, poppler-utils)";

        /// <summary>Runs the print and gives the PDF files of the jobs it made (waits for <paramref name="jobs"/> of them).</summary>
        public static List<string> CaptureJobs(int jobs, Action print)
        {
            // Files already present are recorded so that only the jobs made by this print are
            // counted.
            var before = new HashSet<string>(Directory.Exists(PdfFolder) ? Directory.GetFiles(PdfFolder, "*.pdf") : new string[0]);
            print();
            var deadline = DateTime.UtcNow.AddSeconds(90);
            List<string> made;
            while (true)
            {
                made = (Directory.Exists(PdfFolder) ? Directory.GetFiles(PdfFolder, "*.pdf") : new string[0])
                    .Where(f => !before.Contains(f)).ToList();
                // Having enough files is not sufficient: lpstat must also show no pending jobs, so
                // a job still being written is not taken as finished.
                if (made.Count >= jobs && QueueEmpty())
                    break;
                // The test fails after 90 seconds, reporting how many jobs did arrive.
                Assert.True(DateTime.UtcNow < deadline, "only " + made.Count + " of " + jobs + " print jobs reached " + PdfFolder);
                Thread.Sleep(300);
            }
            Thread.Sleep(500);
            // An exact count, so a print that produced more jobs than expected also fails.
            Assert.Equal(jobs, made.Count);
            // Sorted by the job number in the file name, so the list follows submission order
            // rather than directory order.
            return made.OrderBy(JobId).ToList();
        }

        private static int JobId(string file)
        {
            // Takes the digits after "job_" in the name, e.g. a name containing "job_12" gives 12;
            // a name without it sorts as 0.
            Match m = Regex.Match(Path.GetFileName(file), @"job_(\d+)");
            return m.Success ? int.Parse(m.Groups[1].Value) : 0;
        }

        /// <summary>
        /// lpstat -o lists the jobs still queued for the printer; empty output means the queue has
        /// drained.
        /// </summary>
        private static bool QueueEmpty() => Run("lpstat", "-o " + Printer).Trim().Length == 0;

        /// <summary>
        /// Only standard output is returned; standard error is read and discarded, and the exit
        /// code is not checked.
        /// </summary>
        public static string Run(string file, string args)
        {
            var psi = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (var p = Process.Start(psi))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.StandardError.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }

        /// <summary>The page sizes of a PDF, in inches.</summary>
        public static List<SizeF> Pages(string pdf)
        {
            // Asks for pages 1 to 999; each "Page N size: W x H pts" line becomes inches by
            // dividing by 72, e.g. 288 x 432 pts gives 4 x 6.
            string info = Run("pdfinfo", "-f 1 -l 999 \"" + pdf + "\"");
            return Regex.Matches(info, @"Page\s+\d+ size:\s+([\d.]+) x ([\d.]+) pts")
                .Cast<Match>()
                .Select(m => new SizeF(float.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture) / 72f, float.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture) / 72f))
                .ToList();
        }

        /// <summary>How much of each half of a page is dark (0..1): left, right, top, bottom.</summary>
        public static Ink InkOf(string pdf, int page, int dpi = 20)
        {
            // A unique prefix, because -singlefile makes pdftoppm write exactly prefix.png.
            string prefix = Path.Combine(Path.GetTempPath(), "print-tests-page-" + Guid.NewGuid().ToString("N"));
            // At the default 20 dpi a 4 by 6 inch page becomes 80 by 120 pixels, which keeps the
            // per-pixel scan in Ink.Of cheap.
            Run("pdftoppm", "-f " + page + " -l " + page + " -r " + dpi + " -png -singlefile \"" + pdf + "\" \"" + prefix + "\"");
            try
            {
                using (var bitmap = new Bitmap(prefix + ".png"))
                    return Ink.Of(bitmap);
            }
            finally
            {
                // The bitmap is disposed by the using block before this runs, so the PNG is no
                // longer held open when it is deleted.
                File.Delete(prefix + ".png");
            }
        }

        /// <summary>A PDF of the given pages (in inches), each page black on the side named.</summary>
        public static byte[] MakePdf(params (double width, double height, string blackSide)[] pages)
        {
            using (var document = new PdfSharp.Pdf.PdfDocument())
            {
                foreach (var p in pages)
                {
                    var page = document.AddPage();
                    // XUnit.FromInch turns inches into PDF points.
                    page.Width = XUnit.FromInch(p.width);
                    page.Height = XUnit.FromInch(p.height);
                    using (var gfx = XGraphics.FromPdfPage(page))
                    {
                        double w = page.Width.Point, h = page.Height.Point;
                        gfx.DrawRectangle(XBrushes.Black, Half(p.blackSide, w, h));
                    }
                }
                using (var ms = new MemoryStream())
                {
                    // Passing false leaves the MemoryStream open so ToArray can still read it.
                    document.Save(ms, false);
                    return ms.ToArray();
                }
            }
        }

        /// <summary>
        /// Any side other than left, right or top, null included, gives the bottom half;
        /// Ink.IsBlack uses the same default.
        /// </summary>
        private static XRect Half(string side, double w, double h)
        {
            switch (side)
            {
                case "left": return new XRect(0, 0, w / 2, h);
                case "right": return new XRect(w / 2, 0, w / 2, h);
                case "top": return new XRect(0, 0, w, h / 2);
                default: return new XRect(0, h / 2, w, h / 2);
            }
        }

        /// <summary>A PNG of width x height pixels, black on the side named.</summary>
        public static byte[] MakePng(int width, int height, string blackSide)
        {
            using (var bitmap = new Bitmap(width, height))
            using (var g = Graphics.FromImage(bitmap))
            {
                // A new Bitmap starts fully transparent, so it is cleared to white first and only
                // the named half is painted black.
                g.Clear(Color.White);
                XRect r = Half(blackSide, width, height);
                g.FillRectangle(Brushes.Black, (float)r.X, (float)r.Y, (float)r.Width, (float)r.Height);
                using (var ms = new MemoryStream())
                {
                    bitmap.Save(ms, ImageFormat.Png);
                    return ms.ToArray();
                }
            }
        }

        public static string RawOutput(string printer)
        {
            string file = Path.Combine(RawFolder, printer + ".prn");
            // An empty string when no raw job file has been written yet.
            return File.Exists(file) ? File.ReadAllText(file) : "";
        }

        public static void ClearRaw()
        {
            // Removing earlier output means RawOutput sees only the jobs that follow.
            if (Directory.Exists(RawFolder))
                Directory.Delete(RawFolder, true);
        }
    }

    /// <summary>
    /// The share of dark pixels in each half of an image, each from 0 to 1.
    /// </summary>
    public struct Ink
    {
        public double Left, Right, Top, Bottom;

        public static Ink Of(Bitmap bitmap)
        {
            double left = 0, right = 0, top = 0, bottom = 0;
            int w = bitmap.Width, h = bitmap.Height;
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                {
                    // A pixel counts as dark when its HSB brightness is below 0.5.
                    if (bitmap.GetPixel(x, y).GetBrightness() >= 0.5f)
                        continue;
                    // Each dark pixel is counted twice, once for left or right and once for top or
                    // bottom.
                    if (x < w / 2) left++; else right++;
                    if (y < h / 2) top++; else bottom++;
                }
            // Dividing by half the pixel count makes a fully black half give 1.0, e.g. 80 by 120
            // pixels with the bottom half black gives 4800 / 4800.
            double half = w * h / 2.0;
            return new Ink { Left = left / half, Right = right / half, Top = top / half, Bottom = bottom / half };
        }

        /// <summary>The named half is (mostly) black and the other half (mostly) white.</summary>
        public bool IsBlack(string side)
        {
            switch (side)
            {
                // The 0.8 and 0.2 bounds leave room for margins and anti-aliased edges.
                case "left": return Left > 0.8 && Right < 0.2;
                case "right": return Right > 0.8 && Left < 0.2;
                case "top": return Top > 0.8 && Bottom < 0.2;
                default: return Bottom > 0.8 && Top < 0.2;
            }
        }

        /// <summary>
        /// Invariant culture keeps the assertion messages the same whatever the machine's locale.
        /// </summary>
        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "left {0:0.00} right {1:0.00} top {2:0.00} bottom {3:0.00}", Left, Right, Top, Bottom);
    }
}

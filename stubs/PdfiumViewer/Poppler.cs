// Part of the stand-ins for PdfiumViewer and Aspose.Pdf (renderers, not served): a PDF page is turned into a PNG by
// Debian's poppler-utils (`pdftoppm`), the host renderer here.
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;

namespace PdfStandIn
{
    internal static class Poppler
    {
        /// <summary>
        /// The PNG of one page (numbered from 1): at the given resolution, or scaled to width x height pixels when
        /// both are above 0.
        /// </summary>
        public static byte[] PageToPng(byte[] pdf, int pageNumber, float dpiX, float dpiY, int width = 0, int height = 0)
        {
            string dir = Path.Combine(Path.GetTempPath(), "pdfpage-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                string input = Path.Combine(dir, "in.pdf");
                File.WriteAllBytes(input, pdf);
                string size = width > 0 && height > 0
                    ? "-scale-to-x " + width + " -scale-to-y " + height
                    : string.Format(CultureInfo.InvariantCulture, "-rx {0} -ry {1}", Math.Max(1, (int)Math.Round(dpiX)), Math.Max(1, (int)Math.Round(dpiY)));
                string args = "-f " + pageNumber + " -l " + pageNumber + " -png -singlefile " + size + " \"" + input + "\" \"" + Path.Combine(dir, "page") + "\"";
                var psi = new ProcessStartInfo("pdftoppm", args)
                {
                    UseShellExecute = false,
                    CreateNoWindow = true,
                    RedirectStandardError = true,
                };
                Process p;
                try
                {
                    p = Process.Start(psi);
                }
                catch (Exception ex)
                {
                    throw new InvalidOperationException("pdftoppm (Debian package poppler-utils) is needed to render PDF pages.", ex);
                }
                using (p)
                {
                    string error = p.StandardError.ReadToEnd();
                    p.WaitForExit();
                    string output = Path.Combine(dir, "page.png");
                    if (p.ExitCode != 0 || !File.Exists(output))
                        throw new InvalidOperationException("pdftoppm could not render page " + pageNumber + ": " + error.Trim());
                    return File.ReadAllBytes(output);
                }
            }
            finally
            {
                try { Directory.Delete(dir, true); } catch { }
            }
        }
    }
}

/*
 * Checks how CommonPrintOpration.GetPrintSetting picks the paper for a LocalPrint on the PDF
 * printer, and that PDFPrintOpration.Print10_15 reaches the spooler with the label page as it is.
 * The printer's default paper is read first and used as the baseline: a smaller setting must leave
 * it in place, a larger one replaces it, and the Multiple form keeps it. With the forced flag, any
 * size given applies and is named after its form. Both tests skip when CUPS and the PDF printer
 * are not set up.
 */
using System.Drawing.Printing;
using GalvaDex.LocalSettings;
using GalvaDex.PrintClient.PrintOpration;
using Xunit;

namespace PrintClient.Tests
{
    public class PrintOprationTests
    {
        [SkippableFact]
        public void Paper_of_a_local_print_setting_replaces_the_printers_only_when_larger_unless_forced()
        {
            Skip.IfNot(Printing.CupsReady, Printing.NoCups);
            var common = new CommonPrintOpration();
            PaperSize own = new PrinterSettings { PrinterName = Printing.Printer }.DefaultPageSettings.PaperSize;

            // 400 by 600 in PaperSize units (hundredths of an inch) is smaller than the printer's
            // own paper, so both dimensions must still equal the printer's.
            PaperSize small = common.GetPrintSetting(new LocalPrint { Printer = Printing.Printer, PrintName = "label", PageWith = 400, PageHeight = 600 }, false).DefaultPageSettings.PaperSize;
            Assert.Equal(own.Width, small.Width);
            Assert.Equal(own.Height, small.Height);

            // 1200 by 1800 exceeds the printer's paper, so the returned settings carry a new paper
            // named after PrintName with that height.
            PrinterSettings large = common.GetPrintSetting(new LocalPrint { Printer = Printing.Printer, PrintName = "big", PageWith = 1200, PageHeight = 1800 }, false);
            Assert.Equal(Printing.Printer, large.PrinterName);
            Assert.Equal("big", large.DefaultPageSettings.PaperSize.PaperName);
            Assert.Equal(1800, large.DefaultPageSettings.PaperSize.Height);
            Assert.Equal(256, large.DefaultPageSettings.PaperSize.RawKind);

            // The Multiple form keeps the printer's paper, however large the setting.
            PaperSize multiple = common.GetPrintSetting(new LocalPrint { Printer = Printing.Printer, PrintForm = nameof(PrintType.Multiple), PageWith = 1200, PageHeight = 1800 }, false).DefaultPageSettings.PaperSize;
            Assert.Equal(own.Height, multiple.Height);

            // The printer's own paper only when no size is set; a forced size always applies, named by its form.
            PaperSize forced = common.GetPrintSetting(new LocalPrint { Printer = Printing.Printer, PrintName = "label", PrintForm = "4x6", PageWith = 400, PageHeight = 600 }, true).DefaultPageSettings.PaperSize;
            Assert.Equal("4x6", forced.PaperName);
            Assert.Equal(600, forced.Height);
            // A forced call with no size set falls back to the printer's own paper height.
            Assert.Equal(own.Height, common.GetPrintSetting(new LocalPrint { Printer = Printing.Printer }, true).DefaultPageSettings.PaperSize.Height);
        }

        [SkippableFact]
        public void Pdf_printed_at_10x15_goes_to_the_spooler_unscaled()
        {
            Skip.IfNot(Printing.CupsReady, Printing.NoCups);
            // A fresh GUID in the name keeps repeated runs from overwriting each other's file.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "label-10x15-" + System.Guid.NewGuid().ToString("N") + ".pdf");
            // One page of 3.94 by 5.91 inches whose bottom half is black.
            System.IO.File.WriteAllBytes(file, Printing.MakePdf((3.94, 5.91, "bottom")));
            var jobs = Printing.CaptureJobs(1, () => new PDFPrintOpration().Print10_15(new PrinterSettings { PrinterName = Printing.Printer }, file));
            // The spooler places the label page on its own paper as it is: the black half stays below.
            Ink ink = Printing.InkOf(jobs[0], 1);
            // Passes only when the top half of the captured page carries under 1% ink and the
            // bottom half over 10%.
            Assert.True(ink.Top < 0.01 && ink.Bottom > 0.1, ink.ToString());
            System.IO.File.Delete(file);
        }
    }
}

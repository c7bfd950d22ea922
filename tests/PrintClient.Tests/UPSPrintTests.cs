/*
 * Exercises UPSPrintClient on the three ways it handles label output. A PDF label is printed
 * through CUPS and must arrive as one job with every page. EPL labels go raw to the printer as one
 * document that is written out only when the client is disposed. Export merges PDFs into one file,
 * turns images into a PDF with one page per image, and writes other types as separate files. The
 * printing tests skip without CUPS, while Export needs only the file system.
 */
using System.Collections.Generic;
using System.IO;
using GalvaDex.Model.UPS;
using GalvaDex.PrintClient.UPS;
using Xunit;

namespace PrintClient.Tests
{
    public class UPSPrintTests
    {
        [SkippableFact]
        public void Pdf_label_prints_every_page_into_one_job()
        {
            Skip.IfNot(Printing.CupsReady, Printing.NoCups);
            // A single PDF of two 4 by 6 inch pages, black on the left and on the top, so each
            // page's orientation can be checked.
            var label = new UPSOutputImage
            {
                ImageType = "PDF",
                PageWidth = 400,
                PageHeight = 600,
                Images = new List<byte[]> { Printing.MakePdf((4, 6, "left"), (4, 6, "top")) },
            };
            // Exactly one job is expected, so both pages must have been sent in the same job.
            var files = Printing.CaptureJobs(1, () =>
            {
                using (var client = new UPSPrintClient())
                    client.Print(label, Printing.Printer);
            });
            var pages = Printing.Pages(files[0]);
            Assert.Equal(2, pages.Count);
            // The paper is only ever enlarged: the PDF printer's own paper (A4) holds the 4 x 6 inch label.
            Assert.True(pages[0].Width >= 4f && pages[0].Height >= 6f, pages[0].ToString());
            // A page turned a quarter turn would move the black from the left to the top or
            // bottom, and IsBlack would fail.
            Ink first = Printing.InkOf(files[0], 1), second = Printing.InkOf(files[0], 2);
            Assert.True(first.IsBlack("left"), first.ToString());
            Assert.True(second.IsBlack("top"), second.ToString());
        }

        [SkippableFact]
        public void Epl_labels_go_raw_to_the_printer_in_one_document()
        {
            // Mono's PrinterSettings refuses a printer name CUPS does not know, raw or not.
            Skip.IfNot(Printing.CupsReady, Printing.NoCups);
            // Clears earlier raw output so that RawOutput shows only what this test prints.
            Printing.ClearRaw();
            // Two EPL programs that differ only in the text 1Z001 and 1Z002, so their order shows
            // in the output.
            var label = new UPSOutputImage
            {
                ImageType = "EPL",
                PageWidth = 400,
                PageHeight = 600,
                Images = new List<byte[]> { System.Text.Encoding.ASCII.GetBytes("N\r\nA50,50,0,4,1,1,N,\"1Z001\"\r\nP1\r\n"), System.Text.Encoding.ASCII.GetBytes("N\r\nA50,50,0,4,1,1,N,\"1Z002\"\r\nP1\r\n") },
            };
            using (var client = new UPSPrintClient())
            {
                client.Print(label, Printing.Printer);
                // The raw job stays open until the client is disposed.
                Assert.Equal("", Printing.RawOutput(Printing.Printer));
            }
            // After disposal the file holds both programs byte for byte, in order, with nothing
            // between them.
            Assert.Equal("N\r\nA50,50,0,4,1,1,N,\"1Z001\"\r\nP1\r\nN\r\nA50,50,0,4,1,1,N,\"1Z002\"\r\nP1\r\n", Printing.RawOutput(Printing.Printer));
        }

        [Fact]
        public void Export_merges_pdfs_turns_images_into_a_pdf_and_keeps_other_files()
        {
            // A GUID-named folder keeps runs apart; it is deleted at the end.
            string dir = Path.Combine(Path.GetTempPath(), "ups-export-" + System.Guid.NewGuid().ToString("N"));
            var client = new UPSPrintClient();

            // "Images = { ... }" adds to the list that UPSOutputImage already holds rather than
            // assigning a new one; the second PDF has two pages, so the merge must give 1 + 2 = 3.
            client.Export(new UPSOutputImage { ImageType = "PDF", Images = { Printing.MakePdf((4, 6, "left")), Printing.MakePdf((4, 6, "top"), (4, 6, "right")) } }, dir, "1Z999", "LABEL");
            string merged = Path.Combine(dir, "1Z999_LABEL.PDF");
            Assert.Equal(3, Printing.Pages(merged).Count);
            // Page 3 is the second file's second page, the one painted black on the right.
            Assert.True(Printing.InkOf(merged, 3).IsBlack("right"));

            // The second image is 600 by 400 pixels, so its page must come out wider than it is
            // tall.
            client.Export(new UPSOutputImage { ImageType = "PNG", Images = { Printing.MakePng(400, 600, "bottom"), Printing.MakePng(600, 400, "left") } }, dir, "1Z999", "REPORT");
            string images = Path.Combine(dir, "1Z999_REPORT.PDF");
            var pages = Printing.Pages(images);
            Assert.Equal(2, pages.Count);
            // One page per image, of the image's size (pixels at its resolution).
            Assert.True(pages[1].Width > pages[1].Height);
            Assert.True(Printing.InkOf(images, 1).IsBlack("bottom"), Printing.InkOf(images, 1).ToString());

            client.Export(new UPSOutputImage { ImageType = "EPL", Images = { new byte[] { 1, 2 }, new byte[] { 3 } } }, dir, "1Z999", "LABEL2");
            // A type other than PDF or an image is written per image under a folder named by the
            // tracking number, the second image going to LABEL2_2.EPL with its single byte 3.
            Assert.Equal(new byte[] { 3 }, File.ReadAllBytes(Path.Combine(dir, "1Z999", "LABEL2_2.EPL")));
            Directory.Delete(dir, true);
        }
    }
}

/*
 * Prints or exports DHL invoices and labels. DHLInvoicePrint renders an invoice from a DataSet
 * either to the local invoice printer, once per requested copy, or to a PDF under the export path
 * named after the airwaybill number. DHLLabelPrintClient asks the DHL service for a label, then
 * either writes its address and archive images to files or queues them for printing through the
 * inherited FilePrintManager. Queued label pages go to the printer only when the manager switches
 * printer type or paper size, or is disposed, so a caller must dispose the client for queued
 * copies to print.
 */
using GalvaDex.LocalSettings;
using GalvaDex.PrintClient.PrintOpration;
using GalvaDex.Report.DHL;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;

using GalvaDex.WebService.Utility;
using GalvaDex.Model;
using GalvaDex.Model.DHL;

namespace GalvaDex.PrintClient.DHL
{
    public class DHLInvoicePrint
    {
        private readonly DataSet _ds;
        public DHLInvoicePrint(DataSet ds)
        {
            this._ds = ds;
        }

        /// <summary>
        /// The forExport flag picks one path only: when it is set, InvoiceCopies is ignored and a
        /// single PDF is written.
        /// </summary>
        public void Print(PrintSetting_Copies _pcopies)
        {
            if (!_pcopies.forExport)
            {
                for (int t = 0; t < _pcopies.InvoiceCopies; t++)
                {
                    // Each copy builds a new document over its own copy of the DataSet, and reads
                    // the local invoice printer setting again.
                    InvoicePrintDoc _pd = new InvoicePrintDoc(_ds.Copy());
                    PrintSetting _pInvoiceSetting = new CommonPrintOpration().GetPrintSetting(LocalPrinterSetting.GetLocalPrint(PrintType.invoicePrint), false);
                    _pd.Print(_pInvoiceSetting);
                }
            }
            else
            {
                InvoicePrintDoc _pd = new InvoicePrintDoc(_ds.Copy());
                if (_pd.DataSource != null)
                {
                    // The file name needs at least one row in the dhlInvoiceDetail table; for
                    // example, an AirwaybillNumber of 123 in the first row gives 123_Invoice.PDF.
                    string awb = _pd.DataSource.Tables["dhlInvoiceDetail"].Rows[0]["AirwaybillNumber"].ToString();

                    byte[] file_p = _pd.ExportPDF();
                    string fileName1 =
                        Path.Combine(_pcopies.ExportPath, awb + "_Invoice.PDF");
                    string dirName1 = Path.GetDirectoryName(fileName1);
                    // CreateDirectory creates any missing parent folders and does nothing if the
                    // folder exists, so the write below always has a target folder.
                    Directory.CreateDirectory(dirName1);

                    File.WriteAllBytes(fileName1, file_p);
                }
            }
        }

    }

    public class DHLLabelPrintClient : FilePrintManager
    {
        /// <summary>
        /// One service proxy is created per client instance and reused for every Print call on it.
        /// </summary>
        private readonly wcf.gardevia.com.Areas.GalvaDex.Controllers.IDHLController
            _dhlService = Hessian.Create<wcf.gardevia.com.Areas.GalvaDex.Controllers.IDHLController>();

        public DHLLabelPrintClient()
        {

        }

        public PrintResponse Print(PrintSetting_Copies printSetting_Copies)
        {

            PrintResponse printResponse =
                _dhlService.GetLabel(printSetting_Copies.label_printId, printSetting_Copies.file_type ?? "", printSetting_Copies.forExport);
            // With Ack false nothing is printed or written, but the response is still returned so
            // the caller can inspect it.
            if (printResponse.Ack == true)
            {

                if (!printSetting_Copies.forExport)
                {
                    for (int t = 0; t < printSetting_Copies.lbCopies; t++)
                    {
                        // These copies are queued, not printed yet: they all share the same file
                        // type and paper size, so they collect in one printer until the client is
                        // disposed.
                        Print(printResponse.label_file_type, printResponse.Address, printSetting_Copies.lbPrinter);
                    }
                    // Archive and custom copies both print the Archive bytes; for example, 1
                    // archive copy plus 2 custom copies queues those bytes three times.
                    for (int t = 0; t < printSetting_Copies.ArchiveDOCCopies + printSetting_Copies.CustomCopyCopies; t++)
                    {
                        Print(printResponse.label_file_type, printResponse.Archive, printSetting_Copies.lbPrinter);
                    }
                }
                else
                {
                    // Export writes each image at most once, whatever the copy count, as long as
                    // that count is above zero.
                    if (printSetting_Copies.lbCopies > 0)
                    {
                        string fileName =
                            Path.Combine(printSetting_Copies.ExportPath, printResponse.AirwaybillNumber + "_Address." + printResponse.label_file_type);
                        string dirName = Path.GetDirectoryName(fileName);
                        Directory.CreateDirectory(dirName);

                        File.WriteAllBytes(fileName, printResponse.Address);
                    }
                    if (printSetting_Copies.ArchiveDOCCopies + printSetting_Copies.CustomCopyCopies > 0)
                    {
                        string fileName =
                            Path.Combine(printSetting_Copies.ExportPath, printResponse.AirwaybillNumber + "_Archive." + printResponse.label_file_type);
                        string dirName = Path.GetDirectoryName(fileName);
                        Directory.CreateDirectory(dirName);

                        File.WriteAllBytes(fileName, printResponse.Archive);
                    }
                }
            }

            return printResponse;
        }

        private void Print(string file_type, byte[] imageBytes, string printer, bool use_metadata = false)
        {

            PrinterSettings settings = new PrinterSettings();
            settings.PrinterName = printer;
            PaperSize ps = new PaperSize("custom", 400, 800);
            settings.DefaultPageSettings.PaperSize = ps;

            // A fresh MemoryStream per call gives each queued copy its own read position, starting
            // at zero.
            this.AddOrPrint(file_type, settings, new List<Stream> { new MemoryStream(imageBytes) }, use_metadata);

        }

    }


}

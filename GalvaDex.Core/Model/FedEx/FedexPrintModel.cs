/*
 * Request and response shapes for printing FedEx documents. The request names a receipt, a label
 * type, per-document copy counts and printers, tracking numbers and an export path. The response
 * gathers label, copy, report and invoice images with an error list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalvaDex.Model.FedEx
{
    public class FedexPrintRequest
    {
        public int ReceiptId { get; set; }
        public string LabelType { get; set; }
        public int LabelCopies { get; set; }
        public string LabelPrinter { get; set; }
        public int CopyCopies { get; set; }
        public string CopyPrinter { get; set; }
        public int InvoiceCopies { get; set; }
        public string InvoicePrinter { get; set; }

        public List<string> PrintTrackingNos { get; set; }

        public string ExportPath { get; set; }
    }

    public class FedexPrintResponse
    {
        /// <summary>
        /// Computed, not stored: with an empty Errors list it is true, and after one Errors.Add it
        /// turns false; if Errors is set to null, reading Ack throws.
        /// </summary>
        public bool Ack { get { return Errors.Count <= 0; } }

        public string TrackingNo { get; set; }


        public FedexOutputImage Label { get; set; }


        public FedexOutputImage Copy { get; set; }

        public FedexOutputImage Report { get; set; }

        public FedexOutputImage Invoice { get; set; }

        public List<string> Errors = new List<string>();
    }
    public class FedexOutputImage
    {
        public string ImageType { get; set; }

        /// <summary>
        /// Starts as an empty list, so pages can be added without creating the list first.
        /// </summary>
        public List<byte[]> Images { get; set; } = new List<byte[]>();
        public bool use_metadata { get; set; }

        //容纳图片的页面大小
        public int PageWidth { get; set; }
        public int PageHeight { get; set; }
    }
}

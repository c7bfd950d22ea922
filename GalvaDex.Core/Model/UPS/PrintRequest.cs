/*
 * Carries the settings for one print job: a receipt id, a label type, printer names and copy
 * counts for labels, reports, shipment IDs and invoices, plus a list of tracking numbers and an
 * export path.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.UPS
{
    public class PrintRequest
    {
        public int ReceiptId { get; set; }

        public string LabelType { get; set; }

        public int LabelCopies { get; set; }

        public string LabelPrinter { get; set; }

        public int ReportCopies { get; set; }

        public int ShipmentIDCopies { get; set; }

        public string ReportPrinter { get; set; }

        public int InvoiceCopies { get; set; }

        public string InvoicePrinter { get; set; }

        public List<string> PrintTrackingNos { get; set; }

        public string ExportPath { get; set; }
    }
}

/*
 * Bundles one receipt id with its report header, tracking-number rows, plain tracking-number
 * strings and a file path.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.UPS.UpsDBReport
{
    public class ReportCopy
    {
        public int ReceiptId { get; set; }

        public ReportMain ReportMain { get; set; }

        public List<ReportTrackingNumber> ReportTrackingNumbers { get; set; }

        public List<string> TrackingNumbers { get; set; }

        public string FilePath { get; set; }
    }
}

/*
 * Invoice and print-copy settings carried as plain values: an invoiceInfo owns a list of
 * invoiceGoods lines, and PrintSetting_Copies holds per-document copy counts and an export target.
 * Nothing here computes totals: invoiceAmount, otherCost and freight_charges are stored as given,
 * not summed from the goods lines.
 */
using SqlSugar;
using System.Collections.Generic;
using wcf.gardevia.com.Model;

namespace GalvaDex.Model
{
    public class invoiceGoods
    {
        /// <summary>
        /// Most numeric fields are nullable, so a missing count, price or weight stays null instead
        /// of reading as 0.
        /// </summary>
        public int id { get; set; }
        public int? invoiceId { get; set; }
        public string code { get; set; }
        public string describe { get; set; }
        public string unitType { get; set; }
        public int? packageCount { get; set; }
        public int? unitCount { get; set; }
        public decimal? unitPrice { get; set; }
        public string commodityCode { get; set; }
        public decimal? unitValue { get; set; }
        public decimal? unitNetWeight { get; set; }
        public decimal? grossWeight { get; set; }
        public string makeCountry { get; set; }
    }

    public class invoiceInfo
    {
        /// <summary>
        /// Starts invoiceGoods as an empty list so lines can be added at once; the setter still
        /// accepts null and replaces the list.
        /// </summary>
        public invoiceInfo()
        {
            this.invoiceGoods = new List<invoiceGoods>();
        }

        public int id { get; set; }
        public string pno { get; set; }
        public string invoiceNo { get; set; }
        public string payTerm { get; set; }
        public string pNote { get; set; }
        public string ptime { get; set; }
        public string destiPort { get; set; }
        public string outType { get; set; }
        public string tradeTerm { get; set; }
        public string outCause { get; set; }
        public string pNotes { get; set; }
        public string pCurrency { get; set; }
        public string cPosition { get; set; }
        public decimal? otherCost { get; set; }
        public decimal? freight_charges { get; set; }
        public decimal? invoiceAmount { get; set; }
        public int labelprintID { get; set; }
        public List<invoiceGoods> invoiceGoods { get; set; }
    }


    public class PrintSetting_Copies
    {
        public int label_printId { get; set; }
        public string file_type { get; set; }
        public string lbPrinter { get; set; }
        public bool forExport { get; set; }
        public string ExportPath { get; set; }
        /// <summary>
        /// Each copy count is a plain int with no lower bound; 0 and negative values are kept as
        /// given.
        /// </summary>
        public int lbCopies { get; set; }
        public int ArchiveDOCCopies { get; set; }
        public int CustomCopyCopies { get; set; }
        public int InvoiceCopies { get; set; }
        public int ReportCopies { get; set; }
        public int ShipmentIDCopies { get; set; }

    }

}

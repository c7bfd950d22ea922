/*
 * Holds one line of an imported invoice: the item's code, description and country of make, package
 * and unit counts as integers, and prices and weights as decimals, tied to its invoice by
 * InvoiceId.
 */
namespace GalvaDex.Model.DHL.BatchImport
{
    public class DHLInvoiceDetail
    {
        public int Id { get; set; }
        public int InvoiceId { get; set; }
        public string Code { get; set; }
        public string Describe { get; set; }
        public string UnitType { get; set; }
        public int PackageCount { get; set; }
        public int UnitCount { get; set; }
        public decimal UnitPrice { get; set; }
        public string CommodityCode { get; set; }
        public decimal UnitValue { get; set; }
        public decimal UnitNetWeight { get; set; }
        public decimal GrossWeight { get; set; }
        public string MakeCountry { get; set; }
    }
}

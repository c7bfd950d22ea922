using SqlSugar;
namespace GalvaDex.Model.UPS.Database
{
    /// <summary>
    ///  (Ups_InvoiceMain)数据实体
    /// </summary> 
    public class UpsInvoiceMain
    {
        /// <summary>
        /// id
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// Rid
        /// </summary>
        public int Rid { get; set; }
        /// <summary>
        /// IdentificationNumber
        /// </summary>
        public string IdentificationNumber { get; set; }
        /// <summary>
        /// CurrencyCode
        /// </summary>
        public string CurrencyCode { get; set; }
        /// <summary>
        /// DeclarationStatement
        /// </summary>
        public string DeclarationStatement { get; set; }
        /// <summary>
        /// TermsOfShipment
        /// </summary>
        public string TermsOfShipment { get; set; }
        /// <summary>
        /// ReasonForExport
        /// </summary>
        public string ReasonForExport { get; set; }
        /// <summary>
        /// DiscountCharges
        /// </summary>
        public decimal DiscountCharges { get; set; }
        /// <summary>
        /// Freight
        /// </summary>
        public decimal Freight { get; set; }
        /// <summary>
        /// Insurance
        /// </summary>
        public decimal Insurance { get; set; }
        /// <summary>
        /// OtherCharges
        /// </summary>
        public decimal OtherCharges { get; set; }
        /// <summary>
        /// Otherdescription
        /// </summary>
        public string Otherdescription { get; set; }
        /// <summary>
        /// IsUpload
        /// </summary>
        public bool IsUpload { get; set; }
        /// <summary>
        /// Comments
        /// </summary>
        public string Comments { get; set; }
        /// <summary>
        /// 进口税
        /// </summary>
        public decimal PreImportTax { get; set; }

    }
}

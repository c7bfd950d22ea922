using SqlSugar;
namespace GalvaDex.Model.UPS.Database
{
    /// <summary>
    ///  (Ups_InvoiceDetail)数据实体
    /// </summary> 
    public class UpsInvoiceDetail
    {
        /// <summary>
        /// id
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// Mid
        /// </summary>
        public int Mid { get; set; }
        /// <summary>
        /// IdentificationNumber
        /// </summary>
        public string IdentificationNumber { get; set; }
        /// <summary>
        /// RowNumber
        /// </summary>
        public int RowNumber { get; set; }
        /// <summary>
        /// Description
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// PartNumber
        /// </summary>
        public string PartNumber { get; set; }
        /// <summary>
        /// CommodityCode
        /// </summary>
        public string CommodityCode { get; set; }
        /// <summary>
        /// HsCode
        /// </summary>
        public string HsCode { get; set; }
        /// <summary>
        /// OriginCountryCode
        /// </summary>
        public string OriginCountryCode { get; set; }
        /// <summary>
        /// Number
        /// </summary>
        public int Number { get; set; }
        /// <summary>
        /// UnitOfMeasurement
        /// </summary>
        public string UnitOfMeasurement { get; set; }
        /// <summary>
        /// Value
        /// </summary>
        public decimal Value { get; set; }
        /// <summary>
        /// CurrencyCode
        /// </summary>
        public string CurrencyCode { get; set; }

    }
}

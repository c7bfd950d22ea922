using SqlSugar;
namespace GalvaDex.Model.UPS
{
    /// <summary>
    /// Ups_Currency币种（Ups_Currency）数据实体
    /// </summary> 
    public class Ups_Currency
    {
        /// <summary>
        /// Ups_Currency_id
        /// </summary>
        public int Ups_Currency_id { get; set; }
        /// <summary>
        /// CurrencyCode
        /// </summary>
        public string CurrencyCode { get; set; }
        /// <summary>
        /// CurrencyName
        /// </summary>
        public string CurrencyName { get; set; }
        /// <summary>
        /// CurrencyNameCn
        /// </summary>
        public string CurrencyNameCn { get; set; }
        /// <summary>
        /// IsStop
        /// </summary>
        public bool IsStop { get; set; }

    }
}

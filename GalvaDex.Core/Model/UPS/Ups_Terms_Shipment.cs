using SqlSugar;
namespace GalvaDex.Model.UPS
{
    /// <summary>
    ///  (Ups_Terms_Shipment)数据实体
    /// </summary> 
    public class Ups_Terms_Shipment
    {
        /// <summary>
        /// Ups_Terms_Shipment_id
        /// </summary>
        public int Ups_Terms_Shipment_id { get; set; }
        /// <summary>
        /// TermsCode
        /// </summary>
        public string TermsCode { get; set; }
        /// <summary>
        /// TermsName
        /// </summary>
        public string TermsName { get; set; }
        /// <summary>
        /// TermsNameCn
        /// </summary>
        public string TermsNameCn { get; set; }
        /// <summary>
        /// IsStop
        /// </summary>
        public bool IsStop { get; set; }

    }
}

using SqlSugar;
namespace GalvaDex.Model.UPS
{
    /// <summary>
    ///  (Ups_CommodityUse)数据实体
    /// </summary> 
    public class Ups_CommodityUse
    {
        /// <summary>
        /// Use_ID
        /// </summary>
        public int Use_ID { get; set; }
        /// <summary>
        /// Use_Code
        /// </summary>
        public string Use_Code { get; set; }
        /// <summary>
        /// Use_Name
        /// </summary>
        public string Use_Name { get; set; }
        /// <summary>
        /// IsStop
        /// </summary>
        public bool IsStop { get; set; }

    }
}

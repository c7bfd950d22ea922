using SqlSugar;
namespace GalvaDex.Model.UPS
{
    /// <summary>
    ///  (Ups_CommodityMaterial)数据实体
    /// </summary> 
    public class Ups_CommodityMaterial
    {
        /// <summary>
        /// Material_ID
        /// </summary>
        public int Material_ID { get; set; }
        /// <summary>
        /// Material_Code
        /// </summary>
        public string Material_Code { get; set; }
        /// <summary>
        /// Material_Name
        /// </summary>
        public string Material_Name { get; set; }
        /// <summary>
        /// IsStop
        /// </summary>
        public bool IsStop { get; set; }

    }
}

using SqlSugar;
namespace GalvaDex.Model.UPS
{
    /// <summary>
    ///  (Ups_AccountGroup)数据实体
    /// </summary> 
    public class Ups_AccountGroup
    {
        /// <summary>
        /// Ups_AccountGroup_id
        /// </summary>
        public int Ups_AccountGroup_id { get; set; }
        /// <summary>
        /// UpsGroupCode
        /// </summary>
        public string UpsGroupCode { get; set; }
        /// <summary>
        /// UpsDescription
        /// </summary>
        public string UpsDescription { get; set; }
        /// <summary>
        /// IsStop
        /// </summary>
        public bool IsStop { get; set; }
        /// <summary>
        /// Cby1
        /// </summary>
        public string Cby1 { get; set; }
        /// <summary>
        /// Cby2
        /// </summary>
        public string Cby2 { get; set; }
        /// <summary>
        /// Cby3
        /// </summary>
        public string Cby3 { get; set; }

    }
}

using SqlSugar;
namespace GalvaDex.Model.UPS
{
    /// <summary>
    ///  (Ups_AccountGroup_Map)数据实体
    /// </summary> 
    public class Ups_AccountGroup_Map
    {
        /// <summary>
        /// Ups_AccountGroup_Map_id
        /// </summary>
        public int Ups_AccountGroup_Map_id { get; set; }
        /// <summary>
        /// Ups_AccountGroup_id
        /// </summary>
        public int Ups_AccountGroup_id { get; set; }
        /// <summary>
        /// Ups_Account_id
        /// </summary>
        public int Ups_Account_id { get; set; }
        /// <summary>
        /// AccountType
        /// </summary>
        public int AccountType { get; set; }

        /// <summary>
        /// Plain int, so a row with no parent holds 0 rather than null.
        /// </summary>
        public int ParentId { get; set; }

    }
}

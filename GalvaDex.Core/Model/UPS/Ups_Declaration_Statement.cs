using SqlSugar;
namespace GalvaDex.Model.UPS
{
    /// <summary>
    ///  (Ups_Declaration_Statement)数据实体
    /// </summary> 
    public class Ups_Declaration_Statement 
    {
        /// <summary>
        /// Ups_Declaration_Statement_id
        /// </summary>
        public int Ups_Declaration_Statement_id { get; set; }
        /// <summary>
        /// DeclarationCode
        /// </summary>
        public string DeclarationCode { get; set; }
        /// <summary>
        /// DeclarationName
        /// </summary>
        public string DeclarationName { get; set; }
        /// <summary>
        /// IsStop
        /// </summary>
        public bool IsStop { get; set; }

    }
}

using SqlSugar;

namespace GalvaDex.Model.Garmerex
{
    /// <summary>
    /// The table name includes the database and schema, so queries go to garmerex no matter which
    /// database the connection opens.
    /// </summary>
    [SugarTable("garmerex.dbo.tms_hk_hscode")]
    public class tms_hk_hscode
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }

        /// <summary>
        /// Stored as text, which keeps leading zeros in the codes.
        /// </summary>
        public string hscode { get; set; }

        public string description { get; set; }

        public string en_description { get; set; }

        public string quantity_unit_code { get; set; }

        public string quantity_unit_description { get; set; }

        public string quantity_unit_en_description { get; set; }

    }
}

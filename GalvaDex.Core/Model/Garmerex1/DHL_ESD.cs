/*
 * Maps garmerex1.dbo.DHL_ESD as nine generic text columns, col001 to col009, with no primary key,
 * so rows can only be matched by their column values.
 */
using SqlSugar;

namespace GalvaDex.Model.Garmerex1
{
    [SugarTable("garmerex1.dbo.DHL_ESD")]
    public class DHL_ESD
    {
        public string col001 { get; set; }

        public string col002 { get; set; }

        public string col003 { get; set; }

        public string col004 { get; set; }

        public string col005 { get; set; }

        public string col006 { get; set; }

        public string col007 { get; set; }

        public string col008 { get; set; }

        public string col009 { get; set; }
    }
}

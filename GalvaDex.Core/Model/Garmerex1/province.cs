/*
 * Maps garmerex1.dbo.province through Chinese-named columns matched to properties by name; no key
 * is declared.
 */
using SqlSugar;

namespace GalvaDex.Model.Garmerex1
{
    [SugarTable("garmerex1.dbo.province")]
    public class province
    {
        public string 国家 { get; set; }

        public string 洲 { get; set; }

        public bool 禁止低申报 { get; set; }

    }
}

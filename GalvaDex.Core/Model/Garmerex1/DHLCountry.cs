/*
 * Maps rows of garmerex1.dbo.DHLCountry holding country codes, a country number, and English and
 * Chinese names; id is database-generated.
 */
using SqlSugar;

namespace GalvaDex.Model.Garmerex1
{
    [SugarTable("garmerex1.dbo.DHLCountry")]
    public class DHLCountry
    {
        [SugarColumn(IsIdentity = true)]
        public int id { get; set; }

        public string CountryCode { get; set; }

        public string CountryCode3 { get; set; }

        public string CountryNo { get; set; }

        public string CountryName { get; set; }

        public string CountryCnName { get; set; }

    }
}

/*
 * Three flags: whether a city matched, whether a postal code is present, and whether it matched.
 */
namespace GalvaDex.Model.Manage.DHL
{
    public class ESDCheckResult
    {
        public bool has_match_city { get; set; }
        public bool has_postal_code { get; set; }
        public bool has_match_postal_code { get; set; }
    }
}

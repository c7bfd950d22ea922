/*
 * Treats two ffa_paperless_country records as equal when their trimmed, upper-cased type and
 * country_code match. GetHashCode uses the same normalised pair, so equal records hash alike, as
 * Intersect requires.
 */
namespace xml.Manage.Paperless
{
    using GalvaDex.Model.Manage.Paperless;
    using System;
    using System.Collections.Generic;

    public class PaperlessCountryComparer : IEqualityComparer<ffa_paperless_country>
    {
        public bool Equals(ffa_paperless_country x, ffa_paperless_country y)
        {
            return x.type.Trim().ToUpper() == y.type.Trim().ToUpper() && x.country_code.Trim().ToUpper() == y.country_code.Trim().ToUpper();
        }

        public int GetHashCode(ffa_paperless_country obj)
        {
            return Tuple.Create<string, string>(obj.type?.Trim().ToUpper(), obj.country_code?.Trim().ToUpper()).GetHashCode();
        }
    }
}

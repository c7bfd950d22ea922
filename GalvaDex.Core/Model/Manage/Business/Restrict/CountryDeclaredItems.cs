/*
 * A declared-item condition that pairs an Include flag with a list of country code strings.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.Manage.Business.Restrict
{
    public class CountryDeclaredItems
    {
        public bool Include { get; set; }
        public List<string> CountryCodes { get; set; }
    }
}

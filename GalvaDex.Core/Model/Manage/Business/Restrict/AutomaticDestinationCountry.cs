/*
 * A condition that pairs an Include flag with a list of destination country code strings.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.Manage.Business.Restrict
{
    public class AutomaticDestinationCountry
    {
        public bool Include { get; set; }
        public List<string> CountryCodes { get; set; }
    }
}

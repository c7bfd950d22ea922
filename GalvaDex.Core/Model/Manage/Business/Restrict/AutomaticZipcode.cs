/*
 * A condition that pairs an Include flag with zip code ranges stored as strings.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.Manage.Business.Restrict
{
    public class AutomaticZipcode
    {
        public bool Include { get; set; }
        public List<string> Ranges { get; set; }
    }
}

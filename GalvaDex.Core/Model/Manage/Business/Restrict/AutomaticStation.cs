/*
 * A condition that pairs an Include flag with a list of station strings.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.Manage.Business.Restrict
{
    public class AutomaticStation
    {
        public bool Include { get; set; }
        public List<string> Stations { get; set; }
    }
}

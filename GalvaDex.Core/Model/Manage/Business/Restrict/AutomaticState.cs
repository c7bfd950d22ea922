/*
 * A condition that pairs an Include flag with a list of integer state codes.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.Manage.Business.Restrict
{
    public class AutomaticState
    {
        public bool Include { get; set; }
        public List<int> State { get; set; }
    }
}

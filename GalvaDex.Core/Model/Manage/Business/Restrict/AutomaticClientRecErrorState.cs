/*
 * A condition that pairs an Include flag with a list of error state strings.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.Manage.Business.Restrict
{
    public class AutomaticClientRecErrorState
    {
        public bool Include { get; set; }
        public List<string> State { get; set; }
    }
}

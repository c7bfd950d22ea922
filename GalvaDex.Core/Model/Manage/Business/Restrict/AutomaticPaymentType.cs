/*
 * A condition that pairs an Include flag with a list of integer payment type codes.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.Manage.Business.Restrict
{
    public class AutomaticPaymentType
    {
        public bool Include { get; set; }
        public List<int> Types { get; set; }
    }
}

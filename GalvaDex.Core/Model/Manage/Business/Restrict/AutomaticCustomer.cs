/*
 * A condition that pairs an Include flag with customer account strings in Caccount.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.Manage.Business.Restrict
{
    public class AutomaticCustomer
    {
        public bool Include { get; set; }
        public List<string> Caccount { get; set; }
    }
}

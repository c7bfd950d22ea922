/*
 * A condition that pairs an Include flag with integer company ids, not account strings.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.Manage.Business.Restrict
{
    public class Customer
    {
        public bool Include { get; set; }
        public List<int> CompanyIds { get; set; }
    }
}

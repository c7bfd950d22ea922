/*
 * A declared-item condition that pairs an Include flag with a list of integer company ids.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.Manage.Business.Restrict
{
    public class CustomerDeclaredItems
    {
        public bool Include { get; set; }
        public List<int> CompanyIds { get; set; }
    }
}

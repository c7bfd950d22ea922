/*
 * A declared-item condition that pairs an Include flag with a list of customer account strings.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.Manage.Business.Restrict
{
    public class CaccountDeclaredItems
    {
        public bool Include { get; set; }
        public List<string> Caccounts { get; set; }
    }
}

/*
 * A declared-item condition that pairs an Include flag with a list of service account strings.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.Manage.Business.Restrict
{
    public class SpAccountDeclaredItems
    {
        public bool Include { get; set; }
        public List<string> Accounts { get; set; }
    }
}

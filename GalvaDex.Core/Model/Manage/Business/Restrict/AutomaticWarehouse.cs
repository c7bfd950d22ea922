/*
 * A condition that pairs an Include flag with a list of warehouse strings.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.Manage.Business.Restrict
{
    public class AutomaticWarehouse
    {
        public bool Include { get; set; }
        public List<string> Warehouses { get; set; }
    }
}

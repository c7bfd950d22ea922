/*
 * A declared-item condition that pairs an Include flag with a list of integer cargo type codes.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.Manage.Business.Restrict
{
    public class CargoTypeDeclaredItems
    {
        public bool Include { get; set; }
        public List<int> CargoTypes { get; set; }
    }
}

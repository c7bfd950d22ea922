/*
 * A condition that pairs an Include flag with an integer list named CargoTypes.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.Manage.Business.Restrict
{
    public class DutyPaymentType
    {
        public bool Include { get; set; }
        public List<int> CargoTypes { get; set; }
    }
}

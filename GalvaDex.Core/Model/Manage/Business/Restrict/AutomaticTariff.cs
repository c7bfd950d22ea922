/*
 * A condition that pairs an Include flag with a list of integer tariff codes.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.Manage.Business.Restrict
{
    public class AutomaticTariff
    {
        public bool Include { get; set; }
        public List<int> Tariff { get; set; }
    }
}

/*
 * A declared-item condition that pairs an Include flag with payment types held as strings.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.Manage.Business.Restrict
{
    public class PaymentTypeDeclaredItems
    {
        public bool Include { get; set; }
        public List<string> Types { get; set; }
    }
}

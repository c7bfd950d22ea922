/*
 * A condition that pairs an Include flag with a list of product code strings.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.Manage.Business.Restrict
{
    public class AutomaticProduct
    {
        public bool Include { get; set; }
        public List<string> ProductCodes { get; set; }
    }
}

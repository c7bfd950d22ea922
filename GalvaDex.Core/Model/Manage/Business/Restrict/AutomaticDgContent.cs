/*
 * A condition with an Include flag, a HasDgContent flag and a list of named content strings.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.Manage.Business.Restrict
{
    public class AutomaticDgContent
    {
        public bool Include { get; set; }
        public bool HasDgContent { get; set; }
        public List<string> DgContents { get; set; }
    }
}

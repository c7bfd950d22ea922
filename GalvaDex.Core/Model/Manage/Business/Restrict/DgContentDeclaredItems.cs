/*
 * A declared-item condition with an Include flag, a HasDgContent flag and a list of content
 * strings.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.Manage.Business.Restrict
{
    public class DgContentDeclaredItems
    {
        public bool Include { get; set; }
        public bool HasDgContent { get; set; }
        public List<string> DgContents { get; set; }
    }
}

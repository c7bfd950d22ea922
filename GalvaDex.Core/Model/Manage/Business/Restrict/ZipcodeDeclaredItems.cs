/*
 * A declared-item condition that pairs an Include flag with zip code ranges stored as strings.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.Manage.Business.Restrict
{
    public class ZipcodeDeclaredItems
    {
        public bool Include { get; set; }
        public List<string> Ranges { get; set; }
    }
}

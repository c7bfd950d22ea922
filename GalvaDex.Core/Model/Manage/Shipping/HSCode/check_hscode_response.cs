/*
 * Collects the output of an HS code check: a title, per-item hscode messages keyed by index, and
 * lists of warnings and errors.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.Manage.Shipping.HSCode
{
    public class check_hscode_response
    {
        public string title { get; set; }
        /// <summary>
        /// Only items starts as an empty list. warrings and errors stay null until they are
        /// assigned.
        /// </summary>
        public List<check_hscode_item> items { get; set; } = new List<check_hscode_item>();
        public List<string> warrings { get; set; }
        public List<string> errors { get; set; }
    }

    public class check_hscode_item
    {
        public int index { get; set; }
        public string hscode { get; set; }
        public string message { get; set; }
    }
}

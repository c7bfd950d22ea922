/*
 * Records the numbers and key of a labeling entry, its label_file, an optional pageIndex, a ddate
 * and any error_message. pageIndex is nullable, so a missing page stays distinct from page 0.
 */
using System;

namespace GalvaDex.Model.Makelb
{
    /// <summary>
    /// 面单日志
    /// </summary>
    public class ffa_labeling_log
    {
        public int id { get; set; }
        public string zcnum { get; set; }
        public string cnum { get; set; }
        public string cserviceno { get; set; }
        public string cno { get; set; }
        public string ckey { get; set; }
        public string label_file { get; set; }
        public int? pageIndex { get; set; }
        public DateTime ddate { get; set; }
        public string error_message { get; set; }
    }
}

/*
 * Filter values for a client record query: two text keys, a kind list and an optional date range.
 */
using System;
using System.Collections.Generic;

namespace Model.Garmerex
{
    public class client_recqueryEntity
    {
        
        private string _cnum;
        private string _cserviceno;
        /// <summary>
        /// Created empty, so the getter yields an empty list rather than null unless null is
        /// assigned.
        /// </summary>
        private List<string> _cemskind = new List<string>();

        public string cnum { get => _cnum; set => _cnum = value; }
        public string cserviceno { get => _cserviceno; set => _cserviceno = value; }
        public List<string> cemskind { get => _cemskind; set => _cemskind = value; }
        public DateTime? dtStart { get; set; }
        public DateTime? dtEnd { get; set; }
      
    }
}

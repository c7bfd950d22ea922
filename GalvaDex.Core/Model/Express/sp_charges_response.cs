/*
 * Quote response whose Fees returns the same list as Items; Ack is true when Errors is null or
 * empty, and the constructor starts Errors empty while Items stays null, so Fees is null too until
 * Items is set.
 */
using GalvaDex.Model.Base;
using System.Collections.Generic;

namespace GalvaDex.Model.Express
{
    public class sp_charges_response
    {
        public sp_charges_response()
        {
            Errors = new List<Error>();
        }

        public bool Ack { get { return Errors == null || Errors.Count == 0; } }

        public List<Error> Errors { get; set; }

        /// <summary>
        /// 折扣明细
        /// </summary>
        public List<sp_quote_item> Fees { get { return Items; } }

        /// <summary>
        /// 折扣明细
        /// </summary>
        public List<sp_quote_item> Items { get; set; }
    }
}

/*
 * Flat summary row for one audit: audit_id and customer, c-prefixed text columns, iitem and
 * fweight as numbers, status, void_flag, the creating and auditing users and their times, with
 * message and ckey.
 */
using System;

namespace GalvaDex.Model.Garmerex
{
    public class audit_summary
    {
        public int audit_id { get; set; }

        public string customer { get; set; }

        public string caddrfrom { get; set; }

        public string cnum { get; set; }

        public string audit_cserviceno { get; set; }

        public string cemskind { get; set; }

        public string creceiver { get; set; }

        public string cunitname { get; set; }

        public string cdes { get; set; }

        public string ccity { get; set; }

        public string cpostcode { get; set; }

        public string caddr { get; set; }

        public string cphone { get; set; }

        public string cremail { get; set; }

        public int iitem { get; set; }

        public decimal fweight { get; set; }

        public string cgoods { get; set; }

        public string cgoodsa { get; set; }

        public int status { get; set; }

        /// <summary>
        /// 0-未删除，1-已删除
        /// </summary>
        public int void_flag { get; set; }

        public string create_user { get; set; }

        /// <summary>
        /// create_time is a string while audit_time is a non-nullable DateTime that reads
        /// DateTime.MinValue until set, so the two are not handled alike.
        /// </summary>
        public string create_time { get; set; }

        public string auditing_user { get; set; }

        public int audit_user_id { get; set; }

        public string audit_user { get; set; }

        public DateTime audit_time { get; set; }

        /// <summary>
        /// 校验标记
        /// </summary>
        public string message { get; set; }

        /// <summary>
        /// 关键字
        /// </summary>
        public string ckey { get; set; }
    }
}

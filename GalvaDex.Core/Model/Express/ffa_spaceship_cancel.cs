/*
 * Maps a shipment cancellation to the ffa_spaceship_cancel table through SqlSugar: the identifiers
 * ssid, refno and trackingno, the receiver and country, a status code, any error_message, and who
 * cancelled and when; id is a database identity.
 */
using SqlSugar;
using System;

namespace GalvaDex.Model.Express
{
    [SugarTable("ffa_spaceship_cancel")]
    public class ffa_spaceship_cancel
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true, IsNullable = false)]
        public int id { get; set; }
        public string ssid { get; set; }

        /// <summary>
        /// 客户参考号
        /// </summary>
        public string refno { get; set; }

        /// <summary>
        /// 运单号
        /// </summary>
        public string trackingno { get; set; }

        public string receiver { get; set; }

        public string receiver_countrycode { get; set; }

        public string receiver_countryname { get; set; }

        /// <summary>
        /// 状态.2-未派,4-已退货,5-中途被屏蔽,6-申请包裹拦截，7-待退件，8-已签收/邮件已妥投，11-取消包裹拦截
        /// </summary>
        public int status { get; set; }

        public string error_message { get; set; }

        public string cancel_user { get; set; }

        /// <summary>
        /// Nullable, so a row can be stored before any cancel time is known.
        /// </summary>
        public DateTime? cancel_time { get; set; }
    }
}

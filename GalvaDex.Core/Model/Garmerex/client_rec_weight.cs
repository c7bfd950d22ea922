using System;
using System.Collections.Generic;

namespace GalvaDex.Model.Garmerex
{
    /// <summary>
    /// 称重入库订单
    /// </summary>
    public  class client_rec_weight
    {
        /// <summary>
        /// clwh starts as an empty string rather than null, so a consumer can compare or
        /// concatenate it without a null check. The other strings start as null.
        /// </summary>
        public client_rec_weight()
        {
            clwh = "";
        }

        /// <summary>
        /// Desc:ID
        /// Default:
        /// Nullable:False
        /// </summary>
        public int iid { get; set; }

        /// <summary>
        /// Desc:单号
        /// Default:
        /// Nullable:True
        /// </summary>
        public string cno { get; set; }

        /// <summary>
        /// Desc:重量
        /// Default:
        /// Nullable:False
        /// </summary>
        public int iweight { get; set; }

        /// <summary>
        /// Desc:称重人员
        /// Default:
        /// Nullable:True
        /// </summary>
        public string cinput { get; set; }

        /// <summary>
        /// Desc:称重日期
        /// Default:
        /// Nullable:True
        /// </summary>
        public DateTime? ddate { get; set; }

        /// <summary>
        /// Desc:操作网点
        /// Default:
        /// Nullable:True
        /// </summary>
        public string clwh { get; set; }

        /// <summary>
        /// Desc:计费数量
        /// Default:
        /// Nullable:False
        /// </summary>
        public int iitem { get; set; }

        /// <summary>
        /// Desc:装卸扣
        /// Default:
        /// Nullable:False
        /// </summary>
        public int npercent { get; set; }

        /// <summary>
        /// Desc:客户ID
        /// Default:
        /// Nullable:False
        /// </summary>
        public int icid { get; set; }

        /// <summary>
        /// Desc:名称
        /// Default:
        /// Nullable:True
        /// </summary>
        public string cname { get; set; }
        /// <summary>
        /// Dimension and weight lines for each package. The list starts as null and is not created
        /// here.
        /// </summary>
        public List<client_rec_weight_item> client_rec_weight_items { get; set; }
    }
}

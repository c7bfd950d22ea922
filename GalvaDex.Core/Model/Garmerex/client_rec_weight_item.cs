using System;

namespace GalvaDex.Model.Garmerex
{
    /// <summary>
    /// A single weighed package. The lengths and the gram weight are integers, and npercent is the
    /// air freight deduction figure.
    /// </summary>
    public class client_rec_weight_item
    {
        /// <summary>
        /// Desc:ID
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int iid { get; set; }

        /// <summary>
        /// Desc:长
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int ilong { get; set; }

        /// <summary>
        /// Desc:宽
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int iwidth { get; set; }

        /// <summary>
        /// Desc:高
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int iheight { get; set; }

        /// <summary>
        /// Desc:重量
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int iweight { get; set; }

        /// <summary>
        /// Desc:空运扣号
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int npercent { get; set; }
    }
}

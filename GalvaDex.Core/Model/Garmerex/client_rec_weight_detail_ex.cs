using SqlSugar;

namespace GalvaDex.Model.Garmerex
{
    /// <summary>
    /// Extended per-package measurements keyed by irid and wpos. The weights here are decimal
    /// kilograms, while client_rec_weight_detail uses integer grams.
    /// </summary>
    [SugarTable("client_rec_weight_detail_ex")]
    public class client_rec_weight_detail_ex
    {
        /// <summary>
        /// Package position within the shipment, paired with irid.
        /// </summary>
        public int wpos { get; set; }

        public int irid { get; set; }
        /// <summary>
        /// 长
        /// </summary>
        [SugarColumn(ColumnName = "long")]
        public int @long { get; set; }

        /// <summary>
        /// 宽
        /// </summary>
        public int width { get; set; }

        /// <summary>
        /// 高
        /// </summary>
        public int height { get; set; }

        /// <summary>
        /// 实际重量，单位KG，精确到0.000KG
        /// </summary>
        public decimal act_weight { get; set; }

        /// <summary>
        /// 实际重量，单位KG
        /// </summary>
        public decimal real_weight { get; set; }

        /// <summary>
        /// 实际重量 向上进位 g，如:1.100,则填写为1100（精确重量）
        /// </summary>
        public decimal rounded_up_actweight { get; set; }

        /// <summary>
        /// 体积重，单位为KG，精确为0.000KG
        /// </summary>
        public decimal volume_weight { get; set; }

        /// <summary>
        /// 体积重向上进位 g 1.100,返回为1.100（精确重量）
        /// </summary>
        public decimal rounded_up_volumeWeight { get; set; }

        /// <summary>
        /// 计费重量，单位为KG,如：5.500,返回为5500 ，可以计算出计费重量=实际重量（含扣号）
        /// </summary>
        public decimal price_weight { get; set; }

        /// <summary>
        /// 空运扣号
        /// </summary>
        public int npercent { get; set; }

        /// <summary>
        /// 识别号
        /// </summary>

        public string cno { get; set; }
        /// <summary>
        /// 报关物品备注
        /// </summary>
        public string crno { get; set; }
        /// <summary>
        /// 子运单号
        /// </summary>
        public string cnum { get; set; }
    }
}

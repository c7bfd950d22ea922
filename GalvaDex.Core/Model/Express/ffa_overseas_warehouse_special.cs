using SqlSugar;

namespace GalvaDex.Model.Express
{
    /// <summary>
    /// 取货地址和删除地址列表不同的情况 
    /// like '%Pickup Address: xxx, yyy, aaa Delivery Address: '
    /// </summary>
    [SugarTable("ffa_overseas_warehouse_special")]
    public class ffa_overseas_warehouse_special
    {
        /// <summary>
        /// Special pickup address rule. pattern is matched against the address text to detect this
        /// case.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true, IsNullable = false)]
        public int id { get; set; }

        public string code { get; set; }

        /// <summary>
        /// 国家代码
        /// </summary>
        public string country_code { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public string address { get; set; }

        /// <summary>
        /// 地址匹配判断
        /// </summary>
        public string pattern { get; set; }

        /// <summary>
        /// 渠道类型
        /// </summary>
        public string channel_type { get; set; }
    }
}

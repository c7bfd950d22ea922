namespace GalvaDex.Model.DHL
{
    /// <summary>
    /// dhl账号获取条件
    /// </summary>
    public class DHLAccountCondition
    {
        /// <summary>
        /// 类型: D：国内  I：国际
        /// </summary>
        public string cemskind { get; set; }

        /// <summary>
        ///  静态数据表字段cidcard
        /// </summary>
        public string csidcard { get; set; }

        /// <summary>
        ///  账户类型： 渠道账户或个人账户，取值ffa_sp_channel表
        /// </summary> 
        public string cinput { get; set; }

    }
}

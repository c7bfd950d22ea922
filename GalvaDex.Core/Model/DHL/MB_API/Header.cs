namespace GalvaDex.Model.DHL.MB_API
{
    /// <summary>
    /// Header sent with each gateway call. The sign value is computed over the request per the
    /// gateway's signing rule, so changing any signed field after signing makes it invalid.
    /// </summary>
    public class Header
    {  
        /// <summary>
        /// 客户的appid
        /// </summary>
        public string appid { get; set; }

        /// <summary>
        /// 邮包物流接口名称
        /// </summary>
        public string command { get; set; }

        /// <summary>
        /// 客户设备编码
        /// </summary>
        public string device_id { get; set; }

        /// <summary>
        /// 加密的方式 目前邮包物流接口使用HMAC_MD5
        /// </summary>
        public int encrypt_type { get; set; }

        /// <summary>
        /// MB物流分配的token值码
        /// </summary>
        public string token { get; set; }

        /// <summary>
        /// 版本号
        /// </summary>
        public string version { get; set; }

        /// <summary>
        /// 签名 签名算法，具体按照接口文档描述的算法实现
        /// </summary>
        public string sign { get; set; }
      

    }
}

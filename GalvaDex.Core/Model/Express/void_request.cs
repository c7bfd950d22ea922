namespace GalvaDex.Model.Express
{
    /// <summary>
    /// 作废订单参数
    /// </summary>
    public class void_request
    {
        /// <summary>
        /// 订单号
        /// </summary>
        public string orderno { get; set; }
    }
}

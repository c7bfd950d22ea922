namespace GalvaDex.Model.Garmerex
{
    /// <summary>
    /// 发送类型
    /// </summary>
    public enum DeliveryType
    {
        /// <summary>
        /// The numbers are explicit, so they are what gets stored or sent; keep them when adding
        /// members.
        /// </summary>
        无 = 0, 签名 = 1, 成人签名 = 2
    }
}

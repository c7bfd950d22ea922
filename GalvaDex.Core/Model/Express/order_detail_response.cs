using GalvaDex.Model.Base;

namespace GalvaDex.Model.Express
{
    /// <summary>
    /// 订单列表
    /// </summary>
    public class order_detail_response : result<order_detail> { }
}

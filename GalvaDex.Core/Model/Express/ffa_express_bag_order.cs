using SqlSugar;

namespace GalvaDex.Model.Express
{
    /// <summary>
    /// 封发改袋网单
    /// </summary>
    public class ffa_express_bag_order
    {
  
		/// <summary>
		/// 物流运单号
		/// </summary>
		public string trackingno { get; set; }
				/// <summary>
		/// 重量
		/// </summary>
		public decimal weight { get; set; }
    }
}

using SqlSugar;

namespace GalvaDex.Model.Express
{
    /// <summary>
    /// 网单列表
    /// </summary>
    public class ffa_express_depart_order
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

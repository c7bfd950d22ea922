using SqlSugar;

namespace GalvaDex.Model.Express
{
    /// <summary>
    /// 发包袋信息
    /// </summary>
    public class ffa_express_depart_bag
    {
  
		/// <summary>
		/// 集包袋编码
		/// </summary>
		public string bag_no { get; set; }
				/// <summary>
		/// 件数
		/// </summary>
		public int piece_quantity { get; set; }
				/// <summary>
		/// 重量
		/// </summary>
		public decimal weight { get; set; }
				/// <summary>
		/// 清关区
		/// </summary>
		public string zone_code { get; set; }
				/// <summary>
		/// 网单列表
		/// </summary>
		public ffa_express_depart_order[] orders { get; set; }
    }
}

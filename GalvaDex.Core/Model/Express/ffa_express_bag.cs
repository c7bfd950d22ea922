using SqlSugar;
using System;
using System.Collections.Generic;

namespace GalvaDex.Model.Express
{
    /// <summary>
    /// 袋子封发信息
    /// </summary>
    public class ffa_express_bag
    {
  
		/// <summary>
		/// 包裹数量
		/// </summary>
		public int quantity { get; set; }
				/// <summary>
		/// 总重量
		/// </summary>
		public decimal weight { get; set; }
				/// <summary>
		/// 操作时间(格式：yyyy-MM-dd HH:mm:ss)
		/// </summary>
		public DateTime finish_time { get; set; }
				/// <summary>
		/// 封发改袋网单信息
		/// </summary>
		public List<ffa_express_bag_order> orders { get; set; } = new List<ffa_express_bag_order>();
    }
}

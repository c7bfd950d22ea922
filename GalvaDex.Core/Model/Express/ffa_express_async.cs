using SqlSugar;
using System;

namespace GalvaDex.Model.Express    
{
	/// <summary>
	/// ffa_express_async  
	/// </summary>     
	[SugarTable("ffa_express_async")]
	public class ffa_express_async
	{
 
		
		/// <summary>
		/// id
		/// </summary>
		[SugarColumn(IsPrimaryKey = true, IsIdentity = true, IsNullable = false)]
		public int id { get; set; }
				/// <summary>
		/// 用户Id
		/// </summary>
		public int? user_id { get; set; }
				/// <summary>
		/// 属于哪个公司
		/// </summary>
		public int? company_id { get; set; }
				/// <summary>
		/// 客户订单号
		/// </summary>
		public string refno { get; set; }
				/// <summary>
		/// 请求信息的哈希值
		/// </summary>
		public string hash { get; set; }
				/// <summary>
		/// 请求信息的版本
		/// </summary>
		public int version { get; set; }
				/// <summary>
		/// 请求信息的参数
		/// </summary>
		public string request { get; set; }
				/// <summary>
		/// 代理商ID
		/// </summary>
		public int? sp_id { get; set; }
				/// <summary>
		/// 代理商参考编号
		/// </summary>
		public string sp_refno { get; set; }
				/// <summary>
		/// 代理商订单编号
		/// </summary>
		public string sp_order_id { get; set; }
				/// <summary>
		/// 代理商附加单号（快递单号）
		/// </summary>
		public string trackingno { get; set; }
				/// <summary>
		/// 请求状态
		/// </summary>
		public int status { get; set; }
				/// <summary>
		/// 异常信息
		/// </summary>
		public string error_message { get; set; }
				/// <summary>
		/// 是否废弃
		/// </summary>
		public bool? void_flag { get; set; }
		/// <summary>
		/// Nullable, unlike the other tables, so rows can exist without a creator or time.
		/// </summary>
		public string create_user { get; set; }
		public DateTime? create_time { get; set; }
		
		
	}
}

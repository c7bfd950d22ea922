using SqlSugar;

namespace GalvaDex.Model.Express 
{
	/// <summary>
	/// quantity is a whole number, so units such as KG or M can't hold fractions here.
	/// </summary>
	[SugarTable("garmerex1.dbo.ffa_express_customsitem")]
	public class ffa_express_customsitem
	{
 
		
		/// <summary>
		/// id
		/// </summary>
		[SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
		public int id { get; set; }
				/// <summary>
		/// customsinfo_id
		/// </summary>
		public int customsinfo_id { get; set; }
				/// <summary>
		/// 入境品名
		/// </summary>
		public string cn_description { get; set; }
				/// <summary>
		/// 出境品名
		/// </summary>
		public string description { get; set; }
				/// <summary>
		/// 数量
		/// </summary>
		public int quantity { get; set; }
				/// <summary>
		/// 数量单位
		/// </summary>
		public string quantity_unit { get; set; }
				/// <summary>
		/// 价值
		/// </summary>
		public decimal value { get; set; }
				/// <summary>
		/// 币值
		/// </summary>
		public string currency { get; set; }
				/// <summary>
		/// 重量(KG)
		/// </summary>
		public decimal weight { get; set; }
				/// <summary>
		/// HS海关编码
		/// </summary>
		public string hscode { get; set; }
				/// <summary>
		/// 材质
		/// </summary>
		public string material { get; set; }
				/// <summary>
		/// 商品用途
		/// </summary>
		public string purpose { get; set; }
				/// <summary>
		/// 发货方SKU编码
		/// </summary>
		public string merchant_product_id { get; set; }
				/// <summary>
		/// 生产商部件号
		/// </summary>
		public string manufacturer_product_id { get; set; }
				/// <summary>
		/// 标准产品Id
		/// </summary>
		public string standard_product_id { get; set; }
				/// <summary>
		/// 原产国
		/// </summary>
		public string origin_countrycode { get; set; }
				/// <summary>
		/// 进口国HS编码
		/// </summary>
		public string import_hscode { get; set; }
		
		
	}
}

using SqlSugar;

namespace GalvaDex.Model.Express  
{
	/// <summary>
	/// Configuration rows read by the constant codes in enum_ffa_dict.
	/// </summary>
	[SugarTable("ffa_dict")]
	public class ffa_dict
	{
				/// <summary>
		/// key
		/// </summary>
		[SugarColumn(IsPrimaryKey = true, IsIdentity = true, IsNullable = false)]
		public string code { get; set; }
		/// <summary>
		/// Stored as text; callers parse it as true/false or "0", depending on the entry.
		/// </summary>
		public string value { get; set; }
		public string label { get; set; }
		
		
	}
	
	/// <summary>
	/// Lookup codes for ffa_dict rows; each constant must match a code value exactly.
	/// </summary>
	public class enum_ffa_dict
	{
 
		/// <summary>
		/// SpaceShip下单时ETD申报要求上传发票以及报关单
		/// 默认值为“0”
		/// </summary>
		public const string SPACESHIP_ETD_REQUIRE_INVOICE = "SPACESHIP_ETD_REQUIRE_INVOICE";

        /// <summary>
        /// DHL解析XML Response数据时是否忽略没有的节点
        /// 
        /// 模式：true时忽略，默认是true，false时不忽略
        /// 
        /// 原因：DHL没有100%的指定哪些节点是必须返回的，拿到对应的XML Response文档，一旦出现必须返回的节点缺失就抛异常也是不妥的
        /// 
        /// 解决方案：新成立字典表存储配置数据，以便后续其他航司维护
        /// </summary>
        public const string DHL_IGNORE_ERROR_IN_PARSING_XML = "DHL_IGNORE_ERROR_IN_PARSING_XML";

        /// <summary>
        /// FEDEX的面单是否需要 HOLD AT LOCATION: FEDEX WAREHOUSE
        /// 
        /// true需要
        /// false不需要
        /// default：false    
        /// </summary>
        public const string FEDEX_LABEL_MARK = "FEDEX_LABEL_MARK";

    }
}

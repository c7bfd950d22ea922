using SqlSugar;
using System;

namespace GalvaDex.Model.Express   
{
	/// <summary>
	/// 快件表  
	/// </summary>     
	[SugarTable("garmerex1.dbo.ffa_express")]
	public class ffa_express
	{
 
		
		/// <summary>
		/// id
		/// </summary>
		[SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
		public int id { get; set; }
				/// <summary>
		/// 用户Id
		/// </summary>
		public int user_id { get; set; }
				/// <summary>
		/// 属于哪个公司
		/// </summary>
		public int company_id { get; set; }
				/// <summary>
		/// 异步下单请求id
		/// </summary>
		public int async_id { get; set; }
				/// <summary>
		/// 客户代码
		/// </summary>
		public string cus_code { get; set; }
				/// <summary>
		/// 是否使用系统预设发货人
		/// </summary>
		public bool use_sys_sender { get; set; }
				/// <summary>
		/// 订单号
		/// </summary>
		public string orderno { get; set; }
				/// <summary>
		/// 客户订单号（仅作为参考编号）
		/// </summary>
		public string refno { get; set; }
				/// <summary>
		/// 客户订单参考编号1（用于个别航司打印在面单上做参考编号）
		/// </summary>
		public string refno1 { get; set; }
				/// <summary>
		/// 单号
		/// </summary>
		public string trackingno { get; set; }
				/// <summary>
		/// 发件人
		/// </summary>
		public string sender { get; set; }
				/// <summary>
		/// 发件公司
		/// </summary>
		public string sender_company { get; set; }
				/// <summary>
		/// 发件地址1
		/// </summary>
		public string sender_address { get; set; }
				/// <summary>
		/// 发件国家
		/// </summary>
		public string sender_countrycode { get; set; }
				/// <summary>
		/// 发件邮编
		/// </summary>
		public string sender_zipcode { get; set; }
				/// <summary>
		/// 发件城市
		/// </summary>
		public string sender_city { get; set; }
				/// <summary>
		/// 发件省份
		/// </summary>
		public string sender_provincecode { get; set; }
				/// <summary>
		/// 发件人电话
		/// </summary>
		public string sender_phone { get; set; }
				/// <summary>
		/// 发件人邮箱
		/// </summary>
		public string sender_email { get; set; }
				/// <summary>
		/// 发件联系人纳税识别号
		/// </summary>
		public string sender_taxno { get; set; }
				/// <summary>
		/// 发货方EORI
		/// </summary>
		public string sender_eori { get; set; }
				/// <summary>
		/// 发货方IOSS
		/// </summary>
		public string sender_ioss { get; set; }
				/// <summary>
		/// 收件人
		/// </summary>
		public string receiver { get; set; }
				/// <summary>
		/// 收件公司
		/// </summary>
		public string receiver_company { get; set; }
				/// <summary>
		/// 收件地址1
		/// </summary>
		public string receiver_address { get; set; }
				/// <summary>
		/// 收件门牌
		/// </summary>
		public string receiver_houseno { get; set; }
				/// <summary>
		/// 收件国家
		/// </summary>
		public string receiver_countrycode { get; set; }
				/// <summary>
		/// 收件邮编
		/// </summary>
		public string receiver_zipcode { get; set; }
				/// <summary>
		/// 收件城市
		/// </summary>
		public string receiver_city { get; set; }
				/// <summary>
		/// 收件区域
		/// </summary>
		public string receiver_suburb { get; set; }
				/// <summary>
		/// 收件省份
		/// </summary>
		public string receiver_provincecode { get; set; }
				/// <summary>
		/// 收件人电话
		/// </summary>
		public string receiver_phone { get; set; }
				/// <summary>
		/// 收件人邮箱
		/// </summary>
		public string receiver_email { get; set; }
				/// <summary>
		/// 收件联系人纳税识别号
		/// </summary>
		public string receiver_taxno { get; set; }
				/// <summary>
		/// 收件人EORI
		/// </summary>
		public string receiver_eori { get; set; }
				/// <summary>
		/// 收件人IOSS
		/// </summary>
		public string receiver_ioss { get; set; }
				/// <summary>
		/// 收件仓库代码
		/// </summary>
		public string receiver_warehouse_code { get; set; }
				/// <summary>
		/// 收件地址代码
		/// </summary>
		public string receiver_address_code { get; set; }
				/// <summary>
		/// 件数
		/// </summary>
		public int quantity { get; set; }
				/// <summary>
		/// 重量(KG)
		/// </summary>
		public decimal weight { get; set; }
				/// <summary>
		/// 重量单位
		/// </summary>
		public string weight_unit { get; set; }
				/// <summary>
		/// 物品内容(包含中文)
		/// </summary>
		public string contents { get; set; }
				/// <summary>
		/// 申报货值
		/// </summary>
		public decimal declared_value { get; set; }
				/// <summary>
		/// 币值
		/// </summary>
		public string declared_currency { get; set; }
				/// <summary>
		/// 包裹类型 
		/// 
		/// 1 文件
		/// 2 非文件
		/// </summary>
		public int cargo_type { get; set; }
				/// <summary>
		/// 是否带电
		/// </summary>
		public bool has_battery { get; set; }
				/// <summary>
		/// 货物危险品代码
		/// </summary>
		public string dg_content_id { get; set; }
				/// <summary>
		/// 产品代码
		/// </summary>
		public string product_code { get; set; }
				/// <summary>
		/// 渠道代码
		/// </summary>
		public string channel_code { get; set; }
				/// <summary>
		/// 航司服务代码
		/// </summary>
		public string api_service_code { get; set; }
				/// <summary>
		/// 航司服务名称
		/// </summary>
		public string api_service_name { get; set; }
				/// <summary>
		/// 月结账号
		/// </summary>
		public string sender_account { get; set; }
				/// <summary>
		/// 支付方式
		/// </summary>
		public string bill_paymenttype { get; set; }
				/// <summary>
		/// 账户
		/// </summary>
		public string bill_account { get; set; }
				/// <summary>
		/// 账户所属公司
		/// </summary>
		public string bill_account_companyname { get; set; }
				/// <summary>
		/// 账户所属国家代码
		/// </summary>
		public string bill_account_countrycode { get; set; }
				/// <summary>
		/// 账户所属邮政编码
		/// </summary>
		public string bill_account_zipcode { get; set; }
				/// <summary>
		/// 税费支付方式
		/// </summary>
		public string bill_duty_paymenttype { get; set; }
				/// <summary>
		/// 账户
		/// </summary>
		public string bill_duty_account { get; set; }
				/// <summary>
		/// 账户所属公司
		/// </summary>
		public string bill_duty_account_companyname { get; set; }
				/// <summary>
		/// 账户所属国家代码
		/// </summary>
		public string bill_duty_account_countrycode { get; set; }
				/// <summary>
		/// 账户所属邮政编码
		/// </summary>
		public string bill_duty_account_zipcode { get; set; }
				/// <summary>
		/// 航司产品代码，与 product_code 不同当 product_code 为NA时，使用本字段
		/// </summary>
		public string api_product_code { get; set; }
				/// <summary>
		/// 航司包装类型代码
		/// </summary>
		public string package_type { get; set; }
				/// <summary>
		/// 货物类别
		/// </summary>
		public string freight_class { get; set; }
				/// <summary>
		/// 体积重量
		/// </summary>
		public decimal freight_volume_weight { get; set; }
				/// <summary>
		/// 是否住宅
		/// </summary>
		public bool is_residential { get; set; }
				/// <summary>
		/// 是否偏远地区
		/// </summary>
		public bool is_remote_area { get; set; }
				/// <summary>
		/// 无纸化报关
		/// </summary>
		public bool enable_paperless { get; set; }
				/// <summary>
		/// 清关
		/// </summary>
		public bool customs_verification { get; set; }
				/// <summary>
		/// 出口报关类型
		/// </summary>
		public int export_customs_type { get; set; }
				/// <summary>
		/// 商业模式 
		/// 为了组合、描述和分析某件事情是“什么样的生意”，完成这件事情要遵循的机制和规则。
		/// </summary>
		public string commercial_mode { get; set; }
				/// <summary>
		/// 目的地为特殊区域需要特别关注
		/// </summary>
		public bool special_exception { get; set; }
				/// <summary>
		/// 投递意见
		/// WITNESS:签收时有见证人
		/// TO_DOOR:送货上门
		/// PERSONAL:本人签收
		/// SIGN:签收不见证人
		/// STORE:寄存到邻居处
		/// WEATHER:放置指定地点
		/// NEIGHBOR:邻居签收
		/// </summary>
		public string delivery_confirm { get; set; }
				/// <summary>
		/// 确认号码
		/// </summary>
		public string booking_confirmation_number { get; set; }
				/// <summary>
		/// 运费金额
		/// </summary>
		public decimal amount { get; set; }
				/// <summary>
		/// 渠道下单ID
		/// </summary>
		public string shipment_id { get; set; }
				/// <summary>
		/// 信息文件URL
		/// </summary>
		public string sp_resp_file_url { get; set; }
				/// <summary>
		/// 代理商订单编号
		/// </summary>
		public string sp_order_id { get; set; }
				/// <summary>
		/// 代理商参考编号
		/// </summary>
		public string sp_refno { get; set; }
				/// <summary>
		/// 代理商报价的运费金额
		/// </summary>
		public decimal sp_quote_amount { get; set; }
				/// <summary>
		/// 代理商报价的运费金额的币制
		/// </summary>
		public string sp_quote_amount_currency { get; set; }
				/// <summary>
		/// 代理商报价的计费重
		/// </summary>
		public decimal sp_quote_weight { get; set; }
				/// <summary>
		/// 代理商报价的计费重的单位
		/// </summary>
		public string sp_quote_weight_unit { get; set; }
				/// <summary>
		/// 代理商返回的运费金额
		/// </summary>
		public decimal sp_amount { get; set; }
				/// <summary>
		/// 代理商返回的运费金额的币制
		/// </summary>
		public string sp_amount_currency { get; set; }
				/// <summary>
		/// 代理商返回的计费重
		/// </summary>
		public decimal sp_weight { get; set; }
				/// <summary>
		/// 代理商返回的计费重的单位
		/// </summary>
		public string sp_weight_unit { get; set; }
				/// <summary>
		/// 是否属于平台
		/// </summary>
		public bool is_platform { get; set; }
				/// <summary>
		/// 是否属于爱沙尼亚
		/// </summary>
		public bool is_eclos { get; set; }
				/// <summary>
		/// 周六派送
		/// </summary>
		public bool is_saturday_delivery { get; set; }
				/// <summary>
		/// 低申报区域
		/// </summary>
		public bool low_declaration_zone { get; set; }
				/// <summary>
		/// 快递状态
		/// </summary>
		public int status { get; set; }
				/// <summary>
		/// 作废人账户
		/// </summary>
		public string void_user { get; set; }
				/// <summary>
		/// 作废时间
		/// </summary>
		public DateTime? void_time { get; set; }
				/// <summary>
		/// 创建人账户
		/// </summary>
		public string create_user { get; set; }
				/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime create_time { get; set; }
		
		
	}
}

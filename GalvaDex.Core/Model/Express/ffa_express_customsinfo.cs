using SqlSugar;
using System;

namespace GalvaDex.Model.Express  
{
	/// <summary>
	/// Declaration header; each shipment row links to it through express_id, and items link to it
	/// through customsinfo_id.
	/// </summary>
	[SugarTable("garmerex1.dbo.ffa_express_customsinfo")]
	public class ffa_express_customsinfo
	{
 
		/// <summary>
		/// New declarations default to the receiver as buyer and to a commercial invoice form. Rows
		/// loaded later keep their stored values, not these defaults.
		/// </summary>
		public ffa_express_customsinfo()
		{
			this.sold_to_is_receiver = true;
			// form_type stores the name text, such as COMMERCIAL_INVOICE, not the number given in
			// its comment.
			this.form_type = "COMMERCIAL_INVOICE";
		}

		/// <summary>
		/// id
		/// </summary>
		[SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
		public int id { get; set; }
				/// <summary>
		/// express_id
		/// </summary>
		public int express_id { get; set; }
				/// <summary>
		/// invoice_number
		/// </summary>
		public string invoice_number { get; set; }
				/// <summary>
		/// 贸易条款
		/// </summary>
		public string terms_of_shipment { get; set; }
				/// <summary>
		/// 出口货物原因
		/// </summary>
		public string reason_for_export { get; set; }
				/// <summary>
		/// 附加说明
		/// </summary>
		public string special_instructions { get; set; }
				/// <summary>
		/// 申报声明
		/// </summary>
		public string declaration_statement { get; set; }
				/// <summary>
		/// 其他运费说明
		/// </summary>
		public string other_fee_instructions { get; set; }
				/// <summary>
		/// 是否收件人
		/// </summary>
		public bool sold_to_is_receiver { get; set; }
				/// <summary>
		/// 收件联系人
		/// </summary>
		public string sold_to_contact { get; set; }
				/// <summary>
		/// 收件公司
		/// </summary>
		public string sold_to_company { get; set; }
				/// <summary>
		/// 收件地址1
		/// </summary>
		public string sold_to_address { get; set; }
				/// <summary>
		/// 收件国家
		/// </summary>
		public string sold_to_countrycode { get; set; }
				/// <summary>
		/// 收件邮编
		/// </summary>
		public string sold_to_zipcode { get; set; }
				/// <summary>
		/// 收件城市
		/// </summary>
		public string sold_to_city { get; set; }
				/// <summary>
		/// 收件省份
		/// </summary>
		public string sold_to_provincecode { get; set; }
				/// <summary>
		/// 收件联系人电话
		/// </summary>
		public string sold_to_phone { get; set; }
				/// <summary>
		/// 收件联系人纳税识别号
		/// </summary>
		public string sold_to_taxno { get; set; }
				/// <summary>
		/// 收件联系人邮箱
		/// </summary>
		public string sold_to_email { get; set; }
				/// <summary>
		/// 收件人EORI
		/// </summary>
		public string sold_to_eori { get; set; }
				/// <summary>
		/// 收件人IOSS
		/// </summary>
		public string sold_to_ioss { get; set; }
				/// <summary>
		/// 无纸化报关
		/// </summary>
		public bool enable_paperless { get; set; }
				/// <summary>
		/// 报关报文表单类型
		/// 
		/// 1 COMMERCIAL_INVOICE
		/// 2 CUSTOMS_DECLARATION_CN22
		/// </summary>
		public string form_type { get; set; }
				/// <summary>
		/// 运费
		/// </summary>
		public decimal freight_charges { get; set; }
				/// <summary>
		/// 保险费
		/// </summary>
		public decimal insurance_charges { get; set; }
				/// <summary>
		/// 其他杂费
		/// </summary>
		public decimal other_charges { get; set; }
				/// <summary>
		/// 折扣金额
		/// </summary>
		public decimal discount_charges { get; set; }
				/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime create_time { get; set; }
				/// <summary>
		/// 创建人账户
		/// </summary>
		public string create_user { get; set; }
				/// <summary>
		/// 预缴增值税
		/// </summary>
		public decimal pre_import_tax { get; set; }
		
		
	}
}

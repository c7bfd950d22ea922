using SqlSugar;

namespace GalvaDex.Model.FedEx
{
    /// <summary>
    /// Maps to the fedExAccount table.
    /// </summary>
    [SugarTable("fedExAccount")]
    public class FedExAccountModel
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true, IsNullable = false)]
        public int Id { get; set; }

        /// <summary>
        /// 账号
        /// </summary>
        public string AccountNumber { get; set; }

        /// <summary>
        /// 计量单位
        /// </summary>
        public string MeterNumber { get; set; }

        /// <summary>
        /// Key
        /// </summary>
        public string UserKey { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        public string UserPassworld { get; set; }

        /// <summary>
        /// 公司名称
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        public string PersonName { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>
        public string PhoneNumber { get; set; }

        /// <summary>
        /// 地址1
        /// </summary>
        public string StreetLine1 { get; set; }

        /// <summary>
        /// 地址2
        /// </summary>
        public string StreetLine2 { get; set; }

        /// <summary>
        /// 国家
        /// </summary>
        public string CountryCode { get; set; }

        /// <summary>
        /// 州或省
        /// </summary>
        public string StateOrProvinceCode { get; set; }

        /// <summary>
        /// 城市
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// 邮编
        /// </summary>
        public string PostalCode { get; set; }

        /// <summary>
        /// 折扣
        /// </summary>
        public decimal Discount { get; set; }

        /// <summary>
        /// 加发货天数
        /// </summary>
        public int AddDays { get; set; }

        /// <summary>
        /// 是否停用
        /// </summary>
        public bool IsStop { get; set; }

        /// <summary>
        /// 是否是默认账户之一
        /// </summary>
        public bool IsDefault { get; set; }

        /// <summary>
        /// 是否测试
        /// </summary>
        public bool IsTest { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public bool IsETD{ get; set; }

        /// <summary>
        /// Not stored: Chinese label for InvoiceType. Any value other than the two known codes
        /// gives an empty string.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string InvoiceTypeCn
        {
            get
            {
                if (InvoiceType == "PRO_FORMA_INVOICE")
                    return "形式发票";
                if (InvoiceType == "COMMERCIAL_INVOICE")
                    return "商业发票";

                return "";
            }
        }

        /// <summary>
        /// Not a database column, so it is lost on reload.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public int Pid { get; set; }

        /// <summary>
        /// Flag stored with the account that controls whether the payment account is hidden.
        /// </summary>
        public bool HidePaymentAccount { get; set; }

        /// <summary>
        /// false：WSDL连接，true：RESTFul连接
        /// </summary>
        public bool is_restful { get; set; }
        /// <summary>
        /// restFul身份认证的key
        /// </summary>
        public string client_id { get; set; }
        /// <summary>
        /// restFul身份认证的passworld
        /// </summary>
        public string client_secret { get; set; }

        /// <summary>
        /// 登录的账号
        /// </summary>
        public string LoginName { get; set; } = "";

        /// <summary>
        /// 登录的密码
        /// </summary>
        public string LoginPassword { get; set; } = "";

        /// <summary>
        /// 发票类型：PRO_FORMA_INVOICE 形式发票，COMMERCIAL_INVOICE 商业发票
        /// </summary>
        public string InvoiceType { get; set; } = "";


    }
}

/*
 * Describes channel selectors as a header row of scalar criteria plus several child row types,
 * each holding an int select_id next to a single criterion value: a country, a caccount, a channel
 * code, a contents text, a dg_content_id or a third-party id. The _dto subclasses add display
 * names to those rows. ffa_channel_select_dto gathers them into lists and flattens each list into
 * one comma-separated string. ffa_channel_select_condition holds single values that line up with
 * the header's min/max pairs and with the child rows' codes. The classes only carry data; no
 * method here loads, saves or compares them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace GalvaDex.Model.Business
{
    /// <summary>
    /// Holds only the criteria that fit in one column each, with value ranges stored as min/max
    /// pairs; list-valued criteria live in the child classes that carry a select_id.
    /// </summary>
    public class ffa_channel_select
    {
        public int id { get; set; }
        /// <summary>
        /// 选择器类型
        /// </summary>
        public select_type type { get; set; }
        /// <summary>
        /// 产品代码（当 type==1 且 product_code=""时代表全部产品，但不会写该代表全部产品的记录）
        /// </summary>
        public string product_code { get; set; }
        /// <summary>
        /// 货物类型
        /// </summary>
        public string cargo_type { get; set; }
        /// <summary>
        /// 运费支付方式
        /// </summary>
        public string bill_paymenttype { get; set; }
        /// <summary>
        /// 税金支付方式
        /// </summary>
        public string bill_duty_paymenttype { get; set; }
        /// <summary>
        /// 声明价值最小值
        /// </summary>
        public decimal declared_value_min { get; set; }
        /// <summary>
        /// 声明价值最大值
        /// </summary>
        public decimal declared_value_max { get; set; }
        /// <summary>
        /// 重量最小值
        /// </summary>
        public decimal weight_min { get; set; }
        /// <summary>
        /// 重量最大值
        /// </summary>
        public decimal weight_max { get; set; }

        /// <summary>
        /// Non-nullable, so an instance whose time was never set reports DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime create_time { get; set; }

        public string create_user { get; set; }

        
    }

    /// <summary>
    /// 区域
    /// </summary>
    public class ffa_channel_select_area
    {
        public int id { get; set; }
        public int select_id { get; set; }
        /// <summary>
        /// 国家缩写（当 type==2 且 country_code=""时代表选择器所有收货国家，但不会写该代表全部国家的记录）
        /// </summary>
        public string country_code { get; set; }
    }

    /// <summary>
    /// Adds country_name for display without changing the area fields it inherits.
    /// </summary>
    public class ffa_channel_select_area_dto : ffa_channel_select_area 
    {
        /// <summary>
        /// 英文
        /// </summary>
        public string country_name { get; set; }

    }

    /// <summary>
    /// 客户
    /// </summary>
    public class ffa_channel_select_caccount
    {
        public int id { get; set; }
        public int select_id { get; set; }
        /// <summary>
        /// ffa_company.caccount
        /// </summary>
        public string caccount { get; set; }

    }

    /// <summary>
    /// Adds cunitname beside the inherited caccount for display.
    /// </summary>
    public class ffa_channel_select_caccount_dto : ffa_channel_select_caccount
    {
        public string cunitname { get; set; }
    }

    /// <summary>
    /// 渠道
    /// </summary>
    public class ffa_channel_select_channel
    {
        public int id { get; set; }
        public int select_id { get; set; }
        /// <summary>
        /// 渠道代码
        /// </summary>
        public string channel_code { get; set; }

    }

    /// <summary>
    /// Adds channel_name and sp_name, which str_channels in ffa_channel_select_dto joins into one
    /// label per channel.
    /// </summary>
    public class ffa_channel_select_channel_dto : ffa_channel_select_channel
    {
        /// <summary>
        /// 渠道中文名称
        /// </summary>
        public string channel_name { get; set; }
        /// <summary>
        /// 供应商中文名称
        /// </summary>
        public string sp_name { get; set; }
    }

    /// <summary>
    /// Carries one value per criterion: declared_value and weight stand against the header's
    /// min/max pairs, and channel_code, country_code, contents, dg_content_id and caccount stand
    /// against the child rows, so it holds points where the selector holds ranges and lists.
    /// </summary>
    public class ffa_channel_select_condition
    {
        /// <summary>
        /// 产品代码
        /// </summary>
        public string product_code { get; set; }
        /// <summary>
        /// 渠道代码
        /// </summary>
        public string channel_code { get; set; }
        /// <summary>
        /// 收货国家
        /// </summary>
        public string country_code { get; set; }
        /// <summary>
        /// 货物类型
        /// </summary>
        public string cargo_type { get; set; }
        /// <summary>
        /// 运费支付方式
        /// </summary>
        public string bill_paymenttype { get; set; }
        /// <summary>
        /// 关税支付方式
        /// </summary>
        public string bill_duty_paymenttype { get; set; }
        /// <summary>
        /// 声明价值
        /// </summary>
        public decimal declared_value { get; set; }
        /// <summary>
        /// 重量
        /// </summary>
        public decimal weight { get; set; }
        /// <summary>
        /// 危险品货物内容
        /// </summary>
        public string dg_content_id { get; set; }
        /// <summary>
        /// 货物内容
        /// </summary>
        public string contents { get; set; }
        /// <summary>
        /// 客户代码
        /// </summary>
        public string caccount { get; set; }
    }

    public class ffa_channel_select_content
    {
        public int id { get; set; }
        public int select_id { get; set; }
        /// <summary>
        /// ffa_customer_product_packing_content.英文
        /// 若该选择器中存在选中「WPX」的记录，则contents设置「packaging」及「other」两个值
        /// </summary>
        public string contents { get; set; }

    }

    public class ffa_channel_select_dg_content
    {
        public int id { get; set; }
        public int select_id { get; set; }
        /// <summary>
        /// 对应 ffa_channel排除危险品中的 contents
        /// </summary>
        public string dg_content_id { get; set; }
    }

    /// <summary>
    /// Joins the header with its child lists; each str_ property is recomputed on every read from
    /// the list as it stands, and nothing is cached.
    /// </summary>
    public class ffa_channel_select_dto : ffa_channel_select
    {
        public string product_name { get; set; }
        public string channel_name { get; set; }

        /// <summary>
        /// 渠道
        /// </summary>
        public List<ffa_channel_select_channel_dto> channels { get; set; }
        /// <summary>
        /// 区域
        /// </summary>
        public List<ffa_channel_select_area_dto> areas { get; set; }
        /// <summary>
        /// 危险品货物内容
        /// </summary>
        public List<ffa_channel_select_dg_content> dg_contents { get; set; }
        /// <summary>
        /// 货物内容
        /// </summary>
        public List<ffa_channel_select_content> contents { get; set; }
        /// <summary>
        /// 供报关运费账户
        /// </summary>
        public List<ffa_channel_select_tp_account_dto> bill_accounts { get; set; }
        /// <summary>
        /// 供报关关税账户
        /// </summary>
        public List<ffa_channel_select_tp_account_dto> duty_accounts { get; set; }
        /// <summary>
        /// 渠道
        /// </summary>
        public string str_channels
        {
            get
            {
                if (channels != null && channels.Count > 0)
                {
                    // Each entry is sp_name and channel_name joined by ●. Two channels with
                    // sp_name A/B and channel_name X/Y give "A●X,B●Y". A null sp_name leaves the
                    // entry as "●X" because string concatenation treats null as empty.
                    return string.Join(",", channels.Select(p => p.sp_name + "●" + p.channel_name));
                }
                // A null list and an empty list both fall through to ALL.
                return "ALL";
            }
        }
        /// <summary>
        /// 区域
        /// </summary>
        public string str_areas
        {
            get
            {
                if (areas != null && areas.Count > 0)
                {
                    // Only the code is shown, not country_name, and a null code still takes a
                    // slot, so codes A, null, B give "A,,B".
                    return string.Join(",", areas.Select(p => p.country_code));
                }
                return "ALL";
            }
        }
        /// <summary>
        /// 危险品货物内容
        /// </summary>
        public string str_dg_contents
        {
            get
            {
                if (dg_contents != null && dg_contents.Count > 0)
                {
                    // Joins the dg_content_id values as stored, in list order.
                    return string.Join(",", dg_contents.Select(p => p.dg_content_id));
                }
                return "ALL";
            }
        }
        /// <summary>
        /// 货物内容
        /// </summary>
        public string str_contents
        {
            get
            {
                if (contents != null && contents.Count > 0)
                {
                    return string.Join(",", contents.Select(p => p.contents));
                }
                // Same fallback as the other list properties: null or empty yields ALL.
                return "ALL";
            }
        }
        /// <summary>
        /// 供报关运费账户
        /// </summary>
        public string str_bill_accounts
        {
            get
            {
                if (bill_accounts != null && bill_accounts.Count > 0)
                {
                    return string.Join(",", bill_accounts.Select(p => p.account));
                }
                // Unlike the four properties above, an empty or null account list gives an empty
                // string, not ALL.
                return "";
            }
        }
        /// <summary>
        /// 供报关关税账户
        /// </summary>
        public string str_duty_accounts
        {
            get
            {
                if (duty_accounts != null && duty_accounts.Count > 0)
                {
                    // Joins account from duty_accounts only; the type field of each row is not
                    // read here, so which rows appear depends on how the list was filled.
                    return string.Join(",", duty_accounts.Select(p => p.account));
                }
                return "";
            }
        }
    }

    public class ffa_channel_select_tp_account
    {
        public int id { get; set; }
        public int select_id { get; set; }
        /// <summary>
        /// 类型：1供关税账户，2供报关运费账户
        /// </summary>
        public int type { get; set; }
        public int third_party_id { get; set; }
    }

    /// <summary>
    /// Adds account and address fields beside third_party_id; account is the value joined by
    /// str_bill_accounts and str_duty_accounts.
    /// </summary>
    public class ffa_channel_select_tp_account_dto : ffa_channel_select_tp_account
    {
        public string account { get; set; }
        public string companyname { get; set; }
        public string countrycode { get; set; }
        public string zipcode { get; set; }
    }
}

/*
 * Defines a product's customer-channel rule and its channel and customer-account child rows, which
 * point back to the rule through rule_id. The display dtos add joined names. The rule dto holds
 * both child lists and flattens each into one comma-joined string for display. It returns a
 * placeholder text when a list is null or empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SqlSugar;

namespace GalvaDex.Model.Business
{
    /// <summary>
    /// 产品客户渠道自选规则 主表
    /// </summary>
    public class ffa_product_customer_channel_rule
    {
        public int id { get; set; }
        public string product_code { get; set; }
        /// <summary>
        /// begin_time and end_time are non-nullable, so an unassigned value is DateTime.MinValue.
        /// The status dto reads a MinValue end_time as having no end.
        /// </summary>
        public DateTime begin_time { get; set; }
        public DateTime end_time { get; set; }
        public DateTime create_time { get; set; }
        public string create_user { get; set; }
    }

    public class ffa_product_customer_channel_rule_caccount
    {
        public int id { get; set; }
        /// <summary>
        /// rule_id matches the id of the main rule row, so one rule can own many account rows and,
        /// through the channel class, many channel rows.
        /// </summary>
        public int rule_id { get; set; }
        public string caccount { get; set; }
    }

    public class ffa_product_customer_channel_rule_caccount_dto : ffa_product_customer_channel_rule_caccount
    {
        public string cunitname { get; set; }
    }

    public class ffa_product_customer_channel_rule_channel
    {
        public int id { get; set; }
        public int rule_id { get; set; }
        public string channel_code { get; set; }
    }

    public class ffa_product_customer_channel_rule_channel_dto : ffa_product_customer_channel_rule_channel
    {
        public string channel_name { get; set; }
    }

    public class ffa_product_customer_channel_rule_dto : ffa_product_customer_channel_rule
    {
        public List<ffa_product_customer_channel_rule_channel_dto> channels { get; set; }
        public List<ffa_product_customer_channel_rule_caccount_dto> caccounts { get; set; }

        public string str_channels
        {
            get
            {
                if(channels != null && channels.Count > 0)
                {
                    // Joins display names. For example, channels named A and B give "A,B", and a
                    // null channel_name leaves an empty slot between commas.
                    return string.Join(",", channels.Select(p => p.channel_name));
                }
                return "无";
            }
        }

        public string str_caccounts
        {
            get
            {
                if (caccounts != null && caccounts.Count > 0)
                {
                    // Unlike str_channels, this joins the raw caccount codes, not the cunitname
                    // display names.
                    return string.Join(",", caccounts.Select(p => p.caccount));
                }
                return "无";
            }
        }
    }
}

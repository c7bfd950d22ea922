/*
 * Extends the customer-channel rule dto with two status flags and display versions of str_channels
 * and end_time. An id of 0 shows a fixed system-selection text instead of channel names. An unset
 * end_time reads as DateTime.MaxValue, so a rule with no end date reads as never ending.
 */
using System;
using System.Linq;

namespace GalvaDex.Model.Manage.Business
{
    public class ffa_product_customer_channel_rule_status_dto : GalvaDex.Model.Business.ffa_product_customer_channel_rule_dto
    {
        public bool status { get; set; }

        public bool tmp_status { get; set; }

        /// <summary>
        /// This property hides the base property rather than overriding it, so only access through
        /// this type reaches this getter.
        /// </summary>
        public string str_channels
        {
            get
            {
                if (id == 0)
                {
                    return "系统自选";
                }
                if (channels != null && channels.Count > 0)
                {
                    return string.Join(",", channels.Select(p => p.channel_name));
                }
                return "无";
            }
        }

        public DateTime end_time
        {
            get
            {
                // For example, an end_time never assigned stays DateTime.MinValue in the base but
                // reads back as DateTime.MaxValue here.
                return base.end_time == DateTime.MinValue ? DateTime.MaxValue : base.end_time;
            }
            set
            {
                base.end_time = value;
            }
        }
    }
}

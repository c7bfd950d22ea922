/*
 * Request for shipping statistics: a StartTime–EndTime window, a date format string, a channel
 * type, and user and company ids.
 */
using System;

namespace GalvaDex.Model.Statistics
{
    public class ShippingStatisticsRequest
    {
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public string DateTimeFormat { get; set; }
        public string ChannelType { get; set; }

        public int UserId { get; set; }

        public int CompanyId { get; set; }
    }

}

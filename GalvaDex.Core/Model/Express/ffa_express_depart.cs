using SqlSugar;
using System.Collections.Generic;

namespace GalvaDex.Model.Express
{
    /// <summary>
    /// 起飞派送信息
    /// </summary>
    public class ffa_express_depart
    {
  
		/// <summary>
		/// 分拨单号
		/// </summary>
		public string air_order_no { get; set; }
				/// <summary>
		/// 航班号
		/// </summary>
		public string flight_no { get; set; }
				/// <summary>
		/// 起飞机场代码
		/// </summary>
		public string departure_airport { get; set; }
				/// <summary>
		/// 目的港代码
		/// </summary>
		public string destination_airport { get; set; }
				/// <summary>
		/// ETD日期,格式为YYYYMMDD，时区：航空公司当地时间
		/// </summary>
		public string departure_time { get; set; }
				/// <summary>
		/// ETA日期,格式为YYYYMMDD,时区：航空公司当地时间
		/// </summary>
		public string destinated_time { get; set; }
				/// <summary>
		/// 分拨单可能含多个集包袋信息
		/// </summary>
		public List<ffa_express_depart_bag> bags { get; set; }
    }
}

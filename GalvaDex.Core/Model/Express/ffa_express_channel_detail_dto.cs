/*
 * Groups a provider record and a channel record into one object.
 */
using GalvaDex.Model.Business;
using SqlSugar;

namespace GalvaDex.Model.Express 
{ 
	/// <summary>
	/// 获取物流产品详细信息
	/// </summary>
	public class ffa_express_channel_detail_dto 
	{
  

		public ffa_sp_provider sp_provider { get; set; }
		public ffa_sp_channel sp_channel { get; set; }
	}

}

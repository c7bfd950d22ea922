/*
 * Declares the operations on Ups_CommodityUse records with the same shape as the commodity
 * material contract.
 */
using Common.DBUtility;
using GalvaDex.Model.UPS;
using System.Collections.Generic;
 
namespace GalvaDex.BLL.UPS
{
    public interface IUps_CommodityUseBLL
    {
 
		int AddUps_CommodityUse(Ups_CommodityUse model);
		int AddUps_CommodityUseList(List<Ups_CommodityUse> modelList);
		bool DeleteUps_CommodityUseList(string Use_IDlist );
		bool DeleteUps_CommodityUseUps_CommodityUse(int Use_ID);
		/// <summary>
		/// Matched on Use_Code, Use_Name and IsStop together.
		/// </summary>
		bool Exists(string Use_Code,string Use_Name,bool IsStop);
		Ups_CommodityUse GetUps_CommodityUse(int Use_ID);
		IEnumerable<Ups_CommodityUse> GetUps_CommodityUseList(string strWhere="");
		/// <summary>
		/// The paged query has its own name, GetUps_CommodityUsePageList, so it is not an overload
		/// of the list query.
		/// </summary>
		PagedList<Ups_CommodityUse> GetUps_CommodityUsePageList(int pageSize,int pageIndex,string strWhere,string filedOrder);
		bool UpdateUps_CommodityUse(Ups_CommodityUse model);
}
}

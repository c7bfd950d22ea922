/*
 * Declares the operations on Ups_CommodityMaterial records: adding one or a list, deleting by id
 * or by an id-list string, an existence check, fetching by id, and list or paged queries.
 */
using Common.DBUtility;
using GalvaDex.Model.UPS;
using System.Collections.Generic;
 
namespace GalvaDex.BLL.UPS
{
    public interface IUps_CommodityMaterialBLL
    {
 
		int AddUps_CommodityMaterial(Ups_CommodityMaterial model);
		int AddUps_CommodityMaterialList(List<Ups_CommodityMaterial> modelList);
		/// <summary>
		/// The id-list delete reports a bool, like the single delete.
		/// </summary>
		bool DeleteUps_CommodityMaterialList(string Material_IDlist );
		bool DeleteUps_CommodityMaterialUps_CommodityMaterial(int Material_ID);
		/// <summary>
		/// Existence is checked by code, name and IsStop together.
		/// </summary>
		bool Exists(string Material_Code,string Material_Name,bool IsStop);
		Ups_CommodityMaterial GetUps_CommodityMaterial(int Material_ID);
		IEnumerable<Ups_CommodityMaterial> GetUps_CommodityMaterialList(string strWhere="");
		PagedList<Ups_CommodityMaterial> GetUps_CommodityMaterialPageList(int pageSize,int pageIndex,string strWhere,string filedOrder);
		bool UpdateUps_CommodityMaterial(Ups_CommodityMaterial model);
}
}

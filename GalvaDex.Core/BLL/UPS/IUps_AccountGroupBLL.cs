/*
 * Declares the operations on Ups_AccountGroup records: adding one or a list, deleting by id or by
 * an id-list string, and a code existence check. It also covers fetching by id, as a filtered list
 * or as a PagedList, and updating.
 */
using Common.DBUtility;
using GalvaDex.Model.UPS;
using System.Collections.Generic;
 
namespace GalvaDex.BLL.UPS
{
    public interface IUps_AccountGroupBLL
    {
 
		int AddUps_AccountGroup(Ups_AccountGroup model);
		int AddUps_AccountGroupList(List<Ups_AccountGroup> modelList);
		bool DeleteUps_AccountGroup(int Ups_AccountGroup_id);
		/// <summary>
		/// Ids come as one string, with an int result, while the single delete returns bool.
		/// </summary>
		int DeleteUps_AccountGroupList(string Ups_AccountGroup_idlist);
		/// <summary>
		/// Existence is tested by UpsGroupCode, not by id.
		/// </summary>
		bool ExistsUps_AccountGroup(string UpsGroupCode);
		Ups_AccountGroup GetUps_AccountGroup(int Ups_AccountGroup_id);
		IEnumerable<Ups_AccountGroup> GetUps_AccountGroupList(string strWhere="");
		PagedList<Ups_AccountGroup> GetUps_AccountGroupList(int pageSize,int pageIndex,string strWhere,string filedOrder);
		bool UpdateUps_AccountGroup(Ups_AccountGroup model);
}
}

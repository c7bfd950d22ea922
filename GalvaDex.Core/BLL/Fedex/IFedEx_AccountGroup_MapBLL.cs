/*
 * Declares the operations on FedEx_AccountGroup_Map records. Callers can add one record or a list,
 * delete by id or by an id-list string, and check existence by four integer keys. They can read by
 * id, as a filtered list or as a PagedList, and read the linked account-map and third-account-map
 * records.
 */
using Common.DBUtility;
using GalvaDex.Model.FedEx;
using System.Collections.Generic;
 
namespace GalvaDex.BLL.Fedex
{
    public interface IFedEx_AccountGroup_MapBLL
    {
 
		int AddFedEx_AccountGroup_Map(FedEx_AccountGroup_Map model);
		int AddFedEx_AccountGroup_MapList(List<FedEx_AccountGroup_Map> modelList);
		bool DeleteFedEx_AccountGroup_Map(int FedEx_AccountGroup_Map_id);
		/// <summary>
		/// The ids arrive as one string, not a collection, and the result is an int, unlike the
		/// bool returned by the single-id delete above.
		/// </summary>
		int DeleteFedEx_AccountGroup_MapList(string FedEx_AccountGroup_Map_idlist);
		bool Exists(int FedEx_AccountGroup_id,int FedEx_Account_id,int AccountType,int ParentId);
		FedEx_AccountGroup_Map GetFedEx_AccountGroup_Map(int FedEx_AccountGroup_Map_id);
		/// <summary>
		/// Overloaded by the paged version below; calling it with no argument passes an empty
		/// strWhere.
		/// </summary>
		IEnumerable<FedEx_AccountGroup_Map> GetFedEx_AccountGroup_MapList(string strWhere="");
		PagedList<FedEx_AccountGroup_Map> GetFedEx_AccountGroup_MapList(int pageSize,int pageIndex,string strWhere,string filedOrder);
		IEnumerable<FedEx_Account_Map> GetFedEx_Account_MapList(int FedEx_AccountGroup_id,bool IsGroup=false);
		/// <summary>
		/// Takes a whole map record rather than an id, so callers must have loaded or built one
		/// first.
		/// </summary>
		IEnumerable<FedEx_ThirdAccount_Map> GetFedEx_ThirdAccount_MapList(FedEx_AccountGroup_Map map,bool IsGroup=false);
		bool UpdateFedEx_AccountGroup_Map(FedEx_AccountGroup_Map model);
}}

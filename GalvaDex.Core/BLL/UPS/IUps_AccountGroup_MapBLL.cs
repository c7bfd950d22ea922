/*
 * Declares operations on Ups_AccountGroup_Map records with the same shape as the FedEx
 * account-group map contract. It covers adds, deletes, a four-key existence check, single, list
 * and paged reads, and lookups of linked account-map and third-account-map records.
 */
using Common.DBUtility;
using GalvaDex.Model.UPS;
using System.Collections.Generic;
 
namespace GalvaDex.BLL.UPS
{
    public interface IUps_AccountGroup_MapBLL
    {
 
		int AddUps_AccountGroup_Map(Ups_AccountGroup_Map model);
		int AddUps_AccountGroup_MapList(List<Ups_AccountGroup_Map> modelList);
		bool DeleteUps_AccountGroup_Map(int Ups_AccountGroup_Map_id);
		int DeleteUps_AccountGroup_MapList(string Ups_AccountGroup_Map_idlist);
		/// <summary>
		/// The record is matched on group id, account id, AccountType and ParentId together.
		/// </summary>
		bool Exists(int Ups_AccountGroup_id,int Ups_Account_id,int AccountType,int ParentId);
		Ups_AccountGroup_Map GetUps_AccountGroup_Map(int Ups_AccountGroup_Map_id);
		IEnumerable<Ups_AccountGroup_Map> GetUps_AccountGroup_MapList(string strWhere="");
		PagedList<Ups_AccountGroup_Map> GetUps_AccountGroup_MapList(int pageSize,int pageIndex,string strWhere,string filedOrder);
		/// <summary>
		/// IsGroup defaults to false.
		/// </summary>
		IEnumerable<Ups_Account_Map> GetUps_Account_MapList(int Ups_AccountGroup_id,bool IsGroup=false);
		/// <summary>
		/// Takes a whole Ups_AccountGroup_Map rather than a group id, with IsGroup defaulting to
		/// false.
		/// </summary>
		IEnumerable<Ups_ThirdAccount_Map> GetUps_ThirdAccount_MapList(Ups_AccountGroup_Map map,bool IsGroup=false);
		bool UpdateUps_AccountGroup_Map(Ups_AccountGroup_Map model);
}
}

/*
 * Declares the operations on Ups_Pre records: adds, deletes, existence by id, single, list and
 * paged reads, and full or shipment-state updates.
 */
using Common.DBUtility;
using GalvaDex.Model.UPSPre;
using System.Collections.Generic;
 
namespace GalvaDex.BLL.UPSPre
{
    public interface IUps_PreBLL
    {
 
		int AddUps_Pre(Ups_Pre model);
		int AddUps_PreList(List<Ups_Pre> modelList);
		int DeleteUps_Pre(int Ups_Pre_id);
		/// <summary>
		/// Ids come as an int array, unlike FedEx_Pre's id-list string; both deletes here return
		/// int.
		/// </summary>
		int DeleteUps_PreList(int[] Ups_Pre_idlist );
		bool Exists(int Ups_Pre_id);
		Ups_Pre GetUps_Pre(int Ups_Pre_id);
		IEnumerable<Ups_Pre> GetUps_PreList(string strWhere="");
		PagedList<Ups_Pre> GetUps_PrePageList(int pageSize,int pageIndex,string strWhere,string filedOrder);
		/// <summary>
		/// Takes the whole model, as UpdateUps_Pre does, and likewise returns int.
		/// </summary>
		int UpdateShipmentState(Ups_Pre model);
		int UpdateUps_Pre(Ups_Pre model);
    }
}

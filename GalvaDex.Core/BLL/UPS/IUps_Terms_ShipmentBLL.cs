/*
 * Declares the operations on Ups_Terms_Shipment records: adds, deletes by id or id-list string,
 * two existence checks, single, list and paged reads, and update.
 */
using Common.DBUtility;
using GalvaDex.Model.UPS;
using System.Collections.Generic;
 
namespace GalvaDex.BLL.UPS
{
    public interface IUps_Terms_ShipmentBLL
    {
 
		int AddUps_Terms_Shipment(Ups_Terms_Shipment model);
		int AddUps_Terms_ShipmentList(List<Ups_Terms_Shipment> modelList);
		bool DeleteUps_Terms_ShipmentList(string Ups_Terms_Shipment_idlist );
		bool DeleteUps_Terms_ShipmentUps_Terms_Shipment(int Ups_Terms_Shipment_id);
		/// <summary>
		/// Matched on code, English and Chinese names and IsStop together.
		/// </summary>
		bool Exists(string TermsCode,string TermsName,string TermsNameCn,bool IsStop);
		/// <summary>
		/// Unlike Exists, this check is keyed by postal code and country code, not by terms fields.
		/// </summary>
		bool ExistsR(string postCode,string countryCode);
		Ups_Terms_Shipment GetUps_Terms_Shipment(int Ups_Terms_Shipment_id);
		IEnumerable<Ups_Terms_Shipment> GetUps_Terms_ShipmentList(string strWhere="");
		PagedList<Ups_Terms_Shipment> GetUps_Terms_ShipmentList(int pageSize,int pageIndex,string strWhere,string filedOrder);
		bool UpdateUps_Terms_Shipment(Ups_Terms_Shipment model);
}
}

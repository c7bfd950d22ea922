/*
 * Declares the operations on FedEx_Pre records: adding one or a list, deleting by id or by an
 * id-list string, and fetching by id, as a filtered list or as a PagedList. Updates come in two
 * forms, a full update and one that only takes the model for its shipment state.
 */
using Common.DBUtility;
using GalvaDex.Model.FedExPre;
using System.Collections.Generic;
 
namespace GalvaDex.BLL.FedexPre
{
    public interface IFedEx_PreBLL
    {
 
		int AddFedEx_Pre(FedEx_Pre model);
		int AddFedEx_PreList(List<FedEx_Pre> modelList);
		/// <summary>
		/// The name repeats FedEx_Pre twice; it deletes by a single integer id.
		/// </summary>
		bool DeleteFedEx_PreFedEx_Pre(int FedEx_Pre_id);
		/// <summary>
		/// Unlike the add methods, which return int, both deletes here report only a bool.
		/// </summary>
		bool DeleteFedEx_PreList(string FedEx_Pre_idlist);
		/// <summary>
		/// Every column except the id is passed as its own argument: sender (s), recipient (r) and
		/// st address blocks, weights, payment, references, state and batch fields. A caller adding
		/// a column to FedEx_Pre must extend this signature and every call site together.
		/// </summary>
		bool Exists(string FedEx_Pre_Code,System.DateTime AddDate,System.DateTime deldate,int userID,string AccountNumber,string TrackingNumber,decimal tWeight,string tWeightUnits,decimal discountWeight,int PackageCount,string QuantityUnits,decimal tCustomsValue,string Currency,string sPersonName,string sCompanyName,string sPhoneNumber,string sStreetLine1,string sStreetLine2,string sCity,string sStateOrProvinceCode,string sPostalCode,string sCountryCode,string rPersonName,string rCompanyName,string rPhoneNumber,string rStreetLine1,string rStreetLine2,string rCity,string rStateOrProvinceCode,string rPostalCode,string rCountryCode,bool IsResidential,string TinNumber,string stPersonName,string stCompanyName,string stPhoneNumber,string stStreetLine1,string stStreetLine2,string stCity,string stStateOrProvinceCode,string stPostalCode,string stCountryCode,bool stIsResidential,string stTinNumber,string PaymentType,string PaymentAccountNumber,string DutiesPayment,string DutiesPaymentAccountNumber,string Purpose,string ServiceType,string PackagingType,string ReferencesType01,string References01,string ReferencesType02,string References02,int ShipmentState,string LocalIP,string LocalMAC,bool isTest,string batchInsertIden,decimal tFreightValue,string SpecialInstructions,string DeclarationStatement);
		FedEx_Pre GetFedEx_Pre(int FedEx_Pre_id);
		IEnumerable<FedEx_Pre> GetFedEx_PreList(string strWhere="");
		/// <summary>
		/// The paged query is named GetFedEx_PrePageList rather than overloading GetFedEx_PreList,
		/// so the two cannot be confused by argument count.
		/// </summary>
		PagedList<FedEx_Pre> GetFedEx_PrePageList(int pageSize,int pageIndex,string strWhere,string filedOrder);
		bool UpdateFedEx_Pre(FedEx_Pre model);
		/// <summary>
		/// Receives the full model even though only the shipment state is named, so callers pass
		/// the record that identifies the row.
		/// </summary>
		bool UpdateShipmentState(FedEx_Pre model);
}}

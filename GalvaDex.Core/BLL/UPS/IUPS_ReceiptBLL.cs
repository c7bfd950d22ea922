/*
 * Declares the receipt-side operations for UPS shipments. It covers storing invoices, addresses
 * and invoice details, and looking up history, tracking numbers, labels, reports and copies by
 * identification number or receipt id. It also covers printing.
 */
using GalvaDex.Model.UPS.API;
using GalvaDex.Model.UPS.Database;
using GalvaDex.Model.UPS;
using GalvaDex.Model.UPS.UpsDBReport;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace GalvaDex.BLL.UPS
{
    public interface IUPS_ReceiptBLL
    {

		int AddSoldTo(UpsAddress adr);

		/// <summary>
		/// Takes an IEnumerable of UpsInvoiceDetail, while GetHistoryInvoiceDetailById returns
		/// UpsIncoiceDetail, a differently spelled type.
		/// </summary>
		int AddUpsInvoiceDetailList(IEnumerable<UpsInvoiceDetail> modelList);
        int AddUpsInvoiceMain(UpsInvoiceMain model);

        /// <summary>
        /// Turns a DataTable into an upsDsReport; GetReport returns the same type directly from an
        /// identification number.
        /// </summary>
        upsDsReport DataTableToDsReport(DataTable dt);

        int EditReceiptDel(string strIdentificationNumber);
		bool ExistsInvoice(string IdentificationNumber);
		string GetCompanyName(int icid);
		DataTable GetCountrySimple();
        /// <summary>
        /// Takes an identification number and returns another as a string.
        /// </summary>
        string GetHistoryIdentificationNumber(string strIdentificationNumber);
		DataTable GetHistoryInvoiceDetail(string strIdentificationNumber);
        /// <summary>
        /// Parameters arrive as a Queue&lt;object&gt;, so their order decides how they are read.
        /// </summary>
        DataTable getHistoryReceipt(Queue<object> sqlparas);
        string GetIdentificationNumber(string str_referenceNumber, int icid);
        /// <summary>
        /// Bounded by a creation time range and a user id.
        /// </summary>
        DataTable GetLabelFile(System.DateTime creattimeS, System.DateTime creattimeE, int userID);
		string GetLabelType(string IdentificationNumber);
        /// <summary>
        /// Takes days, isRemote, uid and uidCheck as ints plus a batch identifier string.
        /// </summary>
        DataTable GetNoReceiving(int days, int isRemote, int uid, int uidCheck, string str_batchtIden);
        upsDsReport GetReport(string IdentificationNumber);
        string GetShipmentID(string IdentificationNumber);
        /// <summary>
        /// Returns tracking numbers as plain strings, while GetTrackingNumberByReceiptId returns a
        /// DataTable for the same receipt id.
        /// </summary>
        List<string> GetTrackingNoByReceiptId(int receiptId);
        DataTable GetTrackingNumberByMasterNo(string strIdentificationNumber);
        DataTable GetTrackingNumberByReceiptId(int receiptId);
        /// <summary>
        /// Copies can be fetched either by identification number or by UPS receipt id.
        /// </summary>
        ReportCopy GetUPSCopyByIdentificationNumber(string identificationNumber);
        ReportCopy GetUPSCopyByUPSReceiptId(int upsReceiptId);
		DataTable GetUser();
		/// <summary>
		/// GetUser has a no-argument overload and one filtered by company name; GetUser2 takes an
		/// integer id.
		/// </summary>
		DataTable GetUser(string str_CompanyName);
		DataTable GetUser2(int id);
        IEnumerable<VW_UPS_History> GetVW_UPS_HistoryList(string strWhere="");
        Common.DBUtility.PagedList<VW_UPS_History> GetVW_UPS_HistoryPageList(int pageSize, int pageIndex, string strWhere, string filedOrder);
        bool isReceiveGoods(string strIdentificationNumber);

        /// <summary>
        /// The only asynchronous member here; callers await a Task&lt;PrintResponse&gt;.
        /// </summary>
        Task<PrintResponse> Print(PrintRequest printRequest);
        int UpdateLabelFile(string TrackingNumber);
		List<UpsIncoiceDetail> GetHistoryInvoiceDetailById(int receiptId);
        List<UpsReceiptPackageDto> GetHistoryPackagesById(int receiptId);
    }
}

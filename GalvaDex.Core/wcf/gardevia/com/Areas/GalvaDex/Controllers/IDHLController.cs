/*
 * Declares the operations a DHL controller must offer, built around a few keys: an airway bill
 * number or label print ID for labels, a ShipperID paired with a user ID for shipper records, and
 * account strings for account lookups. Several lookups come in pairs with identical parameters,
 * one returning a typed model and the other a DataTable, so implementations serve both styles. The
 * interface holds no state and fixes no call order, so any required sequencing belongs to the
 * implementing class.
 */
using GalvaDex.Model;
using GalvaDex.Model.DHL;
using GalvaDex.Model.DHL.BatchImport;
using GalvaDex.Model.DHL.dataType;
using GalvaDex.Model.DHL.Shipper;
using GalvaDex.Model.DHL.Tracking;
using GalvaDex.Model.Garmerex;
using System.Collections.Generic;
using System.Data;

namespace wcf.gardevia.com.Areas.GalvaDex.Controllers
{
    /// <summary>
    /// Controller contract for DHL labels, accounts, shippers, tracking and shipping.
    /// </summary>
    public interface IDHLController
    {
        /// <summary>
        /// Looks up by the airway bill number string, whereas GetLabel and GetLabel2 take the
        /// numeric label print ID.
        /// </summary>
        LABLE_PRINT GetLabel_Print(string AirwayBillNumber);
        string RescanBarcodeCoverage(string trackingNumber, int type);
        DHLAccountResponse GetDHLAccountInfo(DHLAccountRequest model);
        DHLAccount GetAccountInfo(string account);
        Dictionary<int, string> GetAccontClassByUserId(int uid);
        bool consigneeblacklist(string shipperName);
        bool DeleteShipper(string ShipperID, int uid);
        bool StartBatchShipperRule();
        DHLMinPriceAccountResponse GetMinPriceAccount(DHLMinPriceAccountRequest dhlaccount);
        /// <summary>
        /// GetAccontFenDanClass2 takes the same arguments; callers choose one of the two.
        /// </summary>
        FenDanInfo GetAccontFenDanClass(string userId, string referenceID, string source);
        FenDanInfo GetAccontFenDanClass2(string userId, string referenceID, string source);
        DataTable GetALLShipper(int uid);
        /// <summary>
        /// The where argument defaults to null, so callers may leave it out entirely.
        /// </summary>
        IEnumerable<tb_celltype> GetCellTypeList(string where = null);
        DHLAccountCondition GetAccountByCondition(DHLAccountCondition dhlAccountFenDan);
        /// <summary>
        /// Takes and returns the same DHLScanPrint type, as GetAccountByCondition does with
        /// DHLAccountCondition.
        /// </summary>
        DHLScanPrint GetDHLAirwayBillNumberScan(DHLScanPrint dHLScanPrint);
        DHLShipper GetDHLBatchShiper(DHLShipperCondition condiction);
        DataSet GetInvoiceInfo(int labelprintID);
        /// <summary>
        /// GetLabel and GetLabel2 share a signature; forExport picks the export output.
        /// </summary>
        PrintResponse GetLabel2(int label_printID, string label_file_type, bool forExport);
        PrintResponse GetLabel(int label_printID, string label_file_type, bool forExport);
        TrackingResponse TrackingRequest(KnownTrackingRequest Request);
        IEnumerable<op_goods> GetOp_goods();
        IEnumerable<op_goods> GetDangerousgoods();
        InfoShipper Getshiperinfo(string ShipperID, int uid);
        /// <summary>
        /// Same arguments as Getshiperinfo, but the result comes back as a DataTable.
        /// </summary>
        DataTable GetshiperinfoDataTable(string ShipperID, int uid);
        DataTable getshipperID(int uid);
        string InsertShipper(tb_ShipperID infoShipper);
        bool IsRepeatRef(string ReferenceID);
        int GetAccountClassId(string className);
        string RescanReferenceNo(string referenceNo);
        /// <summary>
        /// Paged DataTable query driven by a label_printQuery model.
        /// </summary>
        Common.DBUtility.PagedSource<System.Data.DataTable> Query2(label_printQuery model);
        DataTable queryShippmentAllInfo(int id);
        int sendReport(string account, List<string> inputList);
        /// <summary>
        /// Shares the parameters of sendReport, an account plus a list of strings, and also returns
        /// an int.
        /// </summary>
        int CopyToGarmerexPreInput(string account, List<string> inputList);
        bool RemoteArea(string ccode, string post);
        bool shipperblacklist(string shipperName);
        /// <summary>
        /// Shipping call that takes the ShipmentValidateRequestAP request.
        /// </summary>
        ShippingResponse ShippingV10(ShipmentValidateRequestAP request);
        /// <summary>
        /// Returns nothing, while InsertShipper, which takes the same tb_ShipperID, returns a
        /// string.
        /// </summary>
        void UpdateShipper(tb_ShipperID infoShipper);
        bool updateShippmentState(int sid, string pno);
    }
}

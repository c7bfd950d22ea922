/*
 * Declares operations on FedEx_Pre records: adding from a request, deleting by an id array,
 * listing by a where-string with or without paging, fetching by id, and reading commodities and
 * packages for an invoice id.
 */
using GalvaDex.Model.FedEx;
using GalvaDex.Model.FedExPre;
using GalvaDex.Model.FedExPre.Api;
using System.Collections.Generic;

namespace wcf.gardevia.com.Areas.GalvaDex.Controllers
{
    public interface IFedExPreController
    {
        FedEx_Pre_Response Add_FedEx_Pre(FedEx_Pre_Request request);

        FedEx_Pre_Response Del_FedEx_Pre(int[] _FedEx_Pre_ids);

        /// <summary>
        /// Page size comes before page index in this signature.
        /// </summary>
        IEnumerable<FedEx_Pre> GetFedEx_PrePageList(int pageSize, int pageIndex, string strWhere, string filedOrder);


        IEnumerable<FedEx_Pre> GetFedEx_Pres(string strWhere);


        IEnumerable<FedEx_Pre> GetFedEx_PresById(int id);

        IEnumerable<FedEx_Pre_Commodities> GetFedEx_Pre_InvoiceDetailList(int FedEx_Pre_Invoice_id);

        List<fedExReceiptPackage> GetPackages(int FedEx_Pre_Invoice_id);

        string test();
    }
}

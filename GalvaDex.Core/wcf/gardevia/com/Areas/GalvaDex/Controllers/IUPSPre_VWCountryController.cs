using Common.DBUtility;
using GalvaDex.Model;
using GalvaDex.Model.UPSPre;
using GalvaDex.Model.UPSPre.Api;
using System.Collections.Generic;

namespace wcf.gardevia.com.Areas.GalvaDex.Controllers
{
    /// <summary>
    /// Declares operations for Ups_Pre records and VW_Country lookups: add, delete by id array,
    /// list by a where-string with or without paging, invoice detail rows by invoice id, and
    /// countries fetched by code or listed.
    /// </summary>
    public interface IUPSPre_VWCountryController
    {
        #region 预录单

        Ups_Pre_Response AddUps_Pre(Ups_Pre_Request request);
        Ups_Pre_Response DelUps_Pre(int[] ids);
        IEnumerable<VW_Ups_Pre> GetUps_PrePageList(int pageSize, int pageIndex, string strWhere, string filedOrder);
        IEnumerable<VW_Ups_Pre> GetUps_Pres(string strWhere);
        IEnumerable<Ups_Pre_InvoiceDetail> GetUps_Pre_InvoiceDetailList(int Ups_Pre_Invoice_id);
        #endregion
        #region 国家

        VW_Country GetVW_Country(string CountryCode);


        IEnumerable<VW_Country> GetVW_CountryList(string strWhere = "");


        /// <summary>
        /// Shares its name with the unpaged overload but returns a PagedList and takes page size
        /// before page index.
        /// </summary>
        PagedList<VW_Country> GetVW_CountryList(int pageSize, int pageIndex, string strWhere, string filedOrder);
        #endregion
        string test();
    }

}

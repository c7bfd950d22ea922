/*
 * Declares the operations on PLT_CurrencyRate records: adding one or a list, deleting by id or by
 * an id-list string, an existence check, fetching by id, and list or paged queries.
 */
using Common.DBUtility;
using GalvaDex.Model.Manage;
using System.Collections.Generic;
 
namespace GalvaDex.BLL.Manage
{
    public interface IPLT_CurrencyRateBLL
    {
 
		int AddPLT_CurrencyRate(PLT_CurrencyRate model);
		int AddPLT_CurrencyRateList(List<PLT_CurrencyRate> modelList);
		bool DeletePLT_CurrencyRateList(string idlist );
		bool DeletePLT_CurrencyRatePLT_CurrencyRate(int id);
		/// <summary>
		/// Existence is checked by name, code and RmbRate together, not by id.
		/// </summary>
		bool Exists(string CurrencyName,string CurrencyCode,decimal RmbRate);
		PLT_CurrencyRate GetPLT_CurrencyRate(int id);
		/// <summary>
		/// The filter is an optional array of currencies that defaults to null, not a where string.
		/// </summary>
		IEnumerable<PLT_CurrencyRate> GetPLT_CurrencyRateList(string[] currencys = null);
		PagedList<PLT_CurrencyRate> GetPLT_CurrencyRatePageList(int pageSize, int pageIndex, string strWhere, string filedOrder);
		bool UpdatePLT_CurrencyRate(PLT_CurrencyRate model);
}}

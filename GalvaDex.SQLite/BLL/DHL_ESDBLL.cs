/*
 * Passes DHL country, province, city, postcode and IATA lookups through to DHL_ESDDAL, mostly
 * returning the first table of the DataSet it produces. None of these methods catches exceptions,
 * so data-access errors reach the caller. Two country-listing paths cache their results.
 * GetAllCountry keeps its DataSet in a static field shared by every instance. GetAll keeps a list
 * in the shared memory cache. GetAllCountryName uses neither cache and queries on each call.
 */
using Common.Caching;
using GalvaDex.Model.Express;
using GalvaDex.SQLite.DAL;
using System.Collections.Generic;
using System.Data;

namespace GalvaDex.SQLite.BLL
{
    public class DHL_ESDBLL
    {
        /// <summary>
        /// Each instance creates its own data-access object, while _dataSet below is shared by all
        /// instances.
        /// </summary>
        private readonly DHL_ESDDAL dal = new DHL_ESDDAL();
        /// <summary>
        /// Memory-cache key under which GetAll stores its country list.
        /// </summary>
        const string CACHE_ALL_LITE_COUNTRY = "CACHE_ALL_LITE_COUNTRY";
        /// <summary>
        /// Static, so it is filled by the first GetAllCountry call in the process and then served
        /// to every instance; nothing here clears or reloads it.
        /// </summary>
        static DataSet _dataSet;
        /// <returns>包含所有<see cref="sqlite_country"/>的<see cref="DataTable"/>。</returns>
        public DataTable GetAllCountryName()
        {
            // Queries afresh on every call and does not read or fill the cached _dataSet.
            return dal.GetAllCountry().Tables[0];
        }

        public DataTable GetCityAndPost(string ccode, string dcode)
        {
            return dal.GetCityAndPost(ccode, dcode);
        }

        public DataTable GetProvince(string ccode)
        {
            return dal.GetProvince(ccode);
        }

        /// <returns>包含所有<see cref="sqlite_country"/>的<see cref="DataSet"/>。</returns>
        public DataSet GetAllCountry()
        {
            // Only a null field triggers the query, so a returned DataSet is kept for the process
            // lifetime; if the DAL returned null, the next call queries again.
            if (_dataSet == null)
            {
                _dataSet = dal.GetAllCountry();
            }
            return _dataSet;
        }

        /// <returns>包含所有<see cref="sqlite_country"/>的<see cref="List{sqlite_country}"/>。</returns>
        public List<sqlite_country> GetAll()
        {
            var list = MemoryCacheManager.Instance.Get<List<sqlite_country>>(CACHE_ALL_LITE_COUNTRY);
            // `?.Count > 0` is false both for a cache miss (null) and for an empty list, so an
            // empty result is re-queried on every call instead of being served from the cache.
            if (list?.Count > 0)
            {
                return list;
            }
            list = dal.GetAll();
            // Stores the fresh list under the key with 20 as the lifetime argument, whose unit is
            // set by MemoryCacheManager.
            MemoryCacheManager.Instance.Set(CACHE_ALL_LITE_COUNTRY, list, 20);
            return list;
        }


        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }


        public bool ExistsPostCode(string CountryCode)
        {
            return dal.ExistsPostCode(CountryCode);
        }

        public bool ExistsProvince(string CountryCode)
        {
            return dal.ExistsProvince(CountryCode);
        }

        public DataTable GetPostCodeAndIataBycityName(string CountryCode, string CityName)
        {
            return dal.GetPostCodeAndIataBycityName(CountryCode, CityName).Tables[0];
        }

        /// <summary>
        /// 通过邮编获取获取IATA
        /// </summary>
        /// <param name="CountryCode">CountryCode</param>
        /// <param name="PostCode">邮编</param>
        public DataTable GetIataPostCode(string CountryCode, string PostCode)
        {
            return dal.GetIataPostCode(CountryCode, PostCode).Tables[0];
        }

        /// <summary>
        /// 获取国家信息
        /// </summary>
        public DataTable GetCountryDetail(string ccode, string dcode)
        {
            return dal.GetCountryDetail(ccode, dcode);
        }


        /// <summary>
        /// 检验国家城市、省分
        /// </summary>
        /// <param name="countryCode">国家代码</param>
        /// <param name="countryName">国家名称</param>
        /// <param name="Province">省分</param>
        /// <param name="City">城市</param>
        /// <param name="PostCode">邮编</param>
        public bool CheckCuntryCityProvincePost(string countryCode, string countryName, string Province, string City, string PostCode)
        {
            return dal.CheckCuntryCityProvincePost(countryCode, countryName, Province, City, PostCode);
        }


        /// <summary>
        /// 获取国家信息
        /// </summary>
        /// <param name="country_name"><see cref="sqlite_country.country_name"/> 需要查找的国家名称。</param>
        /// <returns>查找的<see cref="sqlite_country"/>，若没有找到，则返回<see langword="null"/>。</returns>
        public sqlite_country GetCountryByCountryName(string country_name)
        {
            // A null, empty or whitespace-only name returns null without querying, the same result
            // as a name that is not found.
            if (string.IsNullOrWhiteSpace(country_name)) return null;
            return dal.GetCountryByCountryName(country_name);
        }
    }
}

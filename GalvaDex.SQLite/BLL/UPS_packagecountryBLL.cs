/*
 * Groups country, province, city and postal-code lookups behind one UPS_packagecountryDAL instance
 * and passes each condition string through unchanged. GetCountryList returns a whole DataSet and
 * falls back to an empty DataSet with no tables, so callers must check Tables.Count before reading
 * Tables[0]. The other methods return a DataTable, or an empty one when the query throws.
 */
using GalvaDex.SQLite.DAL;
using System.Data;
namespace GalvaDex.SQLite.BLL
{
    public class UPS_packagecountryBLL
    {
        /// <summary>
        /// This single DAL instance per BLL instance serves all seven lookups below.
        /// </summary>
        readonly UPS_packagecountryDAL uPS_packagecountry = new UPS_packagecountryDAL();

        /// <summary>
        /// 获取国家列表 
        /// </summary>
        public DataSet GetCountryList()
        {
            try
            {
                // Returns the DAL's DataSet as it is, unlike the other methods here, which each
                // hand back a single table.
                return uPS_packagecountry.GetCountryList();
            }
            catch { return new DataSet(); }
        }

        /// <summary>
        ///  查询省份
        /// </summary>
        /// <param name="str_where">条件</param>
        public DataTable GetAddress(string str_where)
        {
            try
            {
                return uPS_packagecountry.GetAddress(str_where);
            }
            catch { return new DataTable(); }
        }


        /// <summary>
        ///  查询城市
        /// </summary>
        /// <param name="str_where">条件</param>
        public DataTable GetAddressb(string str_where)
        {
            try
            {
                return uPS_packagecountry.GetAddressb(str_where);
            }
            catch { return new DataTable(); }
        }

        /// <summary>
        /// 查询国家信息
        /// </summary>
        public DataTable GetCountryDHL()
        {

            try { return uPS_packagecountry.GetCountryDHL(); }
            catch { return new DataTable(); }
        }
        /// <summary>
        /// 查询省份信息
        /// </summary>
        public DataTable GetProvinceCodeDHL(string str_where) 
        {
            try { return uPS_packagecountry.GetProvinceCodeDHL(str_where); }
            catch { return new DataTable();}
        }
        /// <summary>
        /// 查询城市信息
        /// </summary>
        public DataTable GetCityDHL(string str_where) 
        {
            try { return uPS_packagecountry.GetCityDHL(str_where); }
            catch { return new DataTable(); }
        }

        /// <summary>
        /// Like the other DHL-named lookups, it passes str_where to the DAL unchanged and returns
        /// an empty table on any exception.
        /// </summary>
        public DataTable GetPostalCodeDHL(string str_where)
        {
            try { return uPS_packagecountry.GetPostalCodeDHL(str_where); }
            catch { return new DataTable(); }
        }





    }
}

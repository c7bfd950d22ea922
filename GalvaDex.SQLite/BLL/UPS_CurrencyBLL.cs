/*
 * Wraps UPS_CurrencyDAL queries so that any exception becomes an empty result. The table query
 * falls back to an empty DataTable and the code list falls back to an empty string array.
 */
using GalvaDex.SQLite.DAL;
using System.Collections.Generic;
using System.Data;

namespace GalvaDex.SQLite.BLL
{
    public class UPS_CurrencyBLL
    {
        readonly UPS_CurrencyDAL dal = new UPS_CurrencyDAL();

        /// <summary>
        /// 查询所有币种
        /// </summary>
        public DataTable getCurrencyQuery()
        {
            try { 
            
             return dal.getCurrencyQuery().Tables[0]; 
            }catch { return new DataTable(); }
        }

        public IEnumerable<string> GetCurrencyCode()
        {
            try
            {
                return dal.GetCurrencyCode();
            }
            catch { return new string[] { }; }
        }
    }
}

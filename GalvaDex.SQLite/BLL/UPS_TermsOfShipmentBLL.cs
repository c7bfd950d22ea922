/*
 * Returns the first table of UPS_TermsOfShipmentDAL's query, or an empty DataTable when the query
 * or the table access throws.
 */
using GalvaDex.SQLite.DAL;
using System.Data;

namespace GalvaDex.SQLite.BLL
{
    public class UPS_TermsOfShipmentBLL
    {
        readonly UPS_TermsOfShipmentDAL dal = new UPS_TermsOfShipmentDAL();

        /// <summary>
        /// 获取贸易术语
        /// </summary>
        public DataTable GetTermsOfShipmentQuery() 
        {
            try { return dal.GetTermsOfShipmentQuery().Tables[0]; } 
            catch { return new DataTable(); }
        }   
    }
}

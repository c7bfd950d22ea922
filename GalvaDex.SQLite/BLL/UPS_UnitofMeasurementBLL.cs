/*
 * Reads UPS units of measurement through UPS_UnitofMeasurementDAL, either all of them or filtered
 * by str_where, and returns the first table of each result. Failures, including a missing table,
 * come back as an empty DataTable, so an empty table can mean no rows or an error.
 */
using GalvaDex.SQLite.DAL;
using System.Data;

namespace GalvaDex.SQLite.BLL
{
    public class UPS_UnitofMeasurementBLL
    {
        readonly UPS_UnitofMeasurementDAL dal = new UPS_UnitofMeasurementDAL();

        /// <summary>
        /// 查询所有计量单位
        /// </summary>
        public DataTable GetUnitQuery() 
        {
            try
            {
                return dal.GetUnitQuery().Tables[0];
            }
            catch { return new DataTable(); }
        }

        /// <summary>
        /// 按条件查询计量单位
        /// </summary>
        /// <param name="str_where">条件</param>
        public DataTable GetUnitQuery(string str_where) 
        {
            try 
            { 
             return dal.GetUnitQuery(str_where).Tables[0]; 
            }
            catch { return new DataTable(); }
        }



    }
}

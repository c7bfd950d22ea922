/*
 * Reads UPS package types through UPS_packageTypeDAL, unfiltered or filtered by strWhere, and
 * returns the first result table. Any exception yields an empty DataTable, which callers cannot
 * tell apart from a query that matched nothing.
 */
using GalvaDex.SQLite.DAL;
using System;
using System.Data;

namespace GalvaDex.SQLite.BLL
{
    public class UPS_packageTypeBLL
    {
        readonly UPS_packageTypeDAL dal = new UPS_packageTypeDAL();

        /// <summary>
        /// 查询所有Package Type
        /// </summary>
        public DataTable getpackageTypeQuery() 
        {
            try { return dal.getpackageTypeQuery().Tables[0]; }
            catch { return new DataTable(); }
        
        }

        /// <summary>
        /// 按条件查询包装类型
        /// </summary>
        /// <param name="strWhere">条件</param>
        public DataTable getpackageTypeQuery(string strWhere) 
        {
            try { return dal.getpackageTypeQuery(strWhere).Tables[0]; }
            catch { return new DataTable(); }
        
        }


    }
}

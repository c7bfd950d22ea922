/*
 * Wraps UPS_DeclarationStatementDAL reads and writes for declaration statements and catches every
 * exception. Reads fall back to an empty DataTable, so an empty table can mean either no rows or a
 * failed query. Add, edit and delete fall back to -1, which callers must check.
 */
using GalvaDex.SQLite.DAL;
using System.Data;

namespace GalvaDex.SQLite.BLL
{
    public class UPS_DeclarationStatementBLL
    {
         UPS_DeclarationStatementDAL dal = new UPS_DeclarationStatementDAL();

        /// <summary>
        /// 查询所有声明信息
        /// </summary>
        public DataTable getDeclarationStatementQuery() 
        {
            // Tables[0] is inside the try, so a DataSet with no tables also comes back as an empty
            // DataTable.
            try { return dal.getDeclarationStatementQuery().Tables[0];}
            catch { return new DataTable();}
        }

        /// <summary>
        /// 按条件查询声明信息
        /// </summary>
        /// <param name="strWhewe">条件</param>
        public DataTable getDeclarationStatementQuery(string strWhewe)
        {
            try { return dal.getDeclarationStatementQuery(strWhewe).Tables[0]; }
            catch { return new DataTable(); }
        }


        /// <summary>
        /// 添加声明信息
        /// </summary>
        /// <param name="name">声明名称</param>
        /// <param name="note">备注</param>
        public int AddDeclarationStatement(string name, string note)
        {
            // -1 is the only failure value produced here; every other return value comes straight
            // from the DAL.
            try { return dal.AddDeclarationStatement(name, note); } 
            catch { return -1; }
        }

        /// <summary>
        /// 编辑声明信息
        /// </summary>
        /// <param name="id">编号</param>
        /// <param name="name">声明名称</param>
        /// <param name="note">备注</param>
        public int EditDeclarationStatement(int id,string name, string note)
        {
            try { return dal.EditDeclarationStatement(id,name, note); }
            catch { return -1; }
        }

        /// <summary>
        ///  删除声明信息
        /// </summary>
        /// <param name="id">编号</param>
        public int DelDeclarationStatement(int id)
        {
            try { return dal.DelDeclarationStatement(id); }
            catch { return -1; }
        }



    }
}

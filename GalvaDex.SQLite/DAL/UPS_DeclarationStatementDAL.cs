/*
 * Lists, adds, edits and deletes DeclarationStatement rows (id, name, note) in the UPS shipping
 * database through the ups_shiperdb helper. The queries let exceptions reach the caller, while the
 * three write methods return the helper's ExecuteSql result or -1 when anything throws, so callers
 * must treat -1 as failure.
 */
using System.Data;
using System.Data.SQLite;
using GalvaDex.SQLite.DBUtility;

namespace GalvaDex.SQLite.DAL
{
    #region UPS_DeclarationStatementDAL

    public class UPS_DeclarationStatementDAL
    {
        #region Query

        public DataSet getDeclarationStatementQuery()
        {
            try
            {
                const string sql = "select id,name,note from DeclarationStatement";
                return SQLiteDBHelperFactory.ups_shiperdb.Query(sql);
            }
            catch
            {
                throw;
            }
        }

        public DataSet getDeclarationStatementQuery(string strWhewe)
        {
            try
            {
                // 'where 1=1 ' lets strWhewe be appended as it is, so it must start with a
                // connective such as ' and name=...'; an empty string returns all rows.
                var sql = "select id,name,note from DeclarationStatement where 1=1 " + strWhewe;
                return SQLiteDBHelperFactory.ups_shiperdb.Query(sql);
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region Add
        public int AddDeclarationStatement(string name, string note)
        {
            try
            {
                // The SQLiteParameter(name, value) constructor takes the parameter type from the
                // value, so no DbType is set here.
                var parm1 = new SQLiteParameter("@name", name);
                var parm2 = new SQLiteParameter("@note", note);
                const string sql = "insert into DeclarationStatement (name,note) values(@name,@note)";

                return SQLiteDBHelperFactory.ups_shiperdb.ExecuteSql(sql, parm1, parm2);
            }
            catch
            {
                return -1;
            }
        }

        #endregion

        #region Edit

        public int EditDeclarationStatement(int id, string name, string note)
        {
            try
            {
                // The id picks the row to change; name and note are both overwritten, so a caller
                // editing one field must pass the current value of the other.
                var parm = new SQLiteParameter("@id", id);
                var parm1 = new SQLiteParameter("@name", name);
                var parm2 = new SQLiteParameter("@note", note);
                const string sql = "update DeclarationStatement set name=@name,note=@note where id=@id ";

                return SQLiteDBHelperFactory.ups_shiperdb.ExecuteSql(sql, parm, parm1, parm2);
            }
            catch
            {
                return -1;
            }
        }

        #endregion

        #region Del

        public int DelDeclarationStatement(int id)
        {
            try
            {
                var parm = new SQLiteParameter("@id", id);
                const string sql = "delete from DeclarationStatement where id=@id ";

                return SQLiteDBHelperFactory.ups_shiperdb.ExecuteSql(sql, parm);
            }
            catch
            {
                return -1;
            }
        }

        #endregion
    }

    #endregion
}

/*
 * Shapes for data-level permissions. Each DataAuthorityModel points at a table with its key and
 * value columns and belongs to a group by GroupID, and groups hold their models in a list. Detail
 * rows attach a value to a DataAhID, manage rows extend details with user, role and read/write
 * flags, and node rows form a tree through ParentID.
 */
using System;
using System.Collections.Generic;

namespace GalvaDex.Model.DataAuthority
{
    public class DataAuthorityDetailModel
    {
        public int DetailID { get; set; }
        public int DataAhID { get; set; }
        /// <summary>
        /// Starts as an empty string, so a new detail never holds a null Cvalue.
        /// </summary>
        public string Cvalue { get; set; } = "";
        public int Ikey { get; set; }
    }
    public class DataAuthorityGroupModel
    {
        public int GroupID { get; set; }
        public string GroupName { get; set; }
        public int Leave { get; set; }
        public string Memo { get; set; }
        public DateTime Adddate { get; set; }
        public DateTime Alterdate { get; set; }
        public int SupperID { get; set; }

        public List<DataAuthorityModel> lst_DataAuthoritys { get; set; }
    }

    /// <summary>
    /// Because it inherits the detail, each manage row also carries DetailID, DataAhID, Cvalue and
    /// Ikey next to its own DataAuID.
    /// </summary>
    public class DataAuthorityManageModel: DataAuthorityDetailModel
    {
        public int Id { get; set; }
        public int UserID { get; set; }
        public int RoleID { get; set; }
        public int DataAuID { get; set; }
        public bool IsRead { get; set; }
        public bool IsWrite { get; set; }
    }

    public class DataAuthorityModel
    {
        public int DataAhID { get; set; }
        public string DataAhName { get; set; }
        public string DataAhDescription { get; set; }
        public DateTime Adddate { get; set; }
        public DateTime Alterdate { get; set; }

        public string tableName { get; set; }
        public string colKeyName { get; set; }
        public string colValueName { get; set; }
        public int GroupID { get; set; }
    }

    public class DataAuthorityNoseModel
    {
        public int ID { get; set; }
        public int ParentID { get; set; }
        public string Node { get; set; }

        public string tableName { get; set; }
        public string colKeyName { get; set; }
        public string colValueName { get; set; }
        public bool isGroup { get; set; }

        public int dataID { get; set; }
    }
}

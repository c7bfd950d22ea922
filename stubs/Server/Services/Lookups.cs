// Stand-in for the company server (not in the tree): the look-up lists (battery/cell types, places, countries).
using System.Collections.Generic;
using System.Linq;
using Common.DBUtility;
using Dapper;
using GalvaDex.BLL;
using GalvaDex.BLL.Garmerex;
using GalvaDex.Model;
using GalvaDex.Model.Garmerex;
using GalvaDex.Model.UPSPre;
using GalvaDex.Model.UPSPre.Api;
using wcf.gardevia.com.Areas.GalvaDex.Controllers;

namespace Server.Services
{
    [Serves(typeof(Itb_celltypeBLL))]
    public class tb_celltypeBLL
    {
        /// <summary>Read from the table on every call, so fromCache changes nothing here.</summary>
        public IEnumerable<tb_celltype> GetList(bool fromCache = true)
        {
            using (var db = Db.Open())
            {
                return db.Query<tb_celltype>("SELECT * FROM tb_celltype ORDER BY id").ToList();
            }
        }

    }

    [Serves(typeof(Isys_placeBLL))]
    public class sys_placeBLL
    {
        public IEnumerable<sys_place> GetList()
        {
            using (var db = Db.Open())
            {
                return db.Query<sys_place>("SELECT * FROM sys_place ORDER BY ccode").ToList();
            }
        }

    }

    [Serves(typeof(IUPSPre_VWCountryController))]
    public class UPSPre_VWCountryController
    {
        /// <summary>The countries of the VW_Country view; strWhere is the client's filter, used as given.</summary>
        public IEnumerable<VW_Country> GetVW_CountryList(string strWhere = "")
        {
            using (var db = Db.Open())
            {
                var sql = "SELECT CountryCode, CountryName, CountryNameCn FROM VW_Country";
                if (!string.IsNullOrWhiteSpace(strWhere)) { sql += " WHERE " + strWhere; }
                return db.Query<VW_Country>(sql + " ORDER BY CountryCode").ToList();
            }
        }

    }
}

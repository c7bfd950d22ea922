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
    public class tb_celltypeBLL : Itb_celltypeBLL
    {
        /// <summary>Read from the table on every call, so fromCache changes nothing here.</summary>
        public IEnumerable<tb_celltype> GetList(bool fromCache = true)
        {
            using (var db = Db.Open())
            {
                return db.Query<tb_celltype>("SELECT * FROM tb_celltype ORDER BY id").ToList();
            }
        }

        public int Add(tb_celltype model) { throw NotServed.Member(); }
        public bool Delete(int id) { throw NotServed.Member(); }
        public bool Update(tb_celltype model) { throw NotServed.Member(); }
        public bool ExistCellCode(string CellCode) { throw NotServed.Member(); }
        public tb_celltype GetModelByCellCode(string CellCode) { throw NotServed.Member(); }
    }

    public class sys_placeBLL : Isys_placeBLL
    {
        public IEnumerable<sys_place> GetList()
        {
            using (var db = Db.Open())
            {
                return db.Query<sys_place>("SELECT * FROM sys_place ORDER BY ccode").ToList();
            }
        }

        public sys_place GetCountryNameByCountryCode(string CtryCode) { throw NotServed.Member(); }
    }

    public class UPSPre_VWCountryController : IUPSPre_VWCountryController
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

        public Ups_Pre_Response AddUps_Pre(Ups_Pre_Request request) { throw NotServed.Member(); }
        public Ups_Pre_Response DelUps_Pre(int[] ids) { throw NotServed.Member(); }
        public IEnumerable<VW_Ups_Pre> GetUps_PrePageList(int pageSize, int pageIndex, string strWhere, string filedOrder) { throw NotServed.Member(); }
        public IEnumerable<VW_Ups_Pre> GetUps_Pres(string strWhere) { throw NotServed.Member(); }
        public IEnumerable<Ups_Pre_InvoiceDetail> GetUps_Pre_InvoiceDetailList(int Ups_Pre_Invoice_id) { throw NotServed.Member(); }
        public VW_Country GetVW_Country(string CountryCode) { throw NotServed.Member(); }
        public PagedList<VW_Country> GetVW_CountryList(int pageSize, int pageIndex, string strWhere, string filedOrder) { throw NotServed.Member(); }
        public string test() { throw NotServed.Member(); }
    }
}

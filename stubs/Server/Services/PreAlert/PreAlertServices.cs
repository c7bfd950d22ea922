// Stand-in for the company server (not in the tree): the pre-alert look-ups: the sender whitelist and the
// channels a customer may choose for a product, and the audit filter lists (providers, stations).
using System.Collections.Generic;
using System.Linq;
using Dapper;
using GalvaDex.BLL.Express;
using GalvaDex.BLL.Garmerex;
using GalvaDex.BLL.Manage.Shipping.Shipper;
using GalvaDex.Model.Business;
using GalvaDex.Model.Garmerex;

namespace Server.Services.PreAlert
{
    [Serves(typeof(ISysShipperBLL))]
    public class SysShipperBLL_PreAlert
    {
        /// <summary>发件公司是否已备案（op_sweden_shippers 中有启用的同名发货人，不分大小写）</summary>
        public bool IsInWhiteList(string SenderCompanyName)
        {
            if (string.IsNullOrWhiteSpace(SenderCompanyName)) return false;
            using (var db = Db.Open())
            {
                return db.ExecuteScalar<long>("SELECT COUNT(*) FROM op_sweden_shippers WHERE UPPER(TRIM(shname)) = UPPER(TRIM(@name)) AND IFNULL(IsUsed, 0) = 1",
                    new { name = SenderCompanyName }) > 0;
            }
        }
    }

    [Serves(typeof(Iffa_expressBLL))]
    public class ffa_expressBLL_PreAlert
    {
        /// <summary>
        /// 客户可选的渠道：产品在价表中有价的渠道（本服务没有按客户限定渠道的规则表，公司的客户都用同一价表）
        /// </summary>
        public List<ffa_sp_channel_dto> FindChannelsByCustomer(string product_code, int company_id)
        {
            using (var db = Db.Open())
            {
                return db.Query<ffa_sp_channel_dto>(
                    "SELECT c.* FROM ffa_sp_channel c WHERE EXISTS (SELECT 1 FROM express_channel_rate r WHERE r.channel_code = c.channel_code AND r.product_code = @product_code) " +
                    "AND EXISTS (SELECT 1 FROM ffa_company WHERE id = @company_id) ORDER BY c.id",
                    new { product_code, company_id }).ToList();
            }
        }

        /// <summary>服务商列表</summary>
        public List<op_sell_className> GetAllSpClass()
        {
            using (var db = Db.Open())
            {
                return db.Query<op_sell_className>("SELECT * FROM op_sell_className ORDER BY id").ToList();
            }
        }
    }

    [Serves(typeof(Icheck_pointBLL))]
    public class check_pointBLL_PreAlert
    {
        /// <summary>站点列表</summary>
        public List<check_point> GetList()
        {
            using (var db = Db.Open())
            {
                return db.Query<check_point>("SELECT * FROM check_point ORDER BY iid").ToList();
            }
        }
    }
}

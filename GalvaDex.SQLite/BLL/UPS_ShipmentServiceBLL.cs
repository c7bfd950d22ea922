/*
 * Reads UPS shipment services through UPS_ShipmentServiceDAL, either all rows or filtered by a
 * condition string, and returns the first result table. Any exception, including one from a result
 * with no tables, yields an empty DataTable instead.
 */
using GalvaDex.SQLite.DAL;
using System.Data;

namespace GalvaDex.SQLite.BLL
{
    public class UPS_ShipmentServiceBLL
    {
        readonly UPS_ShipmentServiceDAL dal = new UPS_ShipmentServiceDAL();

        /// <summary>
        /// 获取业务信息
        /// </summary>
        public DataTable GetShipmentService()
        {
            try { return dal.GetShipmentService().Tables[0]; }
            catch { return new DataTable(); }
        }

        /// <summary>
        /// 按条件筛选业务信息信息
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        public DataTable GetShipmentService(string strWhere)
        {
            try { return dal.GetShipmentService(strWhere).Tables[0]; }
            catch { return new DataTable(); }
        }
    }
}

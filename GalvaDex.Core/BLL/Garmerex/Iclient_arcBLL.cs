using GalvaDex.Model.Garmerex;
using System.Collections.Generic;

namespace GalvaDex.BLL.Garmerex
{
    /// <summary>
    /// Business contract for Garmerex client_arc customer records.
    /// </summary>
    public interface Iclient_arcBLL
    {
        /// <summary>
        /// 返回所有的Emmis客户代码(ICID-CACCOUNT-CNAME)集合
        /// </summary>
        /// <returns></returns>
        List<client_arc> GetALLCustomer(); 
       
        /// <summary>
        /// 获取账户类型
        /// </summary>
        /// <param name="icid"></param>
        /// <returns></returns>
        client_arc Getcapikey(int icid);
        /// <summary>
        /// Loads one customer by icid.
        /// </summary>
        client_arc GetCustomerByIcid(int icid);
        /// <summary>
        /// Loads the customers for a list of caccounts.
        /// </summary>
        List<client_arc> GetCustomerByCaccounts(List<string> caccounts);
    }
}

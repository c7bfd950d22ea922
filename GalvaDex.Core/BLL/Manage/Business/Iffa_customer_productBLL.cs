using GalvaDex.Model.Manage.Business;
using System.Collections.Generic;

namespace GalvaDex.BLL.Manage.Business
{
    /// <summary>
    /// Business contract linking customer accounts to products.
    /// </summary>
    public interface Iffa_customer_productBLL
    {
        /// <summary>
        /// Adds the whole list in one call and reports a single bool for all of it.
        /// </summary>
        bool Add(List<ffa_customer_product> model);

        //删除ffa_customer_product信息
        bool DeleteList(IList<int> idlist);

        /// <summary>
        /// 判断是否存在该客户名称记录
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="name">客户名称</param>
        /// <returns></returns>
        bool Exists(int id, string name);

        /// <summary>
        /// 获取某个产品的客户列表
        /// </summary>
        /// <returns>返回客户列表</returns>
        List<ffa_customer_product_dto> GetCustomersByProductCode(string product_code);

        /// <summary>
        /// 获取某个客户账号的产品列表
        /// </summary>
        /// <param name="caccount"></param>
        /// <returns></returns>
        List<ffa_customer_product_dto> GetProductsByCaccount(string caccount);

        /// <summary>
        /// 删除某个产品下的所有客户账号
        /// </summary>
        /// <param name="product_code"></param>
        /// <returns></returns>
        bool DeleteAllByProductCode(string product_code);
    }
}

/*
 * Declares add, update, multi-id delete, single fetch and a paged, name- and product_code-filtered
 * listing for RestrictProductDo records.
 */
using GalvaDex.Model.Manage.Business.Restrict;
using System.Collections.Generic;

namespace GalvaDex.BLL.Manage.Business
{
    /// <summary>
    /// GetList takes its filters as separate strings, and pageIndex comes before pageSize, the
    /// reverse of several other interfaces here.
    /// </summary>
    public interface IRestrictProductBLL
    {
        //添加RestrictProduct信息
        int Add(RestrictProductDo model);

        //更改RestrictProduct信息
        bool Update(RestrictProductDo model);

        //删除RestrictProduct信息
        bool DeleteList(IList<int> idlist);

        //获取特定RestrictProduct信息
        RestrictProductDo GetModel(int id);

        //获取产品索引信息列表
        Common.DBUtility.PagedList<RestrictProductDo> GetList(string name, string product_code, int pageIndex, int pageSize, string filedOrder);
    }
}

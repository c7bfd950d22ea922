/*
 * Declares add, update, multi-id delete, single fetch and a paged, name-filtered listing for
 * ffa_express_customsitem_rules records.
 */
using GalvaDex.Model.Business;
using System.Collections.Generic;

namespace GalvaDex.BLL.Manage.Business
{
    /// <summary>
    /// The model type is ffa_express_customsitem_rules although the interface name differs; GetList
    /// filters only by name, with pageIndex before pageSize.
    /// </summary>
    public interface IRestrictedDeclaredItemBLL
    {
        //添加RestrictedDeclaredItem信息
        int Add(ffa_express_customsitem_rules model);

        //更改RestrictedDeclaredItem信息
        bool Update(ffa_express_customsitem_rules model);

        //删除RestrictedDeclaredItem信息
        bool DeleteList(IList<int> idlist);

        //获取特定RestrictedDeclaredItem信息
        ffa_express_customsitem_rules GetModel(int id);

        //获取申报物品索引信息列表
        Common.DBUtility.PagedList<ffa_express_customsitem_rules> GetList(string name, int pageIndex, int pageSize, string filedOrder);
    }
}

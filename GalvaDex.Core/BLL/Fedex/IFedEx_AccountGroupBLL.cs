using Common.DBUtility;
using GalvaDex.Model.FedEx;
using System.Collections.Generic;

namespace GalvaDex.BLL.Fedex
{
    /// <summary>
    /// 下单数据接口
    /// </summary>
    public interface IFedEx_AccountGroupBLL
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        int AddFedEx_AccountGroup(FedEx_AccountGroup model);
        /// <summary>
        /// 增加一批数据
        /// </summary>
        int AddFedEx_AccountGroupList(List<FedEx_AccountGroup> modelList);

        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool UpdateFedEx_AccountGroup(FedEx_AccountGroup model);

        /// <summary>
        /// 删除一条数据
        /// </summary>
        bool DeleteFedEx_AccountGroup(int FedEx_AccountGroup_id);

        /// <summary>
        /// 批量删除数据
        /// </summary>
        /// <returns>成功行数,一般为FedEx_AccountGroup_idlist.Lenght</returns>
        int DeleteFedEx_AccountGroupList(string FedEx_AccountGroup_idlist);

        /// <summary>
        /// Duplicate check on group code only.
        /// </summary>
        bool ExistsFedEx_AccountGroup(string FedExGroupCode);
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        FedEx_AccountGroup GetFedEx_AccountGroup(int FedEx_AccountGroup_id);

        /// <summary>
        /// 获得数据列表
        /// </summary>
        IEnumerable<FedEx_AccountGroup> GetFedEx_AccountGroupList(string strWhere = "");

        /// <summary>
        /// 获得分页
        /// </summary>
        /// <param name="pageSize">页码的大小</param>
        /// <param name="pageIndex">当前的页码</param>
        /// <param name="strWhere">查询字符串 String.Empty: 没有查询条件</param>
        /// <param name="filedOrder">字段排序和排序规则</param>
        /// <returns></returns>
        PagedList<FedEx_AccountGroup> GetList(int pageSize, int pageIndex, string strWhere, string filedOrder);

    }
}

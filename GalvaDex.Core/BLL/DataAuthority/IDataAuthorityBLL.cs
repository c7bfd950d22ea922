using System.Collections.Generic;

namespace GalvaDex.BLL.DataAuthority
{
    /// <summary>
    /// Business contract for data authority: authority objects, their detail lists, and grants to
    /// users and roles.
    /// </summary>
    public interface IDataAuthorityBLL
    {
        /// <summary>
        /// 设置数据权限状态
        /// </summary>
        /// <param name="dataAuthority"></param>
        void setDataAuthority(Model.DataAuthority.DataAuthorityModel dataAuthority);
        /// <summary>
        /// 验证对象是否存在
        /// </summary>
        /// <param name="dataAuthority"></param>
        /// <returns></returns>
        bool ExistsDataAuthority(Model.DataAuthority.DataAuthorityModel dataAuthority);
        /// <summary>
        /// 验证授权列表是否存在
        /// </summary>
        /// <param name="DataAhID">父级ID</param>
        /// <returns></returns>
        bool ExistsDataAuthorityDetail(int DataAhID);
        /// <summary>
        /// 添加授权对象
        /// </summary>
        /// <param name="dataAuthority">权限对象</param>
        /// <returns>返回当前权限对象 ID</returns>
        int AddDataAuthority(Model.DataAuthority.DataAuthorityModel dataAuthority);
        /// <summary>
        /// 添加授权列表对象
        /// </summary>
        /// <param name="Details">权限列表对象</param>
        /// <returns>返回影响行数</returns>
        int AddDataAuthorityDetail(IEnumerator<Model.DataAuthority.DataAuthorityDetailModel> Details);
        /// <summary>
        /// 删除对象
        /// </summary>
        /// <param name="DataAhID">对象ID</param>
        /// <returns>返回影响行数</returns>
        int DelDataAuthority(int DataAhID);
        /// <summary>
        /// 删除授权列表对象
        /// </summary>
        /// <param name="DataAhID">对象ID</param>
        /// <returns>返回影响行数</returns>
        int DelDataAuthorityDetail(int DataAhID);
        /// <summary>
        /// Updates an authority object and returns an int count.
        /// </summary>
        int UpdateDataAuthority(Model.DataAuthority.DataAuthorityModel dataAuthority);
        /// <summary>
        /// Returns the list of authority nodes.
        /// </summary>
        List<Model.DataAuthority.DataAuthorityNoseModel> GetDataAuthorityNoseList();
        /// <summary>
        /// Returns the detail entries under one node.
        /// </summary>
        List<Model.DataAuthority.DataAuthorityDetailModel> GetDataAuthorityDetailList(Model.DataAuthority.DataAuthorityNoseModel node);
        /// <summary>
        /// Returns the grant entries of one user for one authority object.
        /// </summary>
        List<Model.DataAuthority.DataAuthorityManageModel> GetDataAuthorityUserList(int UserID, int DataAhID);
        /// <summary>
        /// Returns the grant entries of one role for one authority object.
        /// </summary>
        List<Model.DataAuthority.DataAuthorityManageModel> GetDataAuthorityRoleList(int RoleID, int DataAhID);
        /// <summary>
        /// Saves a batch of user or role grant entries.
        /// </summary>
        void UpdateDataAuthorityManage(List<Model.DataAuthority.DataAuthorityManageModel> lst_AuthorityManages);
        /// <summary>
        /// 遍历DHL类下所有可用的数据授权对象，重新获取数据授权信息并放至缓存中，由此其数据权限授权方式由重复读库变为了直接读缓存
        /// </summary>
        void RefreshDHLClassDataAuthority();
    }
}

using System.Collections.Generic;
using GalvaDex.Model;

namespace GalvaDex.BLL
{

    public interface Itb_roleBLL
    {
        /// <summary>
        /// 角色删除
        /// </summary>
        /// <param name="RoleID"></param>
        /// <returns></returns>
        int DeleteRole(int RoleID);

        /// <summary>
        /// 角色关联删除
        /// </summary>
        /// <param name="lst_id"></param>
        /// <returns></returns>
        int DelRU_Relation(List<int> lst_id);

        /// <summary>
        /// 角色名称是否存在
        /// </summary>
        /// <param name="RoleName"></param>
        /// <param name="RoleID"></param>
        /// <returns></returns>
        bool ExistsRoleName(string RoleName, int RoleID);

        /// <summary>
        /// 获取所有角色
        /// </summary>
        /// <returns></returns>
        List<tb_roleModel> GetAllRoles();

        /// <summary>
        /// All users, for assigning roles.
        /// </summary>
        List<tb_users_dto> GetAllUsers();

        /// <summary>
        /// 获取角色关联
        /// </summary>
        /// <param name="RoleID"></param>
        /// <returns></returns>
        List<tb_RU_RelationModel> GetRoleRelations(int RoleID);

        /// <summary>
        /// 添加角色
        /// </summary>
        /// <param name="rolemodel"></param>
        /// <returns></returns>
        int InsertRole(tb_roleModel rolemodel);

        /// <summary>
        /// 添加角色关联
        /// </summary>
        /// <param name="lst_userid"></param>
        /// <param name="RoleID"></param>
        /// <returns></returns>
        int InsertRU_Relation(List<int> lst_userid, int RoleID);

        /// <summary>
        /// 更新角色
        /// </summary>
        /// <param name="rolemodel"></param>
        /// <returns></returns>
        int UpdateRole(tb_roleModel rolemodel);
    }

}

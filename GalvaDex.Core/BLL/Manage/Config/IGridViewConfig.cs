using GalvaDex.Model.Manage.Config;

namespace GalvaDex.BLL.Manage.Config
{
    /// <summary>
    /// Business contract for per-user grid column settings. Every record is keyed by the grid key
    /// and the user id together.
    /// </summary>
    public interface IGridViewConfig
    {
        /// <summary>
        /// 获取某用户对应某GrideView中的列配置
        /// </summary>
        /// <param name="key">GridView标识</param>
        /// <param name="uid">对应用户ID</param>
        /// <returns></returns>
        ffa_gridview_config GetConfig(string key, int uid);

        /// <summary>
        /// 保存列配置信息
        /// </summary>
        /// <param name="ffa_Gridview_Config">待保存的信息</param>
        /// <returns></returns>
        int SaveConfig(ffa_gridview_config ffa_Gridview_Config);

        /// <summary>
        /// 删除某用户对应某GrideView中的列配置
        /// </summary>
        /// <param name="key">GridView标识</param>
        /// <param name="uid">对应用户ID</param>
        /// <returns></returns>
        bool Delete(string key, int uid);

        /// <summary>
        /// 是否存在ffa_Gridview_Config记录
        /// </summary>
        /// <param name="key">GridView标识</param>
        /// <param name="uid">对应用户ID</param>
        /// <returns></returns>
        bool Exists(string key, int uid);
    }
}

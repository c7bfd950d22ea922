using GalvaDex.Model.Tools;

namespace GalvaDex.BLL.Utility
{
    /// <summary>
    /// Business contract for print logs.
    /// </summary>
    public interface ILogBLL
    {
        /// <summary>
        /// 记录打印日志
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        int LogPrint(LogPrint model);
    }
}

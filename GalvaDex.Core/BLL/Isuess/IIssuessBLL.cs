using GalvaDex.Model.Garmerex;


namespace GalvaDex.BLL.Isuess
{
    /// <summary>
    /// Business contract for writing client error records.
    /// </summary>
    public interface IIssuessBLL
    {
        /// <summary>
        /// 出错日志
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        int AddError(system_oa_client_rec_error_dto model);
    }
}

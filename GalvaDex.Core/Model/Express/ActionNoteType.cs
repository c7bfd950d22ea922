/*
 * Enumerates eight status values with explicit numbers running from 0 through 7.
 */
namespace GalvaDex.Model.Express
{
    public enum ActionNoteType
    {
        等待处理 = 0,
        发送中 = 1,
        成功 = 2,
        错误 = 3,
        警告 = 4,
        超时 = 5,
        异常 = 6,
        提交图片预报中 = 7,
    }
}

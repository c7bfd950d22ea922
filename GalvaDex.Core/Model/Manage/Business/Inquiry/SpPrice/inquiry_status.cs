namespace GalvaDex.Model.Manage.Business.Inquiry.SpPrice
{
    /// <summary>
    /// 询价状态枚举
    /// </summary>
    public enum inquiry_status { 待查询 = 0, 查询中 = 1, 成功 = 2, 异常 = -1 };
}

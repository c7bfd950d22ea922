namespace GalvaDex.Model.ECLOS {
    /// <summary>
    /// 详情状态枚举
    /// </summary>
    public enum DetailStatus { 已录件 = 1, 已收货 = 2, 已发货 = 3, 转运中 = 4, 签收 =5 };
}

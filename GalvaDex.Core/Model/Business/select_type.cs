namespace GalvaDex.Model.Business
{
    /// <summary>
    /// 选择器类型: by product (type 1) or by consignee country (type 2).
    /// </summary>
    public enum select_type
    {
        product = 1,
        country = 2
    }
}

/*
 * Declares three small enums whose members carry explicit values starting at zero.
 */
namespace GalvaDex.Model.Garmerex.Prediction
{
    public enum cancelAfterVerification { 否 = 0, 是 = 1 }
    public enum goodsRules { 不规则 = 0, 规则 = 1 }

    /// <summary>
    /// 货物类型
    /// </summary>
    public enum nitemtype
    {
        文件 = 0, 包裹 = 1, 防水袋 = 2
    }
}

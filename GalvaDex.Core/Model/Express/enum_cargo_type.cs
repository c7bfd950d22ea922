namespace GalvaDex.Model.Express
{
    /// <summary>
    /// 货物类型 文件、包裹、防水袋
    /// </summary>
    public enum enum_cargo_type { 文件 = 0, 包裹 = 1, 防水袋 = 2 }
}

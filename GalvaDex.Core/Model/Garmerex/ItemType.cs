namespace GalvaDex.Model.Garmerex
{
    /// <summary>
    /// 货物类型
    /// </summary>
    public enum ItemType
    {
        /// <summary>
        /// Values 0 to 2 match nitemtype and enum_cargo_type, so casts between them keep their
        /// meaning.
        /// </summary>
        文件 = 0, 包裹 = 1, 防水袋 = 2
    }
}

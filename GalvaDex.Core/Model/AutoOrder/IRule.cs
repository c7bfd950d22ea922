namespace GalvaDex.Model.AutoOrder
{
    /// <summary>
    /// Every auto-order rule carries Include; its list or range is read as a whitelist when true
    /// and a blacklist when false.
    /// </summary>
    public interface IRule
    {
        /// <summary>
        /// 包含关系 true 包含 false 排除
        /// </summary>
        bool Include { get; set; }
    }
}

namespace xml.Express.Controls
{
    /// <summary>
    /// 验证状态
    /// </summary>
    public enum ValidateStatus
    {
        /// <summary>
        /// 未确认
        /// </summary>
        Undo = 0,

        /// <summary>
        /// 空白
        /// </summary>
        Blank = 1,

        /// <summary>
        /// 通过验证
        /// </summary>
        Valid = 2,

        /// <summary>
        /// 未通过验证
        /// </summary>
        InValid = 3,
    }
}

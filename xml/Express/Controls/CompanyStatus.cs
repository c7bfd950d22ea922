namespace xml.Express.Controls
{
    /// <summary>
    /// 寄件/收件人信息状态
    /// </summary>
    public enum CompanyStatus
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
        /// 已注册
        /// </summary>
        Registered = 2,

        /// <summary>
        /// 未注册
        /// </summary>
        UnRegistered = 3

    }
}

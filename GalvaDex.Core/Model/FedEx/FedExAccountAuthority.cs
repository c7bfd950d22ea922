namespace GalvaDex.Model.FedEx
{
    /// <summary>
    /// Grants a user or group access to an account. How AccountId is read depends on AccountType.
    /// </summary>
    public class FedExAccountAuthority
    {
        public int id { get; set; }
        /// <summary>
        /// 用户id
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// 组ID
        /// </summary>
        public int GroupId { get; set; }
        /// <summary>
        /// 账户ID，AccountType=0 时为userId,AccountType=1同时AccountId为FedExAccount表中的ID
        /// </summary>
        public int AccountId { get; set; }
        /// <summary>
        /// 账户类型，主账户，子账户。
        /// 0：userId账户
        /// 1：主账户
        /// 2：子账户
        /// </summary>
        public int AccountType { get; set; }
        /// <summary>
        /// 父账户ID，为FedExAccount表中的ID
        /// </summary>
        public int ParentId { get; set; }
    }
}

namespace wcf.gardevia.com
{
    /// <summary>
    /// Carries PassWord as a plain string property, so any serializer that writes this object will
    /// include it.
    /// </summary>
    public class User
    {
        /// <summary>
        /// roleid
        /// </summary>
        public int roleid { get; set; }
        /// <summary>
        /// UserName
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// PassWord
        /// </summary>
        public string PassWord { get; set; }
        /// <summary>
        /// FullName
        /// </summary>
        public string FullName { get; set; }

        /// <summary>
        /// uid
        /// </summary>
        public int uid { get; set; }
        /// <summary>
        /// icicd
        /// </summary>
        public int icicd { get; set; }
        /// <summary>
        /// 等级ID
        /// </summary>
        public int RankId { get; set; }
        /// <summary>
        /// companyName
        /// </summary>
        public string companyName { get; set; }
    }
}

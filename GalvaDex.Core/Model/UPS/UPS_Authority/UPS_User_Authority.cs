namespace GalvaDex.Model.UPS.UPS_Authority
{
    /// <summary>
    /// Root of a nested grant tree: user, then services, packages, shipper accounts and third-party
    /// accounts.
    /// </summary>
    public class UPS_User_Authority
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int User_Id { get; set; }

        /// <summary>
        /// 可代理用户
        /// </summary>
        public int User_Id_M { get; set; }

        /// <summary>
        /// UPS_Server
        /// </summary>
        public UPS_Server_Auth[] UPS_Server_Auths { get; set; }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrInfo { get; set; }
    }
    /// <summary>
    /// A service grant holding the package grants allowed under it.
    /// </summary>
    public class UPS_Server_Auth
    {
        /// <summary>
        /// UPS_PAKEG
        /// </summary>
        public UPS_Package_Auth[] UPS_Package_Auths { get; set; }
        /// <summary>
        /// service
        /// </summary>
        public UpsServiceTypeModel UpsService { get; set; }
    }
    /// <summary>
    /// A package grant holding the shipper accounts allowed for it.
    /// </summary>
    public class UPS_Package_Auth
    {
        /// <summary>
        /// UPS_Account
        /// </summary>
        public UPS_Account_Auth[] UPS_Account_Auths { get; set; }
        /// <summary>
        /// package_model
        /// </summary>
        public UpsPackageTypeModel UpsPackage { get; set; }
    }
    /// <summary>
    /// Shipper account grant with two separate third-party lists, one under the T suffix and one
    /// under the D suffix; keep them apart.
    /// </summary>
    public class UPS_Account_Auth
    {
        /// <summary>
        /// UPS_Account_model
        /// </summary>
        public UpsAccountModel UpsAccount { get; set; }
        /// <summary>
        /// UPS_ThirdParty_Account_Auth _T
        /// </summary>
        public UPS_ThirdParty_Account_Auth[] UPS_ThirdParty_Account_Auth_Ts { get; set; }
        /// <summary>
        /// UPS_ThirdParty_Account_Auth _D
        /// </summary>
        public UPS_ThirdParty_Account_Auth[] UPS_ThirdParty_Account_Auth_Ds { get; set; }
    }
    /// <summary>
    /// Wraps a third-party account so it can sit in either list.
    /// </summary>
    public class UPS_ThirdParty_Account_Auth
    {
        /// <summary>
        /// UPS_ThirdParty_Account_Model
        /// </summary>
        public UpsThirdPartyAccountModel UpsThirdPartyAccount { get; set; }
    }
}

/*
 * Collects the string constants used as cache keys, split into a user group and a back-office
 * group. Each constant's value is exactly its own name, so a key seen in a cache maps straight
 * back to its constant.
 */
namespace GalvaDex.Model.Keys
{
    public class GMKeys
    {
        #region 用户

        /// <summary>
        /// As const fields, these values are compiled into every caller. Changing a value therefore
        /// takes effect only in assemblies that are rebuilt.
        /// </summary>
        public const string CACHE_TB_USERS = "CACHE_TB_USERS";

        public const string CACHE_OP_SCLASS = "CACHE_OP_SCLASS";

        public const string CACHE_OP_SLIMIT = "CACHE_OP_SLIMIT";

        public const string CACHE_PACKAGECOUNTRY = "CACHE_PACKAGECOUNTRY";

        public const string CACHE_op_sweden_severs = "CACHE_op_sweden_severs";

        #endregion

        #region 后台
        public const string CACHE_OP_USERS = "CACHE_OP_USERS";//所有用户

        public const string CACHE_TB_CELLTYPE = "CACHE_TB_CELLTYPE";//运输方式

        public const string CACHE_APIKEY = "CACHE_APIKEY";//所有API下载的密匙

        public const string CACHE_SYS_PLACE = "CACHE_SYS_PLACE";//我方发件地址

        public const string CACHE_EMS_KIND = "CACHE_EMS_KIND";

        public const string CACHE_EMS_CNUM = "CACHE_EMS_CNUM";

        public const string CACHE_UpsUnitWeight = "CACHE_UpsUnitWeight";

        public const string CACHE_AllStateProvince = "CACHE_AllStateProvince";//立陶宛，拉脱维亚，爱沙尼亚

        public const string CACHE_ZipPostCodeLength = "CACHE_ZipPostCodeLength";  //设置不同国家的邮编， 限制长度 

        public const string CACHE_op_Transferred_Setting = "CACHE_op_Transferred_Setting";  //设置部分电子交单的账号
        #endregion
    }
}

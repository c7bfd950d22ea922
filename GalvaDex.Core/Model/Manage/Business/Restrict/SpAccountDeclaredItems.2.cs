/*
 * Has the same shape as the other include-plus-accounts types: a flag that starts false and a
 * string list that stays null until assigned.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.Manage.Business.Restrict
{
    public class SpAccountDeclaredItems
    {
        /// <summary>
        /// true为包含，false为不包含
        /// </summary>
        public bool Include { get; set; }
        /// <summary>
        /// 运营商账号
        /// </summary>
        public List<string> Accounts { get; set; }
    }
}

/*
 * Pairs an Accounts list with an Include flag that starts false; the list is null until assigned.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.Manage.Business.Restrict
{
    public class PromptSpAccount
    {
        /// <summary>
        /// 提示是正向
        /// true为包含，false为不包含
        /// </summary>
        public bool Include { get; set; }
        public List<string> Accounts { get; set; }
    }
}

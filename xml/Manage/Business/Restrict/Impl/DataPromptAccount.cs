using GalvaDex.BLL.Garmerex;
using GalvaDex.Model.Garmerex;
using GalvaDex.WebService.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace xml.Manage.Business.Restrict.Impl
{
    public class DataPromptAccount : DataHelper<GalvaDex.Model.Manage.Business.Restrict.PromptSpAccount, PromptSpAccountVo>
    {
        /// <summary>
        /// Lookup service that ToViewModelCore uses to expand account keys into sender_account
        /// records.
        /// </summary>
        private readonly Isys_oa_ups_limit_otherBLL _sys_oa_ups_limit_otherBLL = Hessian.Create<Isys_oa_ups_limit_otherBLL>(null, null, null);

        public override GalvaDex.Model.Manage.Business.Restrict.PromptSpAccount ToDomainModelCore(PromptSpAccountVo viewModel)
        {
            return new GalvaDex.Model.Manage.Business.Restrict.PromptSpAccount
            {
                Include = viewModel.Include,
                Accounts = viewModel.Accounts.Select(x => x.account).ToList(),
            };
        }

        public override PromptSpAccountVo ToViewModelCore(GalvaDex.Model.Manage.Business.Restrict.PromptSpAccount domainModel)
        {
            var vo = new PromptSpAccountVo();
            vo.Include = domainModel.Include;
            // With null keys, vo.Accounts stays null, and ToHtmlCore then returns an empty string.
            if (domainModel.Accounts != null)
            {
                var list = _sys_oa_ups_limit_otherBLL.GetSenderAccountByAccount(domainModel.Accounts);
                // Restores stored order: keys [b, a] with results a, b sort to b, a.
                list = list.OrderBy(x => domainModel.Accounts.IndexOf(x.account)).ToList();
                vo.Accounts = list;
            }
            return vo;
        }

        public override string ToHtmlCore(PromptSpAccountVo vo)
        {
            var sb = new StringBuilder();
            if (vo?.Accounts == null)
            {
                return sb.ToString();
            }
            // Each entry renders as "[fex2]account", joined by commas, e.g. "[x]a, [y]b".
            sb.Append("<color=#064780>" + string.Join(", ", vo.Accounts.Select(x => "[" + x.fex2 + "]" + x.account)) + "</color>");
            // The red suffix has text only when Include is false.
            sb.Append(" <color=red>" + (vo.Include ? "" : "之外") + "</color>");
            return sb.ToString();
        }
    }

    public class PromptSpAccountVo
    {
        public bool Include { get; set; }

        public List<sender_account> Accounts { get; set; }
    }
}

/*
 * Converts an account restriction between its stored form (account strings plus an include flag)
 * and a view form holding full sender_account records, then renders the view form as colour-tagged
 * text. Building the view form asks a remote service for the records and restores the stored
 * order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GalvaDex.BLL.Garmerex;
using GalvaDex.Model.Garmerex;
using GalvaDex.Model.Manage.Business.Restrict;
using GalvaDex.WebService.Utility;

namespace xml.Manage.Business.Restrict.Impl
{
    public class DataAccount : DataHelper<SpAccount, SpAccountVo>
    {
        /// <summary>
        /// Proxy created once per instance; only ToViewModelCore calls it.
        /// </summary>
        private Isys_oa_ups_limit_otherBLL _sys_oa_ups_limit_otherBLL = Hessian.Create<Isys_oa_ups_limit_otherBLL>(default(System.TimeSpan?), null, default(int?));

        public override SpAccount ToDomainModelCore(SpAccountVo viewModel)
        {
            return new SpAccount
            {
                Include = viewModel.Include,
                Accounts = viewModel.Accounts?.Select(x => x.account).ToList(),
            };
        }

        public override SpAccountVo ToViewModelCore(SpAccount domainModel)
        {
            var vo = new SpAccountVo();
            vo.Include = domainModel.Include;

            if (domainModel.Accounts != null)
            {
                var list = _sys_oa_ups_limit_otherBLL.GetSenderAccountByAccount(domainModel.Accounts);
                // Sorts by position in the stored list; a returned record whose account is absent
                // gets -1 and sorts first.
                list = list.OrderBy(x => domainModel.Accounts.IndexOf(x.account)).ToList();
                vo.Accounts = list;
            }

            return vo;
        }

        public override string ToHtmlCore(SpAccountVo vo)
        {
            StringBuilder sb = new StringBuilder();
            // Null vo or null Accounts yields an empty string.
            if (vo?.Accounts == null)
            {
                return sb.ToString();
            }
            // For example, account a1 with fex2 X renders as "[X]a1" inside the blue tag.
            sb.Append($"<color=#064780>" + string.Join(", ", vo.Accounts.Select(x => $"[{x.fex2}]{x.account}")) + "</color>");
            // Include true leaves the red tag empty; false puts the exclusion marker in it.
            sb.Append($" <color=red>{(vo.Include == true ? "" : "之外")}</color>");
            return sb.ToString();
        }
    }
    public class SpAccountVo
    {
        public bool Include { get; set; }

        public List<sender_account> Accounts { get; set; }
    }

}

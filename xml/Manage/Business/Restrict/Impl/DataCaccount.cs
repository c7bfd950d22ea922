using GalvaDex.LocalSettings;
using GalvaDex.Model;
using GalvaDex.Model.Garmerex;
using GalvaDex.Model.Manage.Business.Restrict;
using GalvaDex.WebService.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using GalvaDex.BLL.Garmerex;


namespace xml.Manage.Business.Restrict.Impl
{
    public class DataCaccount : DataHelper<Caccount, CaccountVo>
    {
        Iclient_arcBLL _Iclient_arcBLL { get; set; } = Hessian.Create<GalvaDex.BLL.Garmerex.Iclient_arcBLL>();

        public override Caccount ToDomainModelCore(CaccountVo viewModel)
        {
            // viewModel.Caccounts must be non-null here, or Select throws.
            return new Caccount
            {
                Include = viewModel.Include,
                Caccounts = viewModel.Caccounts.Select(x => x.caccount).ToList()
            };
        }

        public override CaccountVo ToViewModelCore(Caccount domainModel)
        {
            CaccountVo viewModel = new CaccountVo();
            viewModel.Include = domainModel.Include;
            if (domainModel.Caccounts != null)
            {
                List<client_arc> customers = _Iclient_arcBLL.GetCustomerByCaccounts(domainModel.Caccounts);
                // The sort puts the customers back in the stored code order: codes [B, A] with
                // records returned as A, B give B, A. A record whose code is absent gets index -1
                // and sorts first.
                customers = customers.OrderBy(x => domainModel.Caccounts.IndexOf(x.caccount)).ToList();
                viewModel.Caccounts = customers;
            }
            return viewModel;
        }

        public override string ToHtmlCore(CaccountVo vo)
        {
            StringBuilder sb = new StringBuilder();
            // A null view or customer list renders as an empty string.
            if (vo == null || vo.Caccounts == null) return sb.ToString();
            sb.Append("<color=#064780>" + string.Join(", ", vo.Caccounts.Select(x => "(" + x.caccount + ")" + x.cunitname)) + "</color>");
            // The red marker text is added only when Include is false. An included list gets an
            // empty red tag.
            sb.Append(" <color=red>" + (vo.Include ? "" : "之外") + "</color>");
            return sb.ToString();
        }
    }

    public class CaccountVo
    {
        public bool Include { get; set; }
        public List<client_arc> Caccounts { get; set; }
    }
}

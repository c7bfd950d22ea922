/*
 * Converts a customer restriction between stored form (include flag plus company ids) and view
 * form (full company records), then renders the view form as color-tagged text listing each
 * company with its account.
 */
using GalvaDex.BLL.Company;
using GalvaDex.Model.Manage.Business.Restrict;
using GalvaDex.WebService.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace xml.Manage.Business.Restrict.Impl
{
    public class DataCustomer : DataHelper<Customer, CustomerVo>
    {
        private Iffa_companyBLL _ffa_companyBLL = Hessian.Create<Iffa_companyBLL>();

        public override Customer ToDomainModelCore(CustomerVo viewModel)
        {
            return new Customer { Include = viewModel.Include, CompanyIds = viewModel.Companys.Select(x => x.id).ToList() };
        }

        public override CustomerVo ToViewModelCore(Customer domainModel)
        {
            CustomerVo vo = new CustomerVo();
            vo.Include = domainModel.Include;
            if (domainModel.CompanyIds != null)
            {
                var companys = _ffa_companyBLL.GetCustomerByCompanyIds(domainModel.CompanyIds);
                // Restores the stored id order, e.g. ids [7,3] fetched as [3,7] become [7,3]; a
                // fetched id missing from the list gets index -1 and sorts first.
                companys = companys.OrderBy(x => domainModel.CompanyIds.IndexOf(x.id)).ToList();
                vo.Companys = companys;
            }
            return vo;
        }

        public override string ToHtmlCore(CustomerVo vo)
        {

            StringBuilder sb = new StringBuilder();
            // A null view or company list yields an empty string.
            if (vo?.Companys == null)
                return sb.ToString();

            sb.Append("<color=#064780>" + string.Join(", ", vo.Companys.Select(x => "(" + x.caccount + ")" + x.name)) + "</color>");
            // The red tag holds the suffix only when Include is false; otherwise it stays empty.
            sb.Append(" <color=red>" + (vo.Include ? "" : "之外") + "</color>");
            return sb.ToString();
        }

    }
    public class CustomerVo
    {
        public bool Include { get; set; }
        public List<GalvaDex.Model.Company.ffa_company> Companys { get; set; }
    }

}

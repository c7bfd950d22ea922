/*
 * Converts a country restriction between its stored form (an include flag plus country codes) and
 * a view form holding full place records, and renders the view as colored markup. Codes are
 * resolved to places through the place service field, which the other methods do not use.
 */
using GalvaDex.BLL.Garmerex;
using GalvaDex.WebService.Utility;
using GalvaDex.Model.Garmerex;
using GalvaDex.Model.Manage.Business.Restrict;
using System;
using System.Linq;
using System.Text;

namespace xml.Manage.Business.Restrict.Impl
{
    public class DataPromptCountry : DataHelper<PromptCountry, PromptCountryVo>
    {
        private readonly Isys_placeBLL _sys_placeBLL = Hessian.Create<Isys_placeBLL>();

        public override PromptCountry ToDomainModelCore(PromptCountryVo viewModel)
        {
            return new PromptCountry()
            {
                Include = viewModel.Include,
                CountryCodes = viewModel.Countrys.Select(x => x.ccode).ToList()
            };
        }
 
        public override PromptCountryVo ToViewModelCore(PromptCountry domainModel)
        {
            var vo = new PromptCountryVo();
            vo.Include = domainModel.Include;
            if (domainModel.CountryCodes != null)
            {
                // Codes with no matching place record are dropped from the view.
                var countrys = _sys_placeBLL.GetList().Where(x => domainModel.CountryCodes.Any(p => p == x.ccode)).ToList();

                // Reorders the matches to follow the stored code order, e.g. codes [CN, US] put CN
                // before US regardless of service order.
                countrys = countrys.OrderBy(x => domainModel.CountryCodes.IndexOf(x.ccode)).ToList();
                vo.Countrys = countrys;
            }
            return vo;
        }

        public override string ToHtmlCore(PromptCountryVo vo)
        {
            var sb = new StringBuilder();
            if (vo?.Countrys == null)
            {
                return sb.ToString();
            }
            sb.Append($"<color=#064780>{string.Join(", ", vo.Countrys.Select(x => $"{x.carea}({x.ccode})"))}</color>");
            // The red suffix is empty when Include is true, so only an exclusion gets a marker.
            sb.Append($" <color=red>{(vo.Include ?  "": "之外")}</color>");
            return sb.ToString();
        }
    }
}

/*
 * Converts a customs-check country restriction between a stored form (an include flag plus country
 * codes) and a view form (an include flag plus full place records), and renders the view as
 * colored markup. Building the view fetches the whole place list from a remote service, keeps
 * places whose code is listed, and orders them by that code's position in the stored list.
 */
using GalvaDex.BLL.Garmerex;
using GalvaDex.Model.Garmerex;
using GalvaDex.Model.Manage.Business.Restrict;
using GalvaDex.WebService.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace xml.Manage.Business.Restrict.Impl
{
    public class DataCountryOfCustomsItem : DataHelper<CountryDeclaredItems, CountryVoOfCustomsItem>
    {
        private readonly Isys_placeBLL _sys_placeBLL = Hessian.Create<Isys_placeBLL>();

        public override CountryDeclaredItems ToDomainModelCore(CountryVoOfCustomsItem viewModel)
        {
            // Countrys must be non-null here, or Select throws.
            return new CountryDeclaredItems
            {
                Include = viewModel.Include,
                CountryCodes = viewModel.Countrys.Select(x => x.ccode).ToList(),
            };
        }

        public override CountryVoOfCustomsItem ToViewModelCore(CountryDeclaredItems domainModel)
        {
            var vo = new CountryVoOfCustomsItem();
            vo.Include = domainModel.Include;
            if (domainModel.CountryCodes != null)
            {
                // Listed codes with no matching place are dropped.
                var countries = _sys_placeBLL.GetList().Where(x => domainModel.CountryCodes.Any(p => p == x.ccode)).ToList();
                // For codes ["US","CN"], the US place comes before CN, whatever order the service
                // returns.
                countries = countries.OrderBy(x => domainModel.CountryCodes.IndexOf(x.ccode)).ToList();
                vo.Countrys = countries;

            }
            return vo;
        }

        public override string ToHtmlCore(CountryVoOfCustomsItem vo)
        {
            var sb = new StringBuilder();
            // A null view or a null country list yields an empty string.
            if (vo?.Countrys == null)
            {
                return sb.ToString();
            }
            sb.Append("<color=#064780>" + string.Join(", ", vo.Countrys.Select(x => x.carea + "(" + x.ccode + ")")) + "</color>");
            // The red marker text appears only when Include is false.
            sb.Append(" <color=red>" + (vo.Include ? "" : "之外") + "</color>");
            return sb.ToString();
        }
    }

    /// <summary>
    /// 报关检测限制-通过启用前的实体类（包括描述）
    /// </summary>
    public class CountryVoOfCustomsItem
    {
        /// <summary>
        /// 是否包含
        /// </summary>
        public bool Include { get; set; }
        /// <summary>
        /// 国家集合
        /// </summary>
        public List<sys_place> Countrys { get; set; }
    }
}

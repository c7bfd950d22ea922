/*
 * Converts a country restriction between its stored form, an include flag plus an ordered list of
 * country codes, and a view form holding full place records, and renders the view form as colored
 * markup. Turning the view back into stored form keeps only each place's code. Turning stored form
 * into a view fetches every place from the place service, keeps those whose code appears in the
 * stored list, and reorders them to match it.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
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
    public class DataCountry : DataHelper<Country, CountryVo>
    {
        public override Country ToDomainModelCore(CountryVo viewModel)
        {
            return new Country
            {
                Include = viewModel.Include,
                CountryCodes = viewModel.Countrys
                   .Select(x => x.ccode).ToList()
            };
        }

        public override CountryVo ToViewModelCore(Country domainModel)
        {
            CountryVo country = new CountryVo();
            country.Include = domainModel.Include;
            if (domainModel.CountryCodes != null)
            {
                // Codes with no matching place are dropped here, so the view can hold fewer
                // entries than the stored list.
                var countries = _sys_placeBLL.GetList()
                      .Where(x => domainModel.CountryCodes.Any(p => p == x.ccode)).ToList();
                // Sorts by position in the stored list, so codes [B, A] yield places B then A.
                countries = countries.OrderBy(x => domainModel.CountryCodes.IndexOf(x.ccode)).ToList();
                country.Countrys = countries;
            }
            return country;
        }
        public override string ToHtmlCore(CountryVo vo)
        {
            StringBuilder builder = new StringBuilder();
            // A null view or a null place list renders as an empty string.
            if (vo?.Countrys == null)
            {
                return builder.ToString();
            }
            builder.Append("<color=#064780>"+string.Join(", ", vo.Countrys.Select(x => x.carea + "(" + x.ccode + ")")) + "</color>");
            // When Include is false, a suffix marks the listed countries as excluded. When it is
            // true, an empty red tag is still appended.
            builder.Append(" <color=red>" + (vo.Include ? "" : "之外")+"</color>");
            return builder.ToString();
        }

        /// <summary>
        /// The service proxy is created once per instance.
        /// </summary>
        readonly Isys_placeBLL _sys_placeBLL = Hessian.Create<Isys_placeBLL>();
    }

    public class CountryVo
    {
        public bool Include
        {
            get;
            set;
        }

        public List<sys_place> Countrys
        {
            get;
            set;
        }
    }
}

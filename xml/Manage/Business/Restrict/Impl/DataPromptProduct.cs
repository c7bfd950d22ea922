/*
 * Converts a product restriction between a domain model holding an Include flag and product code
 * strings, and a view model holding ems_kind objects whose cemskind carries each code, then
 * renders the view model as color-tagged markup.
 */
using System.Collections.Generic;
using System.Linq;

namespace xml.Manage.Business.Restrict.Impl
{
    public class DataPromptProduct : DataHelper<GalvaDex.Model.Manage.Business.Restrict.PromptProduct, PromptProductVo>
    {
        public override GalvaDex.Model.Manage.Business.Restrict.PromptProduct ToDomainModelCore(PromptProductVo viewModel)
        {
            return new GalvaDex.Model.Manage.Business.Restrict.PromptProduct
            {
                Include = viewModel.Include,
                ProductCodes = viewModel.Products.Select(x => x.cemskind).ToList()
            };
        }

        public override PromptProductVo ToViewModelCore(GalvaDex.Model.Manage.Business.Restrict.PromptProduct domainModel)
        {
            PromptProductVo vo = new PromptProductVo();
            vo.Include = domainModel.Include;

            // A null code list stays null instead of becoming empty, so ToHtmlCore then returns an
            // empty string.
            var products = domainModel.ProductCodes?.Select(x => new global::Model.Garmerex.ems_kind() { cemskind = x }).ToList();
            vo.Products = products;
            return vo;
        }

        public override string ToHtmlCore(PromptProductVo vo)
        {
            System.Text.StringBuilder html = new System.Text.StringBuilder();
            if (vo?.Products == null)
            {
                return html.ToString();
            }
            // Codes are joined with commas, so codes A and B give "A, B" in the blue tag; a null
            // code appears as empty text.
            html.Append("<color=#064780>" + string.Join(", ", vo.Products.Select(x => x.cemskind ?? "")) + "</color>");
            // The red suffix text is added only when Include is false; when it is true, an empty
            // red tag is still written.
            html.Append(" <color=red>" + (vo.Include ? "" : "之外") + "</color>");
            return html.ToString();
        }
    }

    public class PromptProductVo
    {
        public bool Include { get; set; }

        public List<global::Model.Garmerex.ems_kind> Products { get; set; }
    }
}

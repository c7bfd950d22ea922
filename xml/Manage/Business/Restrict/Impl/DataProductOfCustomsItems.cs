/*
 * Converts between a domain model of product codes with an include flag and a view model of
 * ems_kind items, and renders the view model as colour-tagged markup. Each code maps to one
 * ems_kind's cemskind, and the include flag is copied unchanged in both directions.
 */
using GalvaDex.Model;
using GalvaDex.Model.Manage.Business.Restrict;
using Model.Garmerex;
using System.Linq;
using System.Text;

namespace xml.Manage.Business.Restrict.Impl
{
  
    // 产品种类
    public class DataProductOfCustomsItem : DataHelper<ProductDeclaredItems, ProductVoOfCustomsItem>
    {
        /// <summary>
        /// Each product's cemskind becomes one entry in ProductCodes, in the same order.
        /// </summary>
        public override ProductDeclaredItems ToDomainModelCore(ProductVoOfCustomsItem viewModel)
        {
            return new ProductDeclaredItems
            {
                Include = viewModel.Include,
                ProductCodes = viewModel.Products.Select(x => x.cemskind).ToList() // 获取产品代码
            };
        }

        public override ProductVoOfCustomsItem ToViewModelCore(ProductDeclaredItems domainModel)
        {
            var result = new ProductVoOfCustomsItem();
            result.Include = domainModel.Include;
            // When ProductCodes is null, Products stays null on the result, which ToHtmlCore
            // renders as an empty string.
            if (domainModel.ProductCodes != null)
            {
                var list = domainModel.ProductCodes.Select(x => new ems_kind { cemskind = x }).ToList();
                result.Products = list;
            }
            return result;
        }
        public override string ToHtmlCore(ProductVoOfCustomsItem vo)
        {
            StringBuilder sb = new StringBuilder();
            if (vo?.Products == null)
            {
                return sb.ToString();
            }
            // Null codes print as empty text, so codes A and B give "<color=#064780>A, B</color>".
            sb.Append("<color=#064780>" + string.Join(", ", vo.Products.Select(x => x.cemskind ?? "")) + "</color>");
            // The red tag holds 之外 only when Include is false; when Include is true the tag is
            // left empty.
            sb.Append(" <color=red>" + (vo.Include ? "" : "之外") + "</color>");
            return sb.ToString();
        }
    }

    public class ProductVoOfCustomsItem
    {
        public bool Include { get; set; }
        public System.Collections.Generic.List<ems_kind> Products { get; set; }
    }
}

/*
 * Converts product restrictions between the Product domain model, which holds plain code strings,
 * and ProductVo, whose Products wrap each code in an ems_kind. It also renders the view model as a
 * colour-tagged text fragment.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GalvaDex.Model.Manage.Business.Restrict;

namespace xml.Manage.Business.Restrict.Impl
{
    public class DataProduct : DataHelper<Product, ProductVo>
    {
        public override Product ToDomainModelCore(ProductVo viewModel)
        {
            // Each ems_kind contributes only its cemskind code, and Include is copied unchanged.
            return new Product { Include = viewModel.Include, ProductCodes = viewModel.Products.Select(x => x.cemskind).ToList() };
        }

        public override ProductVo ToViewModelCore(Product domainModel)
        {
            var v = new ProductVo();
            v.Include = domainModel.Include;
            // With no codes, Products stays null, which ToHtmlCore then renders as an empty
            // string.
            if (domainModel.ProductCodes != null)
            {
                var products = domainModel.ProductCodes.Select(x => new global::Model.Garmerex.ems_kind() { cemskind = x }).ToList();
                v.Products = products;
            }
            return v;
        }

        public override string ToHtmlCore(ProductVo vo)
        {
            var htmlBuilder = new StringBuilder();
            if (vo?.Products == null) return htmlBuilder.ToString();

            // Null codes become empty entries, so codes "A" and null give "A, ".
            htmlBuilder.Append("<color=#064780>" + string.Join(", ", vo.Products.Select(x => x.cemskind ?? "")) + "</color>");
            // The red span holds 之外 only when Include is false, and is empty otherwise.
            htmlBuilder.Append(" <color=red>" + (vo.Include ? "" : "之外") + "</color>");
            return htmlBuilder.ToString();
        }
    }

    public class ProductVo
    {
        public bool Include { get; set; }

        public List<global::Model.Garmerex.ems_kind> Products { get; set; }
    }
}

/*
 * Converters for product conditions whose view model is their domain model, so both conversions
 * hand back the same object and only ToHtmlCore does work. Each turns the fields into a short text
 * and passes it with the Include flag to RestrictHtml.Of. A null model or list yields null text,
 * and so an empty string. Cargo and payment codes are named through static tables, falling back to
 * the code itself.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GalvaDex.Model.Manage.Business.Restrict;

namespace xml.Manage.Business.Restrict.Impl
{
    /// <summary>Postcode ranges ("start-end" or one code a line); the view model is the domain model.</summary>
    public class DataZipcode : DataHelper<Zipcode, Zipcode>
    {
        public override Zipcode ToDomainModelCore(Zipcode viewModel) { return viewModel; }

        public override Zipcode ToViewModelCore(Zipcode domainModel) { return domainModel; }

        public override string ToHtmlCore(Zipcode vo)
        {
            // For example, Ranges of 1000-1999 and 3000 with Include false give the blue text
            // "1000-1999, 3000" followed by a red 之外.
            return RestrictHtml.Of(vo?.Ranges == null ? null : string.Join(", ", vo.Ranges), vo != null && vo.Include);
        }
    }

    public class DataDeclaredValue : DataHelper<DeclaredValue, DeclaredValue>
    {
        public override DeclaredValue ToDomainModelCore(DeclaredValue viewModel) { return viewModel; }

        public override DeclaredValue ToViewModelCore(DeclaredValue domainModel) { return domainModel; }

        public override string ToHtmlCore(DeclaredValue vo)
        {
            // Min 0 and Max 50 print as 0<申报价值<=50; the bounds are printed, not checked.
            return RestrictHtml.Of(vo == null ? null : string.Format("{0}<申报价值<={1}", vo.Min, vo.Max), vo != null && vo.Include);
        }
    }

    public class DataWeight : DataHelper<Weight, Weight>
    {
        public override Weight ToDomainModelCore(Weight viewModel) { return viewModel; }

        public override Weight ToViewModelCore(Weight domainModel) { return domainModel; }

        public override string ToHtmlCore(Weight vo)
        {
            return RestrictHtml.Of(vo == null ? null : string.Format("{0}<重量<={1}", vo.Min, vo.Max), vo != null && vo.Include);
        }
    }

    /// <summary>Cargo types 0 文件, 1 包裹, 2 防水袋 (as the product-channel screen lists them).</summary>
    public class DataCargoType : DataHelper<CargoType, CargoType>
    {
        public static readonly Dictionary<int, string> Names = new Dictionary<int, string> { { 0, "文件" }, { 1, "包裹" }, { 2, "防水袋" } };

        public override CargoType ToDomainModelCore(CargoType viewModel) { return viewModel; }

        public override CargoType ToViewModelCore(CargoType domainModel) { return domainModel; }

        public override string ToHtmlCore(CargoType vo)
        {
            // A code missing from Names prints as its number, so codes 1 and 5 give 包裹, 5.
            return RestrictHtml.Of(vo?.CargoTypes == null ? null : string.Join(", ", vo.CargoTypes.Select(x => Names.ContainsKey(x) ? Names[x] : x.ToString())), vo != null && vo.Include);
        }
    }

    /// <summary>Payment types S 预付, R 到付, T 第三方 (as the product-channel screen lists them).</summary>
    public class DataPaymentType : DataHelper<PaymentType, PaymentType>
    {
        public static readonly Dictionary<string, string> Names = new Dictionary<string, string> { { "S", "预付" }, { "R", "到付" }, { "T", "第三方" } };

        public override PaymentType ToDomainModelCore(PaymentType viewModel) { return viewModel; }

        public override PaymentType ToViewModelCore(PaymentType domainModel) { return domainModel; }

        public override string ToHtmlCore(PaymentType vo)
        {
            // Unknown codes print as themselves: S and X give 预付, X.
            return RestrictHtml.Of(vo?.Types == null ? null : string.Join(", ", vo.Types.Select(x => Names.ContainsKey(x) ? Names[x] : x)), vo != null && vo.Include);
        }
    }

    internal static class RestrictHtml
    {
        /// <summary>The blue text and the red "之外" of an excluding rule, as the other converters write them.</summary>
        public static string Of(string text, bool include)
        {
            var sb = new StringBuilder();
            // Null text gives an empty string with no color tags at all.
            if (text == null) { return sb.ToString(); }
            sb.Append("<color=#064780>" + text + "</color>");
            // The red tag is always written. For an including rule it is empty, so only excluding
            // rules show 之外.
            sb.Append(" <color=red>" + (include ? "" : "之外") + "</color>");
            return sb.ToString();
        }
    }
}

/*
 * Passes AutomaticDeclaredValue objects unchanged between the view and domain models, and renders
 * one as colored markup that shows the declared-value range from Min to Max.
 */
namespace xml.Manage.Business.Restrict.Impl
{
    using GalvaDex.Model.Manage.Business.Restrict;
    using System.Linq;
    using System.Text;

    public class DataAutomaticDeclaredValue : DataHelper<AutomaticDeclaredValue, AutomaticDeclaredValue>
    {
        public override AutomaticDeclaredValue ToDomainModelCore(AutomaticDeclaredValue viewModel)
        {
            return viewModel;
        }

        public override string ToHtmlCore(AutomaticDeclaredValue vo)
        {
            StringBuilder builder = new StringBuilder();
            // A null value yields an empty string.
            if (vo == null)
            {
                return builder.ToString();
            }
            builder.Append(string.Format("<color=#064780>{0}<申报价值<={1}</color>", vo.Min, vo.Max));
            // When Include is true the red tag stays empty; otherwise the outside marker follows
            // the range.
            builder.Append(" <color=red>" + (vo.Include ? "" : "之外") + "</color>");
            return builder.ToString();
        }

        public override AutomaticDeclaredValue ToViewModelCore(AutomaticDeclaredValue domainModel)
        {
            return domainModel;
        }
    }
}

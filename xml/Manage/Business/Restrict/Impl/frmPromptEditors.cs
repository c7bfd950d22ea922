/*
 * Overrides only how the shared product, channel and sender-account pickers read and build their
 * view models. The prompt rules get the same item lists, keys, columns and captions, while the
 * condition is stored in the prompt-specific Vo types. Each ReadInclude casts the incoming object
 * to its prompt Vo, so passing the plain Vo throws an invalid-cast exception.
 */
namespace xml.Manage.Business.Restrict.Impl
{
    using GalvaDex.Model.Business;
    using GalvaDex.Model.Garmerex;
    using System.Collections.Generic;
    using ems_kind = global::Model.Garmerex.ems_kind;

    // The prompt rules' pickers (frmPromptCountry is the country one): the restriction pickers on
    // the prompt converters' view models.

    public class frmPromptProduct : frmProduct
    {
        /// <summary>
        /// The selected list handed out is the Vo's own list; the picker copies it into its
        /// right-hand grid, so moving rows leaves the Vo untouched.
        /// </summary>
        protected override bool ReadInclude(object vo, out List<ems_kind> selected) { var v = (PromptProductVo)vo; selected = v.Products; return v.Include; }
        protected override object BuildVo(bool include, List<ems_kind> selected) { return new PromptProductVo { Include = include, Products = selected }; }
    }

    public class frmPromptChannel : frmChannel
    {
        protected override bool ReadInclude(object vo, out List<ffa_sp_channel_dto> selected) { var v = (PromptChannelVo)vo; selected = v.Channels; return v.Include; }
        protected override object BuildVo(bool include, List<ffa_sp_channel_dto> selected) { return new PromptChannelVo { Include = include, Channels = selected }; }
    }

    public class frmPromptAccount : frmSpAccount
    {
        protected override bool ReadInclude(object vo, out List<sender_account> selected) { var v = (PromptSpAccountVo)vo; selected = v.Accounts; return v.Include; }
        protected override object BuildVo(bool include, List<sender_account> selected) { return new PromptSpAccountVo { Include = include, Accounts = selected }; }
    }
}

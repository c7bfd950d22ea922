/*
 * Lists, adds, edits and deletes the rules of one restriction kind in a paged grid, with a
 * concrete subclass per kind supplying the service calls. The base constructor builds the buttons
 * and columns, and the pager fetches rows through LoadPage, which calls the subclass's GetList.
 * 新增, 修改 and a double-click all go through Open, which hands the kind's condition collection, the
 * rule and a save callback to frmRestrictRule. The list reloads only after that dialog returns OK.
 * Each subclass holds a service proxy from Hessian.Create and treats a rule with id 0 as new.
 */
namespace xml.Manage.Business.Restrict
{
    using Common.DBUtility;
    using GalvaDex.BLL.Manage.Business;
    using GalvaDex.Model.Business;
    using GalvaDex.Model.Manage.Business.Restrict;
    using GalvaDex.WebService.Utility;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using xml.Manage.Business.Restrict.Models;
    using xml.Utility;

    /// <summary>
    /// The rules of one restriction kind (a subclass per kind, opened from the menu): its GetList page by page;
    /// 新增 / 修改 (or a double-click) open the rule dialog on the kind's conditions, 删除 deletes the focused rule.
    /// </summary>
    public abstract class frmRestrictRules<TRule, TCondition> : frmListTab
        where TRule : class, new()
        where TCondition : class, new()
    {
        /// <summary>
        /// The kind's condition collection, given by the subclass and passed unchanged to every
        /// rule dialog this tab opens.
        /// </summary>
        private readonly RestrictCollection<TCondition> _collection;

        protected frmRestrictRules(RestrictCollection<TCondition> collection)
        {
            _collection = collection;
            // A fresh TRule keeps its default id, so the subclasses' Save sees id 0 and calls Add
            // instead of Update.
            AddButton("btnAdd", "新增", (s, e) => Open(new TRule()));
            AddButton("btnEdit", "修改", btnEdit_Click);
            AddButton("btnDelete", "删除", btnDelete_Click);
            // Columns come in pairs of bound field name then caption.
            var columns = new List<string> { "name", "名称", "priority", "优先级" };
            // The 提示信息 column is added only when TRule has a public property named custom_message,
            // found by reflection at construction.
            if (typeof(TRule).GetProperty("custom_message") != null) { columns.AddRange(new[] { "custom_message", "提示信息" }); }
            columns.AddRange(new[] { "json", "条件", "create_user", "创建人", "create_time", "创建时间" });
            AddColumns(columns.ToArray());
            // A double-click runs the edit handler, so it acts on the focused row and does nothing
            // when no row is focused.
            gridView1.DoubleClick += btnEdit_Click;
            UsePager();
        }

        /// <summary>
        /// Returns one page of rules together with the total count across all pages.
        /// </summary>
        protected abstract PagedList<TRule> GetList(int pageIndex, int pageSize);

        /// <summary>Add (a new rule, id 0) or Update.</summary>
        protected abstract bool Save(TRule rule);

        protected abstract bool Delete(TRule rule);

        /// <summary>
        /// Binds the page's rows to the grid and returns the total so the pager can work out how
        /// many pages exist.
        /// </summary>
        protected override int LoadPage(int pageIndex, int pageSize)
        {
            var page = GetList(pageIndex, pageSize);
            gridControl1.DataSource = page.DataSource;
            return page.TotalCount;
        }

        private void Open(TRule rule)
        {
            // The callback casts the dialog's rule back to TRule before calling the subclass's
            // Save, so saving happens when the dialog calls it.
            using (var dlg = new frmRestrictRule<TCondition>(_collection, rule, r => Save((TRule)r)))
            {
                // Cancelling leaves the grid as it was; only OK triggers a reload.
                if (dlg.ShowDialog() == DialogResult.OK) { Reload(); }
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            var rule = FocusedRow<TRule>();
            if (rule != null) { Open(rule); }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            var rule = FocusedRow<TRule>();
            // Nothing is deleted unless a row is focused and the user confirms.
            if (rule == null || !ConfirmDelete()) { return; }
            Delete(rule);
            // Reload runs after every confirmed delete, whatever Delete returned.
            Reload();
        }
    }

    /// <summary>产品限制规则.</summary>
    public class frmRestrictProductRules : frmRestrictRules<RestrictProductDo, RestrictProductCondition>
    {
        private readonly IRestrictProductBLL _bll = Hessian.Create<IRestrictProductBLL>();

        public frmRestrictProductRules() : base(new RestrictCollection()) { }

        /// <summary>
        /// Every argument except the page index and size is passed as null.
        /// </summary>
        protected override PagedList<RestrictProductDo> GetList(int pageIndex, int pageSize) { return _bll.GetList(null, null, pageIndex, pageSize, null); }

        /// <summary>
        /// Add counts as success only when it returns a number above 0; any other id goes to
        /// Update.
        /// </summary>
        protected override bool Save(RestrictProductDo rule) { return rule.id == 0 ? _bll.Add(rule) > 0 : _bll.Update(rule); }

        /// <summary>
        /// DeleteList takes a list, so the single id is wrapped in one.
        /// </summary>
        protected override bool Delete(RestrictProductDo rule) { return _bll.DeleteList(new List<int> { rule.id }); }
    }

    /// <summary>申报物品规则.</summary>
    public class frmDeclaredItemRules : frmRestrictRules<ffa_express_customsitem_rules, DeclaredItemRestrictionCondition>
    {
        private readonly IRestrictedDeclaredItemBLL _bll = Hessian.Create<IRestrictedDeclaredItemBLL>();

        public frmDeclaredItemRules() : base(new DeclaredItemRestrictionCollection()) { }

        /// <summary>
        /// Same pattern as the product rules, with one fewer null argument to GetList.
        /// </summary>
        protected override PagedList<ffa_express_customsitem_rules> GetList(int pageIndex, int pageSize) { return _bll.GetList(null, pageIndex, pageSize, null); }

        protected override bool Save(ffa_express_customsitem_rules rule) { return rule.id == 0 ? _bll.Add(rule) > 0 : _bll.Update(rule); }

        protected override bool Delete(ffa_express_customsitem_rules rule) { return _bll.DeleteList(new List<int> { rule.id }); }
    }

    /// <summary>提示规则.</summary>
    public class frmPromptRules : frmRestrictRules<ffa_express_prompt_rules, ExpressPromptCondition>
    {
        private readonly IExpressPromptBLL _bll = Hessian.Create<IExpressPromptBLL>();

        public frmPromptRules() : base(new ExpressPromptCollection()) { }

        protected override PagedList<ffa_express_prompt_rules> GetList(int pageIndex, int pageSize) { return _bll.GetList(null, pageIndex, pageSize, null); }

        /// <summary>
        /// Same id-0 split between Add and Update as the other kinds.
        /// </summary>
        protected override bool Save(ffa_express_prompt_rules rule) { return rule.id == 0 ? _bll.Add(rule) > 0 : _bll.Update(rule); }

        protected override bool Delete(ffa_express_prompt_rules rule) { return _bll.DeleteList(new List<int> { rule.id }); }
    }

    /// <summary>自动化规则.</summary>
    public class frmAutomaticRules : frmRestrictRules<ffa_automated_express_rules, AutomaticRestrictionCondition>
    {
        private readonly IRestrictedAutomatedExpressBLL _bll = Hessian.Create<IRestrictedAutomatedExpressBLL>();

        public frmAutomaticRules() : base(new AutomaticRestrictionCollection()) { }

        protected override PagedList<ffa_automated_express_rules> GetList(int pageIndex, int pageSize) { return _bll.GetList(null, pageIndex, pageSize, null); }

        /// <summary>
        /// Same id-0 split between Add and Update as the other kinds.
        /// </summary>
        protected override bool Save(ffa_automated_express_rules rule) { return rule.id == 0 ? _bll.Add(rule) > 0 : _bll.Update(rule); }

        protected override bool Delete(ffa_automated_express_rules rule) { return _bll.DeleteList(new List<int> { rule.id }); }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using GalvaDex.Model;

namespace xml.Controls
{
    /// <summary>
    /// The side list of the user's functions: a tree of the tb_Function rows (ID/PID) under the top level, one
    /// record per node, so a click hands the main window the record to open. The box above it narrows the tree
    /// to the entries whose name holds the typed text (with the folders above them).
    /// </summary>
    public class ucModuleTree : TreeList
    {
        readonly TreeListColumn colName;
        readonly TextBox txtSearch;
        List<tb_Function> _modules = new List<tb_Function>();

        public ucModuleTree()
        {
            KeyFieldName = "ID";
            ParentFieldName = "PID";
            OptionsBehavior.Editable = false;
            OptionsView.ShowColumns = false;
            OptionsView.ShowIndicator = false;
            colName = new TreeListColumn { Name = "colName", FieldName = "Name", Caption = "功能", VisibleIndex = 0 };
            Columns.Add(colName);

            txtSearch = new TextBox { Name = "txtSearch", Dock = DockStyle.Top };
            txtSearch.TextChanged += (sender, e) => ShowModules();
            Controls.Add(txtSearch);
        }

        /// <summary>The text the tree is narrowed to.</summary>
        public string SearchText
        {
            get => txtSearch.Text;
            set => txtSearch.Text = value;
        }

        /// <summary>
        /// Shows the displayed functions. The top-level row itself (the smallest ID) is left out, so its children
        /// are the roots, as on the menu bar.
        /// </summary>
        public void LoadItemModules(List<tb_Function> modules)
        {
            var minId = modules.Count > 0 ? modules.Min(item => item.ID) : 0;
            _modules = modules.Where(m => m.IsDisplay && m.ID != minId)
                .OrderBy(m => m.sort_id).ThenBy(m => m.ID).ToList();
            ShowModules();
        }

        void ShowModules()
        {
            var text = (txtSearch.Text ?? "").Trim();
            var shown = _modules;
            if (text.Length > 0)
            {
                var byId = _modules.GroupBy(m => m.ID).ToDictionary(g => g.Key, g => g.First());
                var keep = new HashSet<int>();
                foreach (var module in _modules.Where(m => (m.Name ?? "").IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0))
                    for (var m = module; m != null && keep.Add(m.ID); )
                        byId.TryGetValue(m.PID, out m);
                shown = _modules.Where(m => keep.Contains(m.ID)).ToList();
            }
            DataSource = shown;
            ExpandAll();
        }
    }
}

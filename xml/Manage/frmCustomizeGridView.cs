/*
 * Lets a user pick which grid columns are shown and stores that choice per user under a grid key.
 * CustomGridViewList must run before the form is shown: it collects the grid's visible columns
 * into gridRoles, loads the saved choice into displayRoles (or falls back to all columns), and
 * hooks the grid's DataSourceChanged and the pager's EventPaging. Those handlers read displayRoles
 * each time they fire. On Shown the checked list is filled from gridRoles and ticked from
 * displayRoles. Saving serializes the ticked items to JSON, replaces the stored record and updates
 * displayRoles in place, so the grid follows the new choice the next time its data source changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GalvaDex;
using GlobalControl.PageSize;
using GalvaDex.Model.Manage.Config;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using static DeepCopyExtensions.DeepCopyByExpressionTrees;

namespace xml.Manage
{
    /// <summary>
    /// 自定义列表
    /// </summary>
    public partial class frmCustomizeGridView : XtraForm
    {
        #region 全局变量
        /// <summary>
        /// 只读列入参
        /// </summary>
        private string[] _readStr;
        /// <summary>
        /// 配置列入参
        /// </summary>
        private readonly GalvaDex.BLL.Manage.Config.IGridViewConfig _gridViewConfigBLL = GalvaDex.WebService.Utility.Hessian.Create<GalvaDex.BLL.Manage.Config.IGridViewConfig>();

        /// <summary>
        /// 用户grid配置key
        /// </summary>
        private string gridkey = "";

        /// <summary>
        /// grid列
        /// </summary>
        private List<Role> gridRoles = new List<Role>();

        /// <summary>
        /// 列表需要显示的列
        /// </summary>
        private List<Role> displayRoles = new List<Role>();

        /// <summary>
        /// 分页动态查询
        /// </summary>
        public string selectWhere = "*";
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public frmCustomizeGridView( string[] readStr = null)
        {
            // Field names listed here become disabled items in the checked list; null leaves every
            // item enabled.
            _readStr = readStr;
            InitializeComponent();
        }
        #endregion
        #region 事件
        /// <summary>
        /// 展示时
        /// </summary>
        private void frmCustomizeGridView_Shown(object sender, EventArgs e)
        {
            // Clearing first keeps items from being added twice if the form is shown again.
            box_checks.Items.Clear();
            foreach (var role in gridRoles)
            {
                if (_readStr != null)
                {
                    // The last argument is the enabled flag, so columns named in _readStr can't be
                    // toggled by the user. Every item starts unchecked and is ticked by the loop
                    // below.
                    box_checks.Items.Add(role.Value, role.DisplayName, CheckState.Unchecked, !_readStr.Contains(role.Value));
                }
                else
                {
                    box_checks.Items.Add(role.Value, role.DisplayName, CheckState.Unchecked, true);
                }
            }
            for (int i = 0; i < box_checks.Items.Count; i++)
            {
                // Matching uses only Value through RoleEqualityComparer; captions stored in the
                // config play no part. With displayRoles holding "name" and items "id" and "name",
                // only item 1 is ticked.
                if (displayRoles.Contains(new Role { Value = box_checks.GetItemValue(i).ToString() }, new RoleEqualityComparer()))
                {
                    box_checks.SetItemChecked(i, true);
                }
            }

        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            var checkedRoles = new List<Role> { };
            // Collects the ticked items in list order, copying each caption and field name.
            for (int i = 0; i < box_checks.Items.Count; i++)
            {
                if (box_checks.GetItemChecked(i))
                {
                    Role role = new Role();
                    role.DisplayName = box_checks.Items[i].Description;
                    role.Value = box_checks.Items[i].Value.ToString();
                    checkedRoles.Add(role);
                }
            }           

            // An empty choice is refused here; CustomGridViewList likewise discards a stored empty
            // list.
            if (checkedRoles.Count == 0)
            {
                XtraMessageBox.Show("请您至少选择一项。", "提示");
                return;
            }

            ffa_gridview_config gridview_Config = new ffa_gridview_config();
            gridview_Config.user_id = CurrentSession.uid.ToString();
            gridview_Config.key = gridkey;
            // The stored JSON is an array of objects with DisplayName and Value.
            gridview_Config.json = JsonConvert.SerializeObject(checkedRoles);

            // Any existing record for this key and user is deleted first, so SaveConfig writes the
            // only one; a result above zero is taken as success.
            if (_gridViewConfigBLL.Exists(gridkey, CurrentSession.uid))
            {
                _gridViewConfigBLL.Delete(gridkey, CurrentSession.uid);
            }

            if (_gridViewConfigBLL.SaveConfig(gridview_Config) > 0)
            {
                // displayRoles is changed in place rather than replaced. The handlers attached in
                // CustomGridViewList read it when the data source next changes, so visible columns
                // change then, not at once.
                displayRoles.Clear();
                displayRoles.AddRange(checkedRoles);
                DialogResult = DialogResult.OK;
                return;
            }
            else
            {
                // On failure the form stays open and displayRoles keeps its previous contents.
                XtraMessageBox.Show("保存失败！","警告");
                return;
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 全选
        /// </summary>
        private void checkEdit3_CheckedChanged(object sender, EventArgs e)
        {
            // Ticks every item, disabled ones included, and runs on both ticking and unticking the
            // box.
            for (int i = 0; i < box_checks.Items.Count; i++)
            {
                box_checks.SetItemChecked(i, true);
            }
        }

        /// <summary>
        /// 反选
        /// </summary>
        private void checkEdit4_CheckedChanged(object sender, EventArgs e)
        {
            // Flips only enabled items, so columns named in _readStr keep their state; runs on
            // both ticking and unticking.
            for (int i = 0; i < box_checks.Items.Count; i++)
            {
                if (box_checks.Items[i].Enabled)
                {
                    if (box_checks.GetItemChecked(i))
                    {
                        box_checks.SetItemChecked(i, false);
                    }
                    else
                    {
                        box_checks.SetItemChecked(i, true);
                    }
                }
            }

        }

        #endregion
        #region 公有方法

        /// <summary>
        /// 自定义列表
        /// </summary>
        /// <param name="key">唯一表识，弄清楚是不是同一个列表，方便写配置</param>
        /// <param name="dgvInfo">当前列表</param>
        /// <param name="gridView1">列表绑定控件GridView1</param>
        public void CustomGridViewList<T>(string key, Control dgvInfo, Pager pager,GridView gridView1 = null)
        {
            // Maps each field name to its position at the time of this call, so a column shown
            // again returns to that place. With A, B, C at 0, 1, 2, hiding B and later showing it
            // puts B back at 1.
            Dictionary<string, int> kvColumn = new Dictionary<string, int>();
            gridkey = key;
            if (dgvInfo is GridControl)
            {
                GridControl dgv = (GridControl)dgvInfo;
                // In this branch gridView1 must be supplied; the columns are read from it, not
                // from the GridControl.
                List<GridColumn> gridColumns = gridView1.Columns.ToList();
                gridColumns.ForEach((a) =>
                {
                    Role role = new Role();
                    role.DisplayName = a.Caption;
                    role.Value = a.FieldName;
                    // Only columns visible now become choices. Hidden columns never reach
                    // gridRoles, so they stay hidden on rebind. A repeated field name makes
                    // Dictionary.Add throw.
                    if (a.Visible)
                    {
                        gridRoles.Add(role);
                        kvColumn.Add(a.FieldName, a.VisibleIndex);
                    }

                });

                // Each call attaches another handler. On every later data source change it shows
                // the columns listed in displayRoles at their recorded index and hides the rest.
                dgv.DataSourceChanged += (c, d) =>
                {
                    gridColumns.ForEach((a) =>
                    {
                        if (displayRoles.Contains(new Role { Value = a.FieldName }, new RoleEqualityComparer()))
                        {
                            a.Visible = true;
                            a.VisibleIndex = kvColumn[a.FieldName];
                        }
                        else
                        {
                            a.Visible = false;
                        }
                    });
                };
            }

            if (dgvInfo is DataGridView)
            {
                DataGridView dgv = (DataGridView)dgvInfo;
                // Same steps for a DataGridView, using HeaderText, DataPropertyName and
                // DisplayIndex.
                List<DataGridViewColumn> gridColumns = dgv.Columns.Cast<DataGridViewColumn>().ToList();
                gridColumns.ForEach((a) =>
                {
                    Role role = new Role();
                    role.DisplayName = a.HeaderText;
                    role.Value = a.DataPropertyName;
                    if (a.Visible)
                    {
                        gridRoles.Add(role);
                        kvColumn.Add(a.DataPropertyName, a.DisplayIndex);
                    }
                });

                dgv.DataSourceChanged += (c, d) =>
                {
                    gridColumns.ForEach((a) =>
                    {

                        if (displayRoles.Contains(new Role { Value = a.DataPropertyName }, new RoleEqualityComparer()))
                        {
                            a.Visible = true;
                            a.DisplayIndex = kvColumn[a.DataPropertyName];
                        }
                        else
                        {
                            a.Visible = false;
                        }
                    });

                };
            }
            if (kvColumn.Count < 0)
            {
                throw new Exception("表格未绑定列！");
            }

            // Builds selectWhere from the displayed field names, minus properties of T that have
            // no public setter, with "id" put first. With displayRoles "name" and "total", and
            // total read-only on T, the result is "id,name".
            pager.EventPaging += (c) => {

                var source = displayRoles.Select(a=>a.Value).ToList<string>();
                var properties = typeof(T).GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

                foreach (var prop in properties)
                {
                    if (prop.GetSetMethod() == null)
                    {
                        if (source.Contains(prop.Name))
                        {
                            source.Remove(prop.Name);
                        }
                    }
                }
                selectWhere = "id,"+string.Join(",", source);
                return 0;
            };

            // Loaded after the handlers are hooked; they read displayRoles only when they fire, so
            // the value set below is the one they use.
            var gridViewConfig = _gridViewConfigBLL.GetConfig(gridkey, CurrentSession.uid);
            if (gridViewConfig == null)
            {
                // With no stored record all collected columns are shown. The deep copy keeps the
                // in-place update in btn_save_Click from altering gridRoles.
                displayRoles = gridRoles.DeepCopyByExpressionTree();
            }
            else
            {
                // This local shadows the field; the field is reached as this.displayRoles.
                var displayRoles = JsonConvert.DeserializeObject<List<Role>>(gridViewConfig.json);
                var displayFields = displayRoles.Select(a => a.Value);
                var gridFields = gridRoles.Select(a => a.Value);
                // Every stored field must still be among the current columns. Stored "name" and
                // "oldcol" against columns "name" and "age" fails, so the record is deleted and
                // all current columns are shown.
                bool allFieldsKnown = displayFields.All(a => gridFields.Any(b => b == a));
                if (displayRoles.Count>0)
                {
                    this.displayRoles = displayRoles;
                    if (!allFieldsKnown)
                    {
                        _gridViewConfigBLL.Delete(gridkey, CurrentSession.uid);
                        this.displayRoles = gridRoles.DeepCopyByExpressionTree();
                    }
                }
                else
                {
                    // A stored empty list is deleted too and replaced by all current columns.
                    _gridViewConfigBLL.Delete(gridkey, CurrentSession.uid);
                    this.displayRoles = gridRoles.DeepCopyByExpressionTree();

                }

                
            }
            

        }


        #endregion


    }

    /// <summary>
    /// 列对象
    /// </summary>
    public class Role
    {
        /// <summary>
        /// 列名
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// 列值
        /// </summary>
        public string Value { get; set; }
    }
    /// <summary>
    /// Two Roles are equal when their Value strings are equal; DisplayName is ignored.
    /// </summary>
    public class RoleEqualityComparer : IEqualityComparer<Role>
    {
        public bool Equals(Role x, Role y)
        {
            return x.Value == y.Value;
        }

        public int GetHashCode(Role obj)
        {
            if (obj == null)
            {
                return 0;
            }
            // Role does not override ToString, so every non-null Role gets the same hash, which
            // stays consistent with the Value-only Equals.
            return obj.ToString().GetHashCode();
        }
    }

}

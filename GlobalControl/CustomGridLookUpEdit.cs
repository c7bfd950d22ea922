using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GlobalControl
{
    /// <summary>
    /// GridLookUpEdit used by every look-up of the program: ItemSelected tells the form which row
    /// the user picked, AutoProcessNewValue keeps typed text that is not in the list, and
    /// ProcessText sets a value from its text (adding it to the list when it is not there).
    /// </summary>
    [ToolboxItem(true)]
    [ToolboxItemFilter("System.Windows.Forms")]
    [ToolboxBitmap(typeof(GridLookUpEdit))]
    [Description("DevExpress自定义GridLookUp控件")]
    public class CustomGridLookUpEdit : GridLookUpEdit
    {
        public CustomGridLookUpEdit()
        {
            this.ProcessNewValue += CustomGridLookUpEdit_ProcessNewValue;
            this.Closed += CustomGridLookUpEdit_Closed;
        }

        /// <summary>
        /// Raised when the user accepts a row in the popup; Item is that row (a DataRowView for a
        /// DataTable source).
        /// </summary>
        public event EventHandler<ItemSelectedEventArgs> ItemSelected;

        [Category("自定义属性")]
        [DefaultValue(false)]
        [Description("键入的文本不在下拉列表中时，作为新值加入列表")]
        public bool AutoProcessNewValue { get; set; }

        /// <summary>
        /// Sets the value whose display (or value) text is the given text; text not in the list
        /// is added to it first, so the text always stands as the editor's text and value.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string ProcessText
        {
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    EditValue = null;
                    return;
                }
                object key;
                if (!TryFindKey(value, out key))
                {
                    AddNewValue(value);
                    key = value;
                }
                EditValue = key;
            }
        }

        private void CustomGridLookUpEdit_Closed(object sender, ClosedEventArgs e)
        {
            if (e.CloseMode == PopupCloseMode.Normal)
            {
                OnItemSelected();
            }
        }

        /// <summary>Raises ItemSelected for the row of the current value.</summary>
        protected void OnItemSelected()
        {
            ItemSelected?.Invoke(this, new ItemSelectedEventArgs(GetSelectedDataRow()));
        }

        private void CustomGridLookUpEdit_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            if (!AutoProcessNewValue || DesignMode)
            {
                return;
            }
            var text = Convert.ToString(e.DisplayValue);
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            object key;
            if (!TryFindKey(text, out key))
            {
                AddNewValue(text);
            }
            e.Handled = true;
        }

        /// <summary>
        /// Looks for a row of the data source whose display or value member reads as text
        /// (ignoring case) and gives back its value member.
        /// </summary>
        private bool TryFindKey(string text, out object key)
        {
            key = null;
            var list = GetList();
            if (list == null)
            {
                return false;
            }
            foreach (var row in list)
            {
                var display = ReadMember(row, Properties.DisplayMember);
                var value = ReadMember(row, Properties.ValueMember);
                if (string.Equals(Convert.ToString(display), text, StringComparison.OrdinalIgnoreCase) ||
                    string.Equals(Convert.ToString(value), text, StringComparison.OrdinalIgnoreCase))
                {
                    key = string.IsNullOrEmpty(Properties.ValueMember) ? row : value;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Adds a row whose display and value members both hold text: a new DataRow for a
        /// DataTable/DataView source, a new item for a list whose items can be made and whose two
        /// members take a string; other sources are left as they are.
        /// </summary>
        private void AddNewValue(string text)
        {
            var source = Properties.DataSource;
            var table = source as DataTable ?? (source as DataView)?.Table;
            if (table != null)
            {
                var row = table.NewRow();
                SetColumn(row, Properties.DisplayMember, text);
                SetColumn(row, Properties.ValueMember, text);
                table.Rows.Add(row);
                table.AcceptChanges();
                return;
            }
            var list = source as IList;
            if (list == null || list.IsFixedSize || list.IsReadOnly)
            {
                return;
            }
            var itemType = ListBindingHelper.GetListItemType(list);
            if (itemType == null || itemType == typeof(object) || itemType.GetConstructor(Type.EmptyTypes) == null)
            {
                return;
            }
            var item = Activator.CreateInstance(itemType);
            var props = TypeDescriptor.GetProperties(itemType);
            foreach (var member in new[] { Properties.DisplayMember, Properties.ValueMember })
            {
                var prop = string.IsNullOrEmpty(member) ? null : props.Find(member, true);
                if (prop != null && !prop.IsReadOnly && prop.PropertyType == typeof(string))
                {
                    prop.SetValue(item, text);
                }
            }
            list.Add(item);
        }

        private static void SetColumn(DataRow row, string column, string text)
        {
            if (!string.IsNullOrEmpty(column) && row.Table.Columns.Contains(column))
            {
                row[column] = text;
            }
        }

        private IEnumerable GetList()
        {
            var source = Properties.DataSource;
            if (source is DataTable table)
            {
                return table.DefaultView;
            }
            return source as IEnumerable;
        }

        private static object ReadMember(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member))
            {
                return row;
            }
            var prop = TypeDescriptor.GetProperties(row).Find(member, true);
            return prop?.GetValue(row);
        }
    }

    public class ItemSelectedEventArgs : EventArgs
    {
        public ItemSelectedEventArgs(object item)
        {
            Item = item;
        }

        /// <summary>
        /// The picked row of the data source (a DataRowView for a DataTable source), or null.
        /// </summary>
        public object Item { get; }
    }
}

/*
 * Lets a grid lookup editor accept text that is not yet in its list. Both the editor's
 * ProcessNewValue event and the Text setter run one handler, which makes sure the bound DataTable
 * has a row whose display column matches the text. If there is no match, it adds a row that uses
 * the text as both display and value. If the data source is not a DataTable, the handler replaces
 * it with a new two-column table holding that one row and points DisplayMember and ValueMember at
 * that table's columns.
 */
using DevExpress.XtraEditors.Controls;
using System;
using System.Data;
using System.Linq;
using xml.DRAVARIO.Controls;

// The designers name it xml.DHL.Controls.DHLNVGridLookUpEdit.
namespace xml.DHL.Controls
{
    /// <summary>
    /// DHLNVGridLookUpEdit
    /// </summary>
    public class DHLNVGridLookUpEdit : DRAVARIOGridLookUpEdit
    {
        /// <summary>
        /// DHLNVGridLookUpEdit
        /// </summary>
        public DHLNVGridLookUpEdit()
        {
            ProcessNewValue += CustomGridLookUpEdit_ProcessNewValue;
        }

        /// <summary>
        /// 文本
        /// </summary>
        public new string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                // Text set from code goes through the same handler, so it also gets a matching
                // row.
                CustomGridLookUpEdit_ProcessNewValue(this, new ProcessNewValueEventArgs(value));
            }
        }

        private void CustomGridLookUpEdit_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            // Nothing happens in the designer or when there is no display value.
            if (!DesignMode && e.DisplayValue != null)
            {
                String displayField = Properties.DisplayMember;
                String valueField = Properties.ValueMember;
                String displayText = e.DisplayValue.ToString();
                DataTable dt = Properties.DataSource as DataTable;
                if (dt != null)
                {
                    // Single quotes are doubled to fit DataTable.Select filter syntax, so a'b
                    // becomes the filter value 'a''b'.
                    var dr = dt.Select($"{displayField}='{displayText.Replace("'", "''")}'");
                    if (dr == null || dr.Length == 0)
                    {
                        var drNew = dt.NewRow();
                        drNew[displayField] = displayText;
                        drNew[valueField] = displayText;
                        dt.Rows.Add(drNew);
                        dt.AcceptChanges();
                    }
                }
                else
                {
                    Properties.DisplayMember = "displayName";
                    Properties.ValueMember = "valueName";
                    dt = new DataTable();
                    dt.Columns.Add("displayName");
                    dt.Columns.Add("valueName");
                    var drNew = dt.NewRow();
                    drNew["displayName"] = displayText;
                    drNew["valueName"] = displayText;
                    dt.Rows.Add(drNew);
                    dt.AcceptChanges();
                    Properties.DataSource = dt;
                }
                OnTextChanged(null);
                // Marking the event handled tells the editor the new value was accepted.
                e.Handled = true;
            }
        }
    }
}

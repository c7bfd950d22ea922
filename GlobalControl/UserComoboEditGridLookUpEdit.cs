/*
 * Extends the auto-complete lookup editor so text that matches no item is added to the list. The
 * ProcessNewValue event and the Text setter both route the text into one handler. If the data
 * source is a DataTable, the handler appends a row whose display and value columns both hold the
 * typed text. It then raises TextChanged and marks the value as handled, so the editor accepts it.
 */
using DevExpress.XtraEditors.Controls;
using System;
using System.Data;

namespace GlobalControl
{
    /// <summary>
    /// 当查找不到对应下拉列表对应而键输文本时，将保存文本为下列列表中
    /// </summary>
    public class UserComoboEditGridLookUpEdit : UserAutoCompleteGridLookUpEdit
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UserComoboEditGridLookUpEdit"/> class.
        /// </summary>
        public UserComoboEditGridLookUpEdit()
        {
            // The editor raises ProcessNewValue when the entered text matches no list item.
            this.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(CustomGridLookUpEdit_ProcessNewValue);
        }
        #region "属性设置"

        public new string Text
        {
            get { return base.Text; }
            set
            {
                // Setting Text in code also runs the new-value handler, so a text assigned
                // programmatically is added to the list just like typed text.
                base.Text = value;
                //将键输入的数据添加成数据表列
                if (value != null)
                    CustomGridLookUpEdit_ProcessNewValue(this, new DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs(value));
            }
        }
        private void CustomGridLookUpEdit_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            //判断是否在设计器模式
            if (!this.DesignMode)
            {
                string sDisplayMember = this.Properties.DisplayMember;
                string sValueMember = this.Properties.ValueMember;
                var sDisplayValue = e.DisplayValue.ToString();

                if (this.Properties.DataSource is DataTable dtSource)
                {
                    // Single quotes are doubled to keep the filter expression valid. For example,
                    // O'Neil becomes DisplayMember='O''Neil'. An existing match means no duplicate
                    // row is added.
                    DataRow[] dr = dtSource.Select(string.Format("{0}='{1}'", sDisplayMember, sDisplayValue.Replace("'", "''")));
                    if (dr == null || dr.Length == 0)
                    {
                        DataRow drResult = dtSource.NewRow();
                        drResult[sDisplayMember] = sDisplayValue;
                        drResult[sValueMember] = sDisplayValue;//显示自段的值等于键输文本
                        dtSource.Rows.Add(drResult);
                        // AcceptChanges marks the added row as unchanged in the table's change
                        // tracking.
                        dtSource.AcceptChanges();
                    }
                }
                else if (this.Properties.DataSource == null)
                {
                    // With no source yet, a new two-column table holds the typed text; any other
                    // source is kept as it is.
                    this.Properties.DisplayMember = "displayName";
                    this.Properties.ValueMember = "valueName";
                    dtSource = new DataTable();
                    dtSource.Columns.Add("displayName");
                    dtSource.Columns.Add("valueName");

                    DataRow drResult = dtSource.NewRow();
                    drResult["displayName"] = sDisplayValue;
                    drResult["valueName"] = sDisplayValue;
                    dtSource.Rows.Add(drResult);
                    dtSource.AcceptChanges();
                    this.Properties.DataSource = dtSource;
                }
                // TextChanged is raised even when the data source is neither a DataTable nor null,
                // in which case no row is added.
                this.OnTextChanged(null);
                //保持当前值象
                e.Handled = true;
            }
        }
        #endregion

    }
}

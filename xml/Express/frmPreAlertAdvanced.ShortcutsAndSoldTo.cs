/*
 * Handles keyboard shortcuts, the importer ("sold to") address workflow and some smaller editor
 * behaviour for the pre-alert form. The KeyDown handler checks which address layout group holds
 * the focused control before choosing a postcode lookup, and it also switches tabs, saves, resets
 * and seeds a customs item row. The sold-to state is held in _soldToInfo, which the checkbox
 * handler, the dialog launcher and the country helper all read or reset. Whenever code sets the
 * checkbox itself, it first detaches the change handler so that the handler does not run again.
 * ValidateCustomItems goes through the customs grid cell by cell and forces each editor to
 * validate.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.Remoting;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using GlobalControl;
using GalvaDex.LocalSettings;
using GalvaDex.Model;
using GalvaDex.Model.Express;

namespace xml.Express
{
    public partial class frmPreAlertAdvanced : DevExpress.XtraEditors.XtraForm
    {
        #region 界面

        /// <summary>
        /// The key checks are separate ifs, but each needs a different key, so one press matches at
        /// most one branch; Ctrl+F returns early only when focus lies inside the sender or receiver
        /// group, and otherwise does nothing.
        /// </summary>
        private void frmExpress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F)
            {
                Control focusedControl = Common.Win32.WindowAPI.GetFocusedControl();
                // The group's Location is relative to layoutControl1, so it is converted to screen
                // coordinates and compared with the focused control's top-left corner, also in
                // screen coordinates; e.g. a group at (10,20) inside a layout placed at screen
                // (100,200) gives a rectangle starting at (110,220).
                Point senderLocation = layoutControl1.PointToScreen(lcgsender.Location);
                Rectangle senderBounds = new Rectangle(senderLocation.X, senderLocation.Y, lcgsender.Size.Width, lcgsender.Height);
                // The null check stops PointToScreen being called when no control has focus; only
                // the control's top-left point is tested, not its whole area.
                if (focusedControl != null && senderBounds.Contains(focusedControl.PointToScreen(Point.Empty)))
                {
                    btnSenderZip_Click(sender, e);
                    return;
                }
                Point receiverLocation = layoutControl1.PointToScreen(lcgreceiver.Location);
                Rectangle receiverBounds = new Rectangle(receiverLocation.X, receiverLocation.Y, lcgreceiver.Size.Width, lcgreceiver.Height);
                if (focusedControl != null && receiverBounds.Contains(focusedControl.PointToScreen(Point.Empty)))
                {
                    btnReceiverZip_Click(sender, e);
                    return;
                }
            }

            if (e.KeyCode == Keys.F1)
            {
                tbcInfo.SelectedTabPage = xtraTabPage1;
            }

            if (e.KeyCode == Keys.F2)
            {
                this.tbcInfo.SelectedTabPage = xtraTabPage2;
            }

            if (e.KeyCode == Keys.F10)
            {
                // Runs the save button handler directly, passing null for both sender and event
                // arguments.
                this.btnSave_Click(null, null);
            }

            if (e.Control && e.KeyCode == Keys.R)
            {
                this.Reset();
            }

            if (e.Control && e.KeyCode == Keys.M)
            {
                this.ShowfrmSoldToDialog();
            }
            if (e.KeyCode == Keys.G && e.Control)
            {
                txtfreight_charges.SelectAll();
                txtfreight_charges.Focus();
            }
            if (e.Control && e.KeyCode == Keys.I)
            {
                txtinsurance_charges.SelectAll();
                txtinsurance_charges.Focus();
            }
            if (e.Control && e.KeyCode == Keys.O)
            {
                txtother_charges.SelectAll();
                txtother_charges.Focus();
            }
            if (e.Control && e.KeyCode == Keys.U)
            {
                txtreceiver_suburb.SelectAll();
                txtreceiver_suburb.Focus();
            }
            // If customs items already exist, the user is asked whether to replace them; answering
            // No keeps them and adds nothing. In both cases the grid tab opens with the editor on
            // the first row's description.
            if (e.Control && e.KeyCode == Keys.J)
            {
                bool showMessage = true;
                var customsitems = dgvCustomsItems.DataSource as BindingList<ffa_express_customsitem_dto>;
                if (customsitems.Count > 0)
                {
                    if (XtraMessageBox.Show("已有发票明细是否删除并重新添加？", "提示", MessageBoxButtons.YesNo) ==
                        DialogResult.Yes)
                    {
                        customsitems.Clear();
                    }
                    else
                    {
                        showMessage = false;
                    }
                }

                if (showMessage)
                {
                    // The new row copies the contents text and the declared currency, and fixes
                    // the unit as PCS and the origin as CN.
                    ffa_express_customsitem_dto customitem = new ffa_express_customsitem_dto();
                    customitem.description = txtcontents.Text;
                    customitem.currency = (string)txtdeclared_currency.EditValue;
                    customitem.quantity_unit = "PCS";
                    customitem.origin_countrycode = "CN";
                    customsitems.Add(customitem);
                }

                this.tbcInfo.SelectedTabPage = xtraTabPage2;
                dgvCustomsItems.Focus();
                gridView6.FocusedRowHandle = 0;
                gridView6.FocusedColumn = gridView6.Columns["description"];
                gridView6.ShowEditor();
                // Marking the editor as modified makes its validation run when the user leaves the
                // cell, even if nothing was typed.
                gridView6.ActiveEditor.IsModified = true;

            }
        }
        #endregion

        /// <summary>
        /// Checking print label also checks archive, but unchecking it leaves archive as it is.
        /// </summary>
        private void chkisPrintLabel_CheckedChanged(object sender, EventArgs e)
        {
            if (chkisPrintLabel.Checked)
            {
                chkarchive.Checked = true;
            }
        }

        /// <summary>
        /// Returns null when no row is selected or the row is not a third-party account.
        /// </summary>
        private ffa_third_party_account Getbill_accountSelectedRow()
        {
            return txtbill_account.GetSelectedDataRow() as ffa_third_party_account;
        }

        private ffa_third_party_account Getbill_duty_accountSelectedRow()
        {
            return txtbill_duty_account.GetSelectedDataRow() as ffa_third_party_account;
        }

        private void txtbill_account_Enter(object sender, EventArgs e)
        {
        }

        private void txtbill_duty_account_Enter(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// When the product code changes, both billing account lookups get empty lists and lose
        /// their values, so an account picked for the old product cannot stay selected.
        /// </summary>
        private void txtproduct_code_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (e.NewValue == e.OldValue) return;
            txtbill_account.Properties.DataSource = new BindingList<ffa_third_party_account>();
            txtbill_account.EditValue = null;
            txtbill_duty_account.Properties.DataSource = new BindingList<ffa_third_party_account>();
            txtbill_duty_account.EditValue = null;
        }

        /// <summary>
        /// Unchecking opens the sold-to dialog; on cancel the box goes back to checked, which also
        /// discards any sold-to data. Checking asks for confirmation only when sold-to data exists;
        /// answering No puts the box back to unchecked. With no data, the box simply stays checked.
        /// </summary>
        private void chksold_to_is_receiver_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.chksold_to_is_receiver.Checked)
            {
                if (this.ShowfrmSoldToDialog())
                {
                    this.chksold_to_is_receiverChecked(false);
                }
                else
                {
                    this.chksold_to_is_receiverChecked(true);
                }
            }
            else
            {
                if (_soldToInfo != null)
                {
                    if (XtraMessageBox.Show("您有一个激活 进口商地址 的国际单据。\r\n\r\n是否要删除它？\r\n\r\n如果您已输入其他国际单据和货物，该信息将被保存。", "活动单据警告", MessageBoxButtons.YesNo) ==
                        DialogResult.Yes)
                    {
                        this.chksold_to_is_receiverChecked(true);
                    }
                    else
                    {
                        this.chksold_to_is_receiverChecked(false);
                    }
                }
            }
        }

        /// <summary>
        /// The handler is detached so that setting Checked here does not re-enter
        /// chksold_to_is_receiver_CheckedChanged; it is reattached at the end. Checking clears
        /// _soldToInfo and hides the detail group, and unchecking shows it.
        /// </summary>
        private void chksold_to_is_receiverChecked(bool isChecked)
        {
            this.chksold_to_is_receiver.CheckedChanged -= chksold_to_is_receiver_CheckedChanged;
            if (isChecked)
            {
                this._soldToInfo = null;
                this.chksold_to_is_receiver.Checked = true;
                this.lytSoldToDetail.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                this.chksold_to_is_receiver.Checked = false;
                this.lytSoldToDetail.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            this.chksold_to_is_receiver.CheckedChanged += chksold_to_is_receiver_CheckedChanged;
        }

        /// <summary>
        /// Clone copies only the schema and ImportRow adds the receiver's country row, so the
        /// dialog gets a one-row table limited to the receiver's country. Returns null when no
        /// receiver country is selected.
        /// </summary>
        private DataTable SetAndGetSoldToCountry()
        {
            var countriesRow = this.txtreceiver_countrycode.GetSelectedDataRow() as DataRowView;
            if (countriesRow == null) return null;

            var drCountry = countriesRow.Row;
            var tbCountry = drCountry.Table.Clone();
            tbCountry.ImportRow(drCountry);

            if (this._soldToInfo != null)
            {
                // Existing sold-to data is moved to the receiver's current country, so the two
                // cannot differ.
                this._soldToInfo.sold_to_countrycode = drCountry["COL001"].ToString();
            }

            return tbCountry;
        }

        /// <summary>
        /// Returns false without showing the dialog while the sold-to-is-receiver box is checked,
        /// so Ctrl+M and the show button do nothing in that state.
        /// </summary>
        private bool ShowfrmSoldToDialog()
        {
            if (this.chksold_to_is_receiver.Checked) return false;

            var tbCountry = SetAndGetSoldToCountry();
            frmSoldTo frm;
            if (this._soldToInfo == null)
            {
                frm = new frmSoldTo(tbCountry);
            }
            else
                frm = new frmSoldTo(tbCountry, this._soldToInfo);

            var confirmed = frm.ShowDialog() == DialogResult.OK;
            if (confirmed)
            {
                // The result is kept only on OK; cancelling leaves the earlier _soldToInfo
                // unchanged.
                this._soldToInfo = frm.Result;
            }

            return confirmed;
        }

        private void btnShowSoldTo_Click(object sender, EventArgs e)
        {
            this.ShowfrmSoldToDialog();
        }

        /// <summary>
        /// Focuses each cell in turn, opens its editor, marks it modified and validates it,
        /// stopping at the first failure with focus left on that cell. Cells that open no editor
        /// are skipped, and an empty grid returns true.
        /// </summary>
        private bool ValidateCustomItems()
        {
            for (int i = 0; i < gridView6.RowCount; i++)
            {
                gridView6.FocusedRowHandle = i;
                foreach (GridColumn col in gridView6.Columns)
                {
                    gridView6.FocusedColumn = col;
                    gridView6.ShowEditor();
                    if (gridView6.ActiveEditor != null)
                    {
                        gridView6.ActiveEditor.IsModified = true;
                        if (!gridView6.ValidateEditor())
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Only the system-sender button reacts: the sender fields are disabled, and validation
        /// errors are cleared so none stay on fields the user can no longer edit.
        /// </summary>
        private void lcgsender_CustomButtonChecked(object sender, BaseButtonEventArgs e)
        {
            if (chkuse_sys_sender != null && e.Button == chkuse_sys_sender)
            {
                txtsender_company.Enabled = false;
                txtsender_address.Enabled = false;
                txtsender_country.Enabled = false;
                txtsender_countrycode.Enabled = false;
                txtsender_city.Enabled = false;
                txtsender_zipcode.Enabled = false;
                txtsender_province.Enabled = false;
                txtsender_email.Enabled = false;
                userDXValidateExtender1.Clear();
            }
        }

        /// <summary>
        /// Reverses the checked handler by enabling the sender fields again, and clears validation
        /// errors so that earlier messages do not linger.
        /// </summary>
        private void lcgsender_CustomButtonUnchecked(object sender, BaseButtonEventArgs e)
        {
            if (chkuse_sys_sender != null && e.Button == chkuse_sys_sender)
            {
                txtsender_company.Enabled = true;
                txtsender_address.Enabled = true;
                txtsender_country.Enabled = true;
                txtsender_countrycode.Enabled = true;
                txtsender_city.Enabled = true;
                txtsender_zipcode.Enabled = true;
                txtsender_province.Enabled = true;
                txtsender_email.Enabled = true;
                userDXValidateExtender1.Clear();
            }
        }

        /// <summary>
        /// The chosen path is kept in the button's Text; cancelling leaves the previous text. The
        /// dialog opens on the desktop and shows only jpg and pdf files.
        /// </summary>
        private void btnInvoiceFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "发票文件(*.jpg,*.pdf)|*.jpg;*.pdf";
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                btnInvoiceFile.Text = openFileDialog.FileName;
            }
        }

        /// <summary>
        /// Puts the raw value in front of the display text, e.g. value "A1" with display "Name"
        /// shows "A1 Name"; null values are left as they are.
        /// </summary>
        private void Province_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value != null)
            {
                e.DisplayText = $"{e.Value} {e.DisplayText}";
            }
        }

        #region Designer

        #endregion
    }
}

/*
 * Event handlers for the express pre-alert form. They cover field-driven layout (payment-type
 * account visibility, a city list cached per receiver country), the customs-item grid (row
 * defaults, per-cell and per-row rules, running invoice total), keyboard shortcuts and keeping the
 * sold-to checkbox in step with its dialog. Saving runs in order: validator check, GetData, UPS
 * residential lookup, printer-settings dialog. Only then is the shipment passed to frm_TaskList1
 * and the form reset. _soldToInfo is shared between the sold-to checkbox, its dialog and the
 * receiver-country selection.
 */
using Common;
using Common.LocalSettings;
using Common.Text;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using GlobalControl;
using GalvaDex.LocalSettings;
using GalvaDex.LocalSettings.Models;
using GalvaDex.Model.Express;
using GalvaDex.Model.UPS;
using GalvaDex.Model.UPS.API;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using xml.Express.Utility;

namespace xml.Express;

public partial class frmPreAlert : XtraForm
{
    /// <summary>
    /// The city editor's Tag holds the country code its data source was last loaded for, so the
    /// lookup runs only when the country has changed. For example, with Tag "US" and the country
    /// still "US", this returns at once. On first entry Tag is null, so the list loads.
    /// </summary>
    private void txtreceiver_city_Enter(object sender, EventArgs e)
    {
        if ((string)txtreceiver_city.Tag == txtreceiver_countrycode.Text.Trim())
            return;
        DataTable cityAndPost = _DHL_ESDBLL.GetCityAndPost(txtreceiver_countrycode.Text.Trim(), "");
        txtreceiver_city.Properties.DataSource = cityAndPost;
        // Tag is set only after the data source is assigned, so if GetCityAndPost throws, Tag
        // keeps the old code and the next Enter retries the load.
        txtreceiver_city.Tag = txtreceiver_countrycode.Text.Trim();
    }

    private void txtsender_province_Enter(object sender, EventArgs e)
    {
    }

    private void txtreceiver_province_Enter(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Only third-party billing shows the account item. Other types also clear the account text so
    /// no value is left in a hidden field. A null EditValue leaves the layout as it is.
    /// </summary>
    private void txtbill_paymenttype_SelectedIndexChanged(object sender, EventArgs e)
    {
        string paymentType = this.txtbill_paymenttype.EditValue as string;
        if(paymentType == null)
            return;
        if(paymentType == enum_payment_type.Third_Party.Key)
        {
            this.layoutControlItem28.Visibility = LayoutVisibility.Always;
        }
        else
        {
            this.txtbill_account.Text = "";
            this.layoutControlItem28.Visibility = LayoutVisibility.Never;
        }
    }

    /// <summary>
    /// Unlike freight billing, duties show the account item for both recipient and third-party
    /// payment. Any other type clears and hides it.
    /// </summary>
    private void txtbill_duty_paymenttype_SelectedIndexChanged(object sender, EventArgs e)
    {
        string paymentType = this.txtbill_duty_paymenttype.EditValue as string;
        if(paymentType == null)
            return;
        if(paymentType == enum_payment_type.Recipient.Key || paymentType == enum_payment_type.Third_Party.Key)
        {
            this.layoutControlItem30.Visibility = LayoutVisibility.Always;
        }
        else
        {
            this.txtbill_duty_account.Text = "";
            this.layoutControlItem30.Visibility = LayoutVisibility.Never;
        }
    }

    /// <summary>
    /// New customs rows copy the currently declared currency and default to quantity 1, unit "PCS"
    /// and origin "CN", so a user typically only fills description, value and code.
    /// </summary>
    private void gridView6_InitNewRow(object sender, InitNewRowEventArgs e)
    {
        GridView gridView = sender as GridView;
        if(gridView == null)
            return;
        ffa_express_customsitem row = gridView.GetRow(e.RowHandle) as ffa_express_customsitem;
        if(row == null)
            return;
        string currency = (string)this.txtdeclared_currency.EditValue;
        row.currency = currency;
        row.quantity = 1;
        row.quantity_unit = "PCS";
        row.origin_countrycode = "CN";
    }

    /// <summary>
    /// Checks the value being typed against the rule for the focused column. An empty result leaves
    /// e.Valid untouched, so the edit is accepted.
    /// </summary>
    private void gridView6_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
    {
        GridView gridView = sender as GridView;
        if(gridView == null)
            return;
        string fieldName = gridView.FocusedColumn.FieldName;
        string error = ValidatingCellValue(fieldName, e.Value);
        if(!string.IsNullOrWhiteSpace(error))
        {
            e.ErrorText = error;
            e.Valid = false;
        }
    }

    /// <summary>
    /// Shared rule set for cell and row validation; it returns an empty string when the value
    /// passes. A null description counts as empty, and a quantity that converts to 0 (the default)
    /// fails. Value must be above zero unless the cargo type converts to 0. A non-numeric cargo
    /// type becomes -1, so value is then required. For example, value 0 with cargo type 1 fails,
    /// but with cargo type 0 it passes.
    /// </summary>
    private string ValidatingCellValue(string fieldName, object value)
    {
        if(fieldName == "description" && string.IsNullOrWhiteSpace((string)value))
            return "请填写商品描述";
        if(fieldName == "quantity" && !(Utils.ObjToInt(value, 0) > 0))
            return "请填写正整数的数量";
        if(fieldName == "value" && !(Utils.ObjToDecimal(value, 0M) > 0.0M) && Utils.ObjToInt(this.txtcargo_type.EditValue, -1) != 0)
            return "请填写单价";
        return string.Empty;
    }

    /// <summary>
    /// Row-level pass runs every column through the same rules and marks each failing column. It
    /// then focuses the first failing column in Columns order and rejects the row.
    /// </summary>
    private void gridView6_ValidateRow(object sender, ValidateRowEventArgs e)
    {
        GridView gridView = sender as GridView;
        if(gridView == null)
            return;
        GridColumn gridColumn = null;
        foreach(GridColumn column in gridView.Columns)
        {
            object rowCellValue = gridView.GetRowCellValue(e.RowHandle, column);
            string text = this.ValidatingCellValue(column.FieldName, rowCellValue);
            if(!string.IsNullOrWhiteSpace(text))
            {
                if(gridColumn == null)
                {
                    gridColumn = column;
                }

                gridView.SetColumnError(column, text);
            }
        }
        if(gridColumn != null)
        {
            gridView.FocusedColumn = gridColumn;
            e.Valid = false;
        }
    }

    /// <summary>
    /// NoAction suppresses the grid's default error prompt for a rejected row. The row stays
    /// invalid and the column errors set in ValidateRow are what the user sees.
    /// </summary>
    private void gridView6_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
    {
        e.ExceptionMode = ExceptionMode.NoAction;
    }

    private void gridView6_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        // The total is recomputed before the sender check, so it updates for any value change, not
        // just hscode edits.
        this.RefreshInvoiceAmount();
        GridView gridView = sender as GridView;
        if(gridView == null)
            return;

        // An hscode edit derives the import code for the receiver's country and writes it to the
        // custom_import_hscode column of the same row. That column is not "hscode", so the write
        // does not re-enter this branch.
        if(e.Column.FieldName == "hscode")
        {
            var hscode = Helpers.GetImportHscode(e.Value?.ToString(), txtreceiver_countrycode.Text.Trim());
            gridView.SetRowCellValue(e.RowHandle,custom_import_hscode,hscode);
        }
    }

    private void invoice_charges_EditValueChanged(object sender, EventArgs e)
    {
        RefreshInvoiceAmount();
    }

    /// <summary>
    /// Total = Σ(value × quantity) + freight + insurance + other charges. For example, items 3×10.5
    /// and 1×4 give 35.5; with freight 20 that is 55.5, shown as "55.500" through N3. If the data
    /// source is not a BindingList of ffa_express_customsitem_dto, the item sum counts as zero.
    /// </summary>
    private void RefreshInvoiceAmount()
    {
        var customsItems = dgvCustomsItems.DataSource as BindingList<ffa_express_customsitem_dto>;

        decimal? customsAmount = customsItems?.Sum(x => x.value * x.quantity);
        decimal amount = customsAmount.GetValueOrDefault() + txtfreight_charges.Value + txtinsurance_charges.Value + txtother_charges.Value;
        lbAmount.Text = string.Format("发票总额：{0:N3}", amount);

    }

    /// <summary>
    /// Delete removes every selected row of the focused view, and Handled stops the grid's own
    /// Delete handling. All other keys pass through untouched.
    /// </summary>
    private void gridControl_ProcessGridKey(object sender, KeyEventArgs e)
    {
        GridView gridView = (sender as GridControl).FocusedView as GridView;
        if(e.KeyData != Keys.Delete)
            return;
        gridView.DeleteSelectedRows();
        e.Handled = true;
    }

    /// <summary>
    /// Changing the currency combo rewrites the currency of every data row and the declared
    /// currency, keeping invoice lines and header in one currency. DataRowCount excludes the
    /// new-item row.
    /// </summary>
    private void currency_SelectedIndexChanged(object sender, EventArgs e)
    {
        ComboBoxEdit comboBoxEdit = sender as ComboBoxEdit;
        if(comboBoxEdit == null)
            return;
        string currency = (string)comboBoxEdit.EditValue;
        for(int rowHandle = 0; rowHandle < this.gridView6.DataRowCount; ++rowHandle)
        {
            this.gridView6.SetRowCellValue(rowHandle, this.colcurrency, currency);
        }

        this.txtdeclared_currency.EditValue = currency;
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
        // The save stops before any data is read if the form validator fails.
        if(!this.userDXValidateExtender1.Validated)
            return;
        ffa_express_dto express = this.GetData();
        if(!this.ValidatingResidence(express))
            return;
        // The callback adds one error per checked print option whose printer is unset. A null
        // context ends the save without queuing or resetting.
        var context = LocalSettings<LocalPrinterSetting>.ShowUI<ExpressPrint>(LocalPrinterSetting.Express, p =>
        {
            // Archiving uses the label printer too, so either option requires it.
            if(chkisPrintLabel.Checked || chkarchive.Checked)
            {
                if(string.IsNullOrWhiteSpace(p.Setting.LabelPrinter))
                {
                    p.Errors.Add("请您设置标签打印机！");
                }
            }
            if(chkreport.Checked)
            {
                if(string.IsNullOrWhiteSpace(p.Setting.ReportPrinter))
                {
                    p.Errors.Add("请您设置报告打印机！");
                }
            }
            if(chkPrintInvoice.Checked)
            {
                if(string.IsNullOrWhiteSpace(p.Setting.InvoicePrinter))
                {
                    p.Errors.Add("请您设置发票打印机！");
                }
            }
        });
        if(context == null)
            return;
        // The form is reset only after the shipment has been handed to the task list.
        this.frm_TaskList1.Add(express);
        this.Reset();
    }

    /// <summary>
    /// Builds a UPS ship-to address from the receiver fields. Address lines come from
    /// StringUtils.CutOffs with 35 and 3, and missing entries become empty strings. Returns false
    /// only when UPS reports a residence and the user answers No. Error messages, non-residential
    /// results and exceptions all return true, so the save goes on.
    /// </summary>
    private bool ValidatingResidence(ffa_express_dto express)
    {
        ShipToAddress toAddress = new ShipToAddress();
        List<string> addressLines = StringUtils.CutOffs(35, express.receiver_address,3);
        toAddress.AddressLine1 = addressLines.Count != 0 ? addressLines[0] : "";
        toAddress.AddressLine2 = addressLines.Count > 1 ? addressLines[1] : "";
        toAddress.AddressLine3 = addressLines.Count > 2 ? addressLines[2] : "";
        toAddress.City = express.receiver_city;
        toAddress.CountryCode = express.receiver_countrycode;
        toAddress.PostalCode = express.receiver_zipcode;
        toAddress.StateProvinceCode = express.receiver_provincecode;

        try
        {
            // The lookup runs through UserTaskBox with a progress caption. A captured exception is
            // rethrown so the catch below handles it like any other failure.
            FuncWorkResult<ResidentialResponse> workResult = UserTaskBox.Start(e => _upsService.IsResidential(toAddress), "查询是否住宅中....", 0, true);
            if(workResult.Exception != null)
            {
                throw workResult.Exception;
            }

            if(!string.IsNullOrWhiteSpace(workResult.Data.ErrorMessage))
            {
                // A UPS address error is shown but does not block the save.
                XtraMessageBox.Show(workResult.Data.ErrorMessage, "收件信息有误");
                return true;
            }

            if(workResult.Data.IsResidential)
            {
                if(XtraMessageBox.Show("可能是住宅，是否提交？", "住宅查询提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    // The answer is recorded on the DTO, so the queued shipment carries the
                    // residential flag.
                    express.is_residential = true;
                    return true;
                }
                else
                {
                    express.is_residential = false;
                    return false;
                }
            }

        }
        catch(Exception)
        {
            return true;
        }
        return true;
    }

    private void btnReset_Click(object sender, EventArgs e)
    {
        this.Reset();
    }

    /// <summary>
    /// Opens the postcode lookup for the sender country. On OK, the chosen row fills city from
    /// Col005, zipcode from Col007 and province from Col003; on cancel the fields stay as they are.
    /// </summary>
    private void btnSenderZip_Click(object sender,EventArgs e)
    {
        using(frmZipcode frmZipcode = new frmZipcode(this.txtsender_countrycode.Text.Trim()))
        {
            if(frmZipcode.ShowDialog() == DialogResult.OK)
            {
                DataRow result = frmZipcode.Result;
                this.txtsender_city.ProcessText = result["Col005"].ToString();
                this.txtsender_zipcode.Text = result["Col007"].ToString();
                this.txtsender_province.EditValue = result["Col003"].ToString();

            }
        }
    }

    /// <summary>
    /// Receiver counterpart of the sender lookup, using the receiver country and the same column
    /// mapping.
    /// </summary>
    private void btnReceiverZip_Click(object sender, EventArgs e)
    {
        using(frmZipcode frmZipcode = new frmZipcode(this.txtreceiver_countrycode.Text.Trim()))
        {
            if(frmZipcode.ShowDialog() == DialogResult.OK)
            {
                DataRow result = frmZipcode.Result;
                this.txtreceiver_city.ProcessText = result["Col005"].ToString();
                this.txtreceiver_zipcode.Text = result["Col007"].ToString();
                txtreceiver_province.EditValue = result["Col003"].ToString();
            }
        }
    }

    /// <summary>
    /// Ctrl+F picks the sender or receiver postcode lookup by testing whether the focused control's
    /// top-left screen point lies inside a rectangle built from that group's screen location, its
    /// width and lcgreceiver's height. After opening a lookup it returns; otherwise each later
    /// shortcut is tested independently.
    /// </summary>
    private void frmExpress_KeyDown(object sender, KeyEventArgs e)
    {
        if(e.Control && e.KeyCode == Keys.F)
        {
            Control control = Common.Win32.WindowAPI.GetFocusedControl();

            Point screen = this.layoutControl1.PointToScreen(this.lcgsender.Location);
            Rectangle rectangle = new Rectangle(screen.X, screen.Y, lcgsender.Size.Width, this.lcgreceiver.Height);
            if(control != null && rectangle.Contains(control.PointToScreen(Point.Empty)))
            {
                this.btnSenderZip_Click(sender, e);
                return;
            }
            screen = this.layoutControl1.PointToScreen(this.lcgreceiver.Location);
            rectangle = new Rectangle(screen.X, screen.Y, lcgreceiver.Size.Width, this.lcgreceiver.Height);
            if(control != null && rectangle.Contains(control.PointToScreen(Point.Empty)))
            {
                this.btnReceiverZip_Click(sender, e);
                return;
            }
        }

        if(e.KeyCode == Keys.F1)
        {
            this.tbcInfo.SelectedTabPage = this.xtraTabPage1;
        }

        if(e.KeyCode == Keys.F2)
        {
            this.tbcInfo.SelectedTabPage = this.xtraTabPage2;
        }

        if(e.KeyCode == Keys.F10)
        {
            // Null sender and args are fine here because btnSave_Click uses neither.
            this.btnSave_Click(null, null);
        }

        if(e.Control && e.KeyCode == Keys.R)
        {
            this.Reset();
        }


        if(e.Control && e.KeyCode == Keys.M)
        {
            ShowfrmSoldToDialog();
        }

        if(e.KeyCode == Keys.G && e.Control)
        {
            txtfreight_charges.SelectAll();
            txtfreight_charges.Focus();
        }

        if(e.Control && e.KeyCode == Keys.I)
        {
            txtinsurance_charges.SelectAll();
            txtinsurance_charges.Focus();
        }

        if(e.Control && e.KeyCode == Keys.O)
        {
            txtother_charges.SelectAll();
            txtother_charges.Focus();
        }

        if(e.Control && e.KeyCode == Keys.U)
        {
            txtreceiver_suburb.SelectAll();
            txtreceiver_suburb.Focus();
        }

        if(e.Control && e.KeyCode == Keys.P)
        {
            btnTariff_Click(null, null);
        }

        // Ctrl+J replaces the customs items with one line built from the contents text and
        // declared currency. Declining the prompt keeps the existing lines. With no existing lines
        // there is no prompt.
        if(e.Control && e.KeyCode == Keys.J)
        {
            var isAddCustomItems = true;
            var customsItems = dgvCustomsItems.DataSource as BindingList<ffa_express_customsitem_dto>;
            if(customsItems.Count > 0 && XtraMessageBox.Show("已有发票明细是否删除并重新添加？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                isAddCustomItems = false;
            }
            if(isAddCustomItems)
            {
                customsItems.Clear();

                var customsItem = new ffa_express_customsitem_dto();
                customsItem.description = txtcontents.Text;
                customsItem.currency = (string)txtdeclared_currency.EditValue;
                customsItem.quantity_unit = "PCS";
                customsItem.origin_countrycode = "CN";

                customsItems.Add(customsItem);

            }

            // Focus then moves to row 0's description with its editor open and marked modified, so
            // validation runs when the user leaves the cell.
            this.tbcInfo.SelectedTabPage = this.xtraTabPage2;
            this.dgvCustomsItems.Focus();
            gridView6.FocusedRowHandle = 0;
            gridView6.FocusedColumn = gridView6.Columns["description"];
            this.gridView6.ShowEditor();
            gridView6.ActiveEditor.IsModified = true;
        }
    }

    /// <summary>
    /// Label printing implies archiving, but unchecking label printing leaves archive as it is.
    /// </summary>
    private void chkisPrintLabel_CheckedChanged(object sender, EventArgs e)
    {
        if(chkisPrintLabel.Checked)
        {
            chkarchive.Checked = true;
        }
    }


    /// <summary>
    /// Both getters return null when no account row is selected or the row is not an
    /// ffa_third_party_account.
    /// </summary>
    private ffa_third_party_account Getbill_accountSelectedRow()
    {
        return this.txtbill_account.GetSelectedDataRow() as ffa_third_party_account;
    }

    private ffa_third_party_account Getbill_duty_accountSelectedRow()
    {
        return this.txtbill_duty_account.GetSelectedDataRow() as ffa_third_party_account;
    }

    private void txtbill_account_Enter(object sender, EventArgs e)
    {
    }

    private void txtbill_duty_account_Enter(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// A new product code discards both account lists and selections, replacing them with empty
    /// lists so no account from the previous product stays selected.
    /// </summary>
    private void txtproduct_code_EditValueChanging(object sender, ChangingEventArgs e)
    {
        if(e.NewValue == e.OldValue)
            return;
        this.txtbill_account.Properties.DataSource = new BindingList<ffa_third_party_account>();
        this.txtbill_account.EditValue = null;
        this.txtbill_duty_account.Properties.DataSource = new BindingList<ffa_third_party_account>();
        this.txtbill_duty_account.EditValue = null;
    }

    /// <summary>
    /// Unchecking opens the sold-to dialog: OK keeps it unchecked with details shown, while cancel
    /// re-checks it. Checking while sold-to data exists asks whether to discard it: Yes clears it,
    /// No reverts to unchecked. Checking with no data needs nothing further.
    /// </summary>
    private void chksold_to_is_receiver_CheckedChanged(object sender, EventArgs e)
    {
        if(!chksold_to_is_receiver.Checked)
        {
            if(ShowfrmSoldToDialog() == true)
            {
                chksold_to_is_receiverChecked(false);
            }
            else
            {
                chksold_to_is_receiverChecked(true);
            }

        }
        else if(this._soldToInfo != null)
        {
            if(DevExpress.XtraEditors.XtraMessageBox.Show("您有一个激活 进口商地址 的国际单据。\r\n\r\n是否要删除它？\r\n\r\n如果您已输入其他国际单据和货物，该信息将被保存。", "活动单据警告", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                chksold_to_is_receiverChecked(true);
            }
            else
            {
                chksold_to_is_receiverChecked(false);
            }
        }
    }

    /// <summary>
    /// The handler is detached while Checked is set so this programmatic change does not re-enter
    /// the prompts above, then attached again. Checking also drops _soldToInfo.
    /// </summary>
    private void chksold_to_is_receiverChecked(bool isChecked)
    {
        this.chksold_to_is_receiver.CheckedChanged -= new EventHandler(this.chksold_to_is_receiver_CheckedChanged);

        if(isChecked)
        {
            this._soldToInfo = null;
            chksold_to_is_receiver.Checked = true;
            this.lytSoldToDetail.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; ;
        }
        else
        {
            chksold_to_is_receiver.Checked = false;
            this.lytSoldToDetail.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; ;

        }

        chksold_to_is_receiver.CheckedChanged += new EventHandler(this.chksold_to_is_receiver_CheckedChanged);
    }

    /// <summary>
    /// Copies the selected receiver-country row into a one-row table with the same schema for the
    /// sold-to dialog, and updates any existing sold-to country from COL001. Returns null when no
    /// country row is selected.
    /// </summary>
    private DataTable SetAndGetSoldToCountry()
    {
        if(!(this.txtreceiver_countrycode.GetSelectedDataRow() is DataRowView selectedDataRow))
            return null;
        DataRow row = selectedDataRow.Row;
        DataTable table = row.Table.Clone();
        table.ImportRow(row);
        if(this._soldToInfo != null)
            this._soldToInfo.sold_to_countrycode = row["COL001"].ToString();
        return table;
    }

    /// <summary>
    /// Opens only while the checkbox is unchecked, and returns false otherwise. Existing sold-to
    /// data pre-fills the dialog, and it is replaced only when the dialog returns OK.
    /// </summary>
    private bool ShowfrmSoldToDialog()
    {
        if(!(this.chksold_to_is_receiver.Checked))
        {

            DataTable country = SetAndGetSoldToCountry();
            frmSoldTo frmSoldTo;

            if(_soldToInfo is null)
            {
                frmSoldTo = new frmSoldTo(country);

            }
            else
            {
                frmSoldTo = new frmSoldTo(country, _soldToInfo);

            }

            bool confirmed = frmSoldTo.ShowDialog() == DialogResult.OK;
            if(confirmed)
            {
                _soldToInfo = frmSoldTo.Result;
            }

            return confirmed;
        }

        return false;

    }

    private void btnShowSoldTo_Click(object sender, EventArgs e)
    {
        ShowfrmSoldToDialog();
    }

    /// <summary>
    /// Forces validation of every grid cell by focusing it, opening its editor and marking it
    /// modified so ValidateEditor applies the ValidatingEditor rules. It stops at the first failure
    /// with focus on that cell. Columns with no editor are skipped.
    /// </summary>
    private bool ValidateCustomItems()
    {
        for(int rowHandle = 0; rowHandle < gridView6.RowCount; rowHandle++)
        {
            gridView6.FocusedRowHandle = rowHandle;
            foreach(GridColumn column in gridView6.Columns)
            {
                gridView6.FocusedColumn = column;
                gridView6.ShowEditor();
                if(gridView6.ActiveEditor != null)
                {
                    gridView6.ActiveEditor.IsModified = true;
                    if(!gridView6.ValidateEditor())
                    {
                        return false;
                    }
                }
            }
        }

        return true;
    }

    /// <summary>
    /// Choosing the system sender disables the sender fields and resets the validator, so the
    /// now-read-only fields do not hold the save.
    /// </summary>
    private void lcgsender_CustomButtonChecked(object sender, BaseButtonEventArgs e)
    {
        if(chkuse_sys_sender != null && e.Button == chkuse_sys_sender)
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
    /// Turning the system sender off re-enables the same sender fields and resets the validator
    /// again.
    /// </summary>
    private void lcgsender_CustomButtonUnchecked(object sender, BaseButtonEventArgs e)
    {
        if(chkuse_sys_sender != null && e.Button == chkuse_sys_sender)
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
    /// The chosen path is kept as the button text; cancelling the dialog leaves the previous text.
    /// </summary>
    private void btnInvoiceFile_Click(object sender, EventArgs e)
    {
        OpenFileDialog openFileDialog = new OpenFileDialog();
        openFileDialog.Filter = "发票文件(*.jpg,*.pdf)|*.jpg;*.pdf";
        openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
        if(openFileDialog.ShowDialog() == DialogResult.OK)
        {
            btnInvoiceFile.Text = openFileDialog.FileName;
        }
    }

    /// <summary>
    /// Prefixes the stored value to the shown text, e.g. value "CA" with display "California" shows
    /// "CA California". A null value is displayed unchanged.
    /// </summary>
    private void Province_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
    {
        if(e.Value != null)
            e.DisplayText = $"{e.Value} {e.DisplayText}";
    }
}

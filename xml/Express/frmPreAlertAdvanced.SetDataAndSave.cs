/*
 * Moves a pre-alert express shipment between the form's editors and an ffa_express_dto, and
 * handles the form's editing, validation and submission. SetData fills each editor from the model.
 * Before it sets a city or channel value, it loads that editor's lookup source so the value has
 * something to match. The customs-item grid is bound to the model's item list, and the invoice
 * total is recalculated from those rows plus three charge fields. Grid handlers set defaults for
 * new rows and check cells and whole rows through one shared rule method. Saving runs the form
 * validator, a residential-address check and a printer-settings check, then queues the shipment
 * and resets the form.
 */
using Common;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using GlobalControl;
using GlobalControl.Extensions;
using GalvaDex.BLL.Express;
using GalvaDex.Model.Business;
using GalvaDex.Model.Express;
using GalvaDex.Model.UPS.API;
using Microsoft.SqlServer.Server;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using xml.Express.Controls;

namespace xml.Express
{
    public partial class frmPreAlertAdvanced : XtraForm
    {
        /// <summary>
        /// Builds the print request from the four print check boxes. Document types are added in
        /// the fixed order address, archive, report, invoice, and the list is empty when nothing is
        /// checked. File type and page size are taken as strings from their editors' EditValue.
        /// </summary>
        private documents_request GetPrintRequest()
        {
            List<string> types = new List<string>();
            if (chkisPrintLabel.Checked)
            {
                types.Add(enum_document_type.ADDRESS.Key);
            }
            if (chkarchive.Checked)
            {
                types.Add(enum_document_type.ARCHIVE.Key);
            }
            if (chkreport.Checked)
            {
                types.Add(enum_document_type.REPORT.Key);
            }
            if (chkPrintInvoice.Checked)
            {
                types.Add(enum_document_type.INVOICE.Key);
            }
            return new documents_request
            {
                file_type = (string)txtlabel_file_type.EditValue,
                page_size = (string)txtlabel_pagezise.EditValue,
                types = types
            };
        }
        /// <summary>
        /// Loads a saved shipment into the form. City, account and channel values are set only
        /// after their Enter handlers or AddChannelSource have filled the matching lookup sources;
        /// otherwise the value would have no row to match. It ends by clearing both validators and
        /// keeping the model in _update.
        /// </summary>
        public void SetData(ffa_express_dto model)
        {
            this.txtrefno.Text = model.refno;
            this.txtrefno1.Text = model.refno1;
            this.chkuse_sys_sender.Checked = model.use_sys_sender;
            this.txtsender.Text = model.sender;
            this.txtsender_company.Text = model.sender_company;
            this.txtsender_countrycode.EditValue = model.sender_countrycode;
            this.txtsender_address.Text = model.sender_address;
            // The province Enter handlers called here are empty, so only the city lookup is
            // actually prepared. That lookup is built for the country code set just above.
            this.txtsender_province_Enter(null, null);
            this.txtsender_province.EditValue = model.sender_provincecode;
            this.txtsender_city_Enter(null, null);
            this.txtsender_city.ProcessText = model.sender_city;

            this.txtsender_zipcode.Text = model.sender_zipcode;
            this.txtsender_phone.Text = model.sender_phone;
            this.txtsender_email.Text = model.sender_email;
            this.txtsender_ioss.Text = model.sender_ioss;
            this.txtreceiver.Text = model.receiver;
            this.txtreceiver_company.Text = model.receiver_company;
            this.txtreceiver_countrycode.EditValue = model.receiver_countrycode;
            this.txtreceiver_address.Text = model.receiver_address;
            this.txtreceiver_province_Enter(null, null);
            this.txtreceiver_province.EditValue = model.receiver_provincecode;
            this.txtreceiver_city_Enter(null, null);
            this.txtreceiver_city.ProcessText = model.receiver_city;

            this.txtreceiver_suburb.Text = model.receiver_suburb;
            this.txtreceiver_zipcode.Text = model.receiver_zipcode;
            this.txtreceiver_phone.Text = model.receiver_phone;
            this.txtreceiver_email.Text = model.receiver_email;
            this.txtreceiver_taxno.Text = model.receiver_taxno;
            this.txtreceiver_eori.Text = model.receiver_eori;
            this.txtquantity.EditValue = model.quantity;
            this.txtweight.EditValue = model.weight;
            this.txtcontents.Text = model.contents;
            this.txtdeclared_value.EditValue = model.declared_value;
            this.txtdeclared_currency.Text = model.declared_currency;
            this.txtcargo_type.EditValue = model.cargo_type;
            this.txtdg_content_id.ProcessText = model.dg_content_id;
            this.txtproduct_code.EditValue = model.product_code;
            this.txtbill_paymenttype.EditValue = model.bill_paymenttype;
            // The Enter handler runs before the account text is set, so the selected-row lookup on
            // the next lines can find a row. When a row is found, its company name, country code
            // and zipcode are overwritten with the model's copies.
            this.txtbill_account_Enter(null, null);
            this.txtbill_account.Text = model.bill_account;
            ffa_third_party_account bill_account = this.Getbill_accountSelectedRow();
            if (bill_account != null)
            {
                bill_account.companyname = model.bill_account_companyname;
                bill_account.countrycode = model.bill_account_countrycode;
                bill_account.zipcode = model.bill_account_zipcode;
            }
            this.txtbill_duty_paymenttype.EditValue = model.bill_duty_paymenttype;
            this.txtbill_duty_account_Enter(null, null);
            this.txtbill_duty_account.Text = model.bill_duty_account;
            ffa_third_party_account bill_duty_account = this.Getbill_duty_accountSelectedRow();
            if (bill_duty_account != null)
            {
                bill_duty_account.companyname = model.bill_duty_account_companyname;
                bill_duty_account.countrycode = model.bill_duty_account_countrycode;
                bill_duty_account.zipcode = model.bill_duty_account_zipcode;
            }
            // Because model is an ffa_express_dto, this calls the ffa_express_dto overload. It
            // puts the model's own channel into the list before channel_code is assigned, so the
            // saved channel can be selected even if the customer query no longer returns it.
            AddChannelSource(model);
            this.txtchannel_code.EditValue = model.channel_code;
            this.chkspecial_exception.Checked = model.special_exception;
            // A null delivery_confirm becomes an empty string, so the radio group gets a string
            // rather than null.
            this.rdgdelivery_confirm.EditValue = (model.delivery_confirm ?? "");
            if (model.customsInfo != null)
            {
                ffa_express_customsinfo_dto custom = model.customsInfo;
                this.txtinvoice_number.Text = custom.invoice_number;
                this.txtterms_of_shipment.EditValue = custom.terms_of_shipment;
                this.txtreason_for_export.Text = custom.reason_for_export;
                this.txtspecial_instructions.Text = custom.special_instructions;
                this.txtdeclaration_statement.Text = custom.declaration_statement;
                // When the saved form type is null, the radio group falls back to
                // PRO_FORMA_INVOICE.
                this.radcustom_form_type.EditValue = (custom.form_type ?? "PRO_FORMA_INVOICE");
                this.txtfreight_charges.Value = custom.freight_charges;
                this.txtinsurance_charges.Value = custom.insurance_charges;
                this.txtother_charges.Value = custom.other_charges;

                if (custom.items != null)
                {
                    // The BindingList wraps custom.items instead of copying it, so edits made in
                    // the grid change the model's item list directly.
                    this.dgvCustomsItems.DataSource = new BindingList<ffa_express_customsitem_dto>(custom.items);
                }
                this.chksold_to_is_receiverChecked(custom.sold_to_is_receiver);
                _soldToInfo = custom;
                // The total is recomputed only after the items and the three charge fields are
                // loaded. When customsInfo is null, this block is skipped and the total is not
                // refreshed here.
                RefreshInvoiceAmount();
            }
            this.chkenable_paperless.Checked = model.enable_paperless;
            this.userDXValidateExtender1.Clear();
            this._valSelectChannel.Clear();
            this._update = model;
        }

        /// <summary>
        /// Fills the sender city lookup with the cities for the current sender country. The Tag
        /// holds the country code that was last loaded, so a repeat Enter with the same country
        /// skips the database call. Example: entering twice with country US queries once, and
        /// switching to CA queries again.
        /// </summary>
        private void txtsender_city_Enter(object sender, EventArgs e)
        {
            if ((string)txtsender_city.Tag == txtsender_countrycode.Text.Trim())
                return;
            DataTable cities = _DHL_ESDBLL.GetCityAndPost(txtsender_countrycode.Text.Trim(), "");
            txtsender_city.Properties.DataSource = cities;
            txtsender_city.Tag = txtsender_countrycode.Text.Trim();
        }
        /// <summary>
        /// Works like the sender version, but for the receiver country, and caches by the receiver
        /// country code in the city editor's Tag.
        /// </summary>
        private void txtreceiver_city_Enter(object sender, EventArgs e)
        {
            if ((string)txtreceiver_city.Tag == txtreceiver_countrycode.Text.Trim())
                return;
            DataTable cities = _DHL_ESDBLL.GetCityAndPost(txtreceiver_countrycode.Text.Trim(), "");
            txtreceiver_city.Properties.DataSource = cities;
            txtreceiver_city.Tag = txtreceiver_countrycode.Text.Trim();
        }
        private void txtsender_province_Enter(object sender, EventArgs e)
        {
        }
        private void txtreceiver_province_Enter(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Shows the third-party bill account row only when the payment type is Third_Party. Any
        /// other type clears the account text and hides the row, so an account left over from
        /// before is not kept. A null selection changes nothing.
        /// </summary>
        private void txtbill_paymenttype_SelectedIndexChanged(object sender, EventArgs e)
        {
            string selectValue = txtbill_paymenttype.EditValue as string;
            if (selectValue == null)
                return;
            if (selectValue == enum_payment_type.Third_Party.Key)
            {
                layoutControlItem28.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                txtbill_account.Text = "";
                layoutControlItem28.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }
        /// <summary>
        /// Does the same for the duty payment type, showing or hiding the duty account row and
        /// clearing its account text when the type is not third party.
        /// </summary>
        private void txtbill_duty_paymenttype_SelectedIndexChanged(object sender, EventArgs e)
        {
            string selectValue = txtbill_duty_paymenttype.EditValue as string;
            if (selectValue == null)
                return;
            if (selectValue == enum_payment_type.Third_Party.Key)
            {
                layoutControlItem30.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                txtbill_duty_account.Text = "";
                layoutControlItem30.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }
        /// <summary>
        /// Gives a new customs row default values: the currency currently shown in
        /// txtdeclared_currency, quantity 1, unit PCS and origin CN. If the new row is not an
        /// ffa_express_customsitem, it is left as it is.
        /// </summary>
        private void gridView6_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null)
                return;
            ffa_express_customsitem newRow = view.GetRow(e.RowHandle) as ffa_express_customsitem;
            if (newRow == null)
                return;
            string declaredCurrency = (string)txtdeclared_currency.EditValue;
            newRow.currency = declaredCurrency;
            newRow.quantity = 1;
            newRow.quantity_unit = "PCS";
            newRow.origin_countrycode = "CN";
        }
        /// <summary>
        /// Checks a single cell as it is edited, using the same rules as the whole-row check. A
        /// non-empty message rejects the value and is shown as that editor's error text.
        /// </summary>
        private void gridView6_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null)
                return;
            string message = ValidatingCellValue(view.FocusedColumn.FieldName, e.Value);
            if (!string.IsNullOrWhiteSpace(message))
            {
                e.ErrorText = message;
                e.Valid = false;
            }
        }
        /// <summary>
        /// The one rule set shared by cell and row validation. It returns an empty string when a
        /// value passes and a message when it fails. Description must not be blank, and quantity
        /// must convert to an integer above 0. Unit value must be above 0, except when
        /// txtcargo_type converts to 0; an unreadable cargo type falls back to -1, so the check
        /// still applies. Any other field always passes.
        /// </summary>
        private string ValidatingCellValue(string fieldName, object value)
        {
            switch (fieldName)
            {
                case "description":
                    return string.IsNullOrWhiteSpace((string)value) ? "请填写商品描述" : string.Empty;
                case "quantity":
                    return Utils.ObjToInt(value, 0) <= 0 ? "请填写正整数的数量" : string.Empty;
                case "value":
                    if (Utils.ObjToDecimal(value, 0.0M) <= 0.0M && Utils.ObjToInt(txtcargo_type.EditValue, -1) != 0)
                        return "请填写单价";
                    else
                        return string.Empty;
            }
            return string.Empty;
        }
        private void gridView6_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null)
                return;
            // Every failing column gets its own error mark, but focus moves only to the first
            // failing column in column order. After that the row is marked invalid.
            GridColumn eventColumn = null;
            foreach (GridColumn column in view.Columns)
            {
                object value = view.GetRowCellValue(e.RowHandle, column);
                string message = ValidatingCellValue(column.FieldName, value);
                if (!string.IsNullOrWhiteSpace(message))
                {
                    if (eventColumn == null)
                    {
                        eventColumn = column;
                    }
                    view.SetColumnError(column, message);
                }
            }
            if (eventColumn != null)
            {
                view.FocusedColumn = eventColumn;
                e.Valid = false;
            }
        }
        /// <summary>
        /// NoAction stops the grid from showing its default invalid-row dialog. The column errors
        /// set in ValidateRow are what the user sees instead.
        /// </summary>
        private void gridView6_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        private void gridView6_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            RefreshInvoiceAmount();
        }
        private void invoice_charges_EditValueChanged(object sender, EventArgs e)
        {
            RefreshInvoiceAmount();
        }
        /// <summary>
        /// Invoice total = sum of value × quantity over all grid rows + freight + insurance +
        /// other. Example: rows 2.5×4 and 10×1 give 20; adding freight 5, insurance 0 and other 1.2
        /// gives 26.2, shown with three decimals as 26.200. If the grid source is not a BindingList
        /// of customs items, the subtotal counts as 0 and only the charges are added.
        /// </summary>
        private void RefreshInvoiceAmount()
        {
            BindingList<ffa_express_customsitem_dto> itemsource = dgvCustomsItems.DataSource as BindingList<ffa_express_customsitem_dto>;
            decimal? subtotal = itemsource?.Sum(x => x.value * x.quantity);
            decimal total = (subtotal ?? 0) + txtfreight_charges.Value + txtinsurance_charges.Value + txtother_charges.Value;
            lbAmount.Text = $"发票总额：{total:N3}";
        }
        private void gridControl_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // The Delete key removes every selected row in the focused view. Marking the key as
            // handled stops the grid from processing it further.
            GridView view = (sender as DevExpress.XtraGrid.GridControl).FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.KeyData == Keys.Delete)
            {
                view.DeleteSelectedRows();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Writes the chosen currency into the currency cell of every data row, then copies it to
        /// txtdeclared_currency. New rows read their currency from txtdeclared_currency, so they
        /// pick up the same value.
        /// </summary>
        private void currency_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxEdit edit = sender as ComboBoxEdit;
            if (edit == null)
                return;
            string currency = (string)edit.EditValue;
            for (int row = 0; row < gridView6.DataRowCount; row++)
            {
                gridView6.SetRowCellValue(row, colcurrency, currency);
            }
            txtdeclared_currency.EditValue = currency;
        }

        /// <summary>
        /// Rebuilds the channel list from the form's current data, but only once the
        /// channel-selection validator passes. When it does not pass, the existing list is kept.
        /// </summary>
        private void txtchannel_code_Enter(object sender, EventArgs e)
        {
            if (!this._valSelectChannel.Validated)
            {
                return;
            }
            ffa_express_dto express = GetData();
            AddChannelSource(express);
        }
        /// <summary>
        /// Appends one channel to the editor's current list when no entry already has its
        /// channel_code. If the editor has no list yet, a new one is started.
        /// </summary>
        private void AddChannelSource(ffa_sp_channel_dto channel)
        {
            List<ffa_sp_channel_dto> ffa_Sp_Channels = this.txtchannel_code.Properties.DataSource as List<ffa_sp_channel_dto>;
            if (ffa_Sp_Channels == null)
            {
                ffa_Sp_Channels = new List<ffa_sp_channel_dto>();
            }
            if (ffa_Sp_Channels.All(x => x.channel_code != channel.channel_code))
            {
                ffa_Sp_Channels.Add(channel);
            }
            this.AddChannelSource(ffa_Sp_Channels);
        }
        /// <summary>
        /// Loads the channels for the shipment's product code and the session's company. If the
        /// shipment carries a channel_object that is not in the result, it is inserted at index 0.
        /// </summary>
        private void AddChannelSource(ffa_express_dto express)
        {
            List<ffa_sp_channel_dto> ffa_Sp_Channels = _ffa_expressBLL.FindChannelsByCustomer(express.product_code, CurrentSession.company_id);
            if ((express.channel_object != null) && ffa_Sp_Channels.All(p => p.channel_code != express.channel_object.channel_code))
            {
                ffa_Sp_Channels.Insert(0, express.channel_object);
            }
            AddChannelSource(ffa_Sp_Channels);
        }

        /// <summary>
        /// Readies each entry once: entries with is_format already set are skipped, and null
        /// channel names become empty strings. The list itself then becomes the editor's data
        /// source.
        /// </summary>
        private void AddChannelSource(List<ffa_sp_channel_dto> source)
        {
            foreach (ffa_sp_channel_dto item in source.Where(p => !p.is_format))
            {
                item.is_format = true;
                item.channel_name = item.channel_name ?? "";
            }
            this.txtchannel_code.Properties.DataSource = source;
        }

        /// <summary>
        /// Any change of channel resets the sender-company validation control to Undo.
        /// </summary>
        private void txtchannel_code_EditValueChanged(object sender, EventArgs e)
        {
            this.ucValSenderCompany.ValidateStatus = xml.Express.Controls.ValidateStatus.Undo;
        }
        /// <summary>
        /// Submission stops at the first failure. The order is: the form validator, then the
        /// residential check, then the printer settings dialog. ShowUI returning null also stops
        /// it. The lambda records an error for each checked print option whose printer is not set;
        /// the label printer covers both label and archive printing. On success the shipment is
        /// added to the task list and the form is reset.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!this.userDXValidateExtender1.Validated)
            {
                return;
            }
            ffa_express_dto express = GetData();
            if (!ValidatingResidence(express))
                return;
            if (Common.LocalSettings.LocalSettings<GalvaDex.LocalSettings.LocalPrinterSetting>.ShowUI(GalvaDex.LocalSettings.LocalPrinterSetting.Express,
            p =>
            {
                if (chkisPrintLabel.Checked || chkarchive.Checked)
                {
                    if (string.IsNullOrWhiteSpace(p.Setting.LabelPrinter))
                    {
                        p.Errors.Add("请您设置标签打印机！");
                    }
                }
                if (chkreport.Checked && string.IsNullOrWhiteSpace(p.Setting.ReportPrinter))
                {
                    p.Errors.Add("请您设置报告打印机！");
                }
                if (chkPrintInvoice.Checked && string.IsNullOrWhiteSpace(p.Setting.InvoicePrinter))
                {
                    p.Errors.Add("请您设置发票打印机！");
                }
            }) == null)
            {
                return;
            }
            frm_TaskList1.Add(express);
            this.Reset();
        }

        /// <summary>
        /// Asks _upsService whether the receiver address is residential. This returns false only
        /// when the address is residential and the user answers No. A service error message is
        /// shown, but submission still goes ahead, and any exception also lets it go ahead. When
        /// the address is not residential, is_residential is left unchanged.
        /// </summary>
        private bool ValidatingResidence(ffa_express_dto express)
        {
            ShipToAddress query = new ShipToAddress();
            // CutOffs is called with 35 and 3 on the receiver address. Up to three of the
            // resulting pieces fill the three address lines, and any missing line becomes an empty
            // string.
            List<string> addressLines = Common.Text.StringUtils.CutOffs(35, express.receiver_address, 3);
            query.AddressLine1 = addressLines.Count > 0 ? addressLines[0] : "";
            query.AddressLine2 = addressLines.Count > 1 ? addressLines[1] : "";
            query.AddressLine3 = addressLines.Count > 2 ? addressLines[2] : "";
            query.City = express.receiver_city;
            query.CountryCode = express.receiver_countrycode;
            query.PostalCode = express.receiver_zipcode;
            query.StateProvinceCode = express.receiver_provincecode;
            try
            {
                // Runs the service call through UserTaskBox with a progress caption. An exception
                // stored in the result is rethrown so that the catch below handles it.
                var result = UserTaskBox.Start(e =>
                {
                    return _upsService.IsResidential(query);
                }, "查询是否住宅中....", 0, true);
                if (result.Exception != null)
                {
                    throw result.Exception;
                }
                if (!string.IsNullOrWhiteSpace(result.Data.ErrorMessage))
                {
                    XtraMessageBox.Show(result.Data.ErrorMessage, "收件信息有误");
                    return true;
                }
                if (result.Data.IsResidential)
                {
                    if (XtraMessageBox.Show("可能是住宅，是否提交？", "住宅查询提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                    {
                        express.is_residential = true;
                        return true;
                    }
                    express.is_residential = false;
                    return false;
                }
            }
            catch
            {
                return true;
            } 
            return true;
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            this.Reset();
        }

        private void btnSenderZip_Click(object sender, EventArgs e)
        {
            // Opens the zipcode picker for the trimmed sender country. On OK, it copies the chosen
            // row's Col005, Col007 and Col003 into sender city, zipcode and province. The using
            // block disposes the dialog.
            using (frmZipcode frmZipcode = new frmZipcode(this.txtsender_countrycode.Text.Trim()))
            {
                if (frmZipcode.ShowDialog() == DialogResult.OK)
                {
                    //获取Zipcode
                    DataRow row = frmZipcode.Result;
                    this.txtsender_city.ProcessText = row["Col005"].ToString();
                    this.txtsender_zipcode.Text = row["Col007"].ToString();
                    this.txtsender_province.EditValue = row["Col003"].ToString();
                }
            }
        }
        private void btnReceiverZip_Click(object sender, EventArgs e)
        {
            // Does the same for the receiver: it opens the picker for the receiver country and
            // fills receiver city, zipcode and province from the same columns.
            using (frmZipcode frmZipcode = new frmZipcode(this.txtreceiver_countrycode.Text.Trim()))
            {
                if (frmZipcode.ShowDialog() == DialogResult.OK)
                {
                    //获取Zipcode
                    DataRow row = frmZipcode.Result;
                    this.txtreceiver_city.ProcessText = row["Col005"].ToString();
                    this.txtreceiver_zipcode.Text = row["Col007"].ToString();
                    this.txtreceiver_province.EditValue = row["Col003"].ToString();
                }
            }
        }
    }
}

/*
 * Partial form logic that fills the express shipment editor from a shipment DTO and runs the
 * customs item grid. SetData pushes every model value into the editors, loading lookup sources
 * before it sets the value that depends on them, and then clears validation state.
 * SetDataFromAutomatedExpress keeps the automated history record in a field so that
 * UcTaskList1_ExpressCompleted can match a later completion by refno, update the record, raise
 * ExpressCompleted and release the record. Grid handlers give new rows defaults, validate cells,
 * fill the Chinese description and import code, and recompute the invoice total through
 * RefreshInvoiceAmount.
 */
using Common;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using GalvaDex.Model;
using GalvaDex.Model.Baidu.Aip;
using GalvaDex.Model.Business;
using GalvaDex.Model.Garmerex;
using GalvaDex.Model.Garmerex1;
using GalvaDex.Model.UPS;
using Microsoft.AspNet.SignalR.Client;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Windows.Forms;
using Label = DevExpress.XtraEditors.LabelControl;
using static DevExpress.XtraEditors.Mask.MaskSettings;
using Model.Garmerex;

namespace xml.Express
{
    public partial class frmExpress : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Loads a shipment DTO into the form after Reset; when isLoadPicture is true and refno is
        /// not blank it also asks the picture viewer for the label image.
        /// </summary>
        public void SetData(GalvaDex.Model.Express.ffa_express_dto model, bool isLoadPicture = false)
        {
            // When the form was navigated to from elsewhere, the receiver group's custom header
            // buttons are removed before the form is reset.
            if (IsNavigatedFrom)
            {
                lcgreceiver.CustomHeaderButtons.Clear();
            }
            Reset();

            txtrefno.Text = model.refno;
            // The refno also goes into txtcnum, which the description translation later reads as
            // the record's refno.
            txtcnum.Text = model.refno;
            txtrefno1.Text = model.refno1;
            chkuse_sys_sender.Checked = model.use_sys_sender;
            chkuse_sys_sender.Enabled = !model.use_customer_invoice;
            txtsender.Text = model.sender;
            txtsender_company.Text = model.sender_company;
            txtsender_countrycode.EditValue = model.sender_countrycode;
            txtsender_address.Text = model.sender_address;
            // The Enter handlers are called directly so that the city lookup source matches the
            // country code set just above before the stored city is assigned; the country must be
            // set first because the handler reads it.
            txtsender_province_Enter(null, null);
            txtsender_province.EditValue = model.sender_provincecode;
            txtsender_city_Enter(null, null);
            txtsender_city.ProcessText = model.sender_city;
            txtsender_zipcode.Text = model.sender_zipcode;
            txtsender_phone.Text = model.sender_phone;
            txtsender_email.Text = model.sender_email;
            txtsender_ioss.Text = model.sender_ioss;

            txtreceiver.Text = model.receiver;
            txtreceiver_warehouse_code.Text = model.receiver_warehouse_code;
            txtreceiver_company.Text = model.receiver_company;
            txtreceiver_countrycode.EditValue = model.receiver_countrycode;
            txtreceiver_address.Text = model.receiver_address;
            txtreceiver_province_Enter(null, null);
            txtreceiver_province.EditValue = model.receiver_provincecode;
            txtreceiver_city_Enter(null, null);
            txtreceiver_city.ProcessText = model.receiver_city;
            txtreceiver_suburb.Text = model.receiver_suburb;
            txtreceiver_zipcode.Text = model.receiver_zipcode;
            txtreceiver_phone.Text = model.receiver_phone;
            txtreceiver_email.Text = model.receiver_email;
            txtreceiver_houseno.Text = model.receiver_houseno;
            txtreceiver_address_code.Text = model.receiver_address_code;
            txtreceiver_taxno.Text = model.receiver_taxno;
            txtreceiver_eori.Text = model.receiver_eori;

            txtquantity.EditValue = model.quantity;
            txtweight.EditValue = model.weight;
            // A blank weight unit in the model keeps the unit the combo already shows instead of
            // clearing it.
            cmb_weightUnit.EditValue = !string.IsNullOrWhiteSpace(model.weight_unit) ? model.weight_unit : cmb_weightUnit.EditValue;

            txtcontents.Text = model.contents;
            txtdeclared_value.EditValue = model.declared_value;
            txtdeclared_currency.Text = model.declared_currency;
            txtcargo_type.EditValue = model.cargo_type;
            txtdg_content_id.ProcessText = model.dg_content_id;
            // The company type label changes only for B2B or B2C, compared without regard to case;
            // any other mode leaves the label as it was.
            if (string.Equals(model.commercial_mode, "B2B", StringComparison.OrdinalIgnoreCase))
            {
                lblreceiver_company_type.Text = "公司";
            }
            else if (string.Equals(model.commercial_mode, "B2C", StringComparison.OrdinalIgnoreCase))
            {
                lblreceiver_company_type.Text = "个人";
            }
            if (model.product_object != null)
            {
                // The model's product is added to the existing product source when no item has the
                // same cemskind, so that the product_code value below can resolve to an item.
                var oldProList = txtproduct_code.Properties.DataSource as List<ems_kind>;
                if (oldProList != null)
                {
                    if (oldProList.Any(x => x.cemskind == model.product_object.cemskind) == false)
                    {
                        oldProList.Add(model.product_object);
                    }
                }
                txtproduct_code.Properties.DataSource = oldProList;
            }
            txtproduct_code.EditValue = model.product_code;

            txtbill_paymenttype.EditValue = model.bill_paymenttype;
            // With a bill account, a one-item third-party account built from the model's bill
            // fields is handed to RefreshBillAccountSource before the account text is set.
            if (!string.IsNullOrWhiteSpace(model.bill_account))
            {
                var third = new GalvaDex.Model.Express.ffa_third_party_account();
                third.account = model.bill_account;
                third.companyname = model.bill_account_companyname;
                third.countrycode = model.bill_account_countrycode;
                third.zipcode = model.bill_account_zipcode;
                RefreshBillAccountSource(third);
                txtbill_account.Text = model.bill_account;
                // The account row is shown only for Recipient or Third_Party payment with
                // non-blank account text; other payment types leave its visibility unchanged.
                if (model.bill_paymenttype == GalvaDex.Model.Express.enum_payment_type.Recipient.Key || model.bill_paymenttype == GalvaDex.Model.Express.enum_payment_type.Third_Party.Key)
                {
                    if (!string.IsNullOrWhiteSpace(txtbill_account.Text))
                    {
                        layoutControlItem28.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                }
            }

            txtbill_duty_paymenttype.EditValue = model.bill_duty_paymenttype;
            if (!string.IsNullOrWhiteSpace(model.bill_duty_account))
            {
                var third = new GalvaDex.Model.Express.ffa_third_party_account();
                third.account = model.bill_duty_account;
                third.companyname = model.bill_duty_account_companyname;
                third.countrycode = model.bill_duty_account_countrycode;
                third.zipcode = model.bill_duty_account_zipcode;
                RefreshBillDutyAccountSource(third);
                // Unlike the freight account, the duty account text is written only when the duty
                // payment type is Recipient or Third_Party.
                if (model.bill_duty_paymenttype == GalvaDex.Model.Express.enum_payment_type.Recipient.Key || model.bill_duty_paymenttype == GalvaDex.Model.Express.enum_payment_type.Third_Party.Key)
                {
                    if (!string.IsNullOrWhiteSpace(model.bill_duty_account))
                    {
                        txtbill_duty_account.Text = model.bill_duty_account;
                    }
                }
            }
            cmb_FreightClass.EditValue = model.freight_class;
            spin_DimWeight.EditValue = model.freight_volume_weight;
            // The channel source is built from the model before channel_code is assigned, so that
            // the value exists in the source.
            AddChannelSource(model);
            txtchannel_code.EditValue = model.channel_code;
            // A stored API service is added to the service source as a single code and name pair,
            // selected, and its layout item is made visible.
            if (!string.IsNullOrWhiteSpace(model.api_service_code))
            {
                AddServiceSource(new GalvaDex.Model.Business.ffa_sp_service_dto
                {
                    api_service_code = model.api_service_code,
                    api_service_name = model.api_service_name
                });
                txtapi_service_code.EditValue = model.api_service_code;
                lyapi_service_code.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            chkspecial_exception.Checked = model.special_exception;
            chk_saturday_delivery.Checked = model.is_saturday_delivery;
            // A null delivery confirmation becomes an empty string rather than a null edit value.
            rdgdelivery_confirm.EditValue = model.delivery_confirm ?? "";
            txtexport_customs_type.EditValue = model.export_customs_type;
            txtcommercial_mode.EditValue = model.commercial_mode;
            chkenable_paperless.Checked = model.enable_paperless;

            if (model.customsInfo != null)
            {
                var customsInfo = model.customsInfo;
                txtinvoice_number.Text = customsInfo.invoice_number;
                txtterms_of_shipment.EditValue = customsInfo.terms_of_shipment;
                txtreason_for_export.Text = customsInfo.reason_for_export;
                txtspecial_instructions.Text = customsInfo.special_instructions;
                txtdeclaration_statement.Text = customsInfo.declaration_statement;
                txtother_fee_instructions.Text = customsInfo.other_fee_instructions;
                // The customs form type defaults to COMMERCIAL_INVOICE when the model has none.
                radcustom_form_type.EditValue = customsInfo.form_type ?? "COMMERCIAL_INVOICE";
                txtfreight_charges.Value = customsInfo.freight_charges;
                txtinsurance_charges.Value = customsInfo.insurance_charges;
                txtother_charges.Value = customsInfo.other_charges;
                txtdiscount_charges.Value = customsInfo.discount_charges;
                txttariff.Text = customsInfo.pre_import_tax.ToString();
                if (customsInfo.items != null)
                {
                    // The items are wrapped in a BindingList because RefreshInvoiceAmount reads
                    // the grid's DataSource as that type; any other source type counts as no
                    // items.
                    dgvCustomsItems.DataSource = new System.ComponentModel.BindingList<GalvaDex.Model.Express.ffa_express_customsitem_dto>(customsInfo.items);
                    gridView6.BestFitColumns();
                }
                // The customs info object is kept in _soldToInfo after the sold-to checkbox is
                // applied, and the invoice total is then recomputed from the loaded items and
                // charges.
                chksold_to_is_receiverChecked(customsInfo.sold_to_is_receiver);
                _soldToInfo = customsInfo;
                RefreshInvoiceAmount();
            }
            // Packages are replaced only when the model has at least one package; a null or empty
            // list leaves the current Packages unchanged.
            if (model.packages?.Any() == true)
            {
                Packages = model.packages;
            }

            // Validation state is cleared after all values are loaded so that errors raised while
            // filling the editors are not shown.
            userDXValidateExtender1.Clear();
            _valSelectChannel.Clear();

            //刷新下面板图
            if (isLoadPicture && !string.IsNullOrWhiteSpace(model.refno))
            {
                pictureViewer.GetImage(model.refno, false);
            }
        }

        /// <summary>
        /// 从自动化面单复制数据
        /// </summary>
        /// <param name="history"></param>
        public void SetDataFromAutomatedExpress(GalvaDex.Model.Business.ffa_automated_express_history history)
        {
            // The history is stored before SetData because UcTaskList1_ExpressCompleted later
            // matches on its refno; the stored JSON is read as a shipment DTO and loaded with its
            // image.
            if (history == null) return;
            _ffa_automated_express_history = history;
            var expressModel = JsonConvert.DeserializeObject<GalvaDex.Model.Express.ffa_express_dto>(history.json);
            SetData(expressModel, true);
        }

        /// <summary>
        /// 完成通知事件
        /// </summary>
        /// <param name="obj"></param>
        public void UcTaskList1_ExpressCompleted(GalvaDex.Model.Express.ffa_express_dto obj)
        {
            // Completions are handled only while an automated shipment is pending and only for the
            // refno of the stored history; string.Equals returns false when just one refno is
            // null.
            if (!IsAutomatedExpress)
                return;
            if (!string.Equals(_ffa_automated_express_history.refno, obj.refno))
                return;
            _ffa_automated_express_history.express_id = obj.id;
            // Status is 1 unless Ack is false; error messages are joined with semicolons, so two
            // errors "A" and "B" give "A;B", and with no errors the errors field is left as it
            // was.
            _ffa_automated_express_history.status = obj.Ack != false ? 1 : 0;
            if (obj.Errors?.Any() == true)
            {
                _ffa_automated_express_history.errors = string.Join(";", obj.Errors.Select(x => x.Message));
            }
            // After subscribers get the history, the pending state is cleared so that later
            // completions are ignored until another automated shipment is loaded.
            ExpressCompleted?.Invoke(_ffa_automated_express_history);
            IsAutomatedExpress = false;
            _ffa_automated_express_history = null;
        }

        private void txtsender_city_Enter(object sender, EventArgs e)
        {
            // The Tag holds the country code whose cities are already loaded; entering again with
            // the same trimmed code skips the lookup, and a different code reloads the source.
            if ((string)txtsender_city.Tag == txtsender_countrycode.Text.Trim())
                return;
            var dt = _DHL_ESDBLL.GetCityAndPost(txtsender_countrycode.Text.Trim(), "");
            txtsender_city.Properties.DataSource = dt;
            txtsender_city.Tag = txtsender_countrycode.Text.Trim();
        }

        private void txtreceiver_city_Enter(object sender, EventArgs e)
        {
            // Same caching rule as the sender city: the Tag stores the trimmed receiver country
            // code for the loaded city source.
            if ((string)txtreceiver_city.Tag == txtreceiver_countrycode.Text.Trim())
                return;
            var dt = _DHL_ESDBLL.GetCityAndPost(txtreceiver_countrycode.Text.Trim(), "");
            txtreceiver_city.Properties.DataSource = dt;
            txtreceiver_city.Tag = txtreceiver_countrycode.Text.Trim();
        }

        private void txtsender_province_Enter(object sender, EventArgs e)
        {
        }

        private void txtreceiver_province_Enter(object sender, EventArgs e)
        {
        }

        private void txtbill_paymenttype_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null payment type is ignored; Third_Party shows the account row, and any other
            // type clears the account text and hides the row.
            var paymentType = txtbill_paymenttype.EditValue as string;
            if (paymentType == null) return;
            if (paymentType == GalvaDex.Model.Express.enum_payment_type.Third_Party.Key)
            {
                layoutControlItem28.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                return;
            }
            txtbill_account.Text = "";
            layoutControlItem28.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        private void txtbill_duty_paymenttype_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For duty payment, both Recipient and Third_Party show the duty account row; any
            // other type clears the duty account text and hides it.
            var paymentType = txtbill_duty_paymenttype.EditValue as string;
            if (paymentType == null) return;
            if (paymentType == GalvaDex.Model.Express.enum_payment_type.Recipient.Key || paymentType == GalvaDex.Model.Express.enum_payment_type.Third_Party.Key)
            {
                layoutControlItem30.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                return;
            }
            txtbill_duty_account.Text = "";
            layoutControlItem30.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }


        #region 明细

        /// <summary>
        /// 新建行赋值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView6_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // New rows get the declared currency, quantity 1, unit PCS and origin CN; rows that
            // are not ffa_express_customsitem receive no defaults.
            var view = sender as GridView;
            if (view == null) return;
            var data = view.GetRow(e.RowHandle) as GalvaDex.Model.Express.ffa_express_customsitem;
            if (data == null) return;
            var curr = (string)txtdeclared_currency.EditValue;
            data.currency = curr;
            data.quantity = 1;
            data.quantity_unit = "PCS";
            data.origin_countrycode = "CN";
        }

        /// <summary>
        /// 校验当前单元格的值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView6_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {

            var view = sender as GridView;
            if (view == null) return;
            // The value being edited is checked against the focused column's rules; a non-blank
            // message marks it invalid and becomes its error text.
            var err = ValidatingCellValue(view.FocusedColumn.FieldName, e.Value);
            if (!string.IsNullOrWhiteSpace(err))
            {
                e.ErrorText = err;
                e.Valid = false;
            }
        }

        /// <summary>
        /// Returns an error message or an empty string. Description must not be blank, and quantity
        /// must convert to an integer above 0, with values that do not convert counting as 0. Unit
        /// value must be above 0 unless cargo type converts to 0; a cargo type that does not
        /// convert becomes -1, so a value is still required.
        /// </summary>
        private string ValidatingCellValue(string fieldName, object value)
        {
            if (fieldName == "description" && string.IsNullOrWhiteSpace((string)value))
            {
                return "请填写商品描述";
            }
            else if (fieldName == "quantity" && Common.Utils.ObjToInt(value, 0) <= 0)
            {
                return "请填写正整数的数量";
            }
            else if (fieldName == "value" && Common.Utils.ObjToDecimal(value, 0) <= 0 && Common.Utils.ObjToInt(txtcargo_type.EditValue, -1) != 0)
            {
                return "请填写单价";
            }
            return string.Empty;
        }

        private void gridView6_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // NoAction keeps the grid from taking its default action, such as a message box, when
            // a row fails validation; the cell error text is what the user sees.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        private void gridView6_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // The total is recomputed first, so every cell change updates it even when a branch
            // below returns early.
            RefreshInvoiceAmount();
            var view = sender as GridView;
            if (view == null) return;
            if (e.Column.FieldName == "hscode")
            {
                var hscode = e.Value?.ToString();
                // When _isHKUPS_TO_USORPR is set, the import HS code is not derived and the row's
                // existing import code is kept.
                if (_isHKUPS_TO_USORPR)
                {
                    return;
                }
                //自动化根据目的地国家，获取进口海关编码
                var customHscode = Utility.Helpers.GetImportHscode(hscode, txtreceiver_countrycode.Text.Trim());
                view.SetRowCellValue(e.RowHandle, custom_import_hscode, customHscode);
            }
            if (e.Column.FieldName == "description")
            {
                // A Chinese description that is already filled is never overwritten; translation
                // runs only when it is empty and the English text is not blank.
                var cn_description = view.GetRowCellValue(e.RowHandle, "cn_description")?.ToString() ?? "";
                if (!string.IsNullOrWhiteSpace(cn_description))
                    return;
                var description = e.Value?.ToString().Trim() ?? "";
                if (!string.IsNullOrWhiteSpace(description))
                {
                    // A stored translation of the same text is reused before any translation
                    // request is made.
                    var translation = _baiduTranslateBLL.GetTranslationRecord(description);
                    if (translation != null)//已有翻译记录的
                    {
                        view.SetRowCellValue(e.RowHandle, "cn_description", translation.result_text);
                    }
                    else
                    {
                        // The async translation is run to completion synchronously, so the UI
                        // waits for it; on failure nothing is written and no record is saved.
                        var result = Common.Sync.SyncBridge.Run(async () => await _baiduTranslateBLL.TranslateEnToZh(description));
                        if (result.Success)
                        {
                            var cndesc = result.Result;
                            view.SetRowCellValue(e.RowHandle, "cn_description", cndesc);
                            //新增翻译记录
                            var rowIndex = e.RowHandle >= 0 ? e.RowHandle + 1 : e.RowHandle;
                            var record = new ffa_translation_record
                            {
                                refno = txtcnum.Text.Trim(),
                                source_text = description,
                                from = "英文",
                                to = "中文",
                                result_text = cndesc,
                                remark = $"[人工制单]申报明细-{rowIndex},没有中文品名",
                                create_user = CurrentSession.FullName ?? "",
                            };
                            // The new translation is saved so that later edits with the same
                            // description use the stored result.
                            _baiduTranslateBLL.SaveTranslationRecord(record);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shared by the charge editors so that changing freight, insurance, other charges or
        /// discount updates the total.
        /// </summary>
        private void invoice_charges_EditValueChanged(object sender, EventArgs e)
        {
            RefreshInvoiceAmount();
        }

        #endregion 明细




        private void RefreshInvoiceAmount()
        {
            // The total is the sum of value times quantity over all items, plus freight, insurance
            // and other charges, minus discount. For example, items 2 × 10.5 and 1 × 5 give 26;
            // adding 3 freight and 1 insurance and taking off a discount of 2 gives "28.000" with
            // three decimals. With no BindingList source the items count as 0.
            var dgvItems = dgvCustomsItems.DataSource as System.ComponentModel.BindingList<GalvaDex.Model.Express.ffa_express_customsitem_dto>;
            var custItems = dgvItems?.Sum(x => x.value * x.quantity) ?? 0m;
            var invoiceAmount = custItems + txtfreight_charges.Value + txtinsurance_charges.Value + txtother_charges.Value - txtdiscount_charges.Value;
            lbAmount.Text = string.Format("发票总额：{0:N3}", invoiceAmount);
        }

        /// <summary>
        /// 删除多选行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridControl_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // Delete removes every selected row of the focused view, then updates the total;
            // Handled stops the grid's own Delete handling.
            var view = (sender as DevExpress.XtraGrid.GridControl).FocusedView as GridView;
            if (e.KeyData == Keys.Delete)
            {
                view.DeleteSelectedRows();
                RefreshInvoiceAmount();
                e.Handled = true;
            }
        }

        /// <summary>
        /// 下拉币种列表修改值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void currency_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chosen currency is written to every data row's currency cell and to the declared
            // currency editor, so items and header stay the same.
            var cbb = sender as ComboBoxEdit;
            if (cbb == null) return;
            var curr = (string)cbb.EditValue;
            for (int i = 0; i < gridView6.DataRowCount; i++)
            {
                gridView6.SetRowCellValue(i, colcurrency, curr);
            }
            txtdeclared_currency.EditValue = curr;
        }

        private void txtchannel_code_Enter(object sender, EventArgs e)
        {
            // The channel source is rebuilt from the form's current data only while the channel
            // selection validator reports validated; otherwise it is left as it is.
            if (!_valSelectChannel.Validated)
                return;
            var model = GetData(false);
            AddChannelSource(model);
        }
    }
}

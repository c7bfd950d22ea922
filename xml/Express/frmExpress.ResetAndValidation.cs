/*
 * Clears the express-shipment form back to its starting values and wires up the validation rules
 * that guard submission. Reset empties the sender, receiver, cargo, billing and customs fields,
 * rebinds the account and customs-item grids to new empty lists, drops cached per-shipment state,
 * and then recomputes the invoice amount. ValidateExtender adds field checks and custom rules to
 * userDXValidateExtender1, builds a separate _valSelectChannel extender whose result one of those
 * rules reads, and attaches server-side checks for sender company, receiver company and receiver
 * zip code. SubscribeItemSelected keeps two lookup editors on the same row, and test builds a
 * filled-in sample shipment.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using GlobalControl;
using GlobalControl.ValidateExtender;
using GalvaDex.BLL.Express;
using GalvaDex.Model.Express;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using xml.Controls;
using xml.Express.Controls;

namespace xml.Express
{
    public partial class frmExpress : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns a new, fully populated ffa_express_dto on each call, with fixed US sender and
        /// receiver data, one package of weight 8 declared at 12 USD, and a PDF label of size
        /// Page_10_15.
        /// </summary>
        private ffa_express_dto test()
        {
            return new ffa_express_dto()
            {
                refno = "TORRAVIO00001",

                #region 发件人信息
                sender_company = "Supplier",
                sender = "J. Smith",
                sender_phone = "303-555-1213",
                sender_email = "js@example.com",
                sender_address = "4750 Walnut Street",
                sender_city = "BOULDER",
                sender_provincecode = "CO",
                sender_zipcode = "80305",
                sender_countrycode = "US",
                #endregion

                #region 收件人信息
                receiver_company = "Shop",
                receiver = "J. Jones",
                receiver_phone = "203-000-1234",
                receiver_email = "jjones@example.com",
                receiver_address = "771 Orange St",
                receiver_city = "NEW HAVEN",
                receiver_provincecode = "CT",
                receiver_zipcode = "06511",
                receiver_countrycode = "US",
                #endregion

                #region 物品信息
                product_code = "DHL特惠价",
                quantity = 1,
                declared_value = 12,
                declared_currency = "USD",

                contents = "LED",

                weight = 8,
                #endregion

                label_file_type = enum_file_type.PDF.Key,
                label_size = enum_page_size.Page_10_15.Key
            };
        }

        /// <summary>
        /// Links two lookup editors both ways: picking a row in one sets the other's EditValue to
        /// that row's column named by the other's ValueMember, so both show the same record. The
        /// picked item must be a DataRowView; any other item yields null and clears the partner
        /// editor.
        /// </summary>
        public void SubscribeItemSelected(CustomGridLookUpEdit first, CustomGridLookUpEdit second)
        {
            first.ItemSelected += (object sender, ItemSelectedEventArgs ev) =>
            {
                second.EditValue = (ev.Item as DataRowView)?[second.Properties.ValueMember];
            };

            second.ItemSelected += (object sender, ItemSelectedEventArgs ev) =>
            {
                first.EditValue = (ev.Item as DataRowView)?[first.Properties.ValueMember];
            };
        }
        /// <summary>
        /// Restores the form to a blank state before a new shipment is entered. Text boxes are
        /// emptied, while numeric and lookup editors get defaults: quantity 1, weight and declared
        /// value 0, cargo type 1, freight paid by shipper, duty paid by recipient, reason for
        /// export Sample and terms of shipment UNKNOWN.
        /// </summary>
        private void Reset()
        {
            this.txtsender.Text = "";
            this.txtsender_company.Text = "";
            this.txtsender_address.Text = "";
            this.txtsender_province.Text = "";
            this.txtsender_city.Text = "";
            this.txtsender_zipcode.Text = "";
            this.txtsender_phone.Text = "";
            this.txtsender_email.Text = "";
            this.txtsender_ioss.Text = "";
            this.lblreceiver_company_type.Text = "";
            this.txtreceiver.Text = "";
            this.txtreceiver_warehouse_code.Text = "";
            this.txtreceiver_company.Text = "";
            this.txtreceiver_countrycode.Text = "";
            this.txtreceiver_address.Text = "";
            this.txtreceiver_address_cn.Text = "";
            this.txtreceiver_province.Text = "";
            this.txtreceiver_city.Text = "";
            this.txtreceiver_suburb.Text = "";
            this.txtreceiver_zipcode.Text = "";
            this.txtreceiver_phone.Text = "";
            this.txtreceiver_email.Text = "";
            this.txtreceiver_houseno.Text = "";
            this.txtreceiver_address_code.Text = "";
            this.txtreceiver_taxno.Text = "";
            this.txtreceiver_eori.Text = "";
            this.txtrefno.Text = "";
            this.txtrefno1.Text = "";
            this.txtquantity.EditValue = 1;
            this.txtweight.EditValue = 0;
            this.txtcontents.Text = "";
            this.txtdeclared_value.EditValue = 0;
            this.txtcargo_type.EditValue = 1;
            this.txtdg_content_id.EditValue = null;
            this.txtproduct_code.EditValue = null;
            txtbill_paymenttype.EditValue = enum_payment_type.Shipper.Key;
            // The account lookups get new empty lists so accounts loaded for the previous shipment
            // cannot be picked again.
            txtbill_account.EditValue = null;
            ((GridLookUpEdit)txtbill_account).Properties.DataSource = new BindingList<ffa_third_party_account>();

            txtbill_duty_paymenttype.EditValue = enum_payment_type.Recipient.Key;
            txtbill_duty_account.EditValue = null;
            ((GridLookUpEdit)txtbill_duty_account).Properties.DataSource = new BindingList<ffa_third_party_account>();

            // Clearing the channel also drops the API service list and hides its layout item.
            txtchannel_code.EditValue = null;
            txtapi_service_code.EditValue = null;
            ((GridLookUpEdit)txtapi_service_code).Properties.DataSource = null;
            lyapi_service_code.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            this.chkspecial_exception.Checked = false;
            chk_saturday_delivery.Checked = false;
            this.rdgdelivery_confirm.EditValue = "";

            txtexport_customs_type.EditValue = 0;
            txtcommercial_mode.EditValue = null;
            this.txtinvoice_number.Text = "";
            this.txtspecial_instructions.EditValue = null;
            this.txtdeclaration_statement.EditValue = null;
            this.txtreason_for_export.Text = "Sample";
            txtterms_of_shipment.EditValue = enum_terms_of_shipment.UNKNOWN.Key;
            this.txtfreight_charges.Value = 0;
            this.txtinsurance_charges.Value = 0;
            this.txtother_charges.Value = 0;
            this.txtdiscount_charges.Value = 0;
            this.txtother_fee_instructions.Text = "";

            // A BindingList is required here because the invoice rule in ValidateExtender reads
            // the grid source with an as-cast to BindingList<ffa_express_customsitem_dto>; any
            // other type makes that rule skip the total comparison.
            dgvCustomsItems.DataSource = new BindingList<ffa_express_customsitem_dto>();

            chksold_to_is_receiverChecked(true);
           
            // The checkbox is re-enabled only when it exists.
            if (chkuse_sys_sender != null)
            {
                chkuse_sys_sender.Enabled = true;
            }
         
            // Setting the three server-side validators back to Undo and clearing both extenders
            // removes error marks left from the previous shipment.
            ucValSenderCompany.ValidateStatus = ValidateStatus.Undo;
            ucValReciverCompany.ValidateStatus = ValidateStatus.Undo;
            ucValReciverZip.ValidateStatus = ValidateStatus.Undo;
            userDXValidateExtender1.Clear();
            _valSelectChannel.Clear();
            // Cached values are set to null so nothing computed for the previous shipment is
            // reused.
            _fenDanInfo = null;
            Packages = null;
            _is_residential = null;
            _landedCostResult = null;
            btnInvoiceFile.Text = "";

            // The output message area is cleared only for sessions holding role 138, and only when
            // ucOutputMessage1.Clear is true.
            if (CurrentSession.IsExistsRoleID("138") && ucOutputMessage1.Clear)
            {
                ucOutputMessage1.ClearBody(); 
            }

            // Runs last so the invoice amount is computed from the zeroed charges and the empty
            // customs-item list.
            RefreshInvoiceAmount();
        }
        /// <summary>
        /// Registers the submission rules. Each rule reports a problem through its context's
        /// SetError, either on a control or, with an empty target, as a form-level message.
        /// </summary>
        private void ValidateExtender()
        {
            userDXValidateExtender1.OnTextChanged(txtquantity, (UserDXValidateExtender context) =>
            {
                // With a fallback of 0, blank or unparsable text counts as an error, just like
                // zero or a negative count.
                if (Common.Utils.ObjToInt(txtquantity.Text.Trim(), 0) <= 0)
                {
                    context.SetError(txtquantity, "件数需要大于0的正整数");
                }
            });
            userDXValidateExtender1.OnTextChanged(txtweight, (UserDXValidateExtender context) =>
            {
                if (Common.Utils.StrToDecimal(txtweight.Text.Trim(), 0) <= 0)
                {
                    context.SetError(txtweight, "重量需要大于0的值");
                }
            });
            userDXValidateExtender1.OnTextChanged(txtdeclared_value, (UserDXValidateExtender context) =>
            {
                // A zero declared value is allowed only when cargo type is 0; an unreadable cargo
                // type falls back to -1 and still requires a positive value.
                if (Common.Utils.ObjToInt(txtcargo_type.EditValue, -1) != 0 && Common.Utils.StrToDecimal(txtdeclared_value.Text.Trim(), 0) <= 0)
                {
                    context.SetError(txtdeclared_value, "申报需要大于0的值");
                }
            });

            userDXValidateExtender1.OnTextChanged(txtbill_account, (UserDXValidateExtender context) =>
           {
               // Only the Third_Party payment type needs an account; when no payment type is
               // selected the rule sets no error.
               var bill_paymenttype = txtbill_paymenttype.EditValue as string;
               if (bill_paymenttype == null) { return; }
               if (bill_paymenttype == enum_payment_type.Third_Party.Key)
               {
                   var account = Getbill_accountSelectedRow();
                   if (string.IsNullOrWhiteSpace(account?.account))
                   {
                       context.SetError(txtbill_account, "请填写第三方账号");
                   }
               }
           });

            // Checks the customs items first; on failure it switches to the invoice tab, focuses
            // the grid and returns, so the price comparison below runs only on valid items.
            userDXValidateExtender1.Custom((UserDXValidateExtender context) =>
            {
                if (!ValidateCustomItems())
                {
                    context.SetError("", "发票信息有误");
                    tbcInfo.SelectedTabPage = xtraTabPage2;
                    dgvCustomsItems.Focus();
                    return;
                }

                var customsItems = (dgvCustomsItems.DataSource as System.ComponentModel.BindingList<ffa_express_customsitem_dto>);
                if (customsItems != null && customsItems.Count > 0)
                {
                    // The goods total is the sum of value times quantity per item; the shipment
                    // total then adds freight, insurance and other charges and subtracts the
                    // discount.
                    decimal customsItemsPrice = customsItems?.Sum(x => x.value * x.quantity) ?? 0;

                    decimal customsItemsPriceTotal = customsItemsPrice + txtfreight_charges.Value + txtinsurance_charges.Value + txtother_charges.Value - txtdiscount_charges.Value;

                    decimal declaredValue = txtdeclared_value.Value;

                    // The declared value passes if it is within 5 of either total. Example: items
                    // 2 x 50 = 100 with freight 10 and declared 108 is 8 off the goods total but 2
                    // off 110, so it passes; declared 120 misses both and the user is asked.
                    if (Math.Abs(declaredValue - customsItemsPrice) <= 5m || Math.Abs(declaredValue - customsItemsPriceTotal) <= 5m)
                    {

                    }
                    else
                    {
                        if (XtraMessageBox.Show("发票明细(总价值)与打单信息(价值)不一致,是否以发票明细总价值为准？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                        {
                            // Accepting replaces the declared value with the goods total without
                            // charges, and this rule then sets no error.
                            txtdeclared_value.EditValue = customsItemsPrice;
                        }
                        else
                        {
                            context.SetError("", "发票明细(总价值)与打单信息(价值)不一致");
                        }
                    }
                }
            });


            // Server check of the sender company name for the selected channel. When channel or
            // name is blank the check returns an empty result, and any exception returns the same,
            // so a failing call never produces a message.
            ucValSenderCompany.SetValidate(txtsender_company, layItemSenderCompany, (textEdit) =>
            {
                try
                {
                    string shopcode = (string)txtchannel_code.EditValue;
                    string senderCompanyName = textEdit.Text.Trim();
                    if (string.IsNullOrWhiteSpace(shopcode) || string.IsNullOrWhiteSpace(senderCompanyName))
                    {
                        return string.Empty;
                    }
                    return _ffa_express_validateBLL.ValSenderCompanyName(shopcode, senderCompanyName);
                }
                catch
                {
                    return "";
                }
            });

            // Same pattern as the sender check, applied to the receiver company name.
            ucValReciverCompany.SetValidate(txtreceiver_company, layItemReciverCompany, (textEdit) =>
            {
                try
                {
                    string shopcode = (string)txtchannel_code.EditValue;
                    string receiverCompanyName = textEdit.Text.Trim();
                    if (string.IsNullOrWhiteSpace(shopcode) || string.IsNullOrWhiteSpace(receiverCompanyName))
                    {
                        return string.Empty;
                    }
                    return _ffa_express_validateBLL.ValReceiverCompanyName(shopcode, receiverCompanyName);
                }
                catch
                {
                    return "";
                }
            });
            // The receiver country code is passed along, but only channel and zip must be
            // non-blank; a blank country code is still sent.
            ucValReciverZip.SetValidate(txtreceiver_zipcode, layItemReciverZip, (textEdit) =>
            {
                try
                {
                    string shopcode = (string)txtchannel_code.EditValue;
                    string countrycode = txtreceiver_countrycode.Text.Trim();
                    string receiverZipcode = textEdit.Text.Trim();
                    if (string.IsNullOrWhiteSpace(shopcode) || string.IsNullOrWhiteSpace(receiverZipcode))
                    {
                        return string.Empty;
                    }

                    return _ffa_express_validateBLL.ValReceiverRemoteZipcode(shopcode, countrycode, receiverZipcode);
                }
                catch
                {
                    return "";
                }
            });

            // When the system sender is not used, seven sender fields must be non-blank and each
            // empty one gets its own error; province, zip code and email are not required here.
            userDXValidateExtender1.Custom((context) =>
            {
                if (!chkuse_sys_sender.Checked)
                {
                    //发件人信息
                    List<Control> senderControls = new List<Control>();
                    senderControls.Add(txtsender);
                    senderControls.Add(this.txtsender_company);
                    senderControls.Add(this.txtsender_address);
                    senderControls.Add(txtsender_country);
                    senderControls.Add(this.txtsender_countrycode);
                    senderControls.Add(this.txtsender_city);
                    senderControls.Add(this.txtsender_phone);

                    foreach (Control senCtr in senderControls)
                    {
                        if (string.IsNullOrWhiteSpace(senCtr.Text))
                        {
                            context.SetError(senCtr, "不能为空！");
                        }
                    }
                }
            });
            // _valSelectChannel holds the data needed before a channel can be chosen: receiver
            // country, cargo type, duty payment type, a positive weight, and a positive declared
            // value unless cargo type is 0.
            _valSelectChannel = new UserDXValidateExtender();
            _valSelectChannel.Custom((context) =>
            {

                //收件人信息
                if (string.IsNullOrWhiteSpace(txtreceiver_countrycode.Text))
                {
                    context.SetError(txtreceiver_countrycode, "不能为空！");
                }

                //物品信息
                if (string.IsNullOrWhiteSpace(txtcargo_type.Text))
                {
                    context.SetError(txtcargo_type, "不能为空！");
                }
                if (string.IsNullOrWhiteSpace(txtbill_duty_paymenttype.Text))
                {
                    context.SetError(txtbill_duty_paymenttype, "不能为空！");
                }

                if (Common.Utils.ObjToDecimal(txtdeclared_value.Text, 0) <= 0 && Common.Utils.ObjToInt(txtcargo_type.EditValue, -1) != 0)
                {
                    context.SetError(txtdeclared_value, "不能小于零！");
                }
                if (Common.Utils.ObjToDecimal(txtweight.Text, 0) <= 0)
                {
                    context.SetError(txtweight, "不能小于零！");
                }
            });
            // Submission gets one form-level error when the channel checks have not passed,
            // instead of repeating their field errors here.
            userDXValidateExtender1.Custom((context) =>
            {
                if (!_valSelectChannel.Validated)
                {
                    context.SetError("", "请选择出货渠道！");
                }
            });

            // Compares where tax numbers were entered with who pays duty. payment_types gets R
            // when the receiver has a VAT or EORI number, and later T when importer data has one
            // and the importer differs from the receiver. Example: payer R, receiver numbers
            // blank, separate importer with an EORI gives the first message; payer T, separate
            // importer with no numbers and a receiver VAT gives [R], which differs from T, so the
            // importer message is added.
            userDXValidateExtender1.Custom((context) =>
            {
                var not_consignee_taxnos = new List<string>();
                not_consignee_taxnos.Add(txtreceiver_taxno.Text.Trim());
                not_consignee_taxnos.Add(txtreceiver_eori.Text.Trim());

                var sold_to_taxnos = new List<string>();
                sold_to_taxnos.Add(this._soldToInfo?.sold_to_taxno);
                sold_to_taxnos.Add(this._soldToInfo?.sold_to_eori);

                var payment_types = new List<string>();
                if (not_consignee_taxnos.Any(x => !string.IsNullOrWhiteSpace(x)))
                {
                    payment_types.Add("R");
                }


                var msg = new List<string>();

                string duty_payment_type = (string)txtbill_duty_paymenttype.EditValue;

                //如果关税付款方式为收件人,税号写到收件人里
                if (duty_payment_type == "R" && (payment_types.Any(x => x != duty_payment_type) || (!chksold_to_is_receiver.Checked && sold_to_taxnos.Any(x => !string.IsNullOrWhiteSpace(x)))))
                {
                    msg.Add("[关税支付方式]为‘收件人’,请将 VAT、EORI 放在收件人资料");
                }

                //如果关税付款方式为为第三方
                if (duty_payment_type == "T")
                {

                    //如果关税付款方式为为第三方,进口商与收件人相同,税号写到收件人里
                    if (chksold_to_is_receiver.Checked)
                    {
                        if (payment_types.Any(x => x != "R"))
                        {
                            msg.Add("[关税支付方式]为‘第三方’且‘进口商与收件人相同’,请将 VAT、EORI 放在收件人资料");
                        }
                    }
                    else
                    {
                        if (sold_to_taxnos.Any(x => !string.IsNullOrWhiteSpace(x)))
                        {
                            payment_types.Add("T");
                        }

                        //如果关税付款方式为第三方,把税号写到进口商资料(以支付的哪个地方填写了税号为准)
                        if (payment_types.Any(x => x != duty_payment_type))
                        {
                            msg.Add("[关税支付方式]为‘第三方’,请将 VAT、EORI 放在进口商资料");
                        }
                    }
                }

                string txt = string.Join("\r\n", msg);
                // All messages are shown together in one box and also recorded as a single
                // form-level error joined by line breaks.
                if (msg.Any())
                {
                    XtraMessageBox.Show(txt, "提示");
                    context.SetError("", txt);
                }
            });

            // ValidateCommercialMode is registered as its own rule, ahead of the check that a
            // commercial mode is chosen.
            userDXValidateExtender1.Custom(this.ValidateCommercialMode);
          
            userDXValidateExtender1.Custom((context) =>
            {
                // EditValue goes through ToString, so a null value and a blank value both count as
                // no selection.
                if (string.IsNullOrWhiteSpace(txtcommercial_mode.EditValue?.ToString()))
                {
                    context.SetError(txtcommercial_mode,"请选择商业清关模式");
                }
            });
        }
    }
}

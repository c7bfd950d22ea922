/*
 * Registers the pre-alert form's input rules and builds the shipment DTO from its controls.
 * ValidateExtender attaches callbacks to two validate extenders. Per-control rules run on text
 * change, and form-wide checks are registered as custom rules. A separate extender,
 * _valSelectChannel, holds the receiver and cargo checks, and one rule on the main extender
 * reports its Validated state. GetData reads the same controls, the customs item grid and the
 * _soldToInfo field into an ffa_express_dto, adding customs and invoice-file data only when they
 * are present. The duty-payment rule and GetData both read _soldToInfo and chksold_to_is_receiver,
 * so both treat the importer the same way.
 */
using Common;
using Common.ImageLib;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using GlobalControl;
using GlobalControl.ValidateExtender;
using GalvaDex.Model.Express;
using GalvaDex.PrintClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace xml.Express
{
    public partial class frmPreAlertAdvanced : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only registers callbacks; nothing is checked when this runs. Each callback later reads
        /// the controls' current values and reports problems through context.SetError or the
        /// returned string.
        /// </summary>
        private void ValidateExtender()
        {
            //验证输入值（备案白名单）
            this.ucValSenderCompany.SetValidate(txtsender_company, layItemSenderCompany,
                textEdit =>
                {
                    // A blank or whitespace-only company name returns the same empty result as a
                    // whitelisted one, so only non-blank names are looked up with
                    // _sysShipperBLL.IsInWhiteList.
                    var companyname = textEdit.Text.Trim();
                    if (string.IsNullOrWhiteSpace(companyname))
                    {
                        return string.Empty;
                    }

                    if (!_sysShipperBLL.IsInWhiteList(companyname))
                    {
                        return "未备案";
                    }

                    return "";
                });

            //验证件数
            this.userDXValidateExtender1.OnTextChanged(txtquantity, context =>
            {
                // Zero and negative counts are both rejected; for example, "0" and "-3" each set
                // the error.
                if (Utils.ObjToInt(txtquantity.Text.Trim()) <= 0)
                {
                    context.SetError(txtquantity, "件数需要大于0的正整数");
                }
            });

            //验证重量
            this.userDXValidateExtender1.OnTextChanged(txtweight, context =>
            {
                if (Utils.StrToDecimal(txtweight.Text.Trim()) <= 0)
                {
                    context.SetError(txtweight, "重量需要大于0的值");
                }
            });

            this.userDXValidateExtender1.OnTextChanged(txtdeclared_value, context =>
            {
                // The declared value must be positive unless the cargo type's EditValue converts
                // to 0. The -1 fallback means an empty or unconvertible cargo type still needs a
                // value. With cargo type 0 and value 0 the check passes; with cargo type 1 and
                // value 0 it fails.
                if (Utils.ObjToInt(txtcargo_type.EditValue, -1) != 0 && Utils.StrToDecimal(txtdeclared_value.Text.Trim()) <= 0)
                {
                    context.SetError(txtdeclared_value, "申报需要大于0的值");
                }
            });

            //验证第三方账号
            userDXValidateExtender1.OnTextChanged(txtbill_account, context =>
            {
                // The as-cast yields null when nothing or a non-string is selected, and then no
                // account check is made.
                var payment_type = txtbill_paymenttype.EditValue as string;
                if (payment_type is null)
                {
                    return;
                }

                if (payment_type == enum_payment_type.Third_Party.Key)
                {
                    // The account is taken from the selected lookup row, not from the typed text,
                    // so text with no selected row still fails.
                    var selectedAccount = Getbill_accountSelectedRow();
                    if (string.IsNullOrWhiteSpace(selectedAccount?.account))
                    {
                        context.SetError(txtbill_account, "请填写第三方账号");
                    }
                }
            });
            //计费方式的，第三方账号
            userDXValidateExtender1.OnTextChanged(txtbill_duty_account, context =>
            {
                var payment_type = txtbill_duty_paymenttype.EditValue as string;
                if (payment_type is null)
                {
                    return;
                }

                if (payment_type == enum_payment_type.Third_Party.Key)
                {
                    var selectedAccount = Getbill_duty_accountSelectedRow();
                    if (string.IsNullOrWhiteSpace(selectedAccount?.account))
                    {
                        context.SetError(txtbill_duty_account, "请填写第三方账号");
                    }
                }
            });


            //验证报关信息
            userDXValidateExtender1.Custom(context =>
            {
                // When the item check fails, the error is set, the invoice tab and grid are
                // brought forward, and the method returns before the total comparison.
                if (!ValidateCustomItems())
                {
                    context.SetError("", "发票信息不明确");
                    tbcInfo.SelectedTabPage = xtraTabPage2;
                    dgvCustomsItems.Focus();
                    return;
                }

                var dataSource = dgvCustomsItems.DataSource as BindingList<ffa_express_customsitem_dto>;
                // With no customs items there is nothing to compare against the declared value.
                if (dataSource is null || dataSource.Count <= 0) return;
                // The invoice total is the sum of quantity × value per row. For example, rows 2×10
                // and 3×5 give 35; against a declared value of 30 this prompts. Only a total above
                // the declared value prompts, so a smaller total passes.
                var invoiceTotalAmount = dataSource.Sum(p => p.quantity * p.value);
                var declaredValue = Common.Utils.ObjToDecimal(txtdeclared_value.Text.Trim());
                if (invoiceTotalAmount > declaredValue)
                {
                    if (XtraMessageBox.Show("发票明细(总价值)与打单信息(价值)不一致,是否以发票明细总价值为准？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        // Choosing Yes replaces the declared value with the invoice total and sets
                        // no error for this rule.
                        txtdeclared_value.EditValue = invoiceTotalAmount;
                    }
                    else
                    {
                        context.SetError("", "发票明细(总价值)与打单信息(价值)不一致");
                    }
                }
            });

            //验证发件人
            userDXValidateExtender1.Custom(context =>
            {
                // Sender fields are required only when the system sender is not used. Province,
                // zip code, email and IOSS are not in this list. Each blank control gets its own
                // error.
                if (!chkuse_sys_sender.Checked)
                {
                    List<Control> controls = new List<Control> { };
                    controls.Add(txtsender);
                    controls.Add(txtsender_company);
                    controls.Add(txtsender_address);
                    controls.Add(txtsender_country);
                    controls.Add(txtsender_countrycode);
                    controls.Add(txtsender_city);
                    controls.Add(txtsender_phone);

                    foreach (var c in controls)
                    {
                        if (string.IsNullOrWhiteSpace(c.Text))
                        {
                            context.SetError(c, "不能为空！");
                        }
                    }
                }
            });

            //验证收件人
            _valSelectChannel = new UserDXValidateExtender();
            // A new extender is created on every call, and its rules cover the receiver country,
            // cargo type, duty payment type, declared value, weight and contents.
            this._valSelectChannel.Custom(context =>
            {
                if (string.IsNullOrWhiteSpace(txtreceiver_countrycode.Text))
                {
                    context.SetError(txtreceiver_countrycode, "不能为空！");
                }
                if (string.IsNullOrWhiteSpace(txtcargo_type.Text))
                {
                    context.SetError(txtcargo_type, "不能为空！");
                }
                if (string.IsNullOrWhiteSpace(txtbill_duty_paymenttype.Text))
                {
                    context.SetError(txtbill_duty_paymenttype, "不能为空！");
                }
                // This uses the same cargo-type exception as the declared-value text rule: a cargo
                // type of 0 skips the value check.
                if (Utils.ObjToDecimal(txtdeclared_value.Text) <= 0 && Utils.ObjToInt(txtcargo_type.EditValue, -1) != 0)
                {
                    context.SetError(txtdeclared_value, "不能小于零！");
                }
                if (Utils.ObjToDecimal(txtweight.Text) <= 0)
                {
                    context.SetError(txtweight, "不能小于零！");
                }
                if (string.IsNullOrWhiteSpace(txtcontents.Text))
                {
                    context.SetError(txtcontents, "不能为空！");
                }
            });
            userDXValidateExtender1.Custom(context =>
            {
                // This reports only what _valSelectChannel.Validated holds when the rule runs, as
                // one general error without a control.
                if (!_valSelectChannel.Validated)
                {
                    context.SetError("", "请选择出货渠道！");
                }
            });
            userDXValidateExtender1.Custom(context =>
            {
                if (string.IsNullOrWhiteSpace(txtchannel_code.Text))
                {
                    context.SetError(txtchannel_code, "请选择出货渠道！");
                }
            });


            //验证TAX和EORI,VAT和收件人相关联，EORI和进口商相关联
            userDXValidateExtender1.Custom(context =>
            {
                //处理VAT和EORI,收件人和进口商的关系
                List<string> recvList = new List<string>()
                {
                    txtreceiver_taxno.Text.Trim(),
                    txtreceiver_eori.Text.Trim()
                };

                // When _soldToInfo is null, both entries are null and count as blank below.
                List<string> soldToList = new List<string>()
                {
                    _soldToInfo?.sold_to_taxno,
                    _soldToInfo?.sold_to_eori
                };
                //关税支付方式为：收件人 进口商必须为收件人
                List<string> allowRecvLabelPaymentTypeList = new List<string>();
                // The list records where tax IDs were entered: "R" when the receiver has a VAT or
                // EORI, and "T" (added below) when the importer has one.
                if (recvList.Any(x => !string.IsNullOrWhiteSpace(x)))
                {
                    allowRecvLabelPaymentTypeList.Add("R");
                }

                var messages = new List<string>();
                // Only "R" and "T" lead to checks; any other duty payment type adds no message.
                var duty_payment_type = (string)txtbill_duty_paymenttype.EditValue;
                // For example, with duty type R, a blank receiver VAT/EORI, the importer not
                // marked as the receiver and an importer EORI, the list is {T}. "T" differs from
                // "R", so the message is added.
                if (duty_payment_type == "R")
                {
                    if (!chksold_to_is_receiver.Checked && soldToList.Any(x => !string.IsNullOrWhiteSpace(x)))
                    {
                        allowRecvLabelPaymentTypeList.Add("T");
                    }
                    if (allowRecvLabelPaymentTypeList.Any(x => x != duty_payment_type))
                    {
                        messages.Add("[关税支付方式]为‘收件人’,请将 VAT、EORI 放在收件人资料");
                    }
                }
                else if (duty_payment_type == "T")
                {
                    //第三方账号+关税支付方式 时需要判断收件人和进口商是否相同
                    if (chksold_to_is_receiver.Checked == true)
                    {
                        //关税支付方式为：第三方 进口商と收件人相同
                        if (allowRecvLabelPaymentTypeList.Any(x => x != "R"))
                        {
                            messages.Add("[关税支付方式]为‘第三方’且‘进口商与收件人相同’,请将 VAT、EORI 放在收件人资料");
                        }
                    }
                    else
                    {
                        // For example, with duty type T, the importer not marked as the receiver
                        // and a receiver VAT, the list holds "R". "R" differs from "T", so the
                        // importer message is added.
                        if (soldToList.Any(x => !string.IsNullOrWhiteSpace(x)))
                        {
                            allowRecvLabelPaymentTypeList.Add("T");
                        }

                        if (allowRecvLabelPaymentTypeList.Any(x => x != duty_payment_type))
                        {
                            messages.Add("[关税支付方式]为‘第三方’,请将 VAT、EORI 放在进口商资料");
                        }
                    }
                }

                // All messages are shown at once in a box and also set as one general error, one
                // per line.
                if (messages.Any())
                {
                    var msg = String.Join("\r\n", messages);
                    XtraMessageBox.Show(msg, "提示");
                    context.SetError("", msg);
                }
            });
        }


        /// <summary>
        /// Copies the current control values into a new DTO without running any validation. Most
        /// text is trimmed, while lookup values are cast straight from EditValue.
        /// </summary>
        public ffa_express_dto GetData()
        {
            ffa_express_dto model = new ffa_express_dto();
            model.refno = txtrefno.Text.Trim();
            model.refno1 = txtrefno1.Text.Trim();
            model.use_sys_sender = chkuse_sys_sender.Checked;
            model.sender = txtsender.Text.Trim();
            model.sender_company = txtsender_company.Text.Trim();
            model.sender_countrycode = txtsender_countrycode.Text.Trim();
            model.sender_countryname = txtsender_country.Text.Trim();
            model.sender_address = txtsender_address.Text.Trim();
            model.sender_provincecode = (string)txtsender_province.EditValue;
            model.sender_city = txtsender_city.Text.Trim();
            model.sender_zipcode = txtsender_zipcode.Text.Trim();
            model.sender_phone = txtsender_phone.Text.Trim();
            model.sender_email = txtsender_email.Text.Trim();
            model.sender_ioss = txtsender_ioss.Text.Trim();

            model.receiver = txtreceiver.Text.Trim();
            model.receiver_company = txtreceiver_company.Text.Trim();
            model.receiver_countrycode = txtreceiver_countrycode.Text.Trim();
            model.receiver_address = txtreceiver_address.Text.Trim();
            model.receiver_provincecode = (string)txtreceiver_province.EditValue;
            model.receiver_city = txtreceiver_city.Text.Trim();
            model.receiver_suburb = txtreceiver_suburb.Text.Trim();
            model.receiver_zipcode = txtreceiver_zipcode.Text.Trim();
            model.receiver_phone = txtreceiver_phone.Text.Trim();
            model.receiver_email = txtreceiver_email.Text.Trim();
            model.receiver_taxno = txtreceiver_taxno.Text.Trim();
            model.receiver_eori = txtreceiver_eori.Text.Trim();

            // ObjToInt and ObjToDecimal are given 0 as the fallback argument here.
            model.quantity = Utils.ObjToInt(txtquantity.EditValue, 0);
            model.weight = Utils.ObjToDecimal(txtweight.EditValue, 0);
            model.contents = txtcontents.Text.Trim();
            model.declared_value = Utils.ObjToDecimal(txtdeclared_value.Text.Trim());
            model.declared_currency = txtdeclared_currency.Text.Trim();
            model.cargo_type = Utils.ObjToInt(txtcargo_type.EditValue, 0);
            model.dg_content_id = txtdg_content_id.Text.Trim();
            model.product_code = (string)txtproduct_code.EditValue;
            model.bill_paymenttype = txtbill_paymenttype.EditValue as string;
            // The account fields are filled only for a third-party payment with a selected lookup
            // row; otherwise they keep their defaults. The account number comes from the text box,
            // and company, country and zip come from the row.
            if (model.bill_paymenttype == enum_payment_type.Third_Party.Key)
            {
                var selectedAccount = Getbill_accountSelectedRow();
                if (selectedAccount != null)
                {
                    model.bill_account = txtbill_account.Text.Trim();
                    model.bill_account_companyname = selectedAccount.companyname;
                    model.bill_account_countrycode = selectedAccount.countrycode;
                    model.bill_account_zipcode = selectedAccount.zipcode;
                }
            }
            model.bill_duty_paymenttype = txtbill_duty_paymenttype.EditValue as string;
            if (model.bill_duty_paymenttype == enum_payment_type.Third_Party.Key)
            {
                var selectedAccount = Getbill_duty_accountSelectedRow();
                if (selectedAccount != null)
                {
                    model.bill_duty_account = txtbill_duty_account.Text.Trim();
                    model.bill_duty_account_companyname = selectedAccount.companyname;
                    model.bill_duty_account_countrycode = selectedAccount.countrycode;
                    model.bill_duty_account_zipcode = selectedAccount.zipcode;
                }
            }

            // A null EditValue leaves channel_code null because of the null-conditional call.
            model.channel_code = txtchannel_code.EditValue?.ToString().Trim();
            model.special_exception = chkspecial_exception.Checked;
            model.delivery_confirm = (string)rdgdelivery_confirm.EditValue;

            // Customs info is attached only when the grid has items; otherwise model.customsInfo
            // is not set.
            var dataSource = dgvCustomsItems.DataSource as BindingList<ffa_express_customsitem_dto>;
            if (dataSource is not null && dataSource.Count > 0)
            {
                ffa_express_customsinfo_dto customsInfo = new ffa_express_customsinfo_dto();
                customsInfo.invoice_number = txtinvoice_number.Text.Trim();
                customsInfo.terms_of_shipment = (string)txtterms_of_shipment.EditValue;
                customsInfo.reason_for_export = txtreason_for_export.Text.Trim();
                // The declaration statement and special instructions are copied untrimmed, unlike
                // the other text fields.
                customsInfo.declaration_statement = txtdeclaration_statement.Text;
                customsInfo.special_instructions = txtspecial_instructions.Text;
                customsInfo.sold_to_is_receiver = chksold_to_is_receiver.Checked;
                customsInfo.form_type = (string)radcustom_form_type.EditValue;
                customsInfo.freight_charges = txtfreight_charges.Value;
                customsInfo.insurance_charges = txtinsurance_charges.Value;
                customsInfo.other_charges = txtother_charges.Value;
                // Copies from model rather than the controls, so the receiver fields above must be
                // assigned before this block.
                if (customsInfo.sold_to_is_receiver)
                {
                    customsInfo.sold_to_contact = model.receiver;
                    customsInfo.sold_to_company = model.receiver_company;
                    customsInfo.sold_to_address = model.receiver_address;
                    customsInfo.sold_to_countrycode = model.receiver_countrycode;
                    customsInfo.sold_to_zipcode = model.receiver_zipcode;
                    customsInfo.sold_to_city = model.receiver_city;
                    customsInfo.sold_to_provincecode = model.receiver_provincecode;
                    customsInfo.sold_to_phone = model.receiver_phone;
                    customsInfo.sold_to_taxno = model.receiver_taxno;
                    customsInfo.sold_to_eori = model.receiver_eori;
                    customsInfo.sold_to_ioss = model.receiver_ioss;
                }
                else
                {
                    // When the importer is not the receiver and _soldToInfo is null, all sold_to
                    // fields keep their defaults.
                    if (_soldToInfo is not null)
                    {
                        customsInfo.sold_to_contact = _soldToInfo.sold_to_contact;
                        customsInfo.sold_to_company = _soldToInfo.sold_to_company;
                        customsInfo.sold_to_address = _soldToInfo.sold_to_address;
                        customsInfo.sold_to_countrycode = _soldToInfo.sold_to_countrycode;
                        customsInfo.sold_to_zipcode = _soldToInfo.sold_to_zipcode;
                        customsInfo.sold_to_city = _soldToInfo.sold_to_city;
                        customsInfo.sold_to_provincecode = _soldToInfo.sold_to_provincecode;
                        customsInfo.sold_to_phone = _soldToInfo.sold_to_phone;
                        customsInfo.sold_to_taxno = _soldToInfo.sold_to_taxno;
                        customsInfo.sold_to_eori = _soldToInfo.sold_to_eori;
                        customsInfo.sold_to_ioss = _soldToInfo.sold_to_ioss;
                    }
                }

                // ToList makes a new list that holds the same item objects that are bound to the
                // grid.
                customsInfo.items = dataSource.ToList();
                model.customsInfo = customsInfo;
            }

            model.label_file_type = (string)txtlabel_file_type.EditValue;
            model.label_size = (string)txtlabel_pagezise.EditValue;

            model.PrintRequest = GetPrintRequest();

            // The record is stamped with the current session's user and company, and create_time
            // is local time from DateTime.Now.
            model.user_id = CurrentSession.uid;
            model.company_id = CurrentSession.company_id;
            model.create_user = CurrentSession.FullName;
            model.create_time = DateTime.Now;

            #region 物流专属
            // A null freight class becomes an empty string rather than null.
            model.freight_class = cmb_FreightClass.EditValue == null ? "" : cmb_FreightClass.EditValue.ToString().Trim();
            model.freight_volume_weight = Utils.ObjToDecimal(spin_DimWeight.EditValue, 0);
            model.weight_unit = cmb_weightUnit.EditValue.ToString();
            model.enable_paperless = chkenable_paperless.Checked;
            #endregion

            #region 文档
            // An invoice is attached only when the path is non-blank and the file exists. Only a
            // .jpg extension, in any letter case, selects JPEG; every other extension, .jpeg
            // included, is labeled PDF.
            if (!string.IsNullOrWhiteSpace(btnInvoiceFile.Text) && File.Exists(btnInvoiceFile.Text))
            {
                DocImage docImage = new() { Type = "INVOICE" };
                if (Path.GetExtension(btnInvoiceFile.Text).ToUpper() == ".JPG")
                {
                    docImage.ImageFormat = "JPEG";
                }
                else
                {
                    docImage.ImageFormat = "PDF";
                }

                if (docImage.ImageFormat == "PDF")
                {
                    // For PDF, the file's bytes are read as they are.
                    docImage.Image = File.ReadAllBytes(btnInvoiceFile.Text);
                }
                else
                {
                    // The using block disposes the image, which releases the file that
                    // Image.FromFile keeps open, after ImageHelper converts it to bytes.
                    using (Image image = Image.FromFile(btnInvoiceFile.Text))
                    {
                        docImage.Image = ImageHelper.BitmapToByte(image);
                    }
                }

                // Any earlier doc_images value is replaced by a one-entry list; when no file is
                // attached, doc_images is left unset.
                model.doc_images = new List<DocImage>() { docImage };
            };

            #endregion
            return model;
        }

    }
}

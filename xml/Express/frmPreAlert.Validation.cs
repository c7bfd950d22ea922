/*
 * Registers the validation rules for the shipment pre-alert form. ValidateExtender adds field
 * checks that run on text changes, and form-wide custom checks, to userDXValidateExtender1. It
 * also builds a separate _valSelectChannel extender for the channel fields, and a main-extender
 * rule reads that extender's Validated state. Each failure is recorded through context.SetError,
 * either on a control or with an empty target for a form-level message. The invoice-total rule and
 * the duty tax/EORI rule also show message boxes, and the invoice rule can overwrite the declared
 * value.
 */
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using GlobalControl;
using GlobalControl.ValidateExtender;
using GalvaDex.Model.Express;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common;
using GalvaDex.BLL.Manage.Shipping.Shipper;
using GalvaDex.BLL.Express;
using xml.Express.Controls;
using DevExpress.XtraLayout;


namespace xml.Express
{
    /// <summary>	
    /// 功  喻:欧洲预报单——登记发货
    /// </summary>
    public partial class frmPreAlert : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only registers rules. The lambdas run later, when the extenders evaluate them, so they
        /// read the fields and _sysShipperBLL as they are at that time.
        /// </summary>
        private void ValidateExtender()
        {
            // A blank company and a whitelisted company give the same empty result, so only a
            // non-blank company missing from the shipper whitelist gets the "未备案" message.
            ucValSenderCompany.SetValidate(txtsender_company, layItemSenderCompany, (textEdit) =>
            {
                var company = textEdit.Text.Trim();
                if (string.IsNullOrWhiteSpace(company))
                {
                    return string.Empty;
                }
                else if (!_sysShipperBLL.IsInWhiteList(company))
                {
                    return "未备案";
                }
                return "";
            });

            // Unparseable text converts to the default 0, so "abc", "0" and "-3" all fail.
            userDXValidateExtender1.OnTextChanged(txtquantity, (context) =>
            {
                if (Utils.ObjToInt(txtquantity.Text.Trim(), 0) <= 0)
                {
                    context.SetError(txtquantity, "件数需要大于0的正整数");
                }
            });

            // Same pattern with decimals: "0.5" passes, while blank or non-numeric text becomes 0
            // and fails.
            userDXValidateExtender1.OnTextChanged(txtweight, (context) =>
            {
                if (Utils.StrToDecimal(txtweight.Text.Trim(), 0M) <= 0)
                {
                    context.SetError(txtweight, "重量需要大于0的值");
                }
            });
            // The declared value must be positive unless cargo type is 0. A null or unparseable
            // cargo type maps to -1, so it still requires a value.
            userDXValidateExtender1.OnTextChanged(txtdeclared_value, (context) =>
            {
                if (Utils.ObjToInt(txtcargo_type.EditValue, -1) != 0 &&
                    Utils.StrToDecimal(txtdeclared_value.Text.Trim(), 0M) <= 0)
                {
                    context.SetError(txtdeclared_value, "申报需要大于0的值");
                }
            });

            userDXValidateExtender1.OnTextChanged(txtbill_account, (context =>
            {
                // Skips the check when the payment type is not a string, for example when nothing
                // is selected.
                if (!(txtbill_paymenttype.EditValue is string paytype))
                {
                    return;
                }

                if (paytype == enum_payment_type.Third_Party.Key)
                {
                    // If no account row is selected, the null result counts as blank and triggers
                    // the error.
                    if (string.IsNullOrWhiteSpace(Getbill_accountSelectedRow()?.account))
                    {
                        context.SetError(txtbill_account, "请填写第三方账号");
                    }
                }
            }));
            // Mirrors the bill-account rule for the duty payer's third-party account.
            userDXValidateExtender1.OnTextChanged(txtbill_duty_account, (context =>
            {
                if (!(txtbill_duty_paymenttype.EditValue is string paytype))
                {
                    return;
                }

                if (paytype == enum_payment_type.Third_Party.Key)
                {
                    if (string.IsNullOrWhiteSpace(Getbill_duty_accountSelectedRow()?.account))
                    {
                        context.SetError(txtbill_duty_account, "请填写第三方账号");
                    }
                }
            }));

            userDXValidateExtender1.Custom(context =>
            {
                // When the invoice items are invalid, it switches to the items tab, focuses the
                // grid and returns, so the totals are never compared.
                if (!ValidateCustomItems())
                {
                    context.SetError("", "发票信息不明确");
                    tbcInfo.SelectedTabPage = xtraTabPage2;
                    dgvCustomsItems.Focus();
                    return;
                }

                // The totals are compared only when the grid is bound to a non-empty BindingList
                // of customs items.
                if (dgvCustomsItems.DataSource is BindingList<ffa_express_customsitem_dto> items &&
                    items.Count > 0)
                {
                    var itemValue = items?.Sum(x => x.value * x.quantity) ?? 0;

                    var charge = itemValue +
                                 txtfreight_charges.Value +
                                 txtinsurance_charges.Value +
                                 txtother_charges.Value;

                    var declaredValue = txtdeclared_value.Value;

                    // Either total within 5 passes. Example: items 100 and freight 10, so charge
                    // is 110. Declared 108 gives differences 8 and 2, which passes. Declared 120
                    // gives 20 and 10, which prompts.
                    if (Math.Abs(declaredValue - itemValue) <= 5 ||
                        Math.Abs(declaredValue - charge) <= 5)
                        return;

                    if (XtraMessageBox.Show("发票明细(总价值)与打单信息(价值)不一致,是否以发票明细总价值为准？", "提示",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        // Choosing Yes replaces the declared value with the item total and records
                        // no error.
                        txtdeclared_value.EditValue = itemValue;
                    }
                    else
                    {
                        context.SetError("", "发票明细(总价值)与打单信息(价值)不一致");
                    }
                }
            });

            userDXValidateExtender1.Custom(context =>
            {
                if (!chkuse_sys_sender.Checked) //非使用系统发件人数据验证发件人信息
                {
                    var ctls = new List<Control>();
                    ctls.Add(txtsender);
                    ctls.Add(txtsender_company);
                    ctls.Add(txtsender_address);
                    ctls.Add(txtsender_country);
                    ctls.Add(txtsender_countrycode);
                    ctls.Add(txtsender_city);
                    ctls.Add(txtsender_phone);

                    // continue does not stop the loop, so every blank sender field among the seven
                    // gets its own error.
                    foreach (var ctl in ctls)
                    {
                        if (string.IsNullOrWhiteSpace(ctl.Text))
                        {
                            context.SetError(ctl, "不能为空！");
                            continue;
                        }
                    }
                }
            });



            // A separate extender for the fields needed to pick a channel. Its outcome feeds the
            // rule that starts at 196.
            _valSelectChannel = new UserDXValidateExtender();
            _valSelectChannel.Custom(context =>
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
                // Same condition as the rule at 62, but on untrimmed Text. Zero also fails despite
                // the "不能小于零" wording.
                if (Utils.ObjToDecimal(txtdeclared_value.Text, 0M) <= 0M &&
                    Utils.ObjToInt(txtcargo_type.EditValue, -1) != 0)
                {
                    context.SetError(txtdeclared_value, "不能小于零！");
                }
                if (Utils.ObjToDecimal(txtweight.Text, 0M) <= 0)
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
                // Reports a form-level error whenever the channel extender's Validated is false.
                if (!_valSelectChannel.Validated)
                {
                    context.SetError("", "请选择出货渠道！");
                }
            });

            // Checks that the duty payment type ("R" or "T") matches where the VAT/EORI numbers
            // were entered, receiver or importer.
            userDXValidateExtender1.Custom(context =>
            {
                var consigneeTaxAndEoRi = new List<string>()
                {
                    txtreceiver_taxno.Text.Trim(), txtreceiver_eori.Text.Trim()
                };

                var soldToTaxAndEori = new List<string>()
                {
                    _soldToInfo?.sold_to_taxno, _soldToInfo?.sold_to_eori
                };

                // Collects the payer codes implied by the filled fields. Any receiver tax number
                // or EORI adds "R".
                var correctPayType = new HashSet<string>();
                if (consigneeTaxAndEoRi.Any(x => !string.IsNullOrWhiteSpace(x)))
                {
                    correctPayType.Add("R");
                }

                var errors = new List<string>();

                var duty_payment_type = (string)txtbill_duty_paymenttype.EditValue;
                if (duty_payment_type == "R")
                {
                    // With "R", an importer that differs from the receiver and has its own
                    // VAT/EORI adds "T", which mismatches and errors. Example: receiver fields
                    // blank and importer EORI filled gives {T}, so it errors.
                    if (!chksold_to_is_receiver.Checked &&
                        soldToTaxAndEori.Any(x => !string.IsNullOrWhiteSpace(x)))
                    {
                        correctPayType.Add("T");
                    }

                    if (correctPayType.Any(x => x != duty_payment_type))
                    {
                        errors.Add("[关税支付方式]为‘收件人’,请将 VAT、EORI 放在收件人资料");
                    }
                }
                if (duty_payment_type == "T")
                {
                    if (chksold_to_is_receiver.Checked)
                    {
                        if (correctPayType.Any(x => x != "R"))
                        {
                            errors.Add("[关税支付方式]为‘第三方’且‘进口商与收件人相同’,请将 VAT、EORI 放在收件人资料");
                        }
                    }
                    else
                    {
                        // With "T" and a separate importer, a filled receiver VAT/EORI puts "R" in
                        // the set and errors. Only importer values give {T}, which passes.
                        if (soldToTaxAndEori.Any(x => !string.IsNullOrWhiteSpace(x)))
                        {
                            correctPayType.Add("T");
                        }

                        if (correctPayType.Any(x => x != duty_payment_type))
                        {
                            errors.Add("[关税支付方式]为‘第三方’,请将 VAT、EORI 放在进口商资料");
                        }
                    }

                }

                if (errors.Any())
                {
                    // All messages are joined with CRLF, shown once in a message box, and recorded
                    // as a single form-level error.
                    var msg = string.Join($"\r\n", errors);


                    XtraMessageBox.Show(msg, "提示");
                    context.SetError("", msg);
                    return;
                }
            });
        }

    }
}

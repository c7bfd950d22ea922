/*
 * Estimates landed cost (duties) for the shipment and fills the order form from a recipient lookup
 * keyed by reference number. For an estimate, GetLandedCost validates the request from
 * GetLandedCostRequsetData and runs the UPS landed-cost call inside a modal wait box. On success
 * it stores the reply in _landedCostResult, writes total duties to txttariff and shows a result
 * dialog. For a recipient lookup, GetRecipientInfo reads the form through GetBaseData and fetches
 * a filled dto. SetDataFromRecipient then writes that dto back to the form, and a background task
 * checks for an order prompt. The remaining handlers number grid rows, pick HS codes, toggle the
 * address button and refresh the invoice amount.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Common;
using DevExpress.XtraEditors;
using System.Threading.Tasks;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using GlobalControl;
using Common.Sync;
using tyme;
using Model.Garmerex;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using GalvaDex.Model.Express;
using GalvaDex.Model.UPS.API;
using xml.Utility;

namespace xml.Express
{
    public partial class frmExpress : DevExpress.XtraEditors.XtraForm
    {
        private void GetLandedCost()
        {
            // Messages are collected first, so the user sees every validation problem in one box,
            // and any message stops the service call.
            var errorInfo = new List<string>();

            var requestData = GetLandedCostRequsetData();

            if (requestData == null)
            {
                errorInfo.Add("请在发票信息栏中添加物品信息");
            }

            // When requestData is null, the null-conditional chain gives null, ?? false skips this
            // check, and the message from the null test is not added twice. An empty ShipmentItems
            // list makes Any() false, so the message is added.
            if (!requestData?.Shipment?.ShipmentItems?.Any() ?? false)
            {
                errorInfo.Add("请在发票信息栏中添加物品信息");
            }

            // The comparison ignores case, so "us" and "US" count as the same country. If the
            // request or shipment is null, ?? false skips the check.
            if (requestData?.Shipment?.ImportCountryCode.Equals(requestData?.Shipment?.ExportCountryCode, StringComparison.OrdinalIgnoreCase) ?? false)
            {
                errorInfo.Add("出口国家代码不能和进口国家代码相同");
            }

            if (errorInfo.Any())
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Join("\r\n", errorInfo), "预估总关税信息错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The service call runs through UserTaskBox.Start with a wait message and IsModel set.
            // The outcome comes back as an object carrying either Exception or Data.
            var result = UserTaskBox.Start(context =>
            {
                return SyncBridge.Run(() =>
                {
                    return _upsLandedCostBLL.GetUpsLandedCost(requestData);
                });
            }, "正在查询中……", type: 0, IsModel: true);

            if (result.Exception != null)
            {
                // The original exception is kept as the inner exception. btnTariff_Click has no
                // catch, so the exception leaves the click handler after its finally block
                // re-enables the button.
                throw new Exception(result.Exception.Message, result.Exception);
            }


            var ret = result.Data;

            // When ack is false, each error message goes on its own line. _landedCostResult and
            // txttariff keep their previous values, because they are assigned only after this
            // check.
            if (!ret.ack)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Join("\r\n", ret.errors.Select(x => x.message)), "预估总关税信息错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            _landedCostResult = ret;
            //总关税赋值
            txttariff.Text = ret.data.Shipment.TotalDuties.ToString();
            //弹窗显示结果
            var frm = new xml.Base.frmLandedCostResult();
            // The dialog is modal, so GetLandedCost returns only after the user closes the result
            // window.
            frm.SetData(ret.data);
            frm.ShowDialog();


        }


        private void btnTariff_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is disabled while the estimate runs, so repeated clicks cannot start
                // a second request. The finally block turns it back on after an early return or an
                // exception.
                this.btnTariff.Enabled = false;
                GetLandedCost();
            }
            finally
            {
                this.btnTariff.Enabled = true;
            }

        }

        #region 物品库存信息表



        private void gridView6_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Data rows have handles from 0 upward, so handle 0 shows "1" and handle 4 shows "5".
            // Negative handles, which the grid uses for non-data rows, keep their default text.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                // 自定义显示文本 = 行号（从1开始）
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        #endregion








        private void lcgreceiver_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            txtreceiver.Focus();
            // Only the _btn_to_address custom button starts a lookup here, and other buttons in
            // the group do nothing. The picture viewer is cleared and reloaded for the same
            // reference number before the recipient data is fetched.
            if (_btn_to_address != null && e.Button == _btn_to_address)
            {
                var cnum = txtcnum.Text.Trim();
                if (!string.IsNullOrWhiteSpace(cnum))
                {
                    pictureViewer.Clear();
                    pictureViewer.GetImage(cnum, true);
                    GetRecipientInfo();
                }
                else
                {
                    // With no reference number, no lookup runs and focus returns to txtcnum so the
                    // user can type one.
                    NotificationHelper.Info(this, "请输入参考号", "提示");
                    txtcnum.Focus();
                }
            }
        }



        private void rpiImportHSCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the button captioned "find" opens the picker, and the using block disposes the
            // dialog. The chosen code goes into the import_hscode cell of the focused row only
            // when the dialog returns OK.
            if (e.Button.Caption == "find")
            {
                using (var frm = new frmHSCode())
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        gridView6.SetFocusedRowCellValue("import_hscode", frm.ImportHSCode);
                    }
                }
            }
        }



        private void txtcontents_TextChanged(object sender, EventArgs e)
        {
            var txtContents = sender as MemoEdit;
            if (string.IsNullOrWhiteSpace(txtContents.Text?.Trim()))
            {
                return;
            }



        }



        /// <summary>
        /// 查询收件人信息
        /// </summary>
        private void GetRecipientInfo()
        {
            // This check sits outside the try block, so an empty reference number returns without
            // calling CleanContents.
            if (string.IsNullOrWhiteSpace(txtcnum.Text.Trim()))
            {
                // 如果参考号为空，则不查询
                return;
            }
            try
            {
                // The background call receives the object returned by TinyDeepCopy rather than
                // requestModel itself. The checkbox state is read here, outside the delegate
                // passed to UserTaskBox.Start.
                var requestModel = GetBaseData();
                var express = requestModel.TinyDeepCopy();
                var enableProductNameCombination = _btn_to_cargo_description.Checked;
                ffa_express_dto result = null;
                //显示后台任务等待效果
                var waitResult = UserTaskBox.Start<ffa_express_dto>(ev =>
                {
                    result = _ffa_expressBLL.GetRecipientInfo(express, enableProductNameCombination);
                    return result;
                }, "正在获取收件人信息....", 0, true);
                if (waitResult.Exception != null)
                {
                    // The rethrown exception is caught by the catch block below and shown as an
                    // error notification instead of reaching the caller.
                    throw new Exception(waitResult.Exception.Message, waitResult.Exception);
                }
                result = waitResult.Data;
                // A null result means the lookup found nothing, so the form is reset and the user
                // is told no address was returned.
                if (result == null)
                {
                    //清空表单        
                    this.Reset();
                    NotificationHelper.Info(this, "没有获取到收件人地址", "提示");
                }
                else
                {
                    // After the form is filled, the customs item grid columns are refit to the
                    // loaded items.
                    this.SetDataFromRecipient(result);
                    this.gridView6.BestFitColumns();
                }

                //异步验证
                if (result != null)
                {
                    // The prompt check is fire-and-forget, so GetRecipientInfo does not wait for
                    // it. Only product, receiver country, channel and sender account go into the
                    // validation model.
                    _ = Task.Run(() =>
                    {
                        var validateModel = new ffa_express
                        {
                            product_code = result.product_code,
                            receiver_countrycode = result.receiver_countrycode,
                            channel_code = result.channel_code,
                            sender_account = result.sender_account
                        };
                        var response = _ffa_express_validateBLL.GetExpressPrompt(validateModel);

                        // ✅ 安全地在主线程执行UI操作
                        this.BeginInvoke(new Action(() =>
                        {
                            // The tip dialog appears only when a response exists and reports
                            // HasTip, and it is disposed after it closes.
                            if (response != null && response.HasTip)
                            {
                                //弹出订单提示信息
                                using (var tipForm = new frmTip(response))
                                {
                                    tipForm.ShowDialog();
                                }
                            }
                        }));
                    });
                }
            }
            catch (Exception e)
            {
                NotificationHelper.Error(this, e.Message, "错误");
            }
            finally
            {
                // CleanContents runs after both success and failure once the try block is entered.
                this.CleanContents();
            }
        }
        /// <summary>
        /// 获取基础数据
        /// </summary>
        public ffa_express_dto GetBaseData()
        {
            // Builds a new dto from the current control values and touches no shared state. Most
            // text fields are trimmed, and numeric fields go through Common.Utils converters with
            // 0 as the fallback argument.
            var requestModel = new ffa_express_dto();

            #region 订单基本信息
            //是否使用预设发件人
            requestModel.use_sys_sender = chkuse_sys_sender.Checked;
            //参考号
            requestModel.refno = txtrefno.Text.Trim();
            //参考号1
            requestModel.refno1 = txtrefno1.Text.Trim();
            //客户发件人地址信息
            //发件人国家代码
            requestModel.sender_countrycode = txtsender_countrycode.Text.Trim();
            //发件人城市代码
            requestModel.sender_city = txtsender_city.Text.Trim();
            //收件人
            requestModel.receiver = txtreceiver.Text.Trim();
            //收件公司
            requestModel.receiver_company = txtreceiver_company.Text.Trim();
            //收件人地址
            requestModel.receiver_address = txtreceiver_address.Text.Trim();
            //收件人电话
            requestModel.receiver_phone = txtreceiver_phone.Text.Trim();
            //投寄件数
            requestModel.quantity = Common.Utils.ObjToInt(txtquantity.EditValue, 0);
            //重量
            requestModel.weight = Common.Utils.ObjToDecimal(txtweight.EditValue, 0);
            //计费模式
            requestModel.freight_class = cmb_FreightClass.EditValue==null?"": cmb_FreightClass.EditValue.ToString().Trim();
            //计泡重量
            requestModel.freight_volume_weight = Common.Utils.ObjToDecimal(spin_DimWeight.EditValue, 0);
            //申报价值
            requestModel.declared_value = Common.Utils.ObjToDecimal(txtdeclared_value.Text.Trim(), 0);
            //申报币种
            requestModel.declared_currency = txtdeclared_currency.Text.Trim();
            //物品描述
            requestModel.contents = txtcontents.Text.Trim();
            //转运品类目ID
            requestModel.dg_content_id = txtdg_content_id.Text.Trim();
            //产品代码
            requestModel.product_code = (string)txtproduct_code.EditValue;
            // The selected lookup row is cast with as, so product_object is null when nothing is
            // selected or the row is not an ems_kind.
            requestModel.product_object = txtproduct_code.GetSelectedDataRow() as ems_kind;
            //物品类型
            requestModel.cargo_type = Common.Utils.ObjToInt(txtcargo_type.EditValue, 0);
            //运费支付方式
            requestModel.bill_paymenttype = txtbill_paymenttype.EditValue as string;
            //运费付款账户
            requestModel.bill_account = txtbill_account.Text.Trim();
            //关务支付方式
            requestModel.bill_duty_paymenttype = txtbill_duty_paymenttype.EditValue as string;
            //关务付款账户
            requestModel.bill_duty_account = txtbill_duty_account.Text.Trim();
            //妥投规则
            requestModel.delivery_confirm = (string)rdgdelivery_confirm.EditValue;
            requestModel.weight_unit = cmb_weightUnit.EditValue.ToString();
            //渠道代码
            requestModel.channel_code = (string)txtchannel_code.EditValue;
            // Like product_object, channel_object is null unless the selected row is a
            // ffa_sp_channel_dto.
            requestModel.channel_object = txtchannel_code.GetSelectedDataRow() as GalvaDex.Model.Business.ffa_sp_channel_dto;
            #endregion

            #region 服务信息
            //三方接口服务代码
            if (!string.IsNullOrWhiteSpace((string)txtapi_service_code.EditValue))
            {
                // The service code and name are set only when a code is chosen. Otherwise both
                // keep the dto's defaults.
                requestModel.api_service_code = (string)txtapi_service_code.EditValue;
                requestModel.api_service_name = txtapi_service_code.Text.Trim();
            }
            #endregion

            #region 海关信息
            // Declaration statement, special instructions and other-fee instructions are copied
            // untrimmed. The four charge fields come from the editors' Value properties.
            var customsInfo = new ffa_express_customsinfo_dto();
            //发票号码
            customsInfo.invoice_number = txtinvoice_number.Text.Trim();
            customsInfo.terms_of_shipment = (string)txtterms_of_shipment.EditValue;
            //出口原因
            customsInfo.reason_for_export = txtreason_for_export.Text.Trim();
            //声明语句
            customsInfo.declaration_statement = txtdeclaration_statement.Text;
            //特别声明
            customsInfo.special_instructions = txtspecial_instructions.Text;
            customsInfo.other_fee_instructions = txtother_fee_instructions.Text;
            //出售给收件人
            customsInfo.sold_to_is_receiver = chksold_to_is_receiver.Checked;
            //清关表单类型
            customsInfo.form_type = (string)radcustom_form_type.EditValue;
            customsInfo.freight_charges = txtfreight_charges.Value;
            customsInfo.insurance_charges = txtinsurance_charges.Value;
            customsInfo.other_charges = txtother_charges.Value;
            customsInfo.discount_charges = txtdiscount_charges.Value;
            requestModel.customsInfo = customsInfo;
            #endregion

            #region 运单配件信息
            // packages is given the form's Packages property as it stands.
            requestModel.packages = this.Packages;
            #endregion

            return requestModel;
        }
        /// <summary>
        /// Writes a looked-up dto back into the form. Fields the dto leaves empty overwrite the
        /// controls, except the blocks guarded by null or blank checks below.
        /// </summary>
        public void SetDataFromRecipient(ffa_express_dto model)
        {
            #region 订单基本信息
            //收件人姓名
            this.txtreceiver.Text = model.receiver;
            //仓库代码
            this.txtreceiver_warehouse_code.Text = model.receiver_warehouse_code;
            //收件公司
            this.txtreceiver_company.Text = model.receiver_company;
            //收件人国家代码
            this.txtreceiver_countrycode.EditValue = model.receiver_countrycode;
            //收件人地址
            this.txtreceiver_address.Text = model.receiver_address;
            this.txtreceiver_address_cn.Text = model.receiver_address_cn;
            //判断中美联邦快递是否需要加载省区代码
            this.txtreceiver_province_Enter(null, null);
            //收件省区代码
            this.txtreceiver_province.EditValue = model.receiver_provincecode;
            this.txtreceiver_city_Enter(null, null);
            this.txtreceiver_city.ProcessText = model.receiver_city;
            this.txtreceiver_suburb.Text = model.receiver_suburb;
            //收件邮编
            this.txtreceiver_zipcode.Text = model.receiver_zipcode;
            //收件人电话
            this.txtreceiver_phone.Text = model.receiver_phone;
            //收件人邮箱
            this.txtreceiver_email.Text = model.receiver_email;
            //收件人门牌号
            this.txtreceiver_houseno.Text = model.receiver_houseno;
            //收件人的街道编码
            this.txtreceiver_address_code.Text = model.receiver_address_code;
            //收件人税号 FX-CPN FX-RVAT
            this.txtreceiver_taxno.Text = model.receiver_taxno;
            //欧盟安竹 FX-EURI UPS-RevAddr1 UPS-RevAddr2 UPS-RevAddr3 fedex-1101
            this.txtreceiver_eori.Text = model.receiver_eori;
            //投寄件数
            this.txtquantity.EditValue = model.quantity;
            //重量
            this.txtweight.EditValue = model.weight;
            //重量单位
            this.cmb_weightUnit.EditValue = string.IsNullOrWhiteSpace(model.weight_unit) ? this.cmb_weightUnit.EditValue : model.weight_unit;
            //物品描述
            this.txtcontents.Text = model.contents;
            //申报价值
            this.txtdeclared_value.EditValue = model.declared_value;
            //申报币种
            this.txtdeclared_currency.Text = model.declared_currency;
            //物品类型
            this.txtcargo_type.EditValue = model.cargo_type;
            //转运品类目ID
            this.txtdg_content_id.ProcessText = model.dg_content_id;
            //运费支付方式
            this.txtbill_paymenttype.EditValue = model.bill_paymenttype;
            // The label text changes only for B2B or B2C, compared without case. Any other value,
            // null included, leaves the previous label.
            this.txtcommercial_mode.EditValue = model.commercial_mode;
            if (string.Equals(model.commercial_mode, "B2B", StringComparison.OrdinalIgnoreCase))
            {
                this.lblreceiver_company_type.Text = "公司";
            }
            else if (string.Equals(model.commercial_mode, "B2C", StringComparison.OrdinalIgnoreCase))
            {
                this.lblreceiver_company_type.Text = "个人";
            }
            //运费付款账户
            if (!string.IsNullOrWhiteSpace(model.bill_account))
            {
                // The account number, company, country and zip code are passed to
                // RefreshBillAccountSource before the account text is written.
                var account = new GalvaDex.Model.Express.ffa_third_party_account();
                account.account = model.bill_account;
                account.companyname = model.bill_account_companyname;
                account.countrycode = model.bill_account_countrycode;
                account.zipcode = model.bill_account_zipcode;
                this.RefreshBillAccountSource(account);


                this.txtbill_account.Text = model.bill_account;
                //如果是第三方付款 并且付款账号有值，则显示账号输入框
                if (model.bill_paymenttype == enum_payment_type.Recipient.Key || model.bill_paymenttype == enum_payment_type.Third_Party.Key)
                {
                    // The account row is made visible only for Recipient or Third_Party payment
                    // with a non-empty account. Nothing here hides it again.
                    if (!string.IsNullOrWhiteSpace(this.txtbill_account.Text))
                    {
                        this.layoutControlItem28.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                }
            }
            //关务付款方式
            this.txtbill_duty_paymenttype.EditValue = model.bill_duty_paymenttype;
            //关务付款账户
            if (!string.IsNullOrWhiteSpace(model.bill_duty_account))
            {
                var account = new GalvaDex.Model.Express.ffa_third_party_account();
                account.account = model.bill_duty_account;
                account.companyname = model.bill_duty_account_companyname;
                account.countrycode = model.bill_duty_account_countrycode;
                account.zipcode = model.bill_duty_account_zipcode;
                this.RefreshBillDutyAccountSource(account);

                //如果是第三方付款 并且付款账号有值，则显示账号输入框
                if (model.bill_duty_paymenttype == enum_payment_type.Recipient.Key || model.bill_duty_paymenttype == enum_payment_type.Third_Party.Key)
                {
                    if (!string.IsNullOrWhiteSpace(model.bill_duty_account))
                    {
                        this.txtbill_duty_account.Text = model.bill_duty_account;
                    }
                }
            }
            //特殊情况
            this.chkspecial_exception.Checked = model.special_exception;
            //周六派送
            this.chk_saturday_delivery.Checked = model.is_saturday_delivery;
            //妥投规则
            this.rdgdelivery_confirm.EditValue = model.delivery_confirm ?? "";
            //出口类型
            this.txtexport_customs_type.EditValue = model.export_customs_type;
            //无纸化
            this.chkenable_paperless.Checked = model.enable_paperless;
            #endregion

            #region 海关信息
            // Without customs info, every customs control keeps its current value.
            if (model.customsInfo != null)
            {
                var customsInfo = model.customsInfo;
                //发票号码
                this.txtinvoice_number.Text = customsInfo.invoice_number;
                //起运条款
                this.txtterms_of_shipment.EditValue = customsInfo.terms_of_shipment;
                //出口原因
                this.txtreason_for_export.Text = customsInfo.reason_for_export;
                //特别声明
                this.txtspecial_instructions.Text = customsInfo.special_instructions;
                //声明语句
                this.txtdeclaration_statement.Text = customsInfo.declaration_statement;
                //其他费用说明
                this.txtother_fee_instructions.Text = customsInfo.other_fee_instructions;
                //清关表单类型
                this.radcustom_form_type.EditValue = customsInfo.form_type ?? "COMMERCIAL_INVOICE";
                //运费
                this.txtfreight_charges.Value = customsInfo.freight_charges;
                //保险费
                this.txtinsurance_charges.Value = customsInfo.insurance_charges;
                //其他费用
                this.txtother_charges.Value = customsInfo.other_charges;
                //已支付的折扣
                this.txtdiscount_charges.Value = customsInfo.discount_charges;
                //进口税费
                this.txttariff.Text = customsInfo.pre_import_tax.ToString();
                if (customsInfo.items != null)
                {
                    // BindingList wraps the given items list rather than copying it, so adds and
                    // removes in the grid change customsInfo.items and raise change notifications.
                    this.dgvCustomsItems.DataSource = new BindingList<ffa_express_customsitem_dto>(customsInfo.items);
                    this.gridView6.BestFitColumns();
                }
                //出售给收件人
                this.chksold_to_is_receiverChecked(customsInfo.sold_to_is_receiver);

                // _soldToInfo keeps a reference to the loaded customs dto for later use by the
                // form.
                this._soldToInfo = customsInfo;

                // The invoice amount is recalculated only after the charges and items above are
                // loaded.
                this.RefreshInvoiceAmount();
            }
            #endregion

            #region 运单配件信息
            // Packages is replaced only when the model has at least one package. A null or empty
            // list keeps the form's current packages.
            if (model.packages?.Any() == true)
            {
                this.Packages = model.packages;
            }
            #endregion
        }

        private void lcgreceiver_CustomButtonChecked(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // While automatic mode is checked, the manual address button is disabled. Unchecking
            // it turns the button back on.
            if (_btn_to_auto != null && e.Button == _btn_to_auto)
            {
                _btn_to_address.Enabled = false;
            }
        }
        private void lcgreceiver_CustomButtonUnchecked(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (this._btn_to_auto != null && e.Button == this._btn_to_auto)
            {
                _btn_to_address.Enabled = true;
            }
        }

        private void txtdiscount_charges_EditValueChanged(object sender, EventArgs e)
        {
            // Changing the discount recalculates the invoice amount, as loading customs data does.
            this.RefreshInvoiceAmount();
        }

        /// <summary>
        /// 香港UPS渠道且收件国在美国（US）或波多黎各（PR）
        /// </summary>
        bool IsHKUPS_TO_USORPR(string channel_code)
        {
            // Returns true when the channel's provider country is HK, or its second-level type is
            // the Hong Kong UPS key, and the receiver country text is US or PR in any case. For
            // example, an HK provider with "pr" gives true, while a non-matching channel gives
            // false whatever the country.
            var channel = _ffa_sp_channelBLL.GetDetailByChannelCode(channel_code);
            if (channel?.sp_provider?.countrycode == "HK" || channel?.sp_channel?.channel_type_second == enum_channel_type_second.香港UPS.Key)
            {
                if (new string[] { "US", "PR" }.Any(x => string.Equals(x, txtreceiver_countrycode.Text.Trim(), StringComparison.OrdinalIgnoreCase)))
                {
                    return true;
                }
            }
            return false;
        }
    }
}

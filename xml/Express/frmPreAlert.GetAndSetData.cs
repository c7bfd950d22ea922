/*
 * Moves pre-alert shipment data between the form's editors and an ffa_express_dto, in both
 * directions. GetData builds a new dto from the current control values. It adds billing and duty
 * account details from the selected account rows, customs info when the items grid has rows, the
 * print request, the session identity, an optional invoice file and any landed-cost result.
 * SetData does the reverse and fills the editors from a dto. Before setting the province, city and
 * account values, it calls their Enter handlers so each lookup list is loaded first. It stores the
 * dto in _update and the customs info in _soldToInfo, and GetData later reads _soldToInfo for the
 * sold-to fields.
 */
using Common;
using Common.LocalSettings;
using DevExpress.XtraGrid.Views.Grid;
using xml.Express.Utility;
using GlobalControl.Utilities;
using GalvaDex.Model.Express;
using GalvaDex.PrintClient;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using xml.Express;
using Common.ImageLib;


namespace xml.Express {
    public partial class frmPreAlert : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Builds a new dto on every call and changes no form state. Text boxes are trimmed,
        /// lookups are read through EditValue, and the steps run top to bottom so later sections
        /// can reuse values set earlier.
        /// </summary>
        public ffa_express_dto GetData()
        {
            var model = new ffa_express_dto();
            model.refno = txtrefno.Text.Trim();
            model.refno1 = txtrefno1.Text.Trim();
            #region 發件人相關數據
            model.use_sys_sender = chkuse_sys_sender.Checked;
            model.sender = txtsender.Text.Trim();
            model.sender_company = txtsender_company.Text.Trim();
            model.sender_countrycode = txtsender_countrycode.Text.Trim();
            model.sender_countryname = txtsender_country.Text.Trim();
            model.sender_address = txtsender_address.Text.Trim();
            // The province comes from EditValue, which is the selected key, not the displayed
            // text. The as cast gives null when nothing is selected.
            model.sender_provincecode = txtsender_province.EditValue as string;
            model.sender_city = txtsender_city.Text.Trim();
            model.sender_zipcode = txtsender_zipcode.Text.Trim();
            model.sender_phone = txtsender_phone.Text.Trim();
            model.sender_email = txtsender_email.Text.Trim();
            model.sender_ioss = txtsender_ioss.Text.Trim();
            #endregion
            #region 收件人相關數據

            model.receiver = txtreceiver.Text.Trim();
            model.receiver_company = txtreceiver_company.Text.Trim();
            model.receiver_countrycode = txtreceiver_countrycode.Text.Trim();
            model.receiver_address = txtreceiver_address.Text.Trim();
            model.receiver_provincecode = txtreceiver_province.EditValue as string;
            model.receiver_city = txtreceiver_city.Text.Trim();
            model.receiver_suburb = txtreceiver_suburb.Text.Trim();
            model.receiver_zipcode = txtreceiver_zipcode.Text.Trim();
            model.receiver_phone = txtreceiver_phone.Text.Trim();
            model.receiver_email = txtreceiver_email.Text.Trim();
            model.receiver_houseno = txtreceiver_houseno.Text.Trim();
            model.receiver_address_code = txtreceiver_address_code.Text.Trim();
            model.receiver_taxno = txtreceiver_taxno.Text.Trim();
            model.receiver_eori = txtreceiver_eori.Text.Trim();
            #endregion
            #region 包裹信息
            model.quantity = txtquantity.EditValue.ObjToInt();
            model.weight = txtweight.EditValue.ObjToDecimal();
            // This value is replaced further down by cmb_weightUnit.EditValue.ToString(), so the
            // later assignment is what the dto keeps.
            model.weight_unit = cmb_weightUnit.Text;
            model.contents = txtcontents.Text.Trim();
            model.declared_value = txtdeclared_value.Text.Trim().ObjToDecimal();
            model.declared_currency = txtdeclared_currency.Text.Trim();
            model.cargo_type = txtcargo_type.EditValue.ObjToInt();
            model.dg_content_id = txtdg_content_id.Text.Trim();
            #endregion
            #region 服務信息
            // The direct cast accepts null but throws on a value that is not a string, unlike the
            // as casts used for the payment types.
            model.product_code = (string)txtproduct_code.EditValue;
            model.bill_paymenttype = txtbill_paymenttype.EditValue as string;
            // Account details are copied only when the payment type is Recipient or Third_Party
            // and an account row is selected. For a sender-paid shipment every bill_account field
            // keeps the dto's default value.
            if (model.bill_paymenttype == enum_payment_type.Recipient.Key
                || model.bill_paymenttype == enum_payment_type.Third_Party.Key)
            {
                //甲方付款,使用第三方帐户
                var acct = Getbill_accountSelectedRow();
                if (acct != null)
                {
                    model.bill_account = txtbill_account.Text.Trim();
                    model.bill_account_companyname = acct.companyname;
                    model.bill_account_countrycode = acct.countrycode;
                    model.bill_account_zipcode = acct.zipcode;
                }
            }
            //关税支付方式
            model.bill_duty_paymenttype = txtbill_duty_paymenttype.EditValue as string;
            // The same rule applies to duties, checked on its own: freight can be sender-paid
            // while duties go to a third-party account, or the other way round.
            if (model.bill_duty_paymenttype == enum_payment_type.Recipient.Key
                || model.bill_duty_paymenttype == enum_payment_type.Third_Party.Key)
            {
                //甲方付款,使用第三方帐户
                var acct = Getbill_duty_accountSelectedRow();
                if (acct != null)
                {
                    model.bill_duty_account = txtbill_duty_account.Text.Trim();
                    model.bill_duty_account_companyname = acct.companyname;
                    model.bill_duty_account_countrycode = acct.countrycode;
                    model.bill_duty_account_zipcode = acct.zipcode;
                }
            }
            model.special_exception = chkspecial_exception.Checked;
            model.delivery_confirm = (string)rdgdelivery_confirm.EditValue;
            model.export_customs_type = txtexport_customs_type.EditValue.ObjToInt();
            model.commercial_mode = (string)txtcommercial_mode.EditValue;
            #endregion
            #region 海关信息
            // Customs info is built only when the grid's data source is a BindingList holding at
            // least one item. With an empty grid, model.customsInfo stays unset and the invoice,
            // charge and sold-to fields are dropped even if they are filled in.
            var items = dgvCustomsItems.DataSource as System.ComponentModel.BindingList<ffa_express_customsitem_dto>;
            if (items != null && items.Count > 0)
            {
                var customsInfo = new ffa_express_customsinfo_dto();
                customsInfo.invoice_number = txtinvoice_number.Text.Trim();
                customsInfo.terms_of_shipment = (string)txtterms_of_shipment.EditValue;
                customsInfo.reason_for_export = txtreason_for_export.Text.Trim();
                // The declaration statement and special instructions are taken as typed, without
                // the Trim used elsewhere.
                customsInfo.declaration_statement = txtdeclaration_statement.Text;
                customsInfo.special_instructions = txtspecial_instructions.Text;
                customsInfo.sold_to_is_receiver = chksold_to_is_receiver.Checked;
                customsInfo.form_type = (string)radcustom_form_type.EditValue;
                customsInfo.freight_charges = txtfreight_charges.Value;
                customsInfo.insurance_charges = txtinsurance_charges.Value;
                customsInfo.other_charges = txtother_charges.Value;
                // The tariff text is converted with 0 passed as StrToDecimal's default argument.
                customsInfo.pre_import_tax = Common.Utils.StrToDecimal(txttariff.Text, 0);//跨境电商口岸 修改 DHL Pre-Import Tax 的量 12-20
                // When checked, the sold-to party is copied from the receiver values read into
                // model above, so this must run after the receiver section. Receiver email is not
                // copied in this branch, while the _soldToInfo branch does copy sold_to_email.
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
                else if (_soldToInfo != null)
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
                    customsInfo.sold_to_email = _soldToInfo.sold_to_email;
                }

                // ToList puts the items into a new list, but the item objects are the same ones
                // the grid is editing.
                customsInfo.items = items.ToList();
                model.customsInfo = customsInfo;
            }
            #endregion
            #region 标签尺寸和文件格式
            model.label_file_type = (string)txtlabel_file_type.EditValue;
            model.label_size = (string)txtlabel_pagezise.EditValue;
            #endregion
            // The print request reads the same label file type and page size editors as the two
            // lines above.
            model.PrintRequest = GetPrintRequest();
            #region 加載Create信息
            // The session user and company, plus local time, are stamped on the dto each time
            // GetData runs.
            model.user_id = xml.CurrentSession.uid;
            model.company_id = xml.CurrentSession.company_id;
            model.create_user = xml.CurrentSession.FullName;
            model.create_time = DateTime.Now;
            #endregion
            // A null freight class becomes an empty string.
            model.freight_class = (cmb_FreightClass.EditValue == null)? "" : cmb_FreightClass.EditValue.ToString().Trim();
            model.freight_volume_weight = spin_DimWeight.EditValue.ObjToDecimal();
            model.weight_unit = cmb_weightUnit.EditValue.ToString();
            model.enable_paperless = chkenable_paperless.Checked;

            //发票图片
            if (!string.IsNullOrWhiteSpace(btnInvoiceFile.Text) && File.Exists(btnInvoiceFile.Text))
            {
                var img = new DocImage();
                img.Type = "INVOICE";
                if (Path.GetExtension(btnInvoiceFile.Text).ToUpper() == ".JPG")
                {
                    img.ImageFormat = "JPEG";
                }
                else
                {
                    img.ImageFormat = "PDF";
                }
                if (img.ImageFormat == "JPEG")
                {
                // The JPEG is loaded as an Image and converted with ImageHelper.BitmapToByte. The
                // using block disposes the Image, which releases the file Image.FromFile held
                // open.
                using (Image fileImage = Image.FromFile(btnInvoiceFile.Text))
                {

                  img.Image =  ImageHelper.BitmapToByte(fileImage);
                }              
                }
                else
                {
                    img.Image = File.ReadAllBytes(btnInvoiceFile.Text);
                }
                // doc_images is replaced by a list holding only this invoice.
                model.doc_images = new List<DocImage>() { img };
            }
            // The landed-cost result is applied only when one exists and its ack is true, and the
            // ?. guards against null. The dto and shipment are passed by ref, and this runs last
            // so its values are not overwritten by earlier steps.
            if (_landedCostResult?.ack == true)
            {
                var shipment = _landedCostResult.data.Shipment;
                Helpers.SetLandedCostToExpress(ref model, ref shipment);
            }
            return model;
        }
        
        /// <summary>
        /// Collects the document type keys for each ticked box, in the fixed order ADDRESS,
        /// ARCHIVE, REPORT, INVOICE. If no box is ticked, types is an empty list, not null.
        /// </summary>
        private documents_request GetPrintRequest()
        {
            var model = new documents_request();
            var types = new List<string>();
            if (chkisPrintLabel.Checked)//是否打印运单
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

            model.file_type = (string)txtlabel_file_type.EditValue;
            model.page_size = (string)txtlabel_pagezise.EditValue;
            model.types = types;
            return model;
        }
        /// <summary>
        /// Holds the instance last passed to SetData, not a copy.
        /// </summary>
        private ffa_express_dto _update;
        //加载要修改的事项
        public void SetData(ffa_express_dto model)
        {
            txtrefno.Text = model.refno;
            txtrefno1.Text = model.refno1;
            #region 发件人相关数据
            chkuse_sys_sender.Checked = model.use_sys_sender;
            txtsender.Text = model.sender;
            txtsender_company.Text = model.sender_company;
            // The country code is written through EditValue here, while GetData reads it back from
            // Text.
            txtsender_countrycode.EditValue = model.sender_countrycode;
            
            txtsender_address.Text = model.sender_address;

            // The Enter handlers are called directly with null arguments so their lookup data
            // loads before the value is set. For the sender city, txtsender_city_Enter loads
            // cities for the country code set above, so the country must be assigned first.
            txtsender_province_Enter(null, null);
            txtsender_province.EditValue = model.sender_provincecode;

            txtsender_city_Enter(null, null);
            txtsender_city.ProcessText = model.sender_city;
            txtsender_zipcode.Text = model.sender_zipcode;
            txtsender_phone.Text = model.sender_phone;
            txtsender_email.Text = model.sender_email;
            txtsender_ioss.Text = model.sender_ioss;
            #endregion
            #region 收件人相关数据
            
            txtreceiver.Text = model.receiver;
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
            #endregion
            #region 包裹信息
            txtquantity.EditValue = model.quantity;
            txtweight.EditValue = model.weight;
            // A blank saved unit keeps whatever unit the combo already shows.
            cmb_weightUnit.EditValue = !string.IsNullOrWhiteSpace(model.weight_unit) ? model.weight_unit : cmb_weightUnit.EditValue;
            txtcontents.Text = model.contents;
            txtdeclared_value.EditValue = model.declared_value;
            txtdeclared_currency.Text = model.declared_currency;
            txtcargo_type.EditValue = model.cargo_type;
            txtdg_content_id.ProcessText = model.dg_content_id;
            #endregion
            #region 服务信息
            txtproduct_code.EditValue = model.product_code;
            txtbill_paymenttype.EditValue = model.bill_paymenttype;

            // The account list is loaded before the account is set. The selected row is then given
            // the saved company name, country and zip, and GetData later reads these back from the
            // same row.
            txtbill_account_Enter(null, null);
            txtbill_account.Text = model.bill_account;
            if (!string.IsNullOrWhiteSpace(model.bill_account))
            {
                var acct = Getbill_accountSelectedRow();
                if (acct != null)
                {
                    acct.companyname = model.bill_account_companyname;
                    acct.countrycode = model.bill_account_countrycode;
                    acct.zipcode = model.bill_account_zipcode;
                }
            }
            //关税支付方式
            txtbill_duty_paymenttype.EditValue = model.bill_duty_paymenttype;

            // The duty account follows the same load-then-select-then-overwrite order as the
            // billing account.
            txtbill_duty_account_Enter(null, null);
            txtbill_duty_account.Text = model.bill_duty_account;
            if (!string.IsNullOrWhiteSpace(model.bill_duty_account))
            {
                var duty_acct = Getbill_duty_accountSelectedRow();
                if (duty_acct != null)
                {
                    duty_acct.companyname = model.bill_duty_account_companyname;
                    duty_acct.countrycode = model.bill_duty_account_countrycode;
                    duty_acct.zipcode = model.bill_duty_account_zipcode;
                }
            }
            chkspecial_exception.Checked = model.special_exception;
            // A null delivery confirmation is shown as an empty string in the radio group.
            rdgdelivery_confirm.EditValue = model.delivery_confirm ?? "";
            txtexport_customs_type.EditValue = model.export_customs_type ;
            txtcommercial_mode.EditValue = model.commercial_mode ;
            #endregion
            #region 海关信息
            // Without customs info, every customs editor and the items grid keep the values they
            // already had.
            if (model.customsInfo != null)
            {
                var customsInfo = model.customsInfo;
                txtinvoice_number.Text = customsInfo.invoice_number;              //订单编号 商业发票
                txtterms_of_shipment.EditValue = customsInfo.terms_of_shipment;   //DHL 付款类型
                txtreason_for_export.Text = customsInfo.reason_for_export;
                txtspecial_instructions.Text = customsInfo.special_instructions;
                txtdeclaration_statement.Text = customsInfo.declaration_statement;
                // A missing form type falls back to "PRO_FORMA_INVOICE".
                radcustom_form_type.EditValue = customsInfo.form_type ?? "PRO_FORMA_INVOICE";
                txtfreight_charges.Value = customsInfo.freight_charges;
                txtinsurance_charges.Value = customsInfo.insurance_charges;
                txtother_charges.Value = customsInfo.other_charges;
                txttariff.Text = customsInfo.pre_import_tax.ToString();//跨境电商口岸 修改 DHL Pre-Import Tax 的量 12-20
                if (customsInfo.items != null)
                {
                    // The BindingList wraps customsInfo.items rather than copying it, so grid edits change
                    // the loaded model's item list directly. When items is null, the grid keeps
                    // whatever data source it had before.
                    dgvCustomsItems.DataSource = new System.ComponentModel.BindingList<ffa_express_customsitem_dto>(customsInfo.items);
                }
                // The sold-to checkbox is set through its helper, and the customs info is kept in
                // _soldToInfo so GetData can reuse its sold-to fields when the box is unchecked.
                // The invoice amount is refreshed after the grid has its items.
                chksold_to_is_receiverChecked(customsInfo.sold_to_is_receiver);
                _soldToInfo = customsInfo;
                RefreshInvoiceAmount();
            }
            #endregion
            chkenable_paperless.Checked = model.enable_paperless;
            // Both validators are cleared only after all values are set, so the form starts out
            // clean after loading.
            userDXValidateExtender1.Clear();
            _valSelectChannel.Clear();
            // Assigned last, after every editor has been filled.
            _update = model;
        }
        #region 
        /// <summary>
        /// The Tag holds the country code from the last lookup, so cities are fetched only when the
        /// country changes. For example, with Tag "US" and country "US" the method returns at once;
        /// after changing to "CA" it reloads and sets Tag to "CA". A null Tag never equals the
        /// trimmed text, so the first call always runs a lookup.
        /// </summary>
        private void txtsender_city_Enter(object sender, EventArgs e)
        {
            if (txtsender_city.Tag as string == txtsender_countrycode.Text.Trim())//Tag存的是之前查询时的条件
            {
                return;
            }
            // The second argument to GetCityAndPost is passed as an empty string.
            var dt = _DHL_ESDBLL.GetCityAndPost(txtsender_countrycode.Text.Trim(), "");
            txtsender_city.Properties.DataSource = dt;
            txtsender_city.Tag = txtsender_countrycode.Text.Trim();
        }
        #endregion
    }
}

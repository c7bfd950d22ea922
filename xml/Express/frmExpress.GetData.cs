/*
 * Gathers what is entered on the shipment form into an ffa_express_dto: trimmed text fields,
 * billing and duty accounts, channel and API service, customs info with sold-to party, print
 * options, session stamps, optional document images and landed cost. GetData reads the controls in
 * a fixed order and calls GetPrintRequest for the document types to print. Beyond the controls it
 * reads the form fields _soldToInfo, _fenDanInfo, _landedCostResult, pictureViewer and Packages.
 * Image downloads run through UserTaskBox. If one fails, the error is logged and shown, and
 * GetData returns null instead of a partial dto.
 */
using Common;
using Common.Excel;
using Common.ImageLib;
using Common.Logger;
using Common.Serializer;
using DevExpress.Utils;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using GlobalControl;
using GalvaDex.BLL.Express;
using GalvaDex.BLL.Manage;
using GalvaDex.Model.Base;
using GalvaDex.Model.Business;
using GalvaDex.Model.DHL;
using GalvaDex.Model.Express;
using GalvaDex.Model.Manage;
using GalvaDex.Model.UPS.API;
using GalvaDex.WebService;
using GalvaDex.WebService.Service;
using Model.Garmerex;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using xml.Controls.PictureViewer;
using xml.Express.Utility;
using WorkResult = GlobalControl.WorkResult;

namespace xml.Express
{
    public partial class frmExpress : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns the filled dto, or null when an invoice or licence image download fails. With
        /// isLoadImage false, all image work is skipped and doc_images is never assigned, but
        /// picture rotations are still submitted.
        /// </summary>
        public ffa_express_dto GetData(bool isLoadImage = true)
        {
            // Lookup editors are read through EditValue cast with (string), so their value must be
            // a string or null, or the cast throws. declared_value is parsed from the editor text
            // rather than its EditValue. product_object is null when no row is selected or the row
            // is not an ems_kind.
            ffa_express_dto dto = new ffa_express_dto
            {
                refno = txtrefno.Text.Trim(),
                refno1 = txtrefno1.Text.Trim(),
                use_sys_sender = chkuse_sys_sender.Checked,
                sender = txtsender.Text.Trim(),
                sender_company = txtsender_company.Text.Trim(),
                sender_countrycode = txtsender_countrycode.Text.Trim(),
                sender_countryname = txtsender_country.Text.Trim(),
                sender_address = txtsender_address.Text.Trim(),
                sender_provincecode = (string)txtsender_province.EditValue,
                sender_city = txtsender_city.Text.Trim(),
                sender_zipcode = txtsender_zipcode.Text.Trim(),
                sender_phone = txtsender_phone.Text.Trim(),
                sender_email = txtsender_email.Text.Trim(),
                sender_ioss = txtsender_ioss.Text.Trim(),
                receiver = txtreceiver.Text.Trim(),
                receiver_company = txtreceiver_company.Text.Trim(),
                receiver_countrycode = txtreceiver_countrycode.Text.Trim(),
                receiver_countryname = txtreceiver_country.Text.Trim(),
                receiver_address = txtreceiver_address.Text.Trim(),
                receiver_provincecode = (string)txtreceiver_province.EditValue,
                receiver_city = txtreceiver_city.Text.Trim(),
                receiver_suburb = txtreceiver_suburb.Text.Trim(),
                receiver_zipcode = txtreceiver_zipcode.Text.Trim(),
                receiver_phone = txtreceiver_phone.Text.Trim(),
                receiver_email = txtreceiver_email.Text.Trim(),
                receiver_houseno = txtreceiver_houseno.Text.Trim(),
                receiver_taxno = txtreceiver_taxno.Text.Trim(),
                receiver_eori = txtreceiver_eori.Text.Trim(),
                receiver_address_code = txtreceiver_address_code.Text.Trim(),
                receiver_warehouse_code = txtreceiver_warehouse_code.Text.Trim(),
                quantity = Utils.ObjToInt(txtquantity.EditValue),
                weight = Utils.ObjToDecimal(txtweight.EditValue),
                contents = txtcontents.Text.Trim(),
                declared_value = Utils.ObjToDecimal(txtdeclared_value.Text.Trim()),
                declared_currency = txtdeclared_currency.Text.Trim(),
                cargo_type = Utils.ObjToInt(txtcargo_type.EditValue),
                dg_content_id = txtdg_content_id.Text.Trim(),
                product_code = (string)txtproduct_code.EditValue,
                product_object = txtproduct_code.GetSelectedDataRow() as ems_kind,
                bill_paymenttype = txtbill_paymenttype.EditValue as string
            };
            // Account fields are filled only when the payment type key equals the Recipient or
            // Third_Party key. For any other type they stay unset.
            bool billByAccount = dto.bill_paymenttype == enum_payment_type.Recipient.Key || dto.bill_paymenttype == enum_payment_type.Third_Party.Key;
            if (billByAccount)
            {
                // When this returns null, no account fields are set, even though the payment type
                // is Recipient or Third_Party.
                ffa_third_party_account billAccount = this.Getbill_accountSelectedRow();
                bool hasBillAccount = billAccount != null;
                if (hasBillAccount)
                {
                    // The account number comes from the editor text, while company, country and
                    // zip come from the selected account row.
                    dto.bill_account = this.txtbill_account.Text.Trim();
                    dto.bill_account_companyname = billAccount.companyname;
                    dto.bill_account_countrycode = billAccount.countrycode;
                    dto.bill_account_zipcode = billAccount.zipcode;
                }
            }
            // Duty billing follows the same rule as freight billing: its account fields are filled
            // only for Recipient or Third_Party with a selected row.
            dto.bill_duty_paymenttype = (this.txtbill_duty_paymenttype.EditValue as string);
            bool dutyByAccount = dto.bill_duty_paymenttype == enum_payment_type.Recipient.Key || dto.bill_duty_paymenttype == enum_payment_type.Third_Party.Key;
            if (dutyByAccount)
            {
                ffa_third_party_account dutyAccount = this.Getbill_duty_accountSelectedRow();
                bool hasDutyAccount = dutyAccount != null;
                if (hasDutyAccount)
                {
                    dto.bill_duty_account = this.txtbill_duty_account.Text.Trim();
                    dto.bill_duty_account_companyname = dutyAccount.companyname;
                    dto.bill_duty_account_countrycode = dutyAccount.countrycode;
                    dto.bill_duty_account_zipcode = dutyAccount.zipcode;
                }
            }
            dto.channel_code = (string)this.txtchannel_code.EditValue;
            // sp_rate_id below is taken from this row, so it depends on a channel row being
            // selected.
            dto.channel_object = (this.txtchannel_code.GetSelectedDataRow() as ffa_sp_channel_dto);
            // The code is the editor's value and the name is its display text. Both stay unset
            // when the value is blank.
            bool hasApiService = !string.IsNullOrWhiteSpace((string)this.txtapi_service_code.EditValue);
            if (hasApiService)
            {
                dto.api_service_code = (string)this.txtapi_service_code.EditValue;
                dto.api_service_name = this.txtapi_service_code.Text.Trim();
            }
            // Stays null when no channel row is selected.
            dto.sp_rate_id = ((dto.channel_object != null) ? dto.channel_object.sp_rate_id : null);
            dto.special_exception = this.chkspecial_exception.Checked;
            dto.is_saturday_delivery = chk_saturday_delivery.Checked;
            dto.delivery_confirm = (string)this.rdgdelivery_confirm.EditValue;
            dto.export_customs_type = Utils.ObjToInt(this.txtexport_customs_type.EditValue);
            dto.commercial_mode = (string)this.txtcommercial_mode.EditValue;
            // Customs info is built only when the grid is bound to a BindingList with at least one
            // row. With zero rows, dto.customsInfo stays unset even if invoice fields are filled
            // in.
            BindingList<ffa_express_customsitem_dto> bindingList = this.dgvCustomsItems.DataSource as BindingList<ffa_express_customsitem_dto>;
            bool hasCustomsItems = bindingList != null && bindingList.Count > 0;
            if (hasCustomsItems)
            {
                // The statement and instruction texts are not trimmed, unlike most fields.
                // pre_import_tax is parsed from the tariff text with 0m passed as the fallback.
                ffa_express_customsinfo_dto customsInfo = new ffa_express_customsinfo_dto
                {
                    invoice_number = this.txtinvoice_number.Text.Trim(),
                    terms_of_shipment = (string)this.txtterms_of_shipment.EditValue,
                    reason_for_export = this.txtreason_for_export.Text.Trim(),
                    declaration_statement = this.txtdeclaration_statement.Text,
                    special_instructions = this.txtspecial_instructions.Text,
                    other_fee_instructions = this.txtother_fee_instructions.Text,
                    sold_to_is_receiver = this.chksold_to_is_receiver.Checked,
                    form_type = (string)this.radcustom_form_type.EditValue,
                    freight_charges = this.txtfreight_charges.Value,
                    insurance_charges = this.txtinsurance_charges.Value,
                    other_charges = this.txtother_charges.Value,
                    discount_charges = this.txtdiscount_charges.Value,
                    pre_import_tax = Utils.StrToDecimal(this.txttariff.Text, 0m)
                };
                // Copies from the dto's receiver fields, which the initializer above has already
                // set, so this must run after it.
                if (customsInfo.sold_to_is_receiver)
                {
                    customsInfo.sold_to_contact = dto.receiver;
                    customsInfo.sold_to_company = dto.receiver_company;
                    customsInfo.sold_to_address = dto.receiver_address;
                    customsInfo.sold_to_countrycode = dto.receiver_countrycode;
                    customsInfo.sold_to_zipcode = dto.receiver_zipcode;
                    customsInfo.sold_to_city = dto.receiver_city;
                    customsInfo.sold_to_provincecode = dto.receiver_provincecode;
                    customsInfo.sold_to_phone = dto.receiver_phone;
                    customsInfo.sold_to_taxno = dto.receiver_taxno;
                    customsInfo.sold_to_eori = dto.receiver_eori;
                    customsInfo.sold_to_ioss = dto.receiver_ioss;
                }
                else
                {
                    // _soldToInfo is form state set outside this method. When it is null, every
                    // sold-to field stays empty.
                    bool hasSoldToInfo = this._soldToInfo != null;
                    if (hasSoldToInfo)
                    {
                        customsInfo.sold_to_contact = this._soldToInfo.sold_to_contact;
                        customsInfo.sold_to_company = this._soldToInfo.sold_to_company;
                        customsInfo.sold_to_address = this._soldToInfo.sold_to_address;
                        customsInfo.sold_to_countrycode = this._soldToInfo.sold_to_countrycode;
                        customsInfo.sold_to_zipcode = this._soldToInfo.sold_to_zipcode;
                        customsInfo.sold_to_city = this._soldToInfo.sold_to_city;
                        customsInfo.sold_to_provincecode = this._soldToInfo.sold_to_provincecode;
                        customsInfo.sold_to_phone = this._soldToInfo.sold_to_phone;
                        customsInfo.sold_to_taxno = this._soldToInfo.sold_to_taxno;
                        customsInfo.sold_to_eori = this._soldToInfo.sold_to_eori;
                        customsInfo.sold_to_ioss = this._soldToInfo.sold_to_ioss;
                        customsInfo.sold_to_email = this._soldToInfo.sold_to_email;
                    }
                }
                // ToList copies the grid's rows into a new list that holds the same item objects.
                customsInfo.items = bindingList.ToList<ffa_express_customsitem_dto>();
                dto.customsInfo = customsInfo;
            }
            // These are the same editors GetPrintRequest reads, so label_file_type and label_size
            // match PrintRequest.file_type and page_size.
            dto.label_file_type = (string)this.txtlabel_file_type.EditValue;
            dto.label_size = (string)this.txtlabel_pagezise.EditValue;
            dto.PrintRequest = this.GetPrintRequest();
            // Stamps the dto with the current session's user and company, and with the local clock
            // time.
            dto.user_id = CurrentSession.uid;
            dto.company_id = CurrentSession.company_id;
            dto.create_user = CurrentSession.FullName;
            dto.create_time = DateTime.Now;
            // An unselected freight class becomes an empty string, not null.
            dto.freight_class = ((this.cmb_FreightClass.EditValue == null) ? "" : this.cmb_FreightClass.EditValue.ToString().Trim());
            dto.freight_volume_weight = Utils.ObjToDecimal(this.spin_DimWeight.EditValue);
            // Calls ToString on the weight unit's EditValue, so a unit must be selected.
            dto.weight_unit = this.cmb_weightUnit.EditValue.ToString();
            dto.enable_paperless = this.chkenable_paperless.Checked;
            // The form's own _fenDanInfo and Packages objects are passed on as they are.
            dto.FenDanInfo = this._fenDanInfo;
            dto.packages = Packages;
            // Pending picture rotations are submitted before any images are gathered, and only
            // when the session holds role ID "138". The ?. skips the call when no viewer exists.
            bool canRotatePictures = CurrentSession.IsExistsRoleID("138");
            if (canRotatePictures)
            {
                this.pictureViewer?.SubmitPicRotate();
            }
            // Images are collected in this order: downloaded invoices, then the local invoice
            // file, then licence images. doc_images is assigned only if every download step
            // succeeded.
            if (isLoadImage)
            {
                List<DocImage> images = new List<DocImage>();
                bool hasInvoiceUrls = this.pictureViewer.InvocieUrls != null;
                if (hasInvoiceUrls)
                {
                    try
                    {
                        // The delegate fills a local list and appends it to images only at the
                        // end. With three URLs and the second one failing, none of them are added
                        // and the failure surfaces through workResult.
                        WorkResult workResult = UserTaskBox.Start(delegate (ProcessEventArges context)
                        {
                            List<DocImage> list = new List<DocImage>();
                            // Takes a snapshot of the URLs before looping over them.
                            string[] invoiceUrls = this.pictureViewer.InvocieUrls.ToArray();
                            for (int i = 0; i < invoiceUrls.Length; i++)
                            {
                                string invoiceUrl = invoiceUrls[i];
                                DocImage docImage = new DocImage();
                                docImage.Type = "INVOICE";
                                docImage.ImageFormat = "JPEG";
                                // Each URL is fetched, decoded as an image and re-encoded by
                                // ImageHelper.BitmapToByte. It is tagged INVOICE/JPEG whatever the
                                // source format.
                                using (Stream responseStream = WebRequest.Create(invoiceUrl).GetResponse().GetResponseStream())
                                {
                                    using (Image image = Image.FromStream(responseStream))
                                    {
                                        docImage.Image = ImageHelper.BitmapToByte(image);
                                    }
                                    list.Add(docImage);
                                }
                            }
                            images.AddRange(list?.ToArray());
                        }, "下载发票中……", 0, true);
                        // The task's exception is rethrown, keeping the original as inner
                        // exception, so the catch below handles logging and the message box for
                        // both failure paths.
                        bool invoiceFailed = (workResult.Exception != null);
                        if (invoiceFailed)
                        {
                            throw new Exception(workResult.Exception.Message, workResult.Exception);
                        }
                    }
                    catch (Exception ex)
                    {
                        this._log.Error(ex);
                        XtraMessageBox.Show("下载无纸化发票失败，请重试！信息：" + ex.Message, "下载无纸化发票");
                        // Returning null aborts the whole dto, so callers must check for null
                        // before using the result.
                        return null;
                    }
                }
                // The local invoice file is used only when the path text is non-blank and the file
                // exists on disk.
                bool hasInvoiceFile = !string.IsNullOrWhiteSpace(this.btnInvoiceFile.Text) && File.Exists(this.btnInvoiceFile.Text);
                if (hasInvoiceFile)
                {
                    DocImage item = new DocImage();
                    item.Type = "INVOICE";
                    // The extension is compared in upper case, so "a.jpg" and "a.JPG" are treated
                    // as JPEG. Any other extension, including ".jpeg", takes the PDF branch.
                    bool isJpg = Path.GetExtension(this.btnInvoiceFile.Text).ToUpper() == ".JPG";
                    if (isJpg)
                    {
                        item.ImageFormat = "JPEG";
                        // The file is decoded and re-encoded as a bitmap, and the using block
                        // releases it once encoded.
                        using (Image fileImage = Image.FromFile(this.btnInvoiceFile.Text))
                        {
                            item.Image = ImageHelper.BitmapToByte(fileImage);
                        }
                    }
                    else
                    {
                        item.ImageFormat = "PDF";
                        // A PDF is no picture: its bytes go as they are.
                        item.Image = File.ReadAllBytes(this.btnInvoiceFile.Text);
                    }
                    images.Add(item);
                }
                // Licence images are looked up by refno1 through _dhlInvoiceImageBLL. The stored
                // Img blob is decompressed into a sequence of byte arrays, and each becomes a
                // LICENCE/JPEG entry.
                bool hasRefno1 = !string.IsNullOrWhiteSpace(this.txtrefno1.Text);
                if (hasRefno1)
                {
                    try
                    {
                        WorkResult licenceResult = UserTaskBox.Start(delegate (ProcessEventArges context)
                        {
                            DHLInvoiceImage invoiceImageByRefno = this._dhlInvoiceImageBLL.GetInvoiceImageByRefno(this.txtrefno1.Text.Trim());
                            bool hasImage = invoiceImageByRefno != null;
                            if (hasImage)
                            {
                                // Unlike the invoice download, entries go straight into images. If
                                // this fails partway, GetData returns null anyway, so the partial
                                // list is never used.
                                foreach (byte[] data in BinarySerializer.DeCompressByte(invoiceImageByRefno.Img))
                                {
                                    DocImage licenceImage = new DocImage();
                                    licenceImage.Type = "LICENCE";
                                    licenceImage.ImageFormat = "JPEG";
                                    licenceImage.Image = data;
                                    images.Add(licenceImage);
                                }
                            }
                        }, "下载电讯牌号图片……", 0, true);
                        // Handled the same way as the invoice download: the failure is rethrown,
                        // logged, shown, and GetData returns null.
                        bool licenceFailed = (licenceResult.Exception != null);
                        if (licenceFailed)
                        {
                            throw new Exception(licenceResult.Exception.Message, licenceResult.Exception);
                        }
                    }
                    catch (Exception ex2)
                    {
                        this._log.Error(ex2);
                        XtraMessageBox.Show("下载电讯牌号失败，请重试:" + ex2.Message, "下载电讯牌号");
                        return null;
                    }
                }
                dto.doc_images = images;
            }
            // Landed cost is applied only when a result exists and its ack is true. Both dto and
            // shipment are passed by ref, so the helper may replace either object.
            bool hasLandedCost = this._landedCostResult != null && this._landedCostResult.ack;
            if (hasLandedCost)
            {
                Shipment shipment = this._landedCostResult.data.Shipment;
                Utility.Helpers.SetLandedCostToExpress(ref dto, ref shipment);
            }
            return dto;
        }

        /// <summary>
        /// Builds the print request from the four check boxes. Keys are added in the fixed order
        /// ADDRESS, ARCHIVE, REPORT, INVOICE. For example, label and invoice checked gives
        /// [ADDRESS.Key, INVOICE.Key]. With none checked, types is an empty list, not null.
        /// </summary>
        private documents_request GetPrintRequest()
        {
            List<string> list = new List<string>();
            if (this.chkisPrintLabel.Checked)
            {
                list.Add(enum_document_type.ADDRESS.Key);
            }
            if (this.chkarchive.Checked)
            {
                list.Add(enum_document_type.ARCHIVE.Key);
            }
            if (this.chkreport.Checked)
            {
                list.Add(enum_document_type.REPORT.Key);
            }
            if (this.chkPrintInvoice.Checked)
            {
                list.Add(enum_document_type.INVOICE.Key);
            }
            // file_type and page_size come from the same label editors that GetData copies into
            // label_file_type and label_size.
            return new documents_request
            {
                file_type = (string)this.txtlabel_file_type.EditValue,
                page_size = (string)this.txtlabel_pagezise.EditValue,
                types = list
            };
        }
    }
}

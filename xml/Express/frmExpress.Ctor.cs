/*
 * Builds the international express entry form. The constructor creates the service proxies and
 * local data access, binds every lookup editor, wires validation and the task-list events, and
 * finally resets the form. BindLookups fills the country, product, dangerous-goods, currency,
 * payment, terms and label editors from local data, remote services and enum tables.
 * ValidateCommercialMode is a validation rule that requires a receiver company for B2B customs
 * clearance.
 */
using Common;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using GalvaDex.BLL;
using GalvaDex.BLL.Business;
using GalvaDex.BLL.Express;
using GalvaDex.BLL.Garmerex;
using GalvaDex.BLL.Manage;
using GalvaDex.BLL.Manage.Business.Inquiry.SpPrice;
using GalvaDex.Model.Baidu.Aip;
using GalvaDex.Model.UPS;
using GalvaDex.Model.Express;
using GalvaDex.SQLite.BLL;
using GalvaDex.WebService.Utility;
using GlobalControl.ValidateExtender;
using System;
using System.Collections.Generic;
using System.Linq;

namespace xml.Express
{
    public partial class frmExpress : XtraForm
    {
        /// <summary>
        /// 国际快递录入
        /// </summary>
        public frmExpress()
        {
            // Must run first, because every later step uses designer-created controls.
            InitializeComponent();

            // Most back-end services are proxies from Hessian.Create. Only DHL_ESDBLL, the country
            // and zip-code data, and the XML settings store are created as local objects.
            _dhlInvoiceImageBLL = Hessian.Create<IDHLInvoiceImageBLL>();
            _ems_kindBLL = Hessian.Create<Iems_kindBLL>();
            _ffa_channel_selectBLL = Hessian.Create<Iffa_channel_selectBLL>();
            _ffa_expressBLL = Hessian.Create<Iffa_expressBLL>();
            _tb_celltypeBLL = Hessian.Create<Itb_celltypeBLL>();
            _upsService = Hessian.Create<wcf.gardevia.com.Areas.GalvaDex.Controllers.IUPSController>();
            _dhlService = Hessian.Create<wcf.gardevia.com.Areas.GalvaDex.Controllers.IDHLController>();
            _ffa_express_validateBLL = Hessian.Create<Iffa_express_validateBLL>();
            _inquiry_sp_price_settingBLL = Hessian.Create<Iffa_inquiry_sp_price_settingBLL>();
            _upsLandedCostBLL = Hessian.Create<IUpsLandedCostBLL>();
            _baiduTranslateBLL = Hessian.Create<IBaiduTranslateBLL>();
            _DHL_ESDBLL = new DHL_ESDBLL();
            _sys_oa_ups_limit_otherBLL = Hessian.Create<Isys_oa_ups_limit_otherBLL>();
            _HandelXmlFile = new HandelXmlFile();
            _ffa_sp_channelBLL = Hessian.Create<Iffa_sp_channelBLL>();
            _log = Common.Logger.LogHelper.GetCurrentClassLogger();

            // Finds the header button by its caption text, so chkuse_sys_sender is null if no
            // button in the group carries that caption.
            chkuse_sys_sender = lcgsender.CustomHeaderButtons.OfType<BaseButton>().FirstOrDefault(a => a.Caption == "系统发件人");

            // Runs before the item-selected handlers are subscribed and before validation is set
            // up, so those steps find the editors already holding their data sources.
            BindLookups();
            SubscribeItemSelected(txtsender_country, txtsender_countrycode);
            SubscribeItemSelected(txtreceiver_country, txtreceiver_countrycode);

            ValidateExtender();
            // The channel check gets ValidateChannelRequiredVolume as an extra custom rule, added
            // after ValidateExtender() has run.
            _valSelectChannel.Custom(ValidateChannelRequiredVolume);
            txtcnum.Leave += txtcnum_Leave;

            // These handlers are attached before Reset() runs.
            ucTaskList1.ExpressCompleted += UcTaskList1_ExpressCompleted;
            ucTaskList1.EditData += EditData;
            ucTaskList1.MessageHandle += UcTaskList1_MessageHandle;

            // Last step, taken once lookups, validation and handlers are all in place, to bring
            // the form to its starting state.
            Reset();
        }

        /// <summary>
        /// 绑定下拉数据：国家、产品、危险品、币种、付款方式、贸易条款、标签格式与尺寸
        /// </summary>
        private void BindLookups()
        {
            // One country table backs all the country editors. The name editors use Col002 as
            // value and text, while the code editors and the origin-country item use Col001.
            var countries = _DHL_ESDBLL.GetAllCountryName();
            foreach (var edit in new[] { txtsender_country, txtreceiver_country })
            {
                edit.Properties.DataSource = countries;
                edit.Properties.ValueMember = "Col002";
                edit.Properties.DisplayMember = "Col002";
            }
            foreach (var edit in new[] { txtsender_countrycode, txtreceiver_countrycode })
            {
                edit.Properties.DataSource = countries;
                edit.Properties.ValueMember = "Col001";
                edit.Properties.DisplayMember = "Col001";
            }
            glorigin_countrycode.DataSource = countries;
            glorigin_countrycode.ValueMember = "Col001";
            glorigin_countrycode.DisplayMember = "Col001";
            // City editors only get their member names here; this method assigns them no data
            // source.
            foreach (var edit in new[] { txtsender_city, txtreceiver_city })
            {
                edit.Properties.ValueMember = "Col005";
                edit.Properties.DisplayMember = "Col005";
            }

            // A null product list is replaced by an empty one, so the lookup still has a source.
            txtproduct_code.Properties.DataSource = _ems_kindBLL.GetAvailableList() ?? new List<global::Model.Garmerex.ems_kind>();
            txtproduct_code.Properties.ValueMember = "cemskind";
            txtproduct_code.Properties.DisplayMember = "cemskind";

            txtdg_content_id.Properties.DataSource = _tb_celltypeBLL.GetList(true)?.ToList();
            txtdg_content_id.Properties.ValueMember = "type";
            txtdg_content_id.Properties.DisplayMember = "type";

            // The channel lookup stores channel_code but shows channel_name. Like the account
            // editors below, it gets no data source here.
            txtchannel_code.Properties.ValueMember = "channel_code";
            txtchannel_code.Properties.DisplayMember = "channel_name";

            txtdeclared_currency.Properties.Items.AddRange(enum_currency.ALL());
            glcurrency.Items.AddRange(enum_currency.ALL());

            // Both payment-type editors list the enum_payment_type dictionary values, storing Key
            // and showing Name.
            foreach (var edit in new[] { txtbill_paymenttype, txtbill_duty_paymenttype })
            {
                edit.Properties.DataSource = enum_payment_type.Dictionary().Values.ToList();
                edit.Properties.ValueMember = "Key";
                edit.Properties.DisplayMember = "Name";
            }
            foreach (var edit in new[] { txtbill_account, txtbill_duty_account })
            {
                edit.Properties.ValueMember = "account";
                edit.Properties.DisplayMember = "account";
            }
            txtterms_of_shipment.Properties.DataSource = enum_terms_of_shipment.Dictionary().Values.ToList();
            txtterms_of_shipment.Properties.ValueMember = "Key";
            txtterms_of_shipment.Properties.DisplayMember = "Key";

            txtlabel_file_type.Properties.DataSource = enum_file_type.Dictionary().Values.ToList();
            txtlabel_file_type.Properties.ValueMember = "Key";
            txtlabel_file_type.Properties.DisplayMember = "Key";
            // Label defaults are the PDF file type and the Page_10_15 page size.
            txtlabel_file_type.EditValue = enum_file_type.PDF.Key;
            txtlabel_pagezise.Properties.DataSource = enum_page_size.Dictionary().Values.ToList();
            txtlabel_pagezise.Properties.ValueMember = "Key";
            txtlabel_pagezise.Properties.DisplayMember = "Key";
            txtlabel_pagezise.EditValue = enum_page_size.Page_10_15.Key;
        }

        /// <summary>
        /// B2B 以公司清关：收件人公司必填
        /// </summary>
        private void ValidateCommercialMode(UserDXValidateExtender context)
        {
            // The comparison ignores case. An EditValue that is not a string reads as null and
            // adds no error.
            if (string.Equals(txtcommercial_mode.EditValue as string, "B2B", StringComparison.OrdinalIgnoreCase)
                && string.IsNullOrWhiteSpace(txtreceiver_company.Text))
            {
                context.SetError(txtreceiver_company, "B2B 商业清关模式需填写收件人公司");
            }
        }
    }
}

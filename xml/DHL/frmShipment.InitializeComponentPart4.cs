/*
 * Binds editors and buttons to DevExpress layout items with captions, positions and sizes, fills
 * the sender group, and builds a settings panel of checkboxes and OK/Cancel buttons, each
 * registered with the enter-next, validation and paste extenders.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.ServiceModel;
using Common;
using Common.Excel;
using Common.LocalSettings;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraGrid.Views.Grid;
using GlobalControl;
using GlobalControl.CaptureImage;
using GalvaDex.LocalSettings;
using GalvaDex.Model;
using GalvaDex.Report;
using tyme;
using Common.Net.Http;
using Newtonsoft.Json;
using Microsoft.AspNet.SignalR.Client;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using static GlobalControl.ucMultiControl;

namespace xml.DHL
{
    /// <summary>
    /// 单一运单录入窗体
    /// </summary>
    public partial class frmShipment : XtraForm
    {
        /// <summary>
        /// Only assigns properties to existing fields, so every control and layout item it touches
        /// must already be constructed before this runs.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShipment));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions8 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            GlobalControl.ValidateExtender.RegexContext regexContext1 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext2 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext3 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext4 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext5 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext6 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext7 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext8 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext9 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext10 = new GlobalControl.ValidateExtender.RegexContext();
            //
            // layoutControlItem46
            //
            this.layoutControlItem46.Size = new System.Drawing.Size(526, 24);
            this.layoutControlItem46.Text = "电话";
            this.layoutControlItem46.TextSize = new System.Drawing.Size(60, 14);
            //
            // layoutControlItem47
            //
            this.layoutControlItem47.Control = this.txtcnEmail;
            this.layoutControlItem47.CustomizationFormText = "Email";
            this.layoutControlItem47.Location = new System.Drawing.Point(0, 226);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(526, 24);
            this.layoutControlItem47.Text = "Email";
            this.layoutControlItem47.TextSize = new System.Drawing.Size(60, 14);
            //
            // layoutControlItem33
            //
            this.layoutControlItem33.Control = this.cpcnprovince;
            this.layoutControlItem33.CustomizationFormText = "州/省";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 178);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(526, 24);
            this.layoutControlItem33.Text = "州/省";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(60, 14);
            //
            // layoutControlItem24
            //
            this.layoutControlItem24.Control = this.cbcelltype;
            this.layoutControlItem24.CustomizationFormText = "带电";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 250);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(526, 24);
            this.layoutControlItem24.Text = "带电";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(60, 14);
            //
            // layoutControlItem25
            //
            this.layoutControlItem25.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem25.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem25.Control = this.txtreceiver_address;
            this.layoutControlItem25.CustomizationFormText = "地址";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem25.MaxSize = new System.Drawing.Size(0, 92);
            this.layoutControlItem25.MinSize = new System.Drawing.Size(475, 80);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(526, 80);
            this.layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem25.Text = "地址";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(60, 14);
            //
            // layoutControlItem68
            //
            this.layoutControlItem68.Control = this.txtDutyType;
            this.layoutControlItem68.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem68.CustomizationFormText = "关税";
            this.layoutControlItem68.Location = new System.Drawing.Point(260, 322);
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Size = new System.Drawing.Size(266, 32);
            this.layoutControlItem68.Text = "关税";
            this.layoutControlItem68.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem68.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem68.TextToControlDistance = 5;
            //
            // layoutControlItem23
            //
            this.layoutControlItem23.Control = this.txtreceiver_suburb;
            this.layoutControlItem23.Location = new System.Drawing.Point(208, 152);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(114, 26);
            this.layoutControlItem23.Text = "区(U)";
            this.layoutControlItem23.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(30, 14);
            this.layoutControlItem23.TextToControlDistance = 5;
            //
            // layoutControlItem40
            //
            this.layoutControlItem40.Control = this.txtreceiver_taxno;
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 274);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(526, 24);
            this.layoutControlItem40.Text = "VAT号";
            this.layoutControlItem40.TextSize = new System.Drawing.Size(60, 14);
            //
            // layoutControlItem2
            //
            this.layoutControlItem2.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem2.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem2.Control = this.comctype;
            this.layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 322);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(260, 32);
            this.layoutControlItem2.Text = "货物类型";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem2.TrimClientAreaToControl = false;
            //
            // layoutControlItem51
            //
            this.layoutControlItem51.Control = this.txtShippment_EORI;
            this.layoutControlItem51.Location = new System.Drawing.Point(0, 298);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(526, 24);
            this.layoutControlItem51.Text = "EORI号";
            this.layoutControlItem51.TextSize = new System.Drawing.Size(60, 14);
            //
            // lygShipper
            //
            buttonImageOptions8.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions8.Image")));
            this.lygShipper.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("系统发件人", true, buttonImageOptions8, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, true, true, null, -1)});
            this.lygShipper.CustomizationFormText = "发件人";
            this.lygShipper.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.lygShipper.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem22,
            this.layoutControlItem1,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.layoutControlItem34,
            this.layoutControlItem30,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutcb_aclass,
            this.layoutControlItem58,
            this.layoutControlItem96,
            this.layoutControlItem97,
            this.layoutControlItem110,
            this.layoutControlItem39,
            this.layoutControlItem41,
            this.layItemSenderCompany});
            this.lygShipper.Location = new System.Drawing.Point(0, 26);
            this.lygShipper.Name = "lygShipper";
            this.lygShipper.Size = new System.Drawing.Size(527, 405);
            this.lygShipper.Text = "发件人";
            //
            // layoutControlItem22
            //
            this.layoutControlItem22.Control = this.txtshcomname;
            this.layoutControlItem22.CustomizationFormText = "公司名称";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(426, 24);
            this.layoutControlItem22.Text = "公司名称";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(60, 14);
            //
            // layoutControlItem1
            //
            this.layoutControlItem1.Control = this.btnshcode;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(429, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(37, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(37, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(37, 26);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            //
            // layoutControlItem20
            //
            this.layoutControlItem20.Control = this.btnShipperEdit;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(466, 0);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(37, 0);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(37, 26);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(37, 26);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            //
            // layoutControlItem21
            //
            this.layoutControlItem21.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem21.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem21.Control = this.txtshname;
            this.layoutControlItem21.CustomizationFormText = "名字";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(503, 24);
            this.layoutControlItem21.Text = "名字";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(60, 14);
            //
            // layoutControlItem28
            //
            this.layoutControlItem28.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem28.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem28.Control = this.txtshcity;
            this.layoutControlItem28.CustomizationFormText = "城市/邮编";
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 208);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(289, 26);
            this.layoutControlItem28.Text = "城市/邮编";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(60, 14);
            //
            // layoutControlItem29
            //
            this.layoutControlItem29.Control = this.cbshpostcode;
            this.layoutControlItem29.CustomizationFormText = "layoutControlItem29";
            this.layoutControlItem29.Location = new System.Drawing.Point(289, 208);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(181, 26);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            //
            // layoutControlItem34
            //
            this.layoutControlItem34.Control = this.btnShipperCountry;
            this.layoutControlItem34.CustomizationFormText = "layoutControlItem34";
            this.layoutControlItem34.Location = new System.Drawing.Point(470, 208);
            this.layoutControlItem34.MaxSize = new System.Drawing.Size(33, 26);
            this.layoutControlItem34.MinSize = new System.Drawing.Size(33, 26);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(33, 26);
            this.layoutControlItem34.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            //
            // layoutControlItem30
            //
            this.layoutControlItem30.Control = this.cbshprovince;
            this.layoutControlItem30.CustomizationFormText = "州/省";
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 234);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(503, 24);
            this.layoutControlItem30.Text = "州/省";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(60, 14);
            //
            // layoutControlItem31
            //
            this.layoutControlItem31.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem31.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem31.Control = this.txtshphone;
            this.layoutControlItem31.CustomizationFormText = "电话";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 258);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(503, 24);
            this.layoutControlItem31.Text = "电话";
            this.layoutControlItem31.TextSize = new System.Drawing.Size(60, 14);
            //
            // layoutControlItem32
            //
            this.layoutControlItem32.Control = this.txtshFax;
            this.layoutControlItem32.CustomizationFormText = "传真";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 282);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(503, 24);
            this.layoutControlItem32.Text = "传真";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(60, 14);
            //
            // layoutcb_aclass
            //
            this.layoutcb_aclass.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutcb_aclass.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutcb_aclass.Control = this.cb_aclass;
            this.layoutcb_aclass.CustomizationFormText = "服务类型";
            this.layoutcb_aclass.Location = new System.Drawing.Point(0, 306);
            this.layoutcb_aclass.Name = "layoutcb_aclass";
            this.layoutcb_aclass.Size = new System.Drawing.Size(503, 24);
            this.layoutcb_aclass.Text = "服务类型";
            this.layoutcb_aclass.TextSize = new System.Drawing.Size(60, 14);
            //
            // layoutControlItem96
            //
            this.layoutControlItem96.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem96.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem96.Control = this.cbshcontry;
            this.layoutControlItem96.CustomizationFormText = "国家";
            this.layoutControlItem96.Location = new System.Drawing.Point(0, 74);
            this.layoutControlItem96.Name = "layoutControlItem96";
            this.layoutControlItem96.Size = new System.Drawing.Size(289, 24);
            this.layoutControlItem96.Text = "国家";
            this.layoutControlItem96.TextSize = new System.Drawing.Size(60, 14);
            //
            // layoutControlItem97
            //
            this.layoutControlItem97.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem97.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem97.Control = this.cbshccode;
            this.layoutControlItem97.CustomizationFormText = "二字码";
            this.layoutControlItem97.Location = new System.Drawing.Point(289, 74);
            this.layoutControlItem97.Name = "layoutControlItem97";
            this.layoutControlItem97.Size = new System.Drawing.Size(214, 24);
            this.layoutControlItem97.Text = "二字码";
            this.layoutControlItem97.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem97.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem97.TextToControlDistance = 5;
            //
            // layoutControlItem110
            //
            this.layoutControlItem110.AllowHtmlStringInCaption = true;
            this.layoutControlItem110.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem110.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem110.Control = this.txtsender_address;
            this.layoutControlItem110.CustomizationFormText = "地址";
            this.layoutControlItem110.Location = new System.Drawing.Point(0, 98);
            this.layoutControlItem110.MinSize = new System.Drawing.Size(475, 80);
            this.layoutControlItem110.Name = "layoutControlItem110";
            this.layoutControlItem110.Size = new System.Drawing.Size(503, 110);
            this.layoutControlItem110.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem110.Text = "地址";
            this.layoutControlItem110.TextSize = new System.Drawing.Size(60, 14);
            //
            // layoutControlItem39
            //
            this.layoutControlItem39.Control = this.txtsender_taxno;
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 330);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(503, 24);
            this.layoutControlItem39.Text = "VAT号";
            this.layoutControlItem39.TextSize = new System.Drawing.Size(60, 14);
            //
            // layoutControlItem41
            //
            this.layoutControlItem41.Control = this.cbshCode;
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(429, 26);
            this.layoutControlItem41.Text = "代码";
            this.layoutControlItem41.TextSize = new System.Drawing.Size(60, 14);
            //
            // layoutControlItem50
            //
            this.layItemSenderCompany.Control = this.ucValSenderCompany;
            this.layItemSenderCompany.Location = new System.Drawing.Point(475, 26);
            this.layItemSenderCompany.Name = "layoutControlItem50";
            this.layItemSenderCompany.Size = new System.Drawing.Size(28, 24);
            this.layItemSenderCompany.TextSize = new System.Drawing.Size(0, 0);
            this.layItemSenderCompany.TextVisible = false;
            //
            // layoutControlItem64
            //
            this.layoutControlItem64.Control = this.btnInvoice;
            this.layoutControlItem64.CustomizationFormText = "layoutControlItem64";
            this.layoutControlItem64.Location = new System.Drawing.Point(739, 749);
            this.layoutControlItem64.MaxSize = new System.Drawing.Size(106, 34);
            this.layoutControlItem64.MinSize = new System.Drawing.Size(106, 34);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(106, 34);
            this.layoutControlItem64.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem64.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem64.TextVisible = false;
            //
            // layoutControlItem65
            //
            this.layoutControlItem65.Control = this.btnSave;
            this.layoutControlItem65.CustomizationFormText = "layoutControlItem65";
            this.layoutControlItem65.Location = new System.Drawing.Point(845, 749);
            this.layoutControlItem65.MaxSize = new System.Drawing.Size(119, 34);
            this.layoutControlItem65.MinSize = new System.Drawing.Size(119, 34);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(119, 34);
            this.layoutControlItem65.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem65.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem65.TextVisible = false;
            //
            // emptySpaceItem9
            //
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 749);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(223, 34);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            //
            // layoutControlItem91
            //
            this.layoutControlItem91.Control = this.btnRest;
            this.layoutControlItem91.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem91.CustomizationFormText = "layoutControlItem91";
            this.layoutControlItem91.Location = new System.Drawing.Point(964, 749);
            this.layoutControlItem91.MaxSize = new System.Drawing.Size(113, 34);
            this.layoutControlItem91.MinSize = new System.Drawing.Size(113, 34);
            this.layoutControlItem91.Name = "layoutControlItem91";
            this.layoutControlItem91.Size = new System.Drawing.Size(113, 34);
            this.layoutControlItem91.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem91.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem91.TextVisible = false;
            this.layoutControlItem91.TrimClientAreaToControl = false;
            //
            // layoutControlItem54
            //
            this.layoutControlItem54.Control = this.txtRef;
            this.layoutControlItem54.CustomizationFormText = "快件参考信息一";
            this.layoutControlItem54.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(349, 26);
            this.layoutControlItem54.Text = "参考信息一";
            this.layoutControlItem54.TextSize = new System.Drawing.Size(60, 14);
            //
            // layoutControlItem105
            //
            this.layoutControlItem105.Control = this.btnViewPicture;
            this.layoutControlItem105.CustomizationFormText = "layoutControlItem105";
            this.layoutControlItem105.Location = new System.Drawing.Point(349, 0);
            this.layoutControlItem105.Name = "layoutControlItem105";
            this.layoutControlItem105.Size = new System.Drawing.Size(37, 26);
            this.layoutControlItem105.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem105.TextVisible = false;
            //
            // layoutControlItem62
            //
            this.layoutControlItem62.Control = specialCountryAlter;
            this.layoutControlItem62.Location = new System.Drawing.Point(0, 431);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(1077, 27);
            this.layoutControlItem62.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem62.TextVisible = false;
            //
            // emptySpaceItem22
            //
            this.emptySpaceItem22.AllowHotTrack = false;
            this.emptySpaceItem22.Location = new System.Drawing.Point(386, 0);
            this.emptySpaceItem22.Name = "emptySpaceItem22";
            this.emptySpaceItem22.Size = new System.Drawing.Size(691, 26);
            this.emptySpaceItem22.TextSize = new System.Drawing.Size(0, 0);
            //
            // layoutControlItem26
            //
            this.layoutControlItem26.Control = this.ucOutputMessage1;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 649);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem26.Size = new System.Drawing.Size(1077, 100);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            this.layoutControlItem26.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // layoutControlItem27
            //
            this.layoutControlItem27.Control = this.btnInvoiceFile;
            this.layoutControlItem27.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem27.CustomizationFormText = "无纸化发票";
            this.layoutControlItem27.Location = new System.Drawing.Point(223, 749);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(475, 34);
            this.layoutControlItem27.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItem27.Text = "无纸化发票";
            this.layoutControlItem27.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem27.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem27.TextToControlDistance = 5;
            this.layoutControlItem27.TrimClientAreaToControl = false;
            //
            // emptySpaceItem23
            //
            this.emptySpaceItem23.AllowHotTrack = false;
            this.emptySpaceItem23.Location = new System.Drawing.Point(698, 749);
            this.emptySpaceItem23.MaxSize = new System.Drawing.Size(41, 0);
            this.emptySpaceItem23.MinSize = new System.Drawing.Size(41, 10);
            this.emptySpaceItem23.Name = "emptySpaceItem23";
            this.emptySpaceItem23.Size = new System.Drawing.Size(41, 34);
            this.emptySpaceItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem23.TextSize = new System.Drawing.Size(0, 0);
            //
            // splitterItem1
            //
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(0, 644);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(1077, 5);
            //
            // layoutControlItem8
            //
            this.layoutControlItem8.Control = this.ceAllowRestoreDockingLayout;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(374, 23);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            //
            // ceAllowRestoreDockingLayout
            //
            this.enterNextControlExtender1.SetEnterNext(this.ceAllowRestoreDockingLayout, true);
            regexContext1.EmptyMsg = null;
            regexContext1.ErrMsg = null;
            regexContext1.RegexExpression = null;
            regexContext1.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usValidate.SetError(this.ceAllowRestoreDockingLayout, regexContext1);
            this.ceAllowRestoreDockingLayout.Location = new System.Drawing.Point(12, 81);
            this.ceAllowRestoreDockingLayout.Name = "ceAllowRestoreDockingLayout";
            this.ocrPasteControl1.SetPasteText(this.ceAllowRestoreDockingLayout, true);
            this.ceAllowRestoreDockingLayout.Properties.Caption = "Save and restore dock window layouts";
            this.ceAllowRestoreDockingLayout.Size = new System.Drawing.Size(370, 19);
            this.ceAllowRestoreDockingLayout.TabIndex = 4;
            //
            // lcMain
            //
            this.lcMain.Controls.Add(this.ceAllowRestoreDockingLayout);
            this.enterNextControlExtender1.SetEnterNext(this.lcMain, true);
            this.lcMain.Location = new System.Drawing.Point(0, 0);
            this.lcMain.Name = "lcMain";
            this.ocrPasteControl1.SetPasteText(this.lcMain, true);
            this.lcMain.Root = null;
            this.lcMain.Size = new System.Drawing.Size(180, 120);
            this.lcMain.TabIndex = 0;
            //
            // layoutControlItem3
            //
            this.layoutControlItem3.Control = this.checkEdit1;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItem3.Name = "layoutControlItem8";
            this.layoutControlItem3.Size = new System.Drawing.Size(374, 23);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            //
            // checkEdit1
            //
            this.enterNextControlExtender1.SetEnterNext(this.checkEdit1, true);
            regexContext2.EmptyMsg = null;
            regexContext2.ErrMsg = null;
            regexContext2.RegexExpression = null;
            regexContext2.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usValidate.SetError(this.checkEdit1, regexContext2);
            this.checkEdit1.Location = new System.Drawing.Point(12, 81);
            this.checkEdit1.Name = "checkEdit1";
            this.ocrPasteControl1.SetPasteText(this.checkEdit1, true);
            this.checkEdit1.Properties.Caption = "Save and restore dock window layouts";
            this.checkEdit1.Size = new System.Drawing.Size(370, 19);
            this.checkEdit1.StyleController = this.layoutControl2;
            this.checkEdit1.TabIndex = 11;
            //
            // layoutControl2
            //
            this.layoutControl2.AllowCustomization = false;
            this.layoutControl2.Controls.Add(this.checkEdit1);
            this.layoutControl2.Controls.Add(this.ceDefaultEditGridViewInDetailForms);
            this.layoutControl2.Controls.Add(this.sbCancel);
            this.layoutControl2.Controls.Add(this.sbOK);
            this.layoutControl2.Controls.Add(this.ceAllowRestoreGridViewLayout);
            this.layoutControl2.Controls.Add(this.ceAllowRestoreLayoutControlLayout);
            this.layoutControl2.Controls.Add(this.ceAllowRestoreFormLayout);
            this.layoutControl2.Controls.Add(this.sbClearLayouts);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.enterNextControlExtender1.SetEnterNext(this.layoutControl2, true);
            this.layoutControl2.Location = new System.Drawing.Point(8, 8);
            this.layoutControl2.Name = "layoutControl2";
            this.ocrPasteControl1.SetPasteText(this.layoutControl2, true);
            this.layoutControl2.Root = this.lcgMain;
            this.layoutControl2.Size = new System.Drawing.Size(394, 307);
            this.layoutControl2.TabIndex = 13;
            this.layoutControl2.Text = "layoutControl1";
            //
            // ceDefaultEditGridViewInDetailForms
            //
            this.enterNextControlExtender1.SetEnterNext(this.ceDefaultEditGridViewInDetailForms, true);
            regexContext3.EmptyMsg = null;
            regexContext3.ErrMsg = null;
            regexContext3.RegexExpression = null;
            regexContext3.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usValidate.SetError(this.ceDefaultEditGridViewInDetailForms, regexContext3);
            this.ceDefaultEditGridViewInDetailForms.Location = new System.Drawing.Point(12, 104);
            this.ceDefaultEditGridViewInDetailForms.Name = "ceDefaultEditGridViewInDetailForms";
            this.ocrPasteControl1.SetPasteText(this.ceDefaultEditGridViewInDetailForms, true);
            this.ceDefaultEditGridViewInDetailForms.Properties.Caption = "Enable data editing within the grid";
            this.ceDefaultEditGridViewInDetailForms.Size = new System.Drawing.Size(370, 19);
            this.ceDefaultEditGridViewInDetailForms.StyleController = this.layoutControl2;
            this.ceDefaultEditGridViewInDetailForms.TabIndex = 10;
            //
            // sbCancel
            //
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.enterNextControlExtender1.SetEnterNext(this.sbCancel, true);
            regexContext4.EmptyMsg = null;
            regexContext4.ErrMsg = null;
            regexContext4.RegexExpression = null;
            regexContext4.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usValidate.SetError(this.sbCancel, regexContext4);
            this.sbCancel.Location = new System.Drawing.Point(287, 273);
            this.sbCancel.Name = "sbCancel";
            this.ocrPasteControl1.SetPasteText(this.sbCancel, true);
            this.sbCancel.Size = new System.Drawing.Size(95, 22);
            this.sbCancel.StyleController = this.layoutControl2;
            this.sbCancel.TabIndex = 9;
            this.sbCancel.Text = "&Cancel";
            //
            // sbOK
            //
            this.sbOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.enterNextControlExtender1.SetEnterNext(this.sbOK, true);
            regexContext5.EmptyMsg = null;
            regexContext5.ErrMsg = null;
            regexContext5.RegexExpression = null;
            regexContext5.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usValidate.SetError(this.sbOK, regexContext5);
            this.sbOK.Location = new System.Drawing.Point(193, 273);
            this.sbOK.Name = "sbOK";
            this.ocrPasteControl1.SetPasteText(this.sbOK, true);
            this.sbOK.Size = new System.Drawing.Size(90, 22);
            this.sbOK.StyleController = this.layoutControl2;
            this.sbOK.TabIndex = 8;
            this.sbOK.Text = "&OK";
            //
            // ceAllowRestoreGridViewLayout
            //
            this.enterNextControlExtender1.SetEnterNext(this.ceAllowRestoreGridViewLayout, true);
            regexContext6.EmptyMsg = null;
            regexContext6.ErrMsg = null;
            regexContext6.RegexExpression = null;
            regexContext6.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usValidate.SetError(this.ceAllowRestoreGridViewLayout, regexContext6);
            this.ceAllowRestoreGridViewLayout.Location = new System.Drawing.Point(12, 58);
            this.ceAllowRestoreGridViewLayout.Name = "ceAllowRestoreGridViewLayout";
            this.ocrPasteControl1.SetPasteText(this.ceAllowRestoreGridViewLayout, true);
            this.ceAllowRestoreGridViewLayout.Properties.Caption = "Save and restore grid control layouts";
            this.ceAllowRestoreGridViewLayout.Size = new System.Drawing.Size(370, 19);
            this.ceAllowRestoreGridViewLayout.StyleController = this.layoutControl2;
            this.ceAllowRestoreGridViewLayout.TabIndex = 7;
            //
            // ceAllowRestoreLayoutControlLayout
            //
            this.enterNextControlExtender1.SetEnterNext(this.ceAllowRestoreLayoutControlLayout, true);
            regexContext7.EmptyMsg = null;
            regexContext7.ErrMsg = null;
            regexContext7.RegexExpression = null;
            regexContext7.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usValidate.SetError(this.ceAllowRestoreLayoutControlLayout, regexContext7);
            this.ceAllowRestoreLayoutControlLayout.Location = new System.Drawing.Point(12, 35);
            this.ceAllowRestoreLayoutControlLayout.Name = "ceAllowRestoreLayoutControlLayout";
            this.ocrPasteControl1.SetPasteText(this.ceAllowRestoreLayoutControlLayout, true);
            this.ceAllowRestoreLayoutControlLayout.Properties.Caption = "Save and restore control layout within forms";
            this.ceAllowRestoreLayoutControlLayout.Size = new System.Drawing.Size(370, 19);
            this.ceAllowRestoreLayoutControlLayout.StyleController = this.layoutControl2;
            this.ceAllowRestoreLayoutControlLayout.TabIndex = 6;
            //
            // ceAllowRestoreFormLayout
            //
            this.enterNextControlExtender1.SetEnterNext(this.ceAllowRestoreFormLayout, true);
            regexContext8.EmptyMsg = null;
            regexContext8.ErrMsg = null;
            regexContext8.RegexExpression = null;
            regexContext8.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usValidate.SetError(this.ceAllowRestoreFormLayout, regexContext8);
            this.ceAllowRestoreFormLayout.Location = new System.Drawing.Point(12, 12);
            this.ceAllowRestoreFormLayout.Name = "ceAllowRestoreFormLayout";
            this.ocrPasteControl1.SetPasteText(this.ceAllowRestoreFormLayout, true);
            this.ceAllowRestoreFormLayout.Properties.Caption = "Save and restore Detail View layouts";
            this.ceAllowRestoreFormLayout.Size = new System.Drawing.Size(370, 19);
            this.ceAllowRestoreFormLayout.StyleController = this.layoutControl2;
            this.ceAllowRestoreFormLayout.TabIndex = 5;
            //
            // sbClearLayouts
            //
            this.enterNextControlExtender1.SetEnterNext(this.sbClearLayouts, true);
            regexContext9.EmptyMsg = null;
            regexContext9.ErrMsg = null;
            regexContext9.RegexExpression = null;
            regexContext9.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usValidate.SetError(this.sbClearLayouts, regexContext9);
            this.sbClearLayouts.Location = new System.Drawing.Point(12, 225);
            this.sbClearLayouts.Name = "sbClearLayouts";
            this.ocrPasteControl1.SetPasteText(this.sbClearLayouts, true);
            this.sbClearLayouts.Size = new System.Drawing.Size(370, 22);
            this.sbClearLayouts.StyleController = this.layoutControl2;
            this.sbClearLayouts.TabIndex = 4;
            this.sbClearLayouts.Text = "Clear Layouts";
            //
            // lcgMain
            //
            this.lcgMain.CustomizationFormText = "lcgMain";
            this.lcgMain.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.lcgMain.GroupBordersVisible = false;
            this.lcgMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.emptySpaceItem5,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem3});
            this.lcgMain.Name = "lcgMain";
            this.lcgMain.Size = new System.Drawing.Size(394, 307);
            this.lcgMain.TextVisible = false;
            //
            // layoutControlItem4
            //
            this.layoutControlItem4.Control = this.ceAllowRestoreFormLayout;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem2";
            this.layoutControlItem4.Size = new System.Drawing.Size(374, 23);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            //
            // layoutControlItem5
            //
            this.layoutControlItem5.Control = this.ceAllowRestoreLayoutControlLayout;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem5.Name = "layoutControlItem3";
            this.layoutControlItem5.Size = new System.Drawing.Size(374, 23);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            //
            // layoutControlItem6
            //
            this.layoutControlItem6.Control = this.ceAllowRestoreGridViewLayout;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem6.Name = "layoutControlItem4";
            this.layoutControlItem6.Size = new System.Drawing.Size(374, 23);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            //
            // layoutControlItem7
            //
            this.layoutControlItem7.Control = this.sbClearLayouts;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 213);
            this.layoutControlItem7.Name = "layoutControlItem1";
            this.layoutControlItem7.Size = new System.Drawing.Size(374, 26);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            //
            // emptySpaceItem3
            //
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 115);
            this.emptySpaceItem3.Name = "emptySpaceItem1";
            this.emptySpaceItem3.Size = new System.Drawing.Size(374, 98);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            //
            // emptySpaceItem4
            //
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 239);
            this.emptySpaceItem4.Name = "emptySpaceItem2";
            this.emptySpaceItem4.Size = new System.Drawing.Size(374, 22);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            //
            // emptySpaceItem5
            //
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 261);
            this.emptySpaceItem5.Name = "emptySpaceItem3";
            this.emptySpaceItem5.Size = new System.Drawing.Size(181, 26);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            //
            // layoutControlItem9
            //
            this.layoutControlItem9.Control = this.sbOK;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem9.Location = new System.Drawing.Point(181, 261);
            this.layoutControlItem9.Name = "layoutControlItem5";
            this.layoutControlItem9.Size = new System.Drawing.Size(94, 26);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            //
            // layoutControlItem10
            //
            this.layoutControlItem10.Control = this.sbCancel;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem10.Location = new System.Drawing.Point(275, 261);
            this.layoutControlItem10.Name = "layoutControlItem6";
            this.layoutControlItem10.Size = new System.Drawing.Size(99, 26);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            //
            // layoutControlItem11
            //
            this.layoutControlItem11.Control = this.ceDefaultEditGridViewInDetailForms;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItem11.Name = "layoutControlItem7";
            this.layoutControlItem11.Size = new System.Drawing.Size(374, 23);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            //
            // layoutControlItem12
            //
            this.layoutControlItem12.Control = this.checkEdit2;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItem12.Name = "layoutControlItem8";
            this.layoutControlItem12.Size = new System.Drawing.Size(374, 23);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            //
            // checkEdit2
            //
            this.enterNextControlExtender1.SetEnterNext(this.checkEdit2, true);
            regexContext10.EmptyMsg = null;
            regexContext10.ErrMsg = null;
            regexContext10.RegexExpression = null;
            regexContext10.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usValidate.SetError(this.checkEdit2, regexContext10);
            this.checkEdit2.Location = new System.Drawing.Point(12, 81);
            this.checkEdit2.Name = "checkEdit2";
            this.ocrPasteControl1.SetPasteText(this.checkEdit2, true);
            this.checkEdit2.Properties.Caption = "Save and restore dock window layouts";
            this.checkEdit2.Size = new System.Drawing.Size(370, 19);
            this.checkEdit2.StyleController = this.layoutControl3;
            this.checkEdit2.TabIndex = 11;
            //
            // layoutControl3
            //
            this.layoutControl3.AllowCustomization = false;
            this.layoutControl3.Controls.Add(this.checkEdit2);
            this.layoutControl3.Controls.Add(this.checkEdit3);
        }
    }
}

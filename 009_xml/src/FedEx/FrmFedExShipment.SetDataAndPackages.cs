using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using xml.Controls.PictureViewer;
using wcf.gardevia.com.Areas.GalvaDex.Controllers;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using GlobalControl;
using GalvaDex.Model.FedEx;
using GalvaDex.Model.FedEx.API;
using Common;

namespace xml.FedEx
{
    public partial class FrmFedExShipment : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 编辑上一次提交的记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void restart_UpsShipment_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The first tab is selected, then the form is reset so that no values from the
            // previous shipment remain before the saved one is loaded.
            tabbedControlGroup1.SelectedTabPage = layoutControlGroup_A;
            btn_Reset.PerformClick();

            var index = gridView1.FocusedRowHandle;
            // Fedex_id is kept on the form, and the goods lines and packages below are loaded with
            // this same id.
            Fedex_id = Convert.ToInt32(gridView1.GetRowCellValue(index, "FedEx_Pre_id"));

            GalvaDex.Model.FedExPre.FedEx_Pre mupsModel = _preService.GetFedEx_PresById(Fedex_id).FirstOrDefault();

            txt_rCompanyName.Text = mupsModel.rCompanyName;
            txt_rPersonName.Text = mupsModel.rPersonName;
            txt_rPhoneNumber.Text = mupsModel.rPhoneNumber;
            txt_rStreetLines1.Text = mupsModel.rStreetLine1 + " " + mupsModel.rStreetLine2;
            cmb_rCountryCode.EditValue = mupsModel.rCountryCode;
            txt_rStateOrProvinceCode.Text = mupsModel.rStateOrProvinceCode;
            txt_rCity.Text = mupsModel.rCity;
            txt_rPostalCode.Text = mupsModel.rPostalCode;
            txt_TinNumber.Text = mupsModel.TinNumber;

            cmb_ServiceType.Text = mupsModel.ServiceType;
            cmb_ServiceType.ClosePopup();

            cmb_PackagingType.Text = mupsModel.PackagingType;
            cmb_PackagingType.ClosePopup();

            cmb_AccountNumber.Text = mupsModel.AccountNumber;
            cmb_AccountNumber.ClosePopup();

            num_PackageCount.EditValue = mupsModel.PackageCount;
            num_Weight.EditValue = mupsModel.tWeight;
            num_Customs.EditValue = mupsModel.tCustomsValue;
            cmb_Currency.EditValue = mupsModel.Currency;
            txtdg_content_id.ProcessText = mupsModel.dg_content_id;
            num_Freight.EditValue = mupsModel.tFreightValue;
            cmb_Purpose.EditValue = mupsModel.Purpose;
            cmb_PaymentType.EditValue = mupsModel.PaymentType;
            cmb_PaymentThAccount.EditValue = mupsModel.PaymentAccountNumber;
            cmb_DutiesPayment.EditValue = mupsModel.DutiesPayment;
            cmb_DutiesThAccount.EditValue = mupsModel.DutiesPaymentAccountNumber;
            cmb_ReferenceType01.EditValue = mupsModel.ReferencesType01;
            txt_Reference01.Text = mupsModel.References01;
            cmb_ReferenceType02.EditValue = mupsModel.ReferencesType02;
            txt_Reference02.Text = mupsModel.References02;
            txt_SpecialInstructions.Text = mupsModel.SpecialInstructions;
            txt_DeclarationStatement.Text = mupsModel.DeclarationStatement;

            mblst_FedExCommoditys = new BindingList<FedExCommodityModel>();
            var rcl_list = _preService.GetFedEx_Pre_InvoiceDetailList(Fedex_id);
            if (rcl_list != null)
            {
                foreach (var item in rcl_list)
                {
                    var add = new FedExCommodityModel()
                    {
                        Amount = item.fAmount,
                        CountryOfManufacture = item.CountryOfManufacture,
                        Currency = item.Currency,
                        Description = item.cDescription,
                        DiscountWeight = mupsModel.discountWeight,
                        HarmonizedCode = item.HarmonizedCode,
                        NumberOfPieces = item.NumberOfPieces,
                        Quantity = item.Quantity,
                        QuantityUnits = item.QuantityUnits,
                        UnitPrice = item.UnitPrice,
                        Weight = item.fWeight
                    };

                    mblst_FedExCommoditys.Add(add);
                }
            }
            gridControl1.DataSource = mblst_FedExCommoditys;


            // The package list is replaced by the saved one, so the count badge follows the
            // reloaded record.
            _packages = _preService.GetPackages(Fedex_id);
        }

        #region 清空行出库明细按钮
        private void btn_Del_Click(object sender, EventArgs e)
        {
            GridView1Del();
        }
        #endregion

        internal void SetData(FedExRequestModel list, bool replacesPerson, int rid = 0, bool isLoadPicture = false)
        {
            // The form is reset first, so any field that the request does not fill keeps its reset
            // value.
            btn_Reset.PerformClick();

            txt_rCompanyName.Text = list.rCompanyName;
            txt_rPersonName.Text = list.rPersonName;
            txt_rPhoneNumber.Text = list.rPhoneNumber;
            txt_rStreetLines1.Text = list.rStreetLine1 + " " + list.rStreetLine2;
            cmb_rCountryCode.EditValue = list.rCountryCode;
            txt_rStateOrProvinceCode.Text = list.rStateOrProvinceCode;
            txt_rCity.Text = list.rCity;
            txt_rPostalCode.Text = list.rPostalCode;
            txt_TinNumber.Text = list.TinNumber;

            string error_tips = "";

            // Service, packaging and account are matched by code against the loaded lists. A miss
            // leaves the combo as the reset left it and adds one line to error_tips.
            var _FedExServiceModel = mienu_FedExServices.Where(w => w.Ccode == list.ServiceType).FirstOrDefault();
            if (_FedExServiceModel != null)
            {
                cmb_ServiceType.EditValue = mienu_FedExServices.Where(w => w.Ccode == list.ServiceType).FirstOrDefault().Id;
                cmb_ServiceType.ClosePopup();
            }
            else
            {
                error_tips += "无对应服务类型" + Environment.NewLine;
            }

            var _FedExPackingModel = mienu_FedExPackings.Where(w => w.Ccode == list.PackagingType).FirstOrDefault();
            if (_FedExPackingModel != null)
            {
                cmb_PackagingType.EditValue = mienu_FedExPackings.Where(w => w.Ccode == list.PackagingType).FirstOrDefault().Id;
                cmb_PackagingType.ClosePopup();
            }
            else
            {
                error_tips += "无对应包裹类型" + Environment.NewLine;
            }

            var _FedExAccountModel = mienu_FedExAccounts.Where(w => w.AccountNumber == list.AccountNumber).FirstOrDefault();
            if (_FedExAccountModel != null)
            {
                cmb_AccountNumber.Text = list.AccountNumber;
                cmb_AccountNumber.ClosePopup();
            }
            else
            {
                error_tips += "无对应发件账号" + Environment.NewLine;
            }

            // The sender name and phone are overwritten only when the caller asks for it;
            // otherwise the current sender stays.
            if (replacesPerson)
            {
                txt_sPersonName.EditValue = list.sPersonName;
                txt_sPhoneNumber.EditValue = list.sPhoneNumber;
            }

            num_PackageCount.EditValue = list.PackageCount;
            // SetPackages also repaints the package button, so the badge shows the new count
            // straight away.
            SetPackages(list.Packages);
            num_Weight.EditValue = list.tWeight;
            num_Customs.EditValue = list.tCustomsValue;
            cmb_Currency.EditValue = list.Currency;
            txtdg_content_id.ProcessText = list.dg_content_id;
            num_Freight.EditValue = list.tFreightValue;
            cmb_Purpose.EditValue = list.Purpose;
            cmb_PaymentType.EditValue = list.PaymentType;
            // The third-party account is copied only when the payment type is exactly "第三方". Any
            // other type leaves the account combo at its reset value.
            if (list.PaymentType == "第三方")
            {
                cmb_PaymentThAccount.EditValue = list.PaymentAccountNumber;
            }
            cmb_DutiesPayment.EditValue = list.DutiesPayment;
            if (list.DutiesPayment == "第三方")
            {
                cmb_DutiesThAccount.EditValue = list.DutiesPaymentAccountNumber;
            }

            // A blank reference type keeps the current selection, but the reference text is always
            // copied, even when it is empty.
            if (!string.IsNullOrWhiteSpace(list.ReferencesType01))
            {
                cmb_ReferenceType01.EditValue = list.ReferencesType01;
            }
            txt_Reference01.Text = list.References01;
            if (!string.IsNullOrWhiteSpace(list.ReferencesType02))
            {
                cmb_ReferenceType02.EditValue = list.ReferencesType02;
            }
            txt_Reference02.Text = list.References02;
            txt_SpecialInstructions.Text = list.SpecialInstructions;
            txt_DeclarationStatement.Text = list.DeclarationStatement;

            // A new list is bound each time, and a null Commoditys gives an empty grid.
            mblst_FedExCommoditys = new BindingList<FedExCommodityModel>();
            if (list.Commoditys != null)
            {
                foreach (var item in list.Commoditys)
                {
                    mblst_FedExCommoditys.Add(item);
                }
            }
            gridControl1.DataSource = mblst_FedExCommoditys;

            // References01 is also used as the picture key, and only when loading was asked for
            // and the value is not blank.
            if (isLoadPicture && !string.IsNullOrWhiteSpace(list.References01))
            {
                pictureViewer.GetImage(list.References01, false);
            }
        }

        private void SetPackages(List<fedExReceiptPackage> packages)
        {
            _packages = packages;
            // Invalidate raises Paint, which redraws the package count on the button.
            btnPackage.Invalidate();
        }

        private void labelControl6_Click(object sender, EventArgs e)
        {
            // Nothing is sent to the web service until the form passes validation.
            if (!validate())
            {
                return;
            }
            var uw = new GlobalControl.UserWaitingBox((object s, EventArgs arg) =>
            {
                // GetData runs inside the waiting box callback, so it reads the form as it is when
                // the call starts.
                DevExpress.XtraEditors.XtraMessageBox.Show(_fedexService.GetRateWebService(GetData())?.ToString());
            });
            uw.ShowDialog();
        }

        private void labelControl7_Click(object sender, EventArgs e)
        {
            if (!validate())
            {
                return;
            }
            var uw = new GlobalControl.UserWaitingBox((object s, EventArgs arg) =>
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(_fedexService.GetAddressValidationWebService(GetData())?.ToString());
            });
            uw.ShowDialog();
        }

        #region 客户信息通讯录
        /// <summary>
        /// 从通讯录选择收件人信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void layoutControlGroup4_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // Only the address book button is handled here; other custom buttons in this group do
            // nothing.
            if (btn_sysTo != null && e.Button == btn_sysTo)
            {
                using (var frm = new xml.UPS.frmSysAddressBook())
                {
                    frm.AddressType = 2;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        var mupsAddressBook = frm.mupsAddressBook;
                        txt_rCompanyName.Text = mupsAddressBook.Company;
                        txt_rPersonName.Text = mupsAddressBook.Person;
                        txt_rPhoneNumber.Text = mupsAddressBook.Phone;
                        txt_rStreetLines1.Text = mupsAddressBook.Address1 + " " + mupsAddressBook.Address2;
                        // Country, province and city are upper-cased, while company, person, phone
                        // and postcode are kept as stored.
                        cmb_rCountryCode.EditValue = Utils.ToUpper(mupsAddressBook.CountryCode);
                        txt_rStateOrProvinceCode.Text = Utils.ToUpper(mupsAddressBook.Province);
                        txt_rCity.Text = Utils.ToUpper(mupsAddressBook.City);
                        txt_rPostalCode.Text = mupsAddressBook.PostCode;
                    }
                }
            }
        }
        #endregion

        private void btnPackage_Click(object sender, EventArgs e)
        {
            // The dialog gets the current count and package list. The result is applied only on
            // OK, so Cancel keeps the existing list.
            var frm = new FrmPackage((int)num_PackageCount.Value, _packages);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                SetPackages(frm.Result);
            }
        }

        private void btnPackage_Paint(object sender, PaintEventArgs e)
        {
            var graph = e.Graphics;
            var f = new System.Drawing.Font("微软雅黑", 9, FontStyle.Bold);
            // A null or empty list draws an empty string, so no "0" badge appears.
            var num = (_packages?.Count > 0) ? _packages.Count : 0;
            var txt = num == 0 ? "" : num.ToString();
            var sf = graph.MeasureString(txt, f);
            // The number is right-aligned to the top-right corner of the painted area, e.g. a 12
            // px wide "3" starts 12 px left of the right edge.
            graph.DrawString(txt, f, new SolidBrush(Color.Coral), new PointF(e.ClipRectangle.Right - sf.Width, e.ClipRectangle.Top));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

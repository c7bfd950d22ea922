/*
 * Fills the shipment form's recipient, service, payment, reference and commodity fields, either
 * from a saved record picked in gridView1 or from a request model passed in by other code. Both
 * fill paths first click btn_Reset and then write the fields, so anything they don't set keeps its
 * reset value. Commodity rows live in mblst_FedExCommoditys, which is rebuilt and bound to
 * gridControl1, and the package list lives in _packages, whose count is painted onto btnPackage.
 * The rest handles package editing, picking a recipient from an address book, the rate and
 * address-validation queries, and disposal.
 */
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
            // Switches to the first tab, then resets every field so the saved values below land on
            // an empty form rather than mixing with earlier input.
            tabbedControlGroup1.SelectedTabPage = layoutControlGroup_A;
            btn_Reset.PerformClick();

            // The record to reload is the one on the focused row of gridView1, read through its
            // FedEx_Pre_id column and kept in Fedex_id.
            var index = gridView1.FocusedRowHandle;
            Fedex_id = Convert.ToInt32(gridView1.GetRowCellValue(index, "FedEx_Pre_id"));

            GalvaDex.Model.FedExPre.FedEx_Pre saved = _preService.GetFedEx_PresById(Fedex_id).FirstOrDefault();

            txt_rCompanyName.Text = saved.rCompanyName;
            txt_rPersonName.Text = saved.rPersonName;
            txt_rPhoneNumber.Text = saved.rPhoneNumber;
            // The form has one street field, so both saved lines are joined with a space; an empty
            // second line leaves a trailing space, e.g. "12 Main St ".
            txt_rStreetLines1.Text = saved.rStreetLine1 + " " + saved.rStreetLine2;
            cmb_rCountryCode.EditValue = saved.rCountryCode;
            txt_rStateOrProvinceCode.Text = saved.rStateOrProvinceCode;
            txt_rCity.Text = saved.rCity;
            txt_rPostalCode.Text = saved.rPostalCode;
            txt_TinNumber.Text = saved.TinNumber;

            // Each combo gets its value through Text and then has its popup closed, so setting the
            // value doesn't leave a dropdown open.
            cmb_ServiceType.Text = saved.ServiceType;
            cmb_ServiceType.ClosePopup();

            cmb_PackagingType.Text = saved.PackagingType;
            cmb_PackagingType.ClosePopup();

            cmb_AccountNumber.Text = saved.AccountNumber;
            cmb_AccountNumber.ClosePopup();

            num_PackageCount.EditValue = saved.PackageCount;
            num_Weight.EditValue = saved.tWeight;
            num_Customs.EditValue = saved.tCustomsValue;
            cmb_Currency.EditValue = saved.Currency;
            txtdg_content_id.ProcessText = saved.dg_content_id;
            num_Freight.EditValue = saved.tFreightValue;
            cmb_Purpose.EditValue = saved.Purpose;
            cmb_PaymentType.EditValue = saved.PaymentType;
            cmb_PaymentThAccount.EditValue = saved.PaymentAccountNumber;
            cmb_DutiesPayment.EditValue = saved.DutiesPayment;
            cmb_DutiesThAccount.EditValue = saved.DutiesPaymentAccountNumber;
            cmb_ReferenceType01.EditValue = saved.ReferencesType01;
            txt_Reference01.Text = saved.References01;
            cmb_ReferenceType02.EditValue = saved.ReferencesType02;
            txt_Reference02.Text = saved.References02;
            txt_SpecialInstructions.Text = saved.SpecialInstructions;
            txt_DeclarationStatement.Text = saved.DeclarationStatement;

            // A fresh list replaces the bound one, so rows from an earlier load don't carry over.
            mblst_FedExCommoditys = new BindingList<FedExCommodityModel>();
            var invoiceDetails = _preService.GetFedEx_Pre_InvoiceDetailList(Fedex_id);
            if (invoiceDetails != null)
            {
                foreach (var item in invoiceDetails)
                {
                    // Each saved invoice line becomes one grid row; DiscountWeight comes from the
                    // shipment record itself, so every row gets the same value.
                    var commodity = new FedExCommodityModel()
                    {
                        Amount = item.fAmount,
                        CountryOfManufacture = item.CountryOfManufacture,
                        Currency = item.Currency,
                        Description = item.cDescription,
                        DiscountWeight = saved.discountWeight,
                        HarmonizedCode = item.HarmonizedCode,
                        NumberOfPieces = item.NumberOfPieces,
                        Quantity = item.Quantity,
                        QuantityUnits = item.QuantityUnits,
                        UnitPrice = item.UnitPrice,
                        Weight = item.fWeight
                    };

                    mblst_FedExCommoditys.Add(commodity);
                }
            }
            gridControl1.DataSource = mblst_FedExCommoditys;


            // The saved packages are assigned straight to _packages.
            _packages = _preService.GetPackages(Fedex_id);
        }

        #region 清空行出库明细按钮
        private void btn_Del_Click(object sender, EventArgs e)
        {
            GridView1Del();
        }
        #endregion

        internal void SetData(FedExRequestModel request, bool replacesPerson, int rid = 0, bool isLoadPicture = false)
        {
            // Resets first, like the reload path, so fields the request leaves alone show their
            // reset defaults.
            btn_Reset.PerformClick();

            txt_rCompanyName.Text = request.rCompanyName;
            txt_rPersonName.Text = request.rPersonName;
            txt_rPhoneNumber.Text = request.rPhoneNumber;
            txt_rStreetLines1.Text = request.rStreetLine1 + " " + request.rStreetLine2;
            cmb_rCountryCode.EditValue = request.rCountryCode;
            txt_rStateOrProvinceCode.Text = request.rStateOrProvinceCode;
            txt_rCity.Text = request.rCity;
            txt_rPostalCode.Text = request.rPostalCode;
            txt_TinNumber.Text = request.TinNumber;

            string error_tips = "";

            // The request carries codes, but the service and packaging combos take the list item's
            // Id, so the code is looked up in the loaded list; with no match the combo keeps its
            // reset value and a message line is appended.
            var _FedExServiceModel = mienu_FedExServices.Where(w => w.Ccode == request.ServiceType).FirstOrDefault();
            if (_FedExServiceModel != null)
            {
                cmb_ServiceType.EditValue = mienu_FedExServices.Where(w => w.Ccode == request.ServiceType).FirstOrDefault().Id;
                cmb_ServiceType.ClosePopup();
            }
            else
            {
                error_tips += "无对应服务类型" + Environment.NewLine;
            }

            var _FedExPackingModel = mienu_FedExPackings.Where(w => w.Ccode == request.PackagingType).FirstOrDefault();
            if (_FedExPackingModel != null)
            {
                cmb_PackagingType.EditValue = mienu_FedExPackings.Where(w => w.Ccode == request.PackagingType).FirstOrDefault().Id;
                cmb_PackagingType.ClosePopup();
            }
            else
            {
                error_tips += "无对应包裹类型" + Environment.NewLine;
            }

            // The account is matched on its number and then set as Text, not EditValue; an unknown
            // number leaves the combo as reset.
            var _FedExAccountModel = mienu_FedExAccounts.Where(w => w.AccountNumber == request.AccountNumber).FirstOrDefault();
            if (_FedExAccountModel != null)
            {
                cmb_AccountNumber.Text = request.AccountNumber;
                cmb_AccountNumber.ClosePopup();
            }
            else
            {
                error_tips += "无对应发件账号" + Environment.NewLine;
            }

            // Sender name and phone are overwritten only when replacesPerson is true; otherwise
            // the reset values stay.
            if (replacesPerson)
            {
                txt_sPersonName.EditValue = request.sPersonName;
                txt_sPhoneNumber.EditValue = request.sPhoneNumber;
            }

            // The package count is set before SetPackages, which then repaints btnPackage with the
            // list's own count.
            num_PackageCount.EditValue = request.PackageCount;
            SetPackages(request.Packages);
            num_Weight.EditValue = request.tWeight;
            num_Customs.EditValue = request.tCustomsValue;
            cmb_Currency.EditValue = request.Currency;
            txtdg_content_id.ProcessText = request.dg_content_id;
            num_Freight.EditValue = request.tFreightValue;
            cmb_Purpose.EditValue = request.Purpose;
            cmb_PaymentType.EditValue = request.PaymentType;
            // A third-party account is copied only when the payment type is "第三方" (third party);
            // for any other type the account combo keeps its reset value. Duties follow the same
            // rule below.
            if (request.PaymentType == "第三方")
            {
                cmb_PaymentThAccount.EditValue = request.PaymentAccountNumber;
            }
            cmb_DutiesPayment.EditValue = request.DutiesPayment;
            if (request.DutiesPayment == "第三方")
            {
                cmb_DutiesThAccount.EditValue = request.DutiesPaymentAccountNumber;
            }

            // A blank reference type doesn't overwrite the combo's default, but the reference text
            // is always copied, even when empty.
            if (!string.IsNullOrWhiteSpace(request.ReferencesType01))
            {
                cmb_ReferenceType01.EditValue = request.ReferencesType01;
            }
            txt_Reference01.Text = request.References01;
            if (!string.IsNullOrWhiteSpace(request.ReferencesType02))
            {
                cmb_ReferenceType02.EditValue = request.ReferencesType02;
            }
            txt_Reference02.Text = request.References02;
            txt_SpecialInstructions.Text = request.SpecialInstructions;
            txt_DeclarationStatement.Text = request.DeclarationStatement;

            // The request's commodity objects are added themselves to a new list, so edits in the
            // grid change those same objects.
            mblst_FedExCommoditys = new BindingList<FedExCommodityModel>();
            if (request.Commoditys != null)
            {
                foreach (var item in request.Commoditys)
                {
                    mblst_FedExCommoditys.Add(item);
                }
            }
            gridControl1.DataSource = mblst_FedExCommoditys;

            // Only when asked to, and only when the first reference is not blank, the picture
            // viewer loads an image using that reference as its key.
            if (isLoadPicture && !string.IsNullOrWhiteSpace(request.References01))
            {
                pictureViewer.GetImage(request.References01, false);
            }
        }

        /// <summary>
        /// Keeps the given list as the form's package set and invalidates the whole button, so its
        /// Paint handler redraws the count.
        /// </summary>
        private void SetPackages(List<fedExReceiptPackage> packages)
        {
            _packages = packages;
            btnPackage.Invalidate();
        }

        /// <summary>
        /// Fields must pass validate() first. The rate query runs inside a waiting dialog, and its
        /// result is shown as text; a null result gives a message with no text.
        /// </summary>
        private void labelControl6_Click(object sender, EventArgs e)
        {
            if (!validate())
            {
                return;
            }
            var waitingBox = new GlobalControl.UserWaitingBox((object s, EventArgs arg) =>
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(_fedexService.GetRateWebService(GetData())?.ToString());
            });
            waitingBox.ShowDialog();
        }

        /// <summary>
        /// Same flow as the rate query, but asks for address validation on the same request data.
        /// </summary>
        private void labelControl7_Click(object sender, EventArgs e)
        {
            if (!validate())
            {
                return;
            }
            var waitingBox = new GlobalControl.UserWaitingBox((object s, EventArgs arg) =>
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(_fedexService.GetAddressValidationWebService(GetData())?.ToString());
            });
            waitingBox.ShowDialog();
        }

        #region 客户信息通讯录
        /// <summary>
        /// 从通讯录选择收件人信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void layoutControlGroup4_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // Reacts only to the btn_sysTo header button; any other custom button on the group
            // does nothing.
            if (btn_sysTo != null && e.Button == btn_sysTo)
            {
                // Opens the address book with AddressType 2, and fields change only when the user
                // confirms with OK.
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
                        // Country, province and city go through Utils.ToUpper before they are set,
                        // while the other fields are copied as they are.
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
            // The package editor gets the count from the numeric field, cut to an int, e.g. 2.7
            // becomes 2, along with the current list; the list is replaced only on OK.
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
            // With a null list, `_packages?.Count > 0` is false, so count is 0 and an empty string
            // is drawn. With 3 packages, "3" is drawn in coral at the top-right corner of the area
            // being painted, pulled left by its measured width.
            var count = (_packages?.Count > 0) ? _packages.Count : 0;
            var txt = count == 0 ? "" : count.ToString();
            var textSize = graph.MeasureString(txt, f);
            graph.DrawString(txt, f, new SolidBrush(Color.Coral), new PointF(e.ClipRectangle.Right - textSize.Width, e.ClipRectangle.Top));
        }

        /// <summary>
        /// Standard dispose pattern: on a managed dispose, the designer's component container is
        /// freed before the base form's cleanup.
        /// </summary>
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

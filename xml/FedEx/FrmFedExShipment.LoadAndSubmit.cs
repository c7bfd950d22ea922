/*
 * Part of a FedEx shipment-entry form. Init binds the country, quantity-unit, cell-type and
 * per-user service lookups and an empty commodity list to the editors. The Load handler sets
 * defaults, wires event handlers and shows the receiving dock for role "123". A reference number,
 * entered by leaving its box or taken from the picture viewer, drives DivisionCargo, which fetches
 * account-split data in a background task and fills the form through SetData. Submitting runs
 * validate, GetData and a residential check through the UPS service, then opens FrmFedExSubmit; on
 * OK the form is reset and the viewer submits the order and reloads images.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using GlobalControl;
using GalvaDex.BLL;
using GalvaDex.BLL.UPS;
using GalvaDex.Model;
using GalvaDex.Model.DHL;
using GalvaDex.Model.FedEx;
using GalvaDex.Model.FedEx.API;
using GalvaDex.Model.UPS;
using GalvaDex.Model.UPS.API;
using log4net;
using log4net.Core;
using Microsoft.AspNet.SignalR.Client;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using xml.Controls;
using xml.Properties;

namespace xml.FedEx
{
    public partial class FrmFedExShipment : XtraForm
    {
        void Init()
        {
            // Picks the header button captioned "系统收件人" from layoutControlGroup4; btn_sysTo is
            // null if no such button exists.
            btn_sysTo = (DevExpress.XtraEditors.ButtonPanel.BaseButton)layoutControlGroup4.CustomHeaderButtons.Where(a => a is DevExpress.XtraEditors.ButtonPanel.BaseButton).Cast<DevExpress.XtraEditors.ButtonPanel.BaseButton>()
                .Where(a => a.Caption == "系统收件人").FirstOrDefault();

            m_FedExResponses = new List<FedExResponseModel>();
            // Failures while loading countries or cell types are swallowed, so the form still
            // opens with empty lookups; the quantity-unit load below sits outside any try, so its
            // exceptions propagate out of Init.
            try
            {
                // One country list is shared by the sender and receiver lookups and by the grid's
                // country repository item, all keyed and displayed by CountryCode.
                mienu_Country = _bllCountry.GetVW_CountryList("");
                cmb_sCountryCode.Properties.DataSource = mienu_Country;
                cmb_sCountryCode.Properties.NullText = "";
                cmb_sCountryCode.Properties.DisplayMember = "CountryCode";
                cmb_sCountryCode.Properties.ValueMember = "CountryCode";
                cmb_sCountryCode.Properties.AllowNullInput = DefaultBoolean.False;
                cmb_sCountryCode.Properties.View.BestFitColumns();
                cmb_sCountryCode.Properties.ShowFooter = false;
                cmb_sCountryCode.Properties.View.OptionsView.ShowAutoFilterRow = true;
                cmb_sCountryCode.Properties.ImmediatePopup = true;
                cmb_sCountryCode.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
                cmb_sCountryCode.Properties.TextEditStyle = TextEditStyles.Standard;

                cmb_rCountryCode.Properties.DataSource = mienu_Country;
                cmb_rCountryCode.Properties.NullText = "";
                cmb_rCountryCode.Properties.DisplayMember = "CountryCode";
                cmb_rCountryCode.Properties.ValueMember = "CountryCode";
                cmb_rCountryCode.Properties.AllowNullInput = DefaultBoolean.False;
                cmb_rCountryCode.Properties.View.BestFitColumns();
                cmb_rCountryCode.Properties.ShowFooter = false;
                cmb_rCountryCode.Properties.View.OptionsView.ShowAutoFilterRow = true;
                cmb_rCountryCode.Properties.ImmediatePopup = true;
                cmb_rCountryCode.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
                cmb_rCountryCode.Properties.TextEditStyle = TextEditStyles.Standard;

                repositoryItemGridLookUpEdit1.DataSource = mienu_Country;
                repositoryItemGridLookUpEdit1.NullText = "";
                repositoryItemGridLookUpEdit1.DisplayMember = "CountryCode";
                repositoryItemGridLookUpEdit1.ValueMember = "CountryCode";
                repositoryItemGridLookUpEdit1.AllowNullInput = DefaultBoolean.False;
                repositoryItemGridLookUpEdit1.View.BestFitColumns();
                repositoryItemGridLookUpEdit1.ShowFooter = false;
                repositoryItemGridLookUpEdit1.View.OptionsView.ShowAutoFilterRow = true;
                repositoryItemGridLookUpEdit1.ImmediatePopup = true;
                repositoryItemGridLookUpEdit1.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
                repositoryItemGridLookUpEdit1.TextEditStyle = TextEditStyles.Standard;

                txtdg_content_id.Properties.DataSource = _tb_celltypeBLL.GetList(true);
                txtdg_content_id.Properties.DisplayMember = "type";
                txtdg_content_id.Properties.ValueMember = "type";
                txtdg_content_id.Properties.PopupFormSize = new Size(800, 200);
                txtdg_content_id.Properties.ShowFooter = true;
                txtdg_content_id.AutoProcessNewValue = true;
            }
            catch
            {

            }
            // Sorted by quCode so the grid lookup lists units in code order.
            mienu_QuantityUnits = _quantityUnitsBLL.GetQuantityUnitsList().OrderBy(o => o.quCode).ToList();

            repositoryItemGridLookUpEdit2.DataSource = mienu_QuantityUnits;
            repositoryItemGridLookUpEdit2.NullText = "";
            repositoryItemGridLookUpEdit2.DisplayMember = "quCode";
            repositoryItemGridLookUpEdit2.ValueMember = "quCode";
            repositoryItemGridLookUpEdit2.AllowNullInput = DefaultBoolean.False;
            repositoryItemGridLookUpEdit2.View.BestFitColumns();
            repositoryItemGridLookUpEdit2.ShowFooter = false;
            repositoryItemGridLookUpEdit2.View.OptionsView.ShowAutoFilterRow = true;
            repositoryItemGridLookUpEdit2.ImmediatePopup = true;
            repositoryItemGridLookUpEdit2.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            repositoryItemGridLookUpEdit2.TextEditStyle = TextEditStyles.Standard;
            try
            {
                // If GetServiceList throws, this empty list remains, and the Load handler then
                // reports the missing FedEx service permission because the count is zero.
                mienu_FedExServices = new List<FedExServiceModel>();
                mienu_FedExServices = _fedexService.GetServiceList(CurrentSession.uid);
                cmb_ServiceType.Properties.DataSource = mienu_FedExServices;
            }
            catch
            {
            }
            // A BindingList lets rows added or edited in gridControl1 appear in the same
            // collection that validate reads.
            mblst_FedExCommoditys = new BindingList<FedExCommodityModel>();
            gridControl1.DataSource = mblst_FedExCommoditys;
            if (CurrentSession.IsExistsRoleID("123"))
            {
                dock_Receiving.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            }
        }


        /// <summary>
        /// While shipping-by-picture is checked, the reference box and the viewer's find controls
        /// are disabled and the Leave handler is detached, so leaving the box cannot start
        /// DivisionCargo; unchecking re-attaches it. Removing a freshly built delegate works
        /// because delegate equality compares target and method.
        /// </summary>
        private void pictureViewer_DHL1_CheckEdit(DevExpress.XtraBars.BarCheckItem e)
        {
            if (e.Checked)
            {
                txt_Reference01.Leave -= new System.EventHandler(this.Txt_Reference01_LostFocus);
                txt_Reference01.Enabled = false;
                pictureViewer.txtFind.Enabled = false;
                pictureViewer.btnFind.Enabled = false;
            }
            else
            {
                txt_Reference01.Leave += new System.EventHandler(this.Txt_Reference01_LostFocus);
                txt_Reference01.Enabled = true;
                pictureViewer.txtFind.Enabled = true;
                pictureViewer.btnFind.Enabled = true;
            }
        }
        /// <summary>
        /// Resets the form, copies the barcode of the viewer's current picture into the reference
        /// box (null if there is no picture), then calls DivisionCargo directly because setting
        /// Text in code does not raise Leave.
        /// </summary>
        private void pictureViewer_DHL1_DownTicket(Controls.PictureViewer.ShippingByPictureArgs e)
        {
            btn_Reset_Click(null, null);
            this.txt_Reference01.Text = ((Model.WxPictrue.WxPicturePreReport)pictureViewer.WxPictrue)?.BarCode;
            this.DivisionCargo();
        }

        private void FrmFedExShipment_Load(object sender, EventArgs e)
        {

            this.tabbedControlGroup1.SelectedTabPage = layoutControlGroup_A;

            chk_PrintLabel.Checked = true;
            chk_PrintInvoice.Checked = true;

            cmb_Currency.Text = "USD";
            cmb_sCountryCode.EditValue = "MY";
            cmb_rCountryCode.EditValue = "US";
            cmb_ReferenceType01.EditValue = "CUSTOMER_REFERENCE";
            cmb_ReferenceType02.EditValue = "DEPARTMENT_NUMBER";

            // Payment and duties choices are set by position in their item lists, not by value.
            cmb_PaymentType.SelectedIndex = 0;
            cmb_DutiesPayment.SelectedIndex = 1;

            // The Create-XML item stays visible only for the user named "test".
            if (CurrentSession.UserName != "test")
            {
                lay_CreateXml.ContentVisible = false;
            }

            // A null or empty service list means the user has no FedEx services; otherwise the
            // first service's Id becomes the default selection.
            if (mienu_FedExServices == null || mienu_FedExServices.Count() == 0)
            {
                XtraMessageBox.Show("你没有联邦服务权限，请联系管理员");
            }
            else
            {
                cmb_ServiceType.EditValue = mienu_FedExServices.Select(s => s.Id).FirstOrDefault();
            }


            // Each item in layoutControlGroup5 gets a click handler that flips its editor's
            // Enabled state, and each text editor gets a TextChanged handler that undoes changes
            // made while it is disabled.
            foreach (DevExpress.XtraLayout.LayoutControlItem item in layoutControlGroup5.Items)
            {
                item.Click += new EventHandler(this.Item_Click);
                if (item.Control is DevExpress.XtraEditors.TextEdit || item.Control is TextBox)
                {
                    item.Control.TextChanged += new EventHandler(this.Controls_TextChanged);
                }
            }
            txt_Reference01.Leave += new System.EventHandler(this.Txt_Reference01_LostFocus);


            repositoryItemTextEdit1.Leave += new System.EventHandler(this.repositoryItemTextEdit1_Leave);
            repositoryItemComboBox1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemComboBox1_ButtonClick);
            repositoryItemComboBox1.SelectedIndexChanged += new System.EventHandler(this.repositoryItemComboBox1_SelectedIndexChanged);

            if (CurrentSession.IsExistsRoleID("123"))
            {
                // With role "153" and any uid other than 809, shipping-by-picture is forced on and
                // its toggle locked.
                if (CurrentSession.IsExistsRoleID("153") && CurrentSession.uid != 809)
                {
                    pictureViewer.btnShippingByPicture.Checked = true;
                    pictureViewer.btnShippingByPicture.Enabled = false;
                }

                dock_Receiving.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                // The dock is 47% of the parent form's width, truncated to int; for example a
                // 1600-pixel form gives 752 pixels, with a fixed height of 1200.
                dock_Receiving.Size = new System.Drawing.Size((int)(this.dock_Receiving.ParentForm.Size.Width * 0.47), 1200);
                pictureViewer.GetImage();
            }
            else
            {
                dock_Receiving.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                layoutControlItem74.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }


        }
        /// <summary>
        /// Runs only for non-blank text while the control's handle exists; it fills the form first,
        /// then loads viewer images for the trimmed reference.
        /// </summary>
        private void Txt_Reference01_LostFocus(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(txt_Reference01.Text) && txt_Reference01.Created)
            {
                this.DivisionCargo();
                pictureViewer.GetImage(txt_Reference01.Text.Trim());
            }
        }

        /// <summary>
        /// Looks up split data for the reference through _dhlService with carrier "FEDEX", maps it
        /// into a FedExRequestModel, hands that to SetData(request, false) and prints a summary to
        /// the output panel. It does nothing while the form is disposing or the reference is blank.
        /// </summary>
        void DivisionCargo()
        {
            if (Disposing || string.IsNullOrWhiteSpace(txt_Reference01.Text))
            {
                return;
            }

            // The user id and trimmed reference are read into locals before the task starts, so
            // the lambda works on fixed values.
            var uid = CurrentSession.uid.ToString();
            var mb_ReferenceID = txt_Reference01.Text.Trim();

            FuncWorkResult<FenDanInfo> rtn = UserTaskBox
                .Start<FenDanInfo>((GlobalControl.ProcessEventArges arg) =>
                {
                    return _dhlService.GetAccontFenDanClass(uid, mb_ReferenceID, "FEDEX");
                }, "分单中....");

            // An exception is logged with the reference and user name and shown for retry; the
            // form is left unchanged.
            if (rtn.Exception != null)
            {
                _log.Error($"分单出现异常，单号:{mb_ReferenceID} {CurrentSession.FullName} {rtn.Exception}");
                ucOutputMessage1.Append("分单出现异常，请重试：" + rtn.Exception.Message, Color.OrangeRed, 15, mb_ReferenceID, true);
                return;
            }

            // A blank account number is shown as an ignorable notice and nothing is filled in.
            if (string.IsNullOrWhiteSpace(rtn.Data.AccountNumber))
            {
                ucOutputMessage1.Append("账号不存在(分单提示，没有可忽略)", Color.OrangeRed, 15, mb_ReferenceID, true);
                return;
            }

            var fendan = rtn.Data;

            var request = new FedExRequestModel();
            request.rPersonName = fendan.creceiver;
            request.rCompanyName = fendan.cunitname;

            var addressLines = Common.Text.StringUtils.CutOffs(35, fendan.caddr, 2);
            request.rStreetLine1 = addressLines.Count > 0 ? addressLines[0] : "";
            request.rStreetLine2 = addressLines.Count > 1 ? addressLines[1] : "";

            request.rPhoneNumber = fendan.cphone;

            request.ServiceType = fendan.servicetype;
            request.PackagingType = fendan.packagingtype;
            request.AccountNumber = fendan.AccountNumber;
            request.PaymentAccountNumber = fendan.FaccountNumber;
            request.DutiesPayment = fendan.dutiespayment;
            request.DutiesPaymentAccountNumber = fendan.dutiesaccount;

            request.PackageCount = Common.Utils.ObjToInt(fendan.iitem);
            request.tWeight = Common.Utils.ObjToDecimal(fendan.fweight);
            request.tCustomsValue = Common.Utils.ObjToDecimal(fendan.iprice);
            request.dg_content_id = fendan.cby2;
            request.References01 = fendan.ReferenceID;
            // Only package dimensions are copied; no per-package weight is set here.
            if (fendan.Packages != null)
            {
                request.Packages = fendan.Packages.Select(p => new fedExReceiptPackage() { Length = p.Length, Width = p.Width, Height = p.Height }).ToList();
            }

            this.SetData(request, false);

            ucOutputMessage1.Append(fendan.outinfo + "\r\n托盘:" + fendan.AccountNumber + "\r\n付款:" + fendan.FaccountNumber + "\r\n付款类型:" + fendan.paymenttype + " \r\n名称:" + fendan.classname, Color.Blue, 15, "微软雅黑", true);
            if (fendan.Remarks != null)
            {
                fendan.Remarks.ForEach(x => { ucOutputMessage1.Append(x, Color.Blue, 15, "微软雅黑", true); });
            }

        }

        /// <summary>
        /// When a disabled TextEdit's text changes, its previous value is put back. The handler is
        /// detached around that assignment so the restore does not call this method again.
        /// </summary>
        private void Controls_TextChanged(object sender, EventArgs e)
        {
            if (sender is DevExpress.XtraEditors.TextEdit)
            {
                var control = sender as DevExpress.XtraEditors.TextEdit;

                if (!control.Enabled)
                {
                    control.TextChanged -= new System.EventHandler(this.Controls_TextChanged);
                    control.EditValue = control.OldEditValue == null ? null : control.OldEditValue.ToString();
                    control.TextChanged += new System.EventHandler(this.Controls_TextChanged);
                }
            }
        }

        /// <summary>
        /// Both branches of the conditional yield the negation of Enabled, so each click on a
        /// layout item flips its TextEdit between enabled and disabled.
        /// </summary>
        private void Item_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Control control = (sender as DevExpress.XtraLayout.LayoutControlItem).Control;
            if (control is DevExpress.XtraEditors.TextEdit)
            {
                (control as DevExpress.XtraEditors.TextEdit).Enabled = (control as DevExpress.XtraEditors.TextEdit).Enabled ? (!control.Enabled) : (!control.Enabled);
            }
        }







        private void FrmFedExShipment_Shown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On leaving a grid cell editor with a value, the commodity-code lookup is queued with
        /// BeginInvoke so that it runs after the leave event finishes. The value is checked again
        /// inside the queued action because it may have changed by then.
        /// </summary>
        private void repositoryItemTextEdit1_Leave(object sender, EventArgs e)
        {
            var txt = (DevExpress.XtraEditors.TextEdit)sender;
            if (txt.EditValue == null)
            {
                return;
            }


            this.BeginInvoke(new Action(() =>
            {
                if (txt.EditValue == null)
                {
                    return;
                }

                var ds = _unitMeasurementBLL.GetCommodityCode(true, txt.EditValue.ToString(), null, null);

                List<String> items = new List<string>();

                // Each result row becomes "code_description", with tabs replaced by spaces and
                // ends trimmed; for example code "6109" and description "T-shirt" give
                // "6109_T-shirt".
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    items.Add(dr["商品代码"].ToString().Replace('\t', ' ').Trim() + "_" + dr["物品描述"].ToString().Replace('\t', ' ').Trim());
                }

                // Replaces the whole drop-down list rather than appending to it.
                repositoryItemComboBox1.Items.Clear();
                repositoryItemComboBox1.Items.AddRange(items);

            }));
        }

        /// <summary>
        /// The "find" button opens the HS code picker; on OK its code is written to the
        /// HarmonizedCode cell of gridView2's focused row.
        /// </summary>
        private void repositoryItemComboBox1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Caption == "find")
            {
                var frmHKHS = new UPS.frmHKHS();
                if (frmHKHS.ShowDialog() == DialogResult.OK)
                {
                    this.gridView2.SetFocusedRowCellValue("HarmonizedCode", frmHKHS.commodityCode);
                }
            }
        }

        /// <summary>
        /// Keeps only the text before the first underscore, so choosing "6109_T-shirt" stores
        /// "6109"; a value with no underscore is kept whole.
        /// </summary>
        private void repositoryItemComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            var box = (DevExpress.XtraEditors.ComboBoxEdit)sender;

            box.EditValue = box.EditValue.ToString().Split(new char[] { '_' }).FirstOrDefault();
        }

        /// <summary>
        /// Acts only when mb_Succeed is true and the user has role "123": it submits the picture
        /// order for the trimmed reference through SyncBridge.Run and then reloads viewer images.
        /// </summary>
        public void SubmitWx(bool mb_Succeed)
        {
            if (mb_Succeed && CurrentSession.IsExistsRoleID("123"))
            {
                Common.Sync.SyncBridge.Run(() => pictureViewer.SubmitOrder(txt_Reference01.Text.Trim()));
                pictureViewer.GetImage();
            }
        }

        /// <summary>
        /// Requires a non-blank reference, then clears the viewer before loading images for it.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txt_Reference01.Text.Trim()))
            {
                XtraMessageBox.Show("请输入条码号！");
                return;
            }
            this.pictureViewer.Clear();
            pictureViewer.GetImage(txt_Reference01.Text.Trim());
        }

        /// <summary>
        /// Order matters: validation first, then GetData, then the residential check, which can
        /// still cancel the submission and can set IsResidential on the request before it reaches
        /// the dialog.
        /// </summary>
        private void btn_submit_Click(object sender, EventArgs e)
        {
            if (!validate()) return;
            var submitObject = GetData();

            if (!VerifiedResidence(submitObject)) return;

            using (FrmFedExSubmit frm = new FrmFedExSubmit())
            {
                // An existing Fedex_id is passed on only when positive, and it is reset to 0 after
                // the dialog closes, whatever the result.
                if (this.Fedex_id > 0)
                    frm.Fedex_id = this.Fedex_id;
                frm._request = submitObject;
                frm.mb_PrintLabel = chk_PrintLabel.Checked;
                frm.mb_PrintInvoice = chk_PrintInvoice.Checked;

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // After a confirmed submit the form is reset, and the picture order, image
                    // reload and DivisionCargo then use whatever text the reference box holds
                    // after that reset.
                    this.btn_Reset_Click(null, null);
                    Common.Sync.SyncBridge.Run(() => pictureViewer.SubmitOrder(txt_Reference01.Text.Trim()));
                    pictureViewer.GetImage();
                    this.DivisionCargo();
                }

                this.Fedex_id = 0;
            }

        }

        /// <summary>
        /// Returns false only when the address is judged residential and the user answers No, in
        /// which case IsResidential is set to false. A service error message, a thrown exception or
        /// a non-residential result all return true, and a non-residential result leaves
        /// IsResidential unchanged.
        /// </summary>
        bool VerifiedResidence(FedExRequestModel request)
        {
            ShipToAddress toAddress = new ShipToAddress();
            // The street text is taken from the txt_rStreetLines1 box rather than from the request
            // and cut with CutOffs(35, …, 3) into up to three address lines; city, country, postal
            // code and state come from the request.
            var addressLines = Common.Text.StringUtils.CutOffs(35, txt_rStreetLines1.Text.Trim(), 3);
            toAddress.AddressLine1 = addressLines.Count > 0 ? addressLines[0] : "";
            toAddress.AddressLine2 = addressLines.Count > 1 ? addressLines[1] : "";
            toAddress.AddressLine3 = addressLines.Count > 2 ? addressLines[2] : "";

            toAddress.City = request.rCity;
            toAddress.CountryCode = request.rCountryCode;
            toAddress.PostalCode = request.rPostalCode;
            toAddress.StateProvinceCode = request.rStateOrProvinceCode;
            try
            {
                FuncWorkResult<ResidentialResponse> rtn = UserTaskBox.Start<ResidentialResponse>(
                    (GlobalControl.ProcessEventArges arg) =>
                    {
                        return _upsService.IsResidential(toAddress);
                    },
                    "查询是否住宅中....");

                if (rtn.Exception != null)
                {
                    // Rethrowing sends a failed lookup to the catch below, which lets the
                    // submission continue.
                    throw rtn.Exception;
                }
                // The error text is shown to the user, and the method still returns true.
                if (!string.IsNullOrWhiteSpace(rtn.Data.ErrorMessage))
                {
                    XtraMessageBox.Show(rtn.Data.ErrorMessage, "收件信息有误");
                    return true;
                }

                if (rtn.Data.IsResidential)
                {
                    if (XtraMessageBox.Show("可能是住宅，是否提交？", "住宅查询提示", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        request.IsResidential = true;
                        return true;
                    }
                    else
                    {
                        request.IsResidential = false;
                        return false;
                    }
                }


            }
            catch (Exception)
            {
                return true;
            }
            return true;
        }

        /// <summary>
        /// Returns false with no message if the form validator fails, the list is null, or any
        /// commodity has a blank description or a quantity, unit price or amount of zero or less; a
        /// row with quantity 2 and unit price 0, for example, fails silently.
        /// </summary>
        bool validate()
        {
            if (!usDXValExt1.Validated) return false;
            if (mblst_FedExCommoditys == null)
            {
                return false;
            }
            foreach (var item in mblst_FedExCommoditys)
            {
                if (string.IsNullOrWhiteSpace(item.Description))
                {
                    return false;
                }
                if (item.Quantity <= 0)
                {
                    return false;
                }
                if (item.UnitPrice <= 0)
                {
                    return false;
                }
                if (item.Amount <= 0)
                {
                    return false;
                }
            }
            // Only an empty commodity list gets a message ("无明细数据"), and since the row loop above
            // finds nothing to reject, an empty list always ends here.
            if (mblst_FedExCommoditys == null || mblst_FedExCommoditys.Count() == 0)
            {
                XtraMessageBox.Show("无明细数据");
                return false;
            }

            return true;
        }


    }
}

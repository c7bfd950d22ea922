/*
 * Drives the express shipment entry form from several inputs: a barcode, the picture viewer, saved
 * query conditions and the account and sold-to dialogs. The main path starts when a barcode is
 * entered or obtained: txtcnum_Leave clears the viewer and runs DivisionCargo, which resets the
 * form, asks the DHL service for the split information and pushes a filled ffa_express_dto into
 * the controls through SetData. It then optionally looks up the recipient and loads the barcode's
 * images. The methods share form state: _soldToInfo holds the importer address while "sold to is
 * receiver" is unchecked, Packages holds the package list, _fenDanInfo keeps the last successful
 * split result, and _isProcessingLeave blocks nested runs of the barcode handler. The same state
 * feeds the rate query and GetLandedCostRequsetData, which builds a landed-cost request from the
 * customs item grid.
 */
using Common;
using Common.Enums;
using Common.Excel;
using Common.Settings;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using GlobalControl;
using GlobalControl.Common;
using GlobalControl.Tasks;
using GalvaDex.BLL;
using GalvaDex.LocalSettings;
using GalvaDex.Model.Business;
using GalvaDex.Model.DHL;
using GalvaDex.Model.Express;
using GalvaDex.Model.UPS;
using GalvaDex.Model.UPS.API;
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using xml.Controls.PictureViewer;
using xml.Express.Account;
using xml.Express.Account.Models;
using xml.Express.Utility;
using xml.Model.WxPictrue;

namespace xml.Express
{
    public partial class frmExpress : XtraForm
    {
        #region 新增控件事件

        /// <summary>
        /// Loads the bill-duty third-party accounts for the trimmed product code (second argument 1
        /// as passed) and keeps the current selection visible even when it is not in that list.
        /// Example: the service returns [A, B] and the selected account is C, so the source becomes
        /// [C, A, B]. If A was selected, or selectedRow is null, the list stays as returned.
        /// </summary>
        private void RefreshBillDutyAccountSource(ffa_third_party_account selectedRow)
        {
            var sourceBillDutyAccount = _ffa_channel_selectBLL.GetThirdPartyByProductCode(this.txtproduct_code.Text.Trim(), 1);

            if (selectedRow != null &&
                sourceBillDutyAccount.All(p => p.account != selectedRow.account))
            {
                // Inserted at index 0 so the kept selection is the first entry of the dropdown.
                sourceBillDutyAccount.Insert(0, selectedRow);
            }

            // A new BindingList replaces the editor's data source on every call instead of
            // changing the old one.
            txtbill_duty_account.Properties.DataSource = new BindingList<ffa_third_party_account>(sourceBillDutyAccount);
        }

        /// <summary>
        /// 提供编辑能力
        /// </summary>
        private void txtbill_duty_account_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the Glyph-kind button opens the account editor; other buttons on the lookup
            // keep their default behaviour.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
            {
                ShowBillDutyAccountEditor();
            }
        }

        /// <summary>
        /// 提供编辑能力
        /// </summary>
        private void txtbill_duty_account_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+E is a keyboard shortcut into the same editor path as the glyph button.
            if (e.Control && e.KeyCode == Keys.E)
            {
                ShowBillDutyAccountEditor();
            }
        }

        private void ShowBillDutyAccountEditor()
        {
            var selected = Getbill_duty_accountSelectedRow();
            // With no selected account there is nothing to edit, so no dialog opens.
            if (selected == null) return;

            if (EditThirdParty(selected))
            {
                // The dialog may have changed the account number, so EditValue is set again to
                // point the lookup at the edited value.
                txtbill_duty_account.EditValue = selected.account;
            }
        }

        /// <summary>
        /// The account object is changed in place: the four fields are copied from the dialog's
        /// Result only when the user confirms with OK. Returns true in that case. On any other
        /// result the object is left as it was and false is returned.
        /// </summary>
        private bool EditThirdParty(GalvaDex.Model.Express.ffa_third_party_account thirdPartyAccount)
        {
            var frm = new frmThirdPartyAccount(thirdPartyAccount);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                thirdPartyAccount.account = frm.Result.account;
                thirdPartyAccount.companyname = frm.Result.companyname;
                thirdPartyAccount.countrycode = frm.Result.countrycode;
                thirdPartyAccount.zipcode = frm.Result.zipcode;

                return true;
            }

            return false;
        }

        private void txtproduct_code_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // An unchanged value needs no reset of the dependent fields.
            if (e.NewValue == e.OldValue)
            {
                return;
            }

            // A new product code makes the previous API service choice invalid, so the service
            // field is cleared and its layout item hidden until it is filled again.
            txtapi_service_code.EditValue  =  null;
            txtapi_service_code.Properties.DataSource = null;
            lyapi_service_code.Visibility  =  LayoutVisibility.Never;

            // The account lookups get empty lists rather than null, so they stay bound but show
            // nothing until the new product's accounts are loaded.
            txtbill_account.Properties.DataSource    =  new BindingList<GalvaDex.Model.Express.ffa_third_party_account>();
            txtbill_account.EditValue                =  null;
            txtbill_duty_account.Properties.DataSource = new BindingList<GalvaDex.Model.Express.ffa_third_party_account>();
            txtbill_duty_account.EditValue             = null;
            txtchannel_code.Properties.DataSource      = null;
            txtchannel_code.EditValue                  = null;
        }

        /// <summary>
        /// Unchecking opens the sold-to dialog: OK keeps the box unchecked and shows the detail
        /// panel, and cancel checks it again. Checking while sold-to data exists asks for
        /// confirmation: Yes discards the data, No reverts to unchecked. Checking with no sold-to
        /// data changes nothing more.
        /// </summary>
        private void chksold_to_is_receiver_CheckedChanged(object sender, EventArgs e)
        {
            if (!chksold_to_is_receiver.Checked)
            {
                // At this point the box is unchecked, which is the condition ShowfrmSoldToDialog
                // needs before it shows anything.
                if (ShowfrmSoldToDialog())
                {
                    chksold_to_is_receiverChecked(false);
                }
                else
                {
                    chksold_to_is_receiverChecked(true);
                }
            }
            else
            {
                if (_soldToInfo!=null)
                {

                    if (XtraMessageBox.Show($"您有一个激活 进口商地址 的国际单据。\r\n\r\n是否要删除它？\r\n\r\n如果您已输入其他国际单据和货物，该信息将被保存。", "活动单据警告", MessageBoxButtons.YesNo)== System.Windows.Forms.DialogResult.Yes)
                    {
                        chksold_to_is_receiverChecked(true);
                    }
                    else
                    {
                        chksold_to_is_receiverChecked(false);
                    }
                }
            }

        }


        /// <summary>
        /// Sets the checkbox without re-entering chksold_to_is_receiver_CheckedChanged: the handler
        /// is detached before Checked is assigned and attached again afterwards. Without this,
        /// reverting the box would raise the prompt or dialog a second time. Checking also drops
        /// _soldToInfo and hides the detail panel; unchecking shows the panel.
        /// </summary>
        private void chksold_to_is_receiverChecked(bool isChecked)
        {
            chksold_to_is_receiver.CheckedChanged -= chksold_to_is_receiver_CheckedChanged;
            if (isChecked)
            {
                _soldToInfo = null;
                chksold_to_is_receiver.Checked = true;
                lytSoldToDetail.Visibility  = LayoutVisibility.Never;
            }
            else
            {
                chksold_to_is_receiver.Checked = false;
                lytSoldToDetail.Visibility = LayoutVisibility.Always;
            }
            chksold_to_is_receiver.CheckedChanged += chksold_to_is_receiver_CheckedChanged;
        }



        private DataTable SetAndGetSoldToCountry()
        {
            // Returns null when no receiver country is selected; the caller passes that null on to
            // frmSoldTo as is.
            var selectedCountryRow = this.txtreceiver_countrycode.GetSelectedDataRow() as DataRowView;
            if (selectedCountryRow == null)
                return null;

            var countryRow = selectedCountryRow.Row;
            // Clone copies only the schema, and ImportRow then adds the selected row, giving a
            // one-row table of the same shape.
            var countryDataTable = countryRow.Table.Clone();
            countryDataTable.ImportRow(countryRow);

            // Existing sold-to data is kept in line with the receiver's current country, taken
            // from column COL001.
            if (_soldToInfo != null)
                _soldToInfo.sold_to_countrycode = countryRow["COL001"].ToString();

            return countryDataTable;
        }

        private bool ShowfrmSoldToDialog()
        {
            // Works only while the sold-to-is-receiver box is unchecked; otherwise it returns
            // false without a dialog.
            if (chksold_to_is_receiver.Checked == false)
            {
                var dtCodeRow = SetAndGetSoldToCountry();
                frmSoldTo sfrmSoldTo;
                // Existing sold-to data is passed in so the dialog opens prefilled; otherwise it
                // starts empty.
                if (_soldToInfo == null)
                    sfrmSoldTo = new frmSoldTo(dtCodeRow);
                else
                    sfrmSoldTo = new frmSoldTo(dtCodeRow, _soldToInfo);

                using (sfrmSoldTo)
                {
                    var showResult = sfrmSoldTo.ShowDialog() == DialogResult.OK;
                    if (showResult)
                    {
                        // _soldToInfo is replaced only on OK, so cancelling keeps the earlier
                        // sold-to data.
                        _soldToInfo = sfrmSoldTo.Result;
                    }
                    return showResult;
                }
            }
            return false;
        }

        private void btnShowSoldTo_Click(object sender, EventArgs e)
        {
            // The result is ignored here: the button only reopens the dialog for editing and never
            // changes the checkbox.
            ShowfrmSoldToDialog();
        }


        private bool ValidateCustomItems()
        {
            // Checks every cell of gridView6 by focusing it, opening its editor and marking it
            // modified, so validation also runs on cells the user never touched. It stops at the
            // first failing cell and returns false, leaving focus on that cell. Cells without an
            // active editor are skipped. An empty grid returns true. Focused row and column are
            // changed as a side effect.
            for (var n = 0; n < gridView6.RowCount; n++)
            {
                gridView6.FocusedRowHandle = n;
                foreach (GridColumn column in gridView6.Columns)
                {
                    gridView6.FocusedColumn = column;
                    gridView6.ShowEditor();
                    if (gridView6.ActiveEditor != null)
                    {
                        gridView6.ActiveEditor.IsModified = true;
                        if (!gridView6.ValidateEditor())
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }
        #endregion

        #region UPS API 新增问题

        private void tool_RateService_Click(object sender, EventArgs e)
        {
            // Nothing is queried until the form's validation extender reports all fields valid.
            if (!userDXValidateExtender1.Validated)
            {
                return;
            }

            var express = GetData(false);
            TaskUtils.SetDescription(this, "正在查询费率，请稍后...");
            try
            {
                // An empty or blank result means the selected channel offers no rate query, which
                // is reported instead of opening a result window.
                var result = _ffa_expressBLL.GetProductRate(express);
                if (string.IsNullOrWhiteSpace(result))
                {
                    XtraMessageBox.Show("当前渠道没有查询功能！");
                    return;
                }
                var frm = new frmServiceResult(result);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                XtraMessageBox.Show("查询费率异常：" + ex.Message, "查询费率出错");
            }
            finally
            {
                // Runs on every exit path, including the early return above, so the splash screen
                // never stays open.
                TaskUtils.CloseSplashScreen();
            }
        }


        #endregion

        #region 点击查看图片


        private void btnViewPic_Click(object sender, EventArgs e)
        {
            // A barcode is required because images are looked up by it.
            if (string.IsNullOrWhiteSpace(txtcnum.Text.Trim()))
            {
                XtraMessageBox.Show("请输入条码号！");
                return;
            }
            // The viewer is cleared first so images of a previous barcode are not mixed with the
            // new ones.
            this.pictureViewer.Clear();
            this.pictureViewer.GetImage(txtcnum.Text.Trim(), true);
        }

        #endregion

        #region 寄件人方式

        // 寄件人地址非剔除模式
        private void lcgsender_CustomButtonChecked(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // When the system-sender button is checked, the sender fields are disabled. The
            // validator is cleared so messages left on the now-disabled fields disappear. The null
            // check skips events raised before the button exists.
            if (chkuse_sys_sender != null && e.Button == chkuse_sys_sender)
            {
                txtsender_company.Enabled = false;
                txtsender_address.Enabled = false;
                txtsender_country.Enabled = false;
                txtsender_countrycode.Enabled = false;
                txtsender_city.Enabled = false;
                txtsender_zipcode.Enabled = false;
                txtsender_province.Enabled = false;
                txtsender_email.Enabled = false;
                userDXValidateExtender1.Clear();
            }
        }
        // 寄件人地址剔除模式
        private void lcgsender_CustomButtonUnchecked(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // Reverse of the checked case: the sender fields become editable again and stale
            // validation messages are cleared.
            if (chkuse_sys_sender != null && e.Button == chkuse_sys_sender)
            {
                txtsender_company.Enabled = true;
                txtsender_address.Enabled = true;
                txtsender_country.Enabled = true;
                txtsender_countrycode.Enabled = true;
                txtsender_city.Enabled = true;
                txtsender_zipcode.Enabled = true;
                txtsender_province.Enabled = true;
                txtsender_email.Enabled = true;
                userDXValidateExtender1.Clear();
            }
        }
        #endregion

        private void btnInvoiceFile_Click(object sender, EventArgs e)
        {
            //弹出对话框
            OpenFileDialog ofd= new OpenFileDialog();
            //设置文件过滤
            ofd.Filter = "发票文件(*.jpg,*.pdf)|*.jpg;*.pdf";
            // The dialog starts on the desktop and offers only .jpg and .pdf files.
            ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // The chosen path is kept in the button's Text; cancelling leaves the previous
                // text unchanged.
                btnInvoiceFile.Text = ofd.FileName;
            }
        }


        #region 图片查看器事件
        private void pictureViewer_CheckEdit(DevExpress.XtraBars.BarCheckItem e)
        {
            // While the viewer's check mode is on, the barcode field is disabled and its Leave
            // handler detached, so leaving it cannot start splitting. The saved-condition setting
            // and the viewer's own find box are switched off. Unchecking restores the handler and
            // the controls.
            if (e.Checked)
            {
                txtcnum.Leave -= txtcnum_Leave;
                txtcnum.Enabled = false;
                chk_RefoSetting.Checked = false;
                pictureViewer.txtFind.Enabled = false;
                pictureViewer.btnFind.Enabled = false;
            }
            else
            {
                txtcnum.Leave += txtcnum_Leave;
                txtcnum.Enabled = true;
                pictureViewer.txtFind.Enabled = true;
                pictureViewer.btnFind.Enabled = true;
            }
        }

        private void pictureViewer_DownTicket(ShippingByPictureArgs e)
        {
            // The barcode comes from the viewer's current picture (null when there is none).
            // Splitting and recipient lookup run directly, without the auto-toggle check that
            // txtcnum_Leave applies.
            this.txtcnum.Text = pictureViewer.WxPictrue?.BarCode;
            DivisionCargo();
            GetRecipientInfo();
        }

        #endregion


        private void cbPicCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Created check skips the event while the form is still being built and the
            // category is first assigned.
            if (Created)
            {
                this.pictureViewer.ChangeType = this.cbPicCategory.EditValue.ToString().Trim();
                // A null barcode asks the viewer for the next picture of the chosen category; its
                // barcode then drives splitting and recipient lookup.
                this.pictureViewer.GetImage(null, true);
                this.txtcnum.Text = this.pictureViewer.WxPictrue?.BarCode;
                DivisionCargo();
                GetRecipientInfo();
                //设置焦点
                txtreceiver.Focus();
            }
        }

        private void txtcnum_Leave(object sender, EventArgs e)
        {
            // Prevents a nested call while one is already running. The flag is reset in finally so
            // an exception cannot leave it set.
            if (_isProcessingLeave)
            {
                return;
            }

            try
            {
                _isProcessingLeave = true;

                this.pictureViewer.Clear();
                DivisionCargo();
                // Recipient lookup runs only when the auto toggle is on; splitting always runs.
                if (_btn_to_auto.Checked)
                {
                    GetRecipientInfo();
                }

                // Images are fetched only for a non-blank barcode and once the viewer control has
                // been created.
                if (!string.IsNullOrWhiteSpace(txtcnum.Text) && this.pictureViewer.Created)
                {
                    this.pictureViewer.GetImage(txtcnum.Text.Trim(), true);
                }
            }
            finally
            {
                _isProcessingLeave = false;
            }
        }

        #region 获取waybillid为1的数据

        /// <summary>
        /// 分单程序，从所有条码的信息里，判断该条码是否能分出来。
        /// </summary>
        private void DivisionCargo()
        {
            // Reset runs first, so data from the previous barcode is cleared even when the new
            // barcode is blank or splitting fails.
            Reset();
            if (string.IsNullOrWhiteSpace(txtcnum.Text))
            {
                return;
            }

            string uid;
            string cnum;

            uid = CurrentSession.uid.ToString();
            cnum = txtcnum.Text.Trim();
            try
            {
                // The module argument is the description string of FenDanUserModule.EXPRESS,
                // passed together with the current user id and the trimmed barcode.
                FenDanInfo infoResult = _dhlService.GetAccontFenDanClass(uid, cnum,
                    EnumHelper.DescriptionToEnumString<FenDanUserModule>(FenDanUserModule.EXPRESS));

                // A blank AccountNumber means no account matched; the form stays reset and only a
                // message is shown.
                if (string.IsNullOrWhiteSpace(infoResult.AccountNumber))
                {
                    ucOutputMessage1.Append("账号不存在", Color.OrangeRed, 15, cnum);
                    return;
                }

                var express = new ffa_express_dto();

                // The sender country and city are fixed values for every split shipment.
                express.sender_countrycode = "HK";
                express.sender_city = "TSING YI";

                express.receiver = infoResult.creceiver;
                express.receiver_company = infoResult.cunitname;
                express.receiver_address = infoResult.caddr;

                express.receiver_phone = infoResult.cphone;

                express.quantity = infoResult.iitem.ObjToInt();
                express.weight = infoResult.fweight.ObjToDecimal();

                // Freight class and volume weight are set only when the service returns a non-zero
                // class.
                if (infoResult.fclass != 0)
                { 
                    express.freight_class = infoResult.fclass.ToString();
                    express.freight_volume_weight = infoResult.tweight.ObjToDecimal();
                }

                express.declared_value = infoResult.iprice.ObjToDecimal();
                express.declared_currency = infoResult.cmoney;
                express.contents = infoResult.cgoodsa;
                express.dg_content_id = infoResult.cby2;


                express.product_code = infoResult.product_code;
                express.product_object = infoResult.product_object;

                express.cargo_type = infoResult.nitemtype;


                // 付款人类型, 选中后，如果为收件人，则增加付款账号
                switch (infoResult.paymenttype)
                {
                    case "发件人":
                        express.bill_paymenttype = "S";
                        break;

                    case "收件人":
                        express.bill_paymenttype = "R";
                        express.bill_account = infoResult.FaccountNumber;
                        break;

                    case "第三方":
                        express.bill_paymenttype = "T";
                        express.bill_account = infoResult.FaccountNumber;
                        break;
                }

                // 关税付款人, 如果为收件人则增加关税帐号
                switch (infoResult.tariff)
                {
                    case 1:
                        express.bill_duty_paymenttype = "S";
                        break;
                    case 2:
                        express.bill_duty_paymenttype = "R";
                        express.bill_duty_account = infoResult.dutiesaccount;
                        break;
                    case 3:
                        express.bill_duty_paymenttype = "T";
                        express.bill_duty_account = infoResult.dutiesaccount;
                        break;
                }

                // 签名类型
                switch (infoResult.deliverytype)
                {
                    case 1:
                        express.delivery_confirm = "1";
                        break;
                    case 2:
                        express.delivery_confirm = "2";
                        break;
                }

                // 参考号，有可能为空
                express.refno = infoResult.New_reference;

                //单位
                express.weight_unit = infoResult.unit;

                #region 分单信息
                // Package dimensions and weights are copied only when the service returned at
                // least one package.
                if (infoResult?.Packages?.Any() == true)
                {
                    express.packages = infoResult.Packages.Select(x => new ffa_express_package()
                    {
                        length = x.Length,
                        width = x.Width,
                        height = x.Height,
                        actual_weight = x.Weight,
                    }).ToList();
                }

                //渠道
                express.channel_code = infoResult.channel_code;
                express.channel_object = infoResult.channel_object;

                //默认服务
                if (!string.IsNullOrWhiteSpace((express.channel_object as ffa_sp_channel)?.default_api_service_code))
                {
                    express.api_service_code = (express.channel_object as ffa_sp_channel).default_api_service_code;
                    express.api_service_name = (express.channel_object as ffa_sp_channel).default_api_service_name;
                }


                //发件人赋值
                switch (infoResult.isdefaultshipper)
                {
                    case 0:
                        express.use_sys_sender = true;
                        break;

                    case 1:
                        express.use_sys_sender = false;
                        break;
                }
                //周六派送
                switch (infoResult.saturday_Delivery)
                {
                    // Only the value 1 enables Saturday delivery; every other value disables it.
                    case 1:
                        express.is_saturday_delivery = true;
                        break;

                    default:
                        express.is_saturday_delivery = false;
                        break;
                }

                //客户发票赋值
                if (infoResult.UseCustomerInvoice)
                {
                    express.use_customer_invoice = infoResult.UseCustomerInvoice;
                    express.use_sys_sender = false;
                } 
                #endregion
                // The completed DTO is pushed into the form controls in one call.
                SetData(express, false);
                ucOutputMessage1.Append(infoResult.outinfo +
                                        " 托盘:" + infoResult.AccountNumber +
                                        " 付款:" + infoResult.FaccountNumber +
                                        " 付款类型:" + infoResult.paymenttype +
                                        " 名称:" + infoResult.classname,
                    Color.Blue, 15, "微软雅黑");

                // Each remark from the service is printed as its own line; a null list prints
                // nothing.
                infoResult.Remarks?.ForEach(x =>
                {
                    ucOutputMessage1.Append(x, Color.Blue, 15, "微软雅黑");
                });
                // Assigned last, so it is reached only when every step above succeeded.
                _fenDanInfo = infoResult;
            }
            catch (Exception ex)
            {
                // Reset again so a form that was partly filled before the exception is cleared.
                this.Reset();

                _log.Error($"分单出现异常，单号:{cnum} {CurrentSession.FullName} {ex}");
                ucOutputMessage1.Append("分单出现异常，请重试：" + ex.Message, Color.OrangeRed, 15,
                    cnum);
            }
        }
        #endregion

        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // Checking opens the query-condition settings: Cancel unchecks the box again, and OK
            // immediately fetches a barcode by the new conditions. Other dialog results leave the
            // box checked without fetching. Unchecking does nothing.
            if (chk_RefoSetting.Checked)
            {
                //打开设置
                frmSetScanQuery frmSetScanQuery = new frmSetScanQuery();
                var dialogResult = frmSetScanQuery.ShowDialog();
                if (dialogResult == DialogResult.Cancel)
                {
                    chk_RefoSetting.Checked = false;
                }
                if (dialogResult == DialogResult.OK)
                {
                    GetWherePic();
                }

            }
        }

        #region 根据条件获取单号


        private void labelControl1_Click(object sender, EventArgs e)
        {
            GetWherePic();
        }

        private void GetWherePic()
        {
            // Runs only while the condition setting is on and the barcode field is enabled, which
            // is not the case in the viewer's check mode. If the saved XML conditions cannot be
            // read (null), nothing happens.
            if (chk_RefoSetting.Checked && txtcnum.Enabled)
            {
                var readXmlModel = _HandelXmlFile.OpenFiles<scanNoCnumQuery>();
                if (readXmlModel != null)
                {
                    TaskUtils.SetDescription(this, "条件取单....");
                    GalvaDex.Model.DHL.DHLAccountCondition condition = new DHLAccountCondition();
                    try
                    {
                        // Each comma-separated value is trimmed, has single quotes doubled and is
                        // wrapped in single quotes. Example: "A, B'C" becomes "'A','B''C'".
                        condition.cemskind = string.Join(",", readXmlModel.cemskind.Split(',').Select(c => "'" + c.Trim().Replace("'", "''") + "'"));
                        condition.csidcard = string.Join(",", readXmlModel.account.Split(',').Select(c => "'" + c.Trim().Replace("'", "''") + "'"));
                        condition.cinput = CurrentSession.uid.ToString();
                        var result = this._dhlService.GetAccountByCondition(condition);
                        if (result != null && !string.IsNullOrWhiteSpace(result.csidcard))
                        {
                            // The found barcode goes through the same handling as a manual entry
                            // by calling txtcnum_Leave directly.
                            this.txtcnum.Text = result.csidcard;
                            txtcnum_Leave(null, null);
                        }
                    }
                    catch (Exception ex)
                    {
                        ucOutputMessage1.Append("条件取单出现异常，请重试：" + ex.Message, Color.OrangeRed, 15, "微软雅黑");
                    }
                    finally
                    {
                        TaskUtils.CloseSplashScreen();
                    }
                }
            }
        } 
        #endregion

        #region 添加问题件
        private void btnAddIsuess_Click(object sender, EventArgs e)
        {
            // A problem record is keyed by the reference number, so an empty one stops here.
            if (string.IsNullOrWhiteSpace(txtrefno.Text))
            {
                XtraMessageBox.Show("[参考号]不能为空！", "添加问题件");
                return;
            }
            var form = new xml.Isuess.frmIsuess(txtrefno.Text.Trim());
            form.ShowDialog();
        } 
        #endregion

        #region 商品数量

        private void btnvolume_Click(object sender, EventArgs e)
        {

            // The volume dialog receives the reference number, quantity, current packages, weight
            // and unit. Packages is replaced only on OK, and the dialog is disposed either way.
            using (frmVolume frm =
                   new frmVolume(txtrefno.Text.Trim(), this.txtquantity.EditValue.ObjToInt(), this.Packages, this.txtweight.Value, this.cmb_weightUnit.Text.Trim()))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.Packages = frm.Result;
                }
            }
        }

        private void btnvolume_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            // 设置文本的字体和大小
            Font font = new Font("微软雅黑", 12, FontStyle.Bold);

            // 以包裹数量作为要显示的数字
            int resultCount = this.Packages?.Count ?? 0;
            // Zero or a null package list draws nothing; otherwise the count is shown, for example
            // "3".
            string displayText = resultCount == 0 ? "" : resultCount.ToString(); // 根据逻辑生成要显示的文本

            // 测量文本的大小
            SizeF textSize = g.MeasureString(displayText, font);

            // 计算位置：文本靠右对齐，Y 坐标是 ClipRectangle 顶端
            float x = ((e.ClipRectangle.Right - textSize.Width));
            float y = e.ClipRectangle.Top;

            // 绘制文本
            g.DrawString(displayText, font, new SolidBrush(Color.Coral), new PointF(x, y));
        }



        #endregion

        /// <summary>
        /// 获取费率
        /// </summary>
        /// <returns></returns>
        private LandedCostRequest GetLandedCostRequsetData()
        {
            // Builds a landed-cost request from the customs item grid, or returns null when the
            // grid has no rows. Import country and province come from the receiver while
            // sold-to-is-receiver is checked, and from _soldToInfo otherwise.
            var rowCount = gridView6.RowCount;
            if (rowCount == 0)
            {
                return null;
            }

            LandedCostRequest request = new LandedCostRequest();

            request.CurrencyCode = txtdeclared_currency.EditValue.ObjectToStr();

            // The "N" format gives 32 hex digits without hyphens; TransID keeps the first 12, and
            // the shipment Id keeps all 32.
            request.TransID = Guid.NewGuid().ToString("N").Substring(0, 12);
            request.Shipment.Id = Guid.NewGuid().ToString("N");

            if (chksold_to_is_receiver.Checked)
            {
                request.Shipment.ImportCountryCode = this.txtreceiver_countrycode.EditValue.ObjectToStr();
                request.Shipment.ImportProvince = this.txtreceiver_province.EditValue.ObjectToStr();
            }
            else
            {
                request.Shipment.ImportCountryCode = this._soldToInfo.sold_to_countrycode.ObjectToStr();
                request.Shipment.ImportProvince = this._soldToInfo.sold_to_provincecode.ObjectToStr();
            }


            request.Shipment.Incoterms = txtterms_of_shipment.EditValue.ObjectToStr();
            var tmpCountryCode = txtsender_countrycode.EditValue.ObjectToStr();
            // A blank sender country code falls back to "CN" as the export country.
            request.Shipment.ExportCountryCode = string.IsNullOrWhiteSpace(tmpCountryCode) ? "CN" : tmpCountryCode;

            request.Shipment.TransModes = "";
            request.Shipment.TransportCost = 0D;

            request.Shipment.ShipmentType = txtreason_for_export.EditValue.ObjectToStr();

            for (var i = 0; i < rowCount; i++)
            {
                // Rows that are not ffa_express_customsitem are skipped, but the index i still
                // advances.
                var row = gridView6.GetRow(i) as ffa_express_customsitem;

                if (row != null)
                {
                    Request_ShipmentItems shipmentItem = new Request_ShipmentItems();

                    // Without a merchant product id the 1-based row index is used; for example,
                    // the third row becomes "3".
                    shipmentItem.CommodityId = string.IsNullOrWhiteSpace(row.merchant_product_id) ? (i + 1).ToString() : row.merchant_product_id;

                    shipmentItem.GrossWeight = (double)row.weight;
                    // Every item uses the form-level weight unit, not a per-row unit.
                    shipmentItem.GrossWeightUnit = this.cmb_weightUnit.EditValue.ObjectToStr();
                    shipmentItem.PriceEach = (double)row.value;
                    shipmentItem.CommodityCurrencyCode = row.currency;
                    shipmentItem.Quantity = row.quantity;
                    shipmentItem.UOM = row.quantity_unit;
                    shipmentItem.HsCode = row.import_hscode;
                    // The item description is taken from the row's purpose after passing it
                    // through Helpers.SanitizeInput.
                    shipmentItem.Description = Helpers.SanitizeInput(row.purpose);
                    shipmentItem.OriginCountryCode = row.origin_countrycode; ;

                    request.Shipment.ShipmentItems.Add(shipmentItem);

                    
                }
            }

            return request;
        }
    }
}

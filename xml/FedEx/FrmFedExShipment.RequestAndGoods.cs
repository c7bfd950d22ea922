/*
 * Builds a FedEx shipment request from the form's editors and drives the chained choice of
 * service, packaging and billing account that the request depends on. Changing the service reloads
 * the packagings from _fedexService and selects the first one, which raises the packaging handler.
 * That handler reloads the accounts and selects the first one, which raises the account handler;
 * it stores m_FedExAccount and calls RefreshSender to fill or unlock the sender block. GetData
 * reads m_FedExService, m_FedExPacking and m_FedExAccount directly, so this chain must have run
 * before it is called. The commodity grid handlers give new rows defaults, keep Amount equal to
 * quantity times unit price, total the amounts into the customs value, and reject or highlight bad
 * cells.
 */
#region

using Common;
using Common.Text;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using DiffPlex;
using DiffPlex.DiffBuilder;
using DiffPlex.DiffBuilder.Model;
using GalvaDex.Model.FedEx;
using GalvaDex.Model.FedEx.API;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using File = System.IO.File;

#endregion

namespace xml.FedEx
{
    /// <summary>
    /// 新增 FedEx运单
    /// </summary>
    public partial class FrmFedExShipment : XtraForm
    {
        #region 封装方法

        /// <summary>
        /// Copies the editor values into a new FedExRequestModel and does no validation of its own.
        /// Most text is trimmed, but the payment, duties, currency, txtdg_content_id,
        /// special-instruction and declaration texts pass through exactly as typed. The three
        /// m_FedEx* records are dereferenced without checks, so a null one makes this method throw.
        /// </summary>
        private FedExRequestModel GetData()
        {
            var model = new FedExRequestModel();
            //API参数
            model.UserID = CurrentSession.uid.ObjToInt(0);                
            // Credentials and the API mode come from the account record last chosen in
            // cmb_AccountNumber, not from anything the user typed.
            model.UserKey = m_FedExAccount.UserKey;
            model.UserPassworld = m_FedExAccount.UserPassworld;
            model.MeterNumber = m_FedExAccount.MeterNumber;
            model.AccountNumber = m_FedExAccount.AccountNumber;

            model.is_restful = m_FedExAccount.is_restful;
            model.client_id = m_FedExAccount.client_id;
            model.client_secret = m_FedExAccount.client_secret;
            model.sPersonName = txt_sPersonName.Text.Trim();
            model.sCompanyName = txt_sCompanyName.Text.Trim();
            model.sPhoneNumber = txt_sPhoneNumber.Text.Trim();
            var lines = StringUtils.CutOffs(35, txt_sStreetLines1.Text.Trim(), 2);
            model.sStreetLine1 = lines.Count > 0 ? lines[0] : "";
            model.sStreetLine2 = lines.Count > 1 ? lines[1] : "";
            model.sCity = txt_sCity.Text.Trim();
            model.sStateOrProvinceCode = txt_sStateOrProvinceCode.Text.Trim();
            model.sPostalCode = txt_sPostalCode.Text.Trim();
            model.sCountryCode = cmb_sCountryCode.Text.Trim();

            model.rPersonName = txt_rPersonName.Text.Trim();
            model.rCompanyName = txt_rCompanyName.Text.Trim();
            model.rPhoneNumber = txt_rPhoneNumber.Text.Trim();
            // Same split for the recipient street box.
            var rlines = StringUtils.CutOffs(35, txt_rStreetLines1.Text.Trim(), 2);
            model.rStreetLine1 = rlines.Count > 0 ? rlines[0] : "";
            model.rStreetLine2 = rlines.Count > 1 ? rlines[1] : "";
            model.rCity = txt_rCity.Text.Trim();
            model.rStateOrProvinceCode = txt_rStateOrProvinceCode.Text.Trim();
            model.rPostalCode = txt_rPostalCode.Text.Trim();
            model.rCountryCode = cmb_rCountryCode.Text.Trim();
            model.IsResidential = chk_Residential.Checked;
            model.TinNumber = txt_TinNumber.Text.Trim();
            model.PaymentType = cmb_PaymentType.Text;
            model.PaymentAccountNumber = cmb_PaymentThAccount.Text;
            model.DutiesPayment = cmb_DutiesPayment.Text;
            model.DutiesPaymentAccountNumber = cmb_DutiesThAccount.Text;
            // This spinner is the one gridView2_CellValueChanged sets to the sum of commodity
            // amounts, so it holds that total unless the user edits it afterwards.
            model.tCustomsValue = num_Customs.Value;
            model.tFreightValue = num_Freight.Value;
            model.Currency = cmb_Currency.Text;
            model.dg_content_id = txtdg_content_id.Text;
            model.Purpose = cmb_Purpose.Text.Trim();
            // Service and packaging codes come from the Ccode of the records picked in the combos,
            // not from the combos' display text.
            model.ServiceType = m_FedExService.Ccode;
            model.PackagingType = m_FedExPacking.Ccode;
            // The decimal spinner value is cast to int, which truncates toward zero, e.g. 2.9
            // becomes 2.
            model.PackageCount = (int)num_PackageCount.Value;
            // When _packages is null, Packages keeps whatever the new model starts with.
            if (_packages != null)
            {
                model.Packages = _packages;
            }
            model.tWeight = num_Weight.Value;
            // The weight unit is always sent as KG, whatever the weight spinner shows.
            model.tWeightUnits = "KG";//固定值
            model.ReferencesType01 = cmb_ReferenceType01.Text.Trim();
            model.References01 = txt_Reference01.Text.Trim();
            model.ReferencesType02 = cmb_ReferenceType02.Text.Trim();
            model.References02 = txt_Reference02.Text.Trim();
            model.SpecialInstructions = txt_SpecialInstructions.Text;
            model.DeclarationStatement = txt_DeclarationStatement.Text;
            // ToArray builds a new array from the grid's list, so rows added or removed after this
            // call do not change the request.
            model.Commoditys = mblst_FedExCommoditys.ToArray();
            // EditValue must be non-null here, since ToString on a null reference throws.
            model.TermsSale = cmb_TermsSale.EditValue.ToString();
            model.LocalMAC = CurrentSession.UserMAC;
            model.IsTest = m_FedExAccount.IsTest;
            model.HidePaymentAccount = m_FedExAccount.HidePaymentAccount;
            model.IsCreateXml = chk_CreateXml.Checked;
            model.IsElectronicInvoice = m_FedExAccount.IsETD;
            // This is an exact, case-sensitive match: any text other than "YES", including empty
            // text, sends false.
            if (rd_IsVerification.Text == "YES")
            {
                model.IsVerification = true;
            }
            else
            {
                model.IsVerification = false;
            }
            return model;
        }
        #endregion

        //发件人搜索城市邮编
        private void btn_SearchS_Click(object sender, EventArgs e)
        {
            // With no country to search in, the dialog is not opened at all.
            if (string.IsNullOrWhiteSpace(cmb_sCountryCode.Text))
            {
                return;
            }
            // The dialog gets this object, and after OK the state, city and postal code are read
            // back from the same instance, so the dialog is expected to fill it in place.
            var m = new FedExCityModel()
            {
                CountryCode = cmb_sCountryCode.Text.Trim(),
            };
            using (var frm = new FrmFedExAddress())
            {
                frm.address = m;
                var dr = frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    //表示选中了地址
                    txt_sStateOrProvinceCode.Text = m.StateProvinceCode;
                    txt_sCity.Text = m.City;
                    txt_sPostalCode.Text = m.PostalCode;
                }
            }
        }

        //收件人搜索城市邮编
        private void btn_SearchR_Click(object sender, EventArgs e)
        {
            // Recipient twin of btn_SearchS_Click, keyed on the recipient country.
            if (string.IsNullOrWhiteSpace(cmb_rCountryCode.Text))
            {
                return;
            }
            var m = new FedExCityModel()
            {
                CountryCode = cmb_rCountryCode.Text.Trim(),
            };
            using (var frm = new FrmFedExAddress())
            {
                frm.address = m;
                var dr = frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    //表示选中了地址
                    txt_rStateOrProvinceCode.Text = m.StateProvinceCode;
                    txt_rCity.Text = m.City;
                    txt_rPostalCode.Text = m.PostalCode;
                }
            }
        }

        #region 界面相应事件

        /// <summary>
        /// F10 goes through PerformClick, so the submit button's normal Click handler runs. F8 and
        /// F9 call the two label click handlers directly and pass the key event as their EventArgs.
        /// </summary>
        private void FrmFedExShipment_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F10:
                    //提交按钮事件
                    btn_submit.PerformClick();
                    break;
                case Keys.F8:
                    labelControl6_Click(sender, e);
                    break;
                case Keys.F9:
                    labelControl7_Click(sender, e);
                    break;
            }
        }

        //根据服务得到包装列表
        private void cmb_ServiceType_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                //先清空
                this.cmb_PackagingType.Properties.DataSource = null;
                this.cmb_PackagingType.EditValue = null;
                mienu_FedExPackings = new List<FedExPackingModel>();
                // When the value is not an integer, TryParse leaves mi_ServiceId at 0, which leads
                // to the choose-a-service message. A null EditValue throws on ToString and ends up
                // in the catch.
                int.TryParse(this.cmb_ServiceType.EditValue.ToString(), out mi_ServiceId);
                if (mi_ServiceId > 0)
                {
                    // The chosen service record is kept so GetData can later read its Ccode.
                    m_FedExService = this.mienu_FedExServices.Where(w => w.Id == mi_ServiceId).FirstOrDefault();
                    mienu_FedExPackings = _fedexService.GetPackingList(CurrentSession.uid, mi_ServiceId);
                    this.cmb_PackagingType.Properties.DataSource = mienu_FedExPackings;
                    if (mienu_FedExPackings.Count() > 0)
                    {
                        // Selecting the first packaging Id raises
                        // cmb_PackagingType_EditValueChanged, which carries the chain on into the
                        // account list.
                        this.cmb_PackagingType.EditValue = mienu_FedExPackings.Select(s => s.Id).FirstOrDefault();
                    }
                    else
                    {
                        this.cmb_PackagingType.EditValue = null;
                    }
                }
                else
                {
                    XtraMessageBox.Show("请先选择服务");
                }

                // This check runs after both branches. When no service was chosen, the list is the
                // fresh empty one from above, so this second message follows the first.
                if (this.mienu_FedExPackings == null || this.mienu_FedExPackings.Count() == 0)
                {
                    XtraMessageBox.Show("你没有包装权限，请联系管理员");
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        //根据包装得到账号计算 加载账号列表
        private void cmb_PackagingType_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                //先清空
                this.cmb_AccountNumber.Properties.DataSource = null;
                this.cmb_AccountNumber.EditValue = null;
                if (mi_ServiceId > 0)
                {
                    // The account list depends on both the service id and the packaging id, so it
                    // is reloaded whenever either one changes.
                    mi_PackagingId = this.cmb_PackagingType.EditValue.ObjToInt();
                    if (mi_PackagingId > 0)
                    {
                        m_FedExPacking =
                            this.mienu_FedExPackings.Where(w => w.Id == mi_PackagingId).FirstOrDefault();
                        mienu_FedExAccounts = _fedexService.GetAccountList(CurrentSession.uid, mi_ServiceId, mi_PackagingId);
                        this.cmb_AccountNumber.Properties.DataSource = mienu_FedExAccounts;
                        if (mienu_FedExAccounts.Count() > 0)
                        {
                            // Setting ItemIndex to 0 picks the first account and raises
                            // cmb_AccountNumber_EditValueChanged. An index of -1 leaves the combo
                            // with no selection.
                            this.cmb_AccountNumber.ItemIndex = 0;
                        }
                        else
                        {
                            this.cmb_AccountNumber.ItemIndex = -1;
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("请先选择服务");
                }

                // mienu_FedExAccounts is not reset in this handler, so when no valid packaging id
                // was read, this check still looks at the previous list.
                if (this.mienu_FedExAccounts == null || this.mienu_FedExAccounts.Count() == 0)
                {
                    XtraMessageBox.Show("你没有账号权限，请联系管理员");
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }


        private void cmb_AccountNumber_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (mi_ServiceId > 0)
                {
                    if (mi_PackagingId > 0)
                    {
                        // The id is only used when it is positive. Otherwise the earlier
                        // m_FedExAccount stays in place and no defaults are reset.
                        mi_AccountId = this.cmb_AccountNumber.EditValue.ObjToInt();
                        if (mi_AccountId > 0)
                        {
                            this.m_FedExAccount = this.mienu_FedExAccounts.Where(w => w.Id == mi_AccountId)
                                .FirstOrDefault();
                            var AccountNumber = m_FedExAccount.AccountNumber;
                            // Both payment combos are reset to fixed positions each time the
                            // account changes, which overwrites any manual choice made earlier.
                            this.cmb_PaymentType.SelectedIndex = 0;
                            this.cmb_DutiesPayment.SelectedIndex = 1;

                            // This label is the only visible sign that the chosen account is a
                            // test account; it shows 测试 in that case and is blank otherwise.
                            lbl_Account.Text = m_FedExAccount.IsTest ? "测试" : "";

                            // The sender block is refreshed last, after m_FedExAccount holds the
                            // new record.
                            RefreshSender();
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("请先选择包装");
                    }
                }
                else
                {
                    XtraMessageBox.Show("请先选择服务");
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// A default account supplies a fixed sender. Its address is copied into the sender fields,
        /// and the editors and buttons that could change it are disabled. A null or non-default
        /// account unlocks the whole sender block.
        /// </summary>
        void RefreshSender()
        {
            if(m_FedExAccount != null && m_FedExAccount.IsDefault)
            {
                 this.txt_sCompanyName.Text = m_FedExAccount.CompanyName;
                 this.txt_sPersonName.Text = m_FedExAccount.PersonName;
                 this.txt_sPhoneNumber.Text = m_FedExAccount.PhoneNumber;
                 this.txt_sStreetLines1.Text = m_FedExAccount.StreetLine1 + " " + m_FedExAccount.StreetLine2;
                 this.cmb_sCountryCode.EditValue = m_FedExAccount.CountryCode;
                 this.txt_sStateOrProvinceCode.Text = m_FedExAccount.StateOrProvinceCode;
                 this.txt_sCity.Text = m_FedExAccount.City;
                 this.txt_sPostalCode.Text = m_FedExAccount.PostalCode;

                 // Only the company and address editors are locked, so the copied person name and
                 // phone number can still be edited.
                 this.txt_sCompanyName.Enabled = false;
                 this.txt_sStreetLines1.Enabled = false;
                 this.cmb_sCountryCode.Enabled = false;
                 this.txt_sStateOrProvinceCode.Enabled = false;
                 this.txt_sCity.Enabled = false;
                 this.txt_sPostalCode.Enabled = false;
                this.btn_sbook.Enabled = false;
                this.btn_SearchS.Enabled = false;
            }
            else
            {
                // This branch enables every sender editor, including the ones the other branch
                // never disabled, so a form switched away from a default account is fully editable
                // again.
                this.txt_sCompanyName.Enabled = true;
                this.txt_sPersonName.Enabled = true;
                this.txt_sPhoneNumber.Enabled = true;
                this.txt_sStreetLines1.Enabled = true;
                this.cmb_sCountryCode.Enabled = true;
                this.txt_sStateOrProvinceCode.Enabled = true;
                this.txt_sCity.Enabled = true;
                this.txt_sPostalCode.Enabled = true;
                this.btn_sbook.Enabled = true;
                this.btn_SearchS.Enabled = true;
            }
        }
        #endregion
        #region GridView 事件
        //输入验证事件
        private void usValExtEvent1_validateEvent(object value, GlobalControl.ValidateExtender.ValidateEventArgs e)
        {
            // A value is rejected when it is not a decimal or is zero or below. For example, "abc"
            // and "0" are both cancelled with the 大于0 message, while "0.5" passes.
            decimal number = 0;
            if (!decimal.TryParse(value.ToString(), out number))
            {
                e.Cancel = true;
                e.Message = "大于0";
            }
            else
            {
                if (number <= 0)
                {
                    e.Cancel = true;
                    e.Message = "大于0";
                }
            }
        }
        //默认输入产品毛重为 物品价值基数 0 物质数量 1 成分原产国 CN 计量单位单位 (PCS或DOZ)
        private void gridView2_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // GetRow returns the bound FedExCommodityModel for the new row. Its defaults are set
            // here so that every new row starts valid for quantity, origin and unit.
            // NumberOfPieces is the row handle plus one, so handle 2 gives "3".
            var row = this.gridView2.GetRow(e.RowHandle) as FedExCommodityModel;
            row.Amount = 0;
            row.NumberOfPieces = (e.RowHandle + 1).ToString();
            row.Quantity = 1;
            row.CountryOfManufacture = "CN";
            row.QuantityUnits = "PCS";
        }
        //输入数量或价格自动计算金额默认输入物质个数
        private void gridView2_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // The handler returns only when the focused handle is negative and is also not the
            // new-item row. Edits in the new-item row still get their amount computed.
            if (this.gridView2.FocusedRowHandle < 0 && !this.gridView2.IsNewItemRow(this.gridView2.FocusedRowHandle))
            {
                return;
            }
            // Amount is recomputed whenever Quantity or UnitPrice changes. For example, 3 × 12.50
            // sets Amount to 37.50. A missing cell counts as 0, which gives an amount of 0.
            if (e.Column.FieldName.Equals("Quantity") || e.Column.FieldName.Equals("UnitPrice"))
            {
                int quantity = 0;
                if (this.gridView2.GetFocusedRowCellValue("Quantity") != null)
                {
                    // This cast unboxes the value, so the Quantity cell must hold an int.
                    quantity = (int)this.gridView2.GetFocusedRowCellValue("Quantity");
                }
                decimal unit = 0;
                if (this.gridView2.GetFocusedRowCellValue("UnitPrice") != null)
                {
                    unit = this.gridView2.GetFocusedRowCellValue("UnitPrice").ObjToDecimal();
                }
                decimal amount = quantity * unit;
                // SetRowCellValue raises this event again for the Amount column, and that nested
                // call falls into the branch below, which refreshes the customs total.
                this.gridView2.SetRowCellValue(this.gridView2.FocusedRowHandle, this.gridView2.Columns["Amount"], amount);
                this.gridView2.SetRowCellValue(this.gridView2.FocusedRowHandle, this.gridView2.Columns["NumberOfPieces"],e.RowHandle + 1);
            }
            if (e.Column.FieldName.Equals("Amount"))
            {
                // The customs value is the sum of Amount over the whole bound list, not only the
                // edited row. It is replaced on every change of any row's Amount.
                num_Customs.Value = this.mblst_FedExCommoditys.Sum(s => s.Amount);
            }
        }
        //行验证
        private void gridView2_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            if (this.gridView2.GetFocusedRowCellValue("Description") == null || string.IsNullOrWhiteSpace(this.gridView2.GetFocusedRowCellValue("Description").ToString()))
            {
                return;
            }
            if (this.gridView2.GetFocusedRowCellValue("Quantity") == null || this.gridView2.GetFocusedRowCellValue("Quantity").ToString() == "0")
            {
                return;
            }
            if (this.gridView2.GetFocusedRowCellValue("UnitPrice") == null || this.gridView2.GetFocusedRowCellValue("UnitPrice").ToString() == "0")
            {
                return;
            }
            if (this.gridView2.GetFocusedRowCellValue("Weight") == null || this.gridView2.GetFocusedRowCellValue("Weight").ToString() == "0")
            {
                return;
            }
            if (this.gridView2.GetFocusedRowCellValue("Amount") == null || this.gridView2.GetFocusedRowCellValue("Amount").ToString() == "0")
            {
                return;
            }
        }
        //编辑器验证事件
        private void gridView2_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // A null value is replaced with empty text so the ToString calls below cannot throw.
            if (e.Value == null)
            {
                e.Value = "";
            }
            var errorText = "";
            int intvalue = -1;
            decimal dvalue = -1;
            // Each check is tied to a FieldName, so only the focused column's rule applies. Weight
            // must only be numeric, so zero and negative weights pass, while Quantity, UnitPrice
            // and Amount must be above zero. For example, "2.5" is rejected for Quantity because
            // it is not an integer.
            if (this.gridView2.FocusedColumn.FieldName == "Description" && string.IsNullOrWhiteSpace(e.Value.ToString()))
            {
                errorText = "品名不能为空。";
            }
            if (this.gridView2.FocusedColumn.FieldName == "Weight" && !decimal.TryParse(e.Value.ToString(),out dvalue))
            {
                errorText = "重量需要输入数字";
            }
            if (this.gridView2.FocusedColumn.FieldName == "Quantity")
            {
                if (!int.TryParse(e.Value.ToString(), out intvalue))
                {
                    errorText = "物品数量需要输入整数";
                }
                else
                {
                    if(intvalue <= 0)
                    {
                        errorText = "物品数量必须大于0";
                    }
                }
            }
            if (this.gridView2.FocusedColumn.FieldName == "UnitPrice")
            {
                if (!decimal.TryParse(e.Value.ToString(), out dvalue))
                {
                    errorText = "价格需要输入数字";
                }
                else
                {
                    if (dvalue <= 0)
                    {
                        errorText = "价格必须大于0";
                    }
                }
            }
            if (this.gridView2.FocusedColumn.FieldName == "Amount")
            {
                if (!decimal.TryParse(e.Value.ToString(), out dvalue))
                {
                    errorText = "金额需要输入数字";
                }
                else
                {
                    if (dvalue <= 0)
                    {
                        errorText = "金额必须大于0";
                    }
                }
            }

            // Any non-empty message marks the editor value invalid and shows that text. When no
            // rule fails, the value is accepted.
            if (!string.IsNullOrWhiteSpace(errorText))
            {
                e.ErrorText = errorText.ToString();
                e.Valid = false;
            }
        }

        //表格行显示状态
        private void gridView2_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // The new-item row is never highlighted, so a blank row waiting for input does not
            // show as an error.
            if (this.gridView2.IsNewItemRow(e.RowHandle))
            {

            }
            else
            {
                // The error appearance is applied to an empty Description, and to Quantity,
                // UnitPrice or Amount whose text is exactly "0". Text such as "0.00" does not
                // match that test, and Weight is never styled.
                if (e.Column.FieldName == "Description")
                {
                    if (e.CellValue == null || string.IsNullOrWhiteSpace(e.CellValue.ToString()))
                    {
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, this.appError);

                    }
                }
                if (e.Column.FieldName == "Quantity")
                {
                    if (e.CellValue == null || e.CellValue.ToString() == "0")
                    {
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, this.appError);
                    }
                }
                if (e.Column.FieldName == "UnitPrice")
                {
                    if (e.CellValue == null || e.CellValue.ToString() == "0")
                    {
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, this.appError);
                    }
                }
                if (e.Column.FieldName == "Amount")
                {
                    if (e.CellValue == null || e.CellValue.ToString() == "0")
                    {
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, this.appError);
                    }
                }
            }
        }
        #endregion

        //打开地址簿
        private void btn_AddressBook_Click(object sender, EventArgs e)
        {
            // The address book is opened only for browsing or maintenance, and its dialog result
            // is ignored.
            using (var frm = new xml.FedEx.FrmAddressBook())
            {
                frm.ShowDialog();
            }
        }

        //选择发件人地址簿
        private void btn_sbook_Click(object sender, EventArgs e)
        {
            using (var frm = new FrmShowAddress())
            {
                // The same picker serves both sides, and mstr_state tells it which side is being
                // chosen.
                frm.mstr_state = "发件人";
                // The picker fills this new model in place, and after OK its fields are copied
                // into the sender editors. The two street lines are joined with a space, and
                // GetData splits them again.
                FedExAddressBookModel book = new FedExAddressBookModel();
                frm.mbook = book;
                var dr = frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // Any exception while copying is swallowed, so fields set before the failure
                    // keep their new values and the rest keep their old ones.
                    try
                    {
                        this.cmb_sCountryCode.EditValue = book.CountryCode;
                        this.txt_sCity.Text = book.City;
                        this.txt_sCompanyName.Text = book.CompanyName;
                        this.txt_sPersonName.Text = book.PersonName;
                        this.txt_sPhoneNumber.Text = book.PhoneNumber;
                        this.txt_sPostalCode.Text = book.PostalCode;
                        this.txt_sStateOrProvinceCode.Text = book.StateOrProvinceCode;
                        this.txt_sStreetLines1.Text = book.StreetLine1 + " " + book.StreetLine2;
                    }
                    catch
                    {

                    }
                }
            }
        }
        //选择收件人地址簿
        private void btn_rBook_Click(object sender, EventArgs e)
        {
            using (var frm = new FrmShowAddress())
            {
                // Recipient twin of btn_sbook_Click. It fills the recipient editors, which
                // RefreshSender never locks.
                frm.mstr_state = "收件人";
                FedExAddressBookModel book = new FedExAddressBookModel();
                frm.mbook = book;
                var dr = frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    try
                    {
                        this.cmb_rCountryCode.EditValue = book.CountryCode;
                        this.txt_rCity.Text = book.City;
                        this.txt_rCompanyName.Text = book.CompanyName;
                        this.txt_rPersonName.Text = book.PersonName;
                        this.txt_rPhoneNumber.Text = book.PhoneNumber;
                        this.txt_rPostalCode.Text = book.PostalCode;
                        this.txt_rStateOrProvinceCode.Text = book.StateOrProvinceCode;
                        this.txt_rStreetLines1.Text = book.StreetLine1 + " " + book.StreetLine2;
                    }
                    catch
                    {

                    }
                }
            }
        }
    }
}

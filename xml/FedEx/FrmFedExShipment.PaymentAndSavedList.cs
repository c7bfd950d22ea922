/*
 * Backs the shipment form's reset button, the commodity grid's context menu, third-party payment
 * and duties account pickers, saving the form as a pre-entry record, and a lazily loaded "saved
 * list" tab. Saving reads every form control into a FedEx_Pre header and its commodity rows, and
 * sends them to _preService in one request. The saved list keeps its current filter in bindsql.
 * Query, delete and column customisation all rebind through GridView1Bind with that filter, which
 * pushes it into pager1. The paging callback then reads the pager's settings to fetch the page.
 * The mouse handlers share isMouseDown, isSetStartRow, StartRowHandle and CurrentRowHandle to
 * implement drag selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using GalvaDex.BLL;
using GalvaDex.Model;
using GalvaDex.Model.FedEx;
using GalvaDex.Model.FedEx.API;

namespace xml.FedEx
{
    public partial class FrmFedExShipment : XtraForm
    {
        #region 包裹信息

        /// <summary>
        /// Recipient fields are always cleared, but sender fields only when chk_DelSender is
        /// checked. The defaults are then restored: one package, zero weight and values, USD, and
        /// the first payment, purpose and terms entries.
        /// </summary>
        private void btn_Reset_Click(object sender, EventArgs e)
        {
            this.txt_rCity.Text = "";
            this.txt_rCompanyName.Text = "";
            this.txt_rPersonName.Text = "";
            this.txt_rPhoneNumber.Text = "";
            this.txt_rPostalCode.Text = "";
            this.txt_rStateOrProvinceCode.Text = "";
            this.txt_rStreetLines1.Text = "";
            this.txt_TinNumber.Text = "";
            this.chk_Residential.Checked = false;
            if (chk_DelSender.Checked)
            {
                this.txt_sCity.Text = "";
                this.txt_sCompanyName.Text = "";
                this.txt_sPersonName.Text = "";
                this.txt_sPhoneNumber.Text = "";
                this.txt_sPostalCode.Text = "";
                this.txt_sStateOrProvinceCode.Text = "";
                this.txt_sStreetLines1.Text = "";
            }
            // When the index actually changes, these assignments raise the SelectedIndexChanged
            // handlers below. Because neither index is 2, the third-party account combos are
            // emptied and blanked.
            this.cmb_PaymentType.SelectedIndex = 0;
            this.cmb_DutiesPayment.SelectedIndex = 1;
            this.cmb_Purpose.SelectedIndex = 0;
            this.cmb_Currency.Text = "USD";
            this.num_Customs.Value = 0;
            this.num_Freight.Value = 0;
            this.cmb_TermsSale.SelectedIndex = 0;
            this.num_PackageCount.Value = 1;
            // With _packages null, btn_SavePreQuery_Click leaves the request's Packages unset.
            _packages = null;
            this.num_Weight.Value = 0;
            this.txt_Reference01.Text = "";
            this.txt_Reference02.Text = "";
            this.txt_SpecialInstructions.Text = "";
            this.txt_DeclarationStatement.Text = "";
            // Clearing the list does not repaint gridView2, so RefreshData is called after the
            // remaining resets.
            mblst_FedExCommoditys.Clear();
            this.txt_Fedex_Pre_code.Text = "";
            this.gridView2.RefreshData();

            // The output message panel is cleared only for sessions holding role "123" and only
            // when its Clear flag is set.
            if (CurrentSession.IsExistsRoleID("123"))
            {
                if (ucOutputMessage1.Clear)
                {
                    ucOutputMessage1.ClearBody();
                }
            }
        }
        #endregion

        /// <summary>
        /// Removes the focused commodity row. Any exception from the grid is shown in a message box
        /// instead of propagating.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                gridView2.DeleteRow(gridView2.FocusedRowHandle);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Empties every commodity at once. RefreshData is needed for gridView2 to show the empty
        /// list.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            mblst_FedExCommoditys.Clear();
            this.gridView2.RefreshData();
        }

        /// <summary>
        /// Data row handles start at 0, so handle 0 is labelled "1". Negative handles above -1000
        /// are DevExpress group rows; they get a tinted indicator and a label such as "G-1".
        /// </summary>
        private void gridView2_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
                else if (e.RowHandle < 0 && e.RowHandle > -1000)
                {
                    e.Info.Appearance.BackColor = Color.AntiqueWhite;
                    e.Info.DisplayText = "G" + e.RowHandle.ToString();
                }
            }
        }

        /// <summary>
        /// Only the third entry (index 2) loads third-party accounts. Any other choice empties the
        /// account combo and blanks its value.
        /// </summary>
        private void cmb_PaymentType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_PaymentType.SelectedIndex == 2)
            {
                GetPaymentThAccountNumbet();
            }
            else
            {
                cmb_PaymentThAccount.Properties.Items.Clear();
                cmb_PaymentThAccount.EditValue = "";
            }
        }

        /// <summary>
        /// Loads the current user's accounts for mi_AccountId with category argument 3. The full
        /// records are kept in mienu_FedExPaymentThirdAccounts so the account combo's handler can
        /// map a chosen number back to its record. Any exception is swallowed, leaving the combo as
        /// it was.
        /// </summary>
        private void GetPaymentThAccountNumbet()
        {
            try
            {
                int p_UserId = CurrentSession.uid;

                mienu_FedExPaymentThirdAccounts = _fedexService.GetThirdpartAccountList(p_UserId, mi_AccountId, 3);
                // With no accounts, the combo stays empty and no selection event fires, so
                // m_FedExPaymentThirdAccount is not touched here.
                if (mienu_FedExPaymentThirdAccounts.Count() > 0)
                {
                    foreach (string accountNumber in mienu_FedExPaymentThirdAccounts.Select(s => s.AccountNumber))
                    {
                        cmb_PaymentThAccount.Properties.Items.Add(accountNumber);
                    }
                    // Selecting index 0 fires cmb_PaymentThAccount_SelectedIndexChanged, so the
                    // first account becomes m_FedExPaymentThirdAccount right away.
                    cmb_PaymentThAccount.SelectedIndex = 0;
                }
            }
            catch { }
        }

        /// <summary>
        /// Mirrors the payment type handler for duties: index 2 loads accounts, and any other index
        /// clears the duties account combo.
        /// </summary>
        private void cmb_DutiesPayment_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_DutiesPayment.SelectedIndex == 2)
            {
                GetDutiesThAccountNumbet();
            }
            else
            {
                cmb_DutiesThAccount.Properties.Items.Clear();
                cmb_DutiesThAccount.EditValue = "";
            }
        }

        /// <summary>
        /// Same flow as the payment lookup, but with category argument 4, and it fills
        /// mienu_FedExDutiesThirdAccounts and cmb_DutiesThAccount.
        /// </summary>
        private void GetDutiesThAccountNumbet()
        {
            try
            {
                int p_UserId = CurrentSession.uid;
                mienu_FedExDutiesThirdAccounts = _fedexService.GetThirdpartAccountList(p_UserId, mi_AccountId, 4);
                if (mienu_FedExDutiesThirdAccounts.Count() > 0)
                {
                    foreach (string accountNumber in mienu_FedExDutiesThirdAccounts.Select(s => s.AccountNumber))
                    {
                        cmb_DutiesThAccount.Properties.Items.Add(accountNumber);
                    }
                    // Selecting the first item triggers cmb_DutiesThAccount_SelectedIndexChanged,
                    // which sets m_FedExDutiesThirdAccount.
                    cmb_DutiesThAccount.SelectedIndex = 0;
                }
            }
            catch { }
        }

        /// <summary>
        /// Finds the record whose AccountNumber equals the combo text. FirstOrDefault yields null
        /// when none matches, for example after the value is blanked to "". A null EditValue throws
        /// inside the try, leaving the previous record in place.
        /// </summary>
        private void cmb_PaymentThAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string str_PaymentThAccount = this.cmb_PaymentThAccount.EditValue.ToString();
                m_FedExPaymentThirdAccount = mienu_FedExPaymentThirdAccounts.Where(w => w.AccountNumber == str_PaymentThAccount).FirstOrDefault();
            }
            catch { }
        }

        /// <summary>
        /// Duties counterpart. It resolves m_FedExDutiesThirdAccount from
        /// mienu_FedExDutiesThirdAccounts in the same way, with the same null and no-match
        /// behaviour.
        /// </summary>
        private void cmb_DutiesThAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string str_DutiesThAccount = this.cmb_DutiesThAccount.EditValue.ToString();
                m_FedExDutiesThirdAccount = mienu_FedExDutiesThirdAccounts.Where(w => w.AccountNumber == str_DutiesThAccount).FirstOrDefault();
            }
            catch { }
        }

        private void btn_SoldTo_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The province picker opens only for the CA, MX and AE country codes; other codes do
        /// nothing. The code is upper-cased first, so a lower-case value still matches.
        /// </summary>
        private void btn_RProvince_Click(object sender, EventArgs e)
        {
            string str_CountryCode = Common.Utils.ObjectToStr(this.cmb_rCountryCode.EditValue).ToUpper();
            if (new string[] { "CA", "MX", "AE" }.Contains(str_CountryCode))
            {
                using (FrmFedExProvince frmFedExProvince = new FrmFedExProvince())
                {
                    frmFedExProvince.CountryCode = str_CountryCode;
                    DialogResult dialogResult = frmFedExProvince.ShowDialog();
                    if (dialogResult == DialogResult.OK)
                    {
                        // The picked code is copied back only on OK; cancelling keeps the existing
                        // text.
                        this.txt_rStateOrProvinceCode.Text = frmFedExProvince.ProvinceCode;
                    }
                }
            }
        }

        private void btn_SavePreQuery_Click(object sender, EventArgs e)
        {
            GalvaDex.Model.FedExPre.Api.FedEx_Pre_Request FedEx_Pre_Request = new GalvaDex.Model.FedExPre.Api.FedEx_Pre_Request();
            GalvaDex.Model.FedExPre.FedEx_Pre FedEx_Pre = new GalvaDex.Model.FedExPre.FedEx_Pre();
            FedEx_Pre.userID = CurrentSession.uid;

            // New records are stored with ShipmentState 0, which is the state the saved list shows
            // by default, so they appear there.
            FedEx_Pre.ShipmentState = 0;

            var tb_users = _tb_usersBLL.GetModelByID(CurrentSession.uid);
            // TrackingNumber and batchInsertIden come from the logged-in user's record (UserName
            // and RealName), not from any form field.
            FedEx_Pre.TrackingNumber = tb_users.UserName;
            FedEx_Pre.batchInsertIden = tb_users.RealName;
           
            FedEx_Pre.sCompanyName = this.txt_sCompanyName.Text.Trim();
            FedEx_Pre.sPersonName = this.txt_sPersonName.Text.Trim();
            FedEx_Pre.sPhoneNumber = this.txt_sPhoneNumber.Text.Trim();
            // CutOffs may return fewer than two pieces, so each street line falls back to "" when
            // its piece is absent.
            List<string> StreetLines_s = Common.Text.StringUtils.CutOffs(35, this.txt_sStreetLines1.Text.Trim(), 2);
            FedEx_Pre.sStreetLine1 = StreetLines_s.Count > 0 ? StreetLines_s[0] : "";
            FedEx_Pre.sStreetLine2 = StreetLines_s.Count > 1 ? StreetLines_s[1] : "";
            // This combo, like the currency, payment, duties and reference combos below, must hold
            // a value. A null EditValue makes ToString throw before anything is sent.
            FedEx_Pre.sCountryCode = this.cmb_sCountryCode.EditValue.ToString();
            FedEx_Pre.sStateOrProvinceCode = this.txt_sStateOrProvinceCode.Text.Trim();
            FedEx_Pre.sCity = this.txt_sCity.Text.Trim();
            FedEx_Pre.sPostalCode = this.txt_sPostalCode.Text.Trim();
            FedEx_Pre.rCompanyName = this.txt_rCompanyName.Text.Trim();
            FedEx_Pre.rPersonName = this.txt_rPersonName.Text.Trim();
            FedEx_Pre.rPhoneNumber = this.txt_rPhoneNumber.Text.Trim();
            List<string> StreetLines_r = Common.Text.StringUtils.CutOffs(35, this.txt_rStreetLines1.Text.Trim(), 2);
            FedEx_Pre.rStreetLine1 = StreetLines_r.Count > 0 ? StreetLines_r[0] : "";
            FedEx_Pre.rStreetLine2 = StreetLines_r.Count > 1 ? StreetLines_r[1] : "";

            FedEx_Pre.rCountryCode = this.cmb_rCountryCode.EditValue.ToString();
            FedEx_Pre.rStateOrProvinceCode = this.txt_rStateOrProvinceCode.Text.Trim();
            FedEx_Pre.rCity = this.txt_rCity.Text.Trim();
            FedEx_Pre.rPostalCode = this.txt_rPostalCode.Text.Trim();
            FedEx_Pre.TinNumber = this.txt_TinNumber.Text.Trim();
            FedEx_Pre.ServiceType = this.cmb_ServiceType.Text.Trim();
            FedEx_Pre.PackagingType = this.cmb_PackagingType.Text.Trim();
            FedEx_Pre.AccountNumber = this.cmb_AccountNumber.Text.Trim();
            FedEx_Pre.PackageCount = Common.Utils.ObjToInt(this.num_PackageCount.EditValue, 1);
            FedEx_Pre.tWeight = Common.Utils.ObjToDecimal(this.num_Weight.EditValue, 0);
            FedEx_Pre.tCustomsValue = Common.Utils.ObjToDecimal(this.num_Customs.EditValue, 0);
            FedEx_Pre.Currency = this.cmb_Currency.EditValue.ToString();
            FedEx_Pre.dg_content_id = this.txtdg_content_id.Text.Trim();
            FedEx_Pre.tFreightValue = Common.Utils.ObjToDecimal(this.num_Freight.EditValue, 0);
            FedEx_Pre.Purpose = this.cmb_Purpose.Text.ToString();

            // Payment and duties types are stored from EditValue, but the account numbers from the
            // displayed Text. The text is "" whenever a non-third-party type blanked the combo.
            FedEx_Pre.PaymentType = this.cmb_PaymentType.EditValue.ToString();
            FedEx_Pre.PaymentAccountNumber = this.cmb_PaymentThAccount.Text.ToString();
            FedEx_Pre.DutiesPayment = this.cmb_DutiesPayment.EditValue.ToString();
            FedEx_Pre.DutiesPaymentAccountNumber = this.cmb_DutiesThAccount.Text.ToString();
            FedEx_Pre.ReferencesType01 = this.cmb_ReferenceType01.EditValue.ToString();
            FedEx_Pre.References01 = this.txt_Reference01.Text.Trim();
            FedEx_Pre.ReferencesType02 = this.cmb_ReferenceType02.EditValue.ToString();
            FedEx_Pre.References02 = this.txt_Reference02.Text.Trim();
            FedEx_Pre.SpecialInstructions = this.txt_SpecialInstructions.Text.Trim();
            FedEx_Pre.DeclarationStatement = this.txt_DeclarationStatement.Text.Trim();

            // An existing pre code in the text box is passed through unchanged; btn_Reset_Click
            // empties it.
            FedEx_Pre.FedEx_Pre_Code = this.txt_Fedex_Pre_code.Text.Trim();

            // Copies each commodity field by field into the pre-entry model. For example,
            // Description becomes cDescription and Amount becomes fAmount. An empty commodity list
            // yields an empty list in the request.
            List<GalvaDex.Model.FedExPre.FedEx_Pre_Commodities> lstFedExCommodity = new List<GalvaDex.Model.FedExPre.FedEx_Pre_Commodities>();
            for (int index = 0; index < this.mblst_FedExCommoditys.Count; index++)
            {
                GalvaDex.Model.FedExPre.FedEx_Pre_Commodities FedEx_Pre_Commodities = new GalvaDex.Model.FedExPre.FedEx_Pre_Commodities();
                FedEx_Pre_Commodities.cDescription = this.mblst_FedExCommoditys[index].Description;
                FedEx_Pre_Commodities.fWeight = this.mblst_FedExCommoditys[index].Weight;
                FedEx_Pre_Commodities.UnitPrice = this.mblst_FedExCommoditys[index].UnitPrice;
                FedEx_Pre_Commodities.Quantity = this.mblst_FedExCommoditys[index].Quantity;
                FedEx_Pre_Commodities.QuantityUnits = this.mblst_FedExCommoditys[index].QuantityUnits;
                FedEx_Pre_Commodities.fAmount = this.mblst_FedExCommoditys[index].Amount;
                FedEx_Pre_Commodities.CountryOfManufacture = this.mblst_FedExCommoditys[index].CountryOfManufacture;
                FedEx_Pre_Commodities.HarmonizedCode = this.mblst_FedExCommoditys[index].HarmonizedCode;
                lstFedExCommodity.Add(FedEx_Pre_Commodities);
            }
            if (_packages != null)
                FedEx_Pre_Request.Packages = _packages;


            FedEx_Pre_Request._FedEx_Pre = FedEx_Pre;
            FedEx_Pre_Request._FedEx_Pre_Commodities = lstFedExCommodity;

            // Header, commodities and any packages go to the service in one call. The success
            // message is shown only if that call returns without throwing.
            _preService.Add_FedEx_Pre(FedEx_Pre_Request);
            XtraMessageBox.Show("保存成功!");
        }
        #region 查询Pre
        /// <summary>
        /// Checked turns auto width off and sizes each column to its content. Unchecked lets the
        /// columns stretch to the view width again.
        /// </summary>
        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkEdit1.Checked)
            {
                this.gridView1.OptionsView.ColumnAutoWidth = false;
                this.gridView1.BestFitColumns();
            }
            else
            {
                this.gridView1.OptionsView.ColumnAutoWidth = true;
            }
        }
        /// <summary>
        /// Uses the same numbering scheme as gridView2: 1-based for data rows, and a "G" prefix
        /// with a tint for group rows.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
                else if (e.RowHandle < 0 && e.RowHandle > -1000)
                {
                    e.Info.Appearance.BackColor = Color.AntiqueWhite;
                    e.Info.DisplayText = "G" + e.RowHandle.ToString();
                }
            }

        }
        /// <summary>
        /// Attaches the drag selection handlers. It runs only while savedListLoaded is false, and
        /// Pre_Load always returns true, so the handlers are attached once.
        /// </summary>
        private void gridView1_MouseMoveLoad()
        {
            this.gridView1.MouseDown += new MouseEventHandler(gridView1_MouseDown);
            this.gridView1.MouseMove += new MouseEventHandler(gridView1_MouseMove);
            this.gridView1.MouseUp += new MouseEventHandler(gridView1_MouseUp);
        }

        /// <summary>
        /// 在表格中选中多行
        /// </summary>
        /// <param name="startRow">起始行索引</param>
        /// <param name="endRow">结束行索引</param>
        private void SelectRows(int startRow, int endRow)
        {
            // -1 is the value MouseUp resets both handles to, so a drag without a recorded start
            // row selects nothing. BeginSelection and EndSelection batch the clear-and-select into
            // a single update.
            if (startRow > -1 && endRow > -1)
            {
                gridView1.BeginSelection();
                gridView1.ClearSelection();
                gridView1.SelectRange(startRow, endRow);
                gridView1.EndSelection();
            }
        }

        /// <summary>
        /// Only the left button starts a drag. MouseUp resets the drag state for any button.
        /// </summary>
        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                this.isMouseDown = true;
        }

        private void gridView1_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                // The first row under the pointer becomes the start row, and that move selects
                // nothing. Later moves reselect from the start row only when the row under the
                // pointer changes. For example, start 3 then moving to 5 selects 3 to 5; moving
                // back to 4 leaves just 3 to 4, because the selection is cleared first.
                GridHitInfo hitInfo = gridView1.CalcHitInfo(e.X, e.Y);
                if (hitInfo.InRow)
                {
                    if (!isSetStartRow)//如果没有设置过起始行
                    {
                        StartRowHandle = hitInfo.RowHandle;
                        isSetStartRow = true;
                        return;
                    }

                    int nowRowHandle = hitInfo.RowHandle;
                    if (CurrentRowHandle != nowRowHandle)
                    {
                        CurrentRowHandle = nowRowHandle;
                        SelectRows(StartRowHandle, CurrentRowHandle);
                    }
                }
            }
        }

        private void gridView1_MouseUp(object sender, MouseEventArgs e)
        {
            StartRowHandle = -1;
            CurrentRowHandle = -1;
            this.isMouseDown = false;
            this.isSetStartRow = false;
        }

        /// <summary>
        /// Stores the condition, newest FedEx_Pre_id first and 500 rows per page, in pager1.
        /// pager1_EventPaging reads these same properties when Query runs, and the columns are then
        /// best-fitted.
        /// </summary>
        private void GridView1Bind(string condition)
        {
            this.pager1.QueryCondition = condition.ToString();
            this.pager1.FiledOrder = " FedEx_Pre_id DESC";
            this.pager1.PageSize = 500;
            this.pager1.Query();
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.BestFitColumns();
        }

        /// <summary>
        /// Row ids are collected before asking for confirmation. With nothing selected the array is
        /// empty, but the prompt still appears.
        /// </summary>
        private void GridView1Del()
        {
            var selectedRows = gridView1.GetSelectedRows();
            int[] ids = new int[selectedRows.Count()];
            for (int i = 0; i < selectedRows.Count(); i++)
            {
                int number = Convert.ToInt32(this.gridView1.GetRowCellValue(selectedRows[i], "FedEx_Pre_id"));
                ids[i] = number;
            }
            DialogResult result = XtraMessageBox.Show("\t请确定是否删除？", "提示", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                // All selected ids are deleted in one call. The grid then rebinds with bindsql, so
                // the current filter stays in effect.
                _preService.Del_FedEx_Pre(ids);

                GridView1Bind(bindsql);
            }
        }

        /// <summary>
        /// The saved list is set up the first time its tab is chosen. savedListLoaded prevents
        /// repeating the setup and re-adding handlers or menu items.
        /// </summary>
        private void tabbedControlGroup1_Click(object sender, EventArgs e)
        {
            if (tabbedControlGroup1.SelectedTabPage == layoutControlGroup_B && !savedListLoaded)
            {
                this.gridView1_MouseMoveLoad();
                savedListLoaded = Pre_Load();
            }
        }

        /// <summary>
        /// Sets both date pickers to today and filters from today's date up to the next day's date.
        /// It shows only unsent (ShipmentState=0) records of the current user.
        /// </summary>
        private bool Pre_Load()
        {
            this.dateEdit1.EditValue = DateTime.Now.ToString("yyyy-MM-dd");
            this.dateEdit2.EditValue = DateTime.Now.ToString("yyyy-MM-dd");
            var condition = " AddDate between '" + DateTime.Now.Date.ToString("yyyy-MM-dd") + "' and '" + DateTime.Now.Date.AddDays(1).ToString("yyyy-MM-dd") + "'" + " and ShipmentState=0 " + string.Format(" and Userid= '{0}' ", CurrentSession.uid);
            // Applies the stored column layout under this key. It also adds a single menu item for
            // opening the column customisation dialog, which is added once because Pre_Load runs
            // once.
            _customizeGridView.CustomGridViewList<GalvaDex.Model.FedExPre.FedEx_Pre>("xml.FedEx.FrmFedExShipment.gridView1", this.dvginfo2, this.pager1, this.gridView1);
            this.popupMenu1.ItemLinks.Add(new DevExpress.XtraBars.BarButtonItem(this.barManager1, "自定义列表")).Item.ItemClick += customizeGridView_ItemClick;
            GridView1Bind(condition);
            // Stored so that deletion and column customisation can rebind with the same filter.
            this.bindsql = condition;

            return true;
        }


        /// <summary>
        /// The context menu opens only over data rows, not headers or group rows.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InDataRow)
            {
                this.popupMenu1.ShowPopup(MousePosition);
            }
        }

        /// <summary>
        /// Fetches one page using the pager's size, index, condition and sort order, then binds it
        /// to dvginfo2. It returns the row count of that page. On any exception it shows the
        /// message and returns 0.
        /// </summary>
        private int pager1_EventPaging(GlobalControl.PageSize.EventPagingArg e)
        {
            try
            {
                IEnumerable<GalvaDex.Model.FedExPre.FedEx_Pre> list = _preService.GetFedEx_PrePageList(pager1.PageSize, pager1.PageIndex, this.pager1.QueryCondition, this.pager1.FiledOrder);
                this.dvginfo2.DataSource = list;
                return list.Count();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("程序出错了。信息：" + ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Each clause is appended with a trailing " and ". The last "and" in the string, from the
        /// Userid clause, is cut off afterwards. With no optional filters the result is the date
        /// range, ShipmentState and Userid clauses joined by "and".
        /// </summary>
        private void btn_Select_Click(object sender, EventArgs e)
        {
            System.Text.StringBuilder sbf_sql = new System.Text.StringBuilder();
            DateTime dateTime1 = this.dateEdit1.DateTime.Date;
            DateTime dateTime2 = this.dateEdit2.DateTime.Date;

            // An end date earlier than the start date is rejected before any query.
            if (dateTime2.CompareTo(dateTime1) < 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("\t制单日期设置错误——左边值不能大于右边值！");
                return;
            }
            // Dates below this cutoff, the smallest value SQL Server's datetime type holds, are
            // treated as an empty date.
            if (DateTime.Compare(dateTime1, Convert.ToDateTime("1753/1/1")) < 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("日期不能为空");
                return;
            }
            // One day is added to the end date so records from the whole end day fall inside the
            // range. Picking the same day for both pickers spans that day up to the next day's
            // date.
            sbf_sql.Append(string.Format(" AddDate between '" + dateTime1.ToString("yyyy-MM-dd") + "' and '" + dateTime2.AddDays(1).ToString("yyyy-MM-dd") + "' and "));

            // Single quotes are doubled before embedding. References01 must match exactly, while
            // the pre code below matches anywhere as a LIKE substring.
            if (!string.IsNullOrWhiteSpace(this.txt_ReferenceNumber1.Text.Trim()))//预录订单编号
            {
                sbf_sql.Append(string.Format(" References01='{0}' and ", this.txt_ReferenceNumber1.Text.Trim().Replace("'", "''")));
            }

            if (!string.IsNullOrWhiteSpace(this.txt_Fedex_Pre_code1.Text.Trim()))//预录运单编号
            {
                sbf_sql.Append(string.Format(" FedEx_Pre_Code like '%{0}%' and ", this.txt_Fedex_Pre_code1.Text.Trim().Replace("'", "''")));
            }

            // Index 1 filters sent records (ShipmentState=1); any other index falls back to unsent
            // (0).
            if (this.cmd_State.SelectedIndex == 1)//发送状态
            {
                sbf_sql.Append(" ShipmentState=1 and ");
            }
            else
            {
                sbf_sql.Append(" ShipmentState=0 and ");
            }

            sbf_sql.Append(string.Format(" Userid= '{0}' and", CurrentSession.uid));

            // Remove keeps everything before the last "and", so only the trailing Userid "and" is
            // dropped.
            string strsql = sbf_sql.ToString().Remove(sbf_sql.ToString().LastIndexOf("and"));
            GridView1Bind(strsql);
            // The new filter is remembered for later deletes and layout changes.
            bindsql = strsql;
        }



        /// <summary>
        /// Deletes the selected rows of the saved list, after confirmation, from its context menu.
        /// </summary>
        private void del_Ups_Pre_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView1Del();
        }

        /// <summary>
        /// One customisation dialog instance is kept for the form's lifetime and reused on every
        /// click.
        /// </summary>
        private readonly xml.Manage.frmCustomizeGridView _customizeGridView = new xml.Manage.frmCustomizeGridView();

        /// <summary>
        /// Rebinding after OK applies the changed column layout while keeping the current filter
        /// from bindsql.
        /// </summary>
        private void customizeGridView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_customizeGridView.ShowDialog() == DialogResult.OK)
            {
                GridView1Bind(bindsql);
            }
        }

        #endregion


    }



}

/*
 * Imports a spreadsheet of shipments in bulk, turns each data row into a DHLSender with its
 * invoice detail lines, shows the result in the grid, and hands it to frmBatchSumbit together with
 * the batch settings chosen on the form. At construction, Init fills the service combo and the
 * account picker and restores the thermal-label preference. btn_BatchSubmit_Click first validates
 * the header settings through checkNoSubmitList, then reads the first worksheet with Aspose.Cells.
 * DataTableToDhlSenderObject builds an ImportData from that sheet, and the handler stores it in
 * _importData. rdgSelectView_SelectedIndexChanged reads that same field to switch the grid between
 * the shipment list and the flattened invoice detail list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Aspose.Cells;
using Common.Text;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using GalvaDex.BLL;
using GalvaDex.BLL.Company;
using GalvaDex.Model;
using GalvaDex.Model.DHL.BatchImport;
using GalvaDex.Model.DHL.Config;
using GalvaDex.Model.Express;
using GalvaDex.WebService.Utility;
using wcf.gardevia.com.Areas.GalvaDex.Controllers;

namespace xml.DHL
{
    public partial class frmBatchShipment : XtraForm
    {
        #region 字段&插件

        /// <summary>
        /// Proxy used here only to load the service classes available to the logged-in user. All
        /// three proxies are created by field initializers, so they exist before the constructor
        /// body and Init run.
        /// </summary>
        private readonly IDHLController _dhlService =
            Hessian.Create<IDHLController>();
        /// <summary>
        /// Supplies the full customer list for the account picker and, at submit time, the company
        /// account for the chosen user.
        /// </summary>
        private readonly Iffa_companyBLL _ffa_CompanyBLL =
           Hessian.Create<Iffa_companyBLL>();
        /// <summary>
        /// Consulted only when the user has the sub-account permission but not the
        /// show-all-customers permission.
        /// </summary>
        private readonly Itb_usersBLL _tb_usersBLL =
          Hessian.Create<Itb_usersBLL>();
        /// <summary>
        /// Result of the latest import. It is null until the first import and is reset to null at
        /// the start of each import; the view switch reads it through ?. so switching before any
        /// import binds null.
        /// </summary>
        private ImportData _importData;

        #endregion 字段&插件

        #region 构造

        public frmBatchShipment()
        {
            // Must run before Init, because Init sets properties on the designer-created controls.
            InitializeComponent();
            this.Init();
        }

        #endregion 构造

        #region 初始化

        private void Init()
        {
            this.cb_company.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;

            // The designer leaves dt_Sender disabled, so this opening time is what later reaches
            // ImportData.SendDate.
            this.dt_Sender.DateTime = DateTime.Now;
            // Index 0 is 收件人, the first of the three items the designer adds (收件人, 发件人, 第三方).
            this.cmb_DutyType.SelectedIndex = 0;
            // If this loads nothing, cmb_aclass keeps SelectedIndex -1, which
            // btn_BatchSubmit_Click checks before anything else.
            LoadAClassInfo();//加载服务info  DHLAClass
            LoadAllUserInfo();
            // The stored value is applied before the handler is attached on the next line, so
            // restoring it does not immediately write it back.
            chkUseEPL2Label.Checked = GetDHLSetting();
            this.chkUseEPL2Label.CheckedChanged += chkUseEPL2Label_CheckedChanged;
        }

        /// <summary>
        /// Returns the saved thermal-label preference. Any exception while reading it is swallowed
        /// and yields false, so the form still opens.
        /// </summary>
        private bool GetDHLSetting()
        {
            try
            {
                return DHLSetting.Instance.UseEPL2Label;
            }
            catch
            {
                // ignored
            }
            return false;
        }

        private void chkUseEPL2Label_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Each toggle is written and saved at once. If saving throws, the checkbox keeps
                // its new state for this session, but the preference is not persisted.
                DHLSetting.Instance.UseEPL2Label = chkUseEPL2Label.Checked;
                DHLSetting.Save();
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// 加载服务info
        /// </summary>
        private void LoadAClassInfo()
        {
            try
            {
                // Only the Values of the returned collection go into the combo, so the submit path
                // sees the service through cmb_aclass.Text alone.
                var result = _dhlService.GetAccontClassByUserId(CurrentSession.uid);
                // An empty result returns before 分单选择 is appended, leaving the combo with no
                // items; an exception from the call leads to the same empty state through the
                // catch.
                if (!(result.Count > 0))
                {
                    return;
                }
                foreach (var item in result.Values)
                {
                    this.cmb_aclass.Properties.Items.Add(item);
                }
                // 为最后批量提交是匹配对应服务代码做准备
                this.cmb_aclass.Properties.Items.Add("分单选择");
                // Selects the first service returned, so a valid service is preselected whenever
                // at least one exists.
                this.cmb_aclass.SelectedIndex = 0;

            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// 加载所有用户
        /// </summary>
        public void LoadAllUserInfo()
        {
            // Three tiers. With the show-all permission the picker lists every customer plus the
            // current account. With the sub-account permission it lists the company's users.
            // Otherwise it is hidden, EditValue stays null, and submission falls back to
            // CurrentSession.uid.
            if (CurrentSession.HasPermission("System.ShowAllCustomerOrders"))
            {
                // The source columns admin_id, name and admin_account are copied into the shared
                // id/RealName/UserName schema. This lets both branches use the same ValueMember
                // and DisplayMember and the popup's RealName/UserName columns.
                var dt = _ffa_CompanyBLL.GetALLCustomerAndAdminUser(false);
                //转成
                var dtTemp = CreateUserSchema();
                //注入当前用户
                DataRow rowNew = dtTemp.NewRow();
                // The current account goes in as the first row and is labelled 当前账号, so it sits
                // above the customer rows.
                rowNew["id"] = CurrentSession.uid;
                rowNew["RealName"] = "当前账号";
                rowNew["UserName"] = CurrentSession.UserName;
                dtTemp.Rows.Add(rowNew);

                foreach (DataRow row in dt.Rows)
                {
                    rowNew = dtTemp.NewRow();
                    rowNew["id"] = row["admin_id"];
                    rowNew["RealName"] = row["name"];
                    rowNew["UserName"] = row["admin_account"];
                    dtTemp.Rows.Add(rowNew);
                }

                this.cb_company.Properties.DataSource = dtTemp;
                this.cb_company.Properties.ValueMember = "id";
                this.cb_company.Properties.DisplayMember = "RealName";

            }
            else if (CurrentSession.HasPermission("xml.DHL.ShowAllSubAccount"))
            {
                var lstUsers = _tb_usersBLL.GetAllUsersByCompanyId(CurrentSession.company_id);
                // If the company has no users, no data source is bound. The picker then stays
                // visible but empty, and submission uses the current uid.
                if (lstUsers.Any())
                {
                    var dtTemp = CreateUserSchema();
                    //转dataTable
                    foreach (var user in lstUsers)
                    {
                        DataRow rowNew = dtTemp.NewRow();
                        rowNew["id"] = user.id;
                        rowNew["RealName"] = user.RealName;
                        rowNew["UserName"] = user.UserName;
                        dtTemp.Rows.Add(rowNew);
                    }
                    this.cb_company.Properties.DataSource = dtTemp;
                    this.cb_company.Properties.ValueMember = "id";
                    this.cb_company.Properties.DisplayMember = "RealName";
                }
            }
            else
            {
                // Both the layout item and the control are hidden, so the space the picker
                // occupied collapses.
                this.layoutControlItem15.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.cb_company.Visible = false;
            }
        }

        /// <summary>
        /// 创建用户片层结构
        /// </summary>
        /// <returns></returns>
        private DataTable CreateUserSchema()
        {
            // DataColumnCollection.Add(string) creates string columns, so ids are held as text;
            // the submit handler converts EditValue back with int.Parse.
            return new DataTable() { Columns = { "id", "RealName", "UserName" } };
        }

        #endregion 初始化

        #region 事件

        /// <summary>
        /// 下载标准模板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_DownloadModel_Click(object sender, EventArgs e)
        {
            // The template is read from the Resources folder under the application base directory,
            // and its file name is reused as the default save name.
            var modelPath = AppDomain.CurrentDomain.BaseDirectory + @"Resources\DHL制单批量导入标准模板180822.xls";
            using (var fileDialog = new SaveFileDialog())
            {
                fileDialog.Filter = "Excel 97-2003 工作簿(*.xls)|*.xls";
                fileDialog.FileName = "DHL制单批量导入标准模板180822.xls";
                // File.Copy overwrites an existing target because of the true argument. A missing
                // template makes File.Copy throw, and that exception is not caught in this
                // handler.
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    // 点击确定按钮
                    System.IO.File.Copy(modelPath, fileDialog.FileName, true);
                }
                //释放资源
                fileDialog.Dispose();

            }

        }

        /// <summary>
        /// 批量提交
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_BatchSubmit_Click(object sender, EventArgs e)
        {
            // A negative index means LoadAClassInfo added no items at all.
            if (cmb_aclass.SelectedIndex < 0)
            {
                XtraMessageBox.Show("你没有DHL服务权限，请联系管理员");
                return;
            }
            // The header settings are validated before the file dialog, so no file is opened when
            // a setting is missing.
            if (checkNoSubmitList())
            {
                return;
            }

            //选择执行批量提交文件
            string selFileName = "";
            using (OpenFileDialog opfile = new OpenFileDialog())
            {
                opfile.Filter = "Excel文件|*.xlsx;*.xls"; //设置只能选择excel文件
                if (opfile.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                // selFileName starts empty, so += simply takes the chosen path.
                selFileName += opfile.FileName;

            }

            // The previous result and grid binding are cleared first. If reading the workbook
            // throws, the grid is left empty instead of showing the last batch.
            _importData = null;
            dgvShipTo.DataSource = null;

            Workbook workbook = new Workbook(selFileName);  //工作簿
            // Only the first worksheet is read; any other sheets in the file are ignored.
            Worksheet sheet = workbook.Worksheets[0];   //工作表 00
            //给字段赋值：
            this._importData = DataTableToDhlSenderObject(sheet.Cells);

            Console.WriteLine(
                this._importData.DHLSenders
                    .Where(p => p.Errors.Any())
                    .ToList());

            // Changing the index to 0 can fire the view handler. The lines below set the main view
            // and binding explicitly as well, which covers the case where the index was already 0
            // and no event fires.
            this.rdgSelectView.SelectedIndex = 0;
            this.dgvShipTo.MainView = gridView1;
            this.dgvShipTo.DataSource = _importData?.DHLSenders;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.BestFitColumns();

            #region 设置本次提交的相关参数

            // The trimmed batch label is followed by a 14-digit yyyyMMddHHmmss stamp. For example,
            // label ABC gives ABC plus the 14 digits, and an empty box gives the stamp alone.
            this._importData.BatchNo = this.txt_batchInfo.Text.Trim() + DateTime.Now.ToString("yyyyMMddHHmmss");//批量导入标识
            this._importData.NotSubmitRemoteArea = chk_IsNoSubRemote.Checked;
            // The combo text is passed as is, so it can be the appended 分单选择 entry rather than a
            // returned service.
            this._importData.AccountClass = cmb_aclass.Text;//服务类别
            this._importData.SendDate = this.dt_Sender.DateTime;//发件日期
            // Receives the displayed text, such as 第三方, not an index.
            this._importData.DutyTpte = this.cmb_DutyType.Text;//关税 
            this._importData.DutyThirdPartAccountNumber = this.txt_thirdAccountNumber.Text.Trim();
            this._importData.Use_dhl_invoice = chkUse_dhl_invoice.Checked;
            // A null picker value means the current session user; otherwise the stored id text is
            // parsed with int.Parse, which throws on non-numeric text.
            this._importData.UserId = this.cb_company.EditValue == null ? CurrentSession.uid : int.Parse(this.cb_company.EditValue.ToString().Trim());
            this._importData.UseEPL2Label = this.chkUseEPL2Label.Checked;
            this._importData.IsPredictionWeight = this.chk_IsPredictionWeight.Checked;
            this._importData.IsReceivingWeight = this.chk_IsReceivingWeight.Checked;


            // Looked up after UserId is set, so the company account matches whichever account was
            // picked.
            this._importData.CompanyAccount = _ffa_CompanyBLL.GetCaccountByUserId(this._importData.UserId);
            #endregion

            // The dialog receives the same ImportData instance. After it closes, RefreshData
            // redraws gridView1, so values changed on the shared DHLSender objects while the
            // dialog was open become visible.
            using (var dialog = new frmBatchSumbit(this._importData))
            {
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.ShowDialog();
                gridView1.RefreshData();
            }
        }

        /// <summary>
        /// Converts a 1-based number into spreadsheet column letters using bijective base 26. For
        /// 28: m=2 gives B, then n=(28-2)/26=1 and m=1 gives A, so the result is AB. For 26, m=0
        /// becomes 26, which gives Z and then n=0. Zero or a negative n returns an empty string.
        /// </summary>
        private string ToNumberSystem26(int n)
        {
            string s = string.Empty;
            while (n > 0)
            {
                int m = n % 26;
                if (m == 0) m = 26;
                s = ((char)(m + 64)).ToString() + s;
                n = (n - m) / 26;
            }
            return s;
        }

        /// <summary>
        /// 批量导入转实体
        /// </summary>
        /// <param name="workCells"></param>
        /// <returns></returns>
        private ImportData DataTableToDhlSenderObject(Cells workCells)
        {
            // With the final true argument, the first sheet row becomes the column names and every
            // later row becomes a string-valued data row. Headers are trimmed so that a header
            // with stray spaces still matches the names passed to GetValue.
            var dt = workCells.ExportDataTableAsString(0, 0, workCells.MaxDataRow + 1, workCells.MaxDataColumn + 1, true);
            foreach(DataColumn column in dt.Columns)
            {
                column.ColumnName = column.ColumnName.Trim();
            }

            var importData = new ImportData();
            var dhlSenderList = new List<DHLSender>();
            var dhlInvoiceDetails = new List<DHLInvoiceDetail>();
            // Pre-incremented below, so the first row under the header gets Id 1, and Id and
            // ExcelRowIndex always carry the same number.
            int index = 0;

            var dataRowHelper = new DataRowHelper();

            // Filled once on the first row and reused, since every row shares the same columns.
            // With no data rows it is never computed.
            string[] indexNumbers = null;
            foreach (DataRow data in dt.Rows)
            {
                var dhlSender = new DHLSender();
                dhlSender.Id = ++index; dhlSender.ExcelRowIndex = index;
                #region 发件人
                // Text fields are upper-cased after reading; ?. keeps a missing value null instead
                // of throwing.
                dhlSender.shPersonCompany = dataRowHelper.GetValue<string>(dhlSender, data, "公司(发件)")?.ToUpper();
                dhlSender.ShPersonName = dataRowHelper.GetValue<string>(dhlSender, data, "名字(发件)")?.ToUpper();
                dhlSender.ShPhoneNumber = dataRowHelper.GetValue<string>(dhlSender, data, "电话(发件)")?.ToUpper();
                #endregion

                #region 收件人
                dhlSender.CompanyName = dataRowHelper.GetValue<string>(dhlSender, data, "公司名(收件)", true, null, 3, 35)?.ToUpper();
                dhlSender.PersonName = dataRowHelper.GetValue<string>(dhlSender, data, "名字(收件)", true, null, 3, 35)?.ToUpper();

                var address1 = dataRowHelper.GetValue<string>(dhlSender, data, "地址一(收件)", true)?.ToUpper();
                var address2 = dataRowHelper.GetValue<string>(dhlSender, data, "地址二(收件)", false)?.ToUpper();
                var address3 = dataRowHelper.GetValue<string>(dhlSender, data, "地址三(收件)", false)?.ToUpper();
                // string.Join treats null parts as empty, so missing optional lines still add
                // separators: A, null, null becomes A followed by two spaces. The 135 limit equals
                // three pieces of 45, the size used by the CutOffs call below.
                string fullAddress = string.Join(" ", new[] { address1, address2, address3 });
                if ((fullAddress ?? "").Length > 135)
                {
                    // The error is recorded on the sender, but the row is still built and added,
                    // so faulty rows still appear in the grid.
                    dhlSender.Errors.Add(new Error() { Message = "[地址(收件)]最多135个字符" });
                }
                // The stored Address1 to Address3 are the pieces returned by this re-split, not
                // the raw cells, and at most the first three pieces are used.
                var addStr = StringUtils.CutOffs(45, fullAddress, 3).ToArray();
                if (addStr.Length > 0)
                    dhlSender.Address1 = addStr[0];
                if (addStr.Length > 1)
                    dhlSender.Address2 = addStr[1];
                if (addStr.Length > 2)
                    dhlSender.Address3 = addStr[2];

                dhlSender.PhoneNumber = dataRowHelper.GetValue<string>(dhlSender, data, "电话(收件)", false, null, 3, 25)?.ToUpper();
                dhlSender.CountryCode = dataRowHelper.GetValue<string>(dhlSender, data, "国家代码(收件)", true, null, 2, 2)?.ToUpper();
                dhlSender.DivisionCode = dataRowHelper.GetValue<string>(dhlSender, data, "州/省代码(收件)", false, null, 2, 35)?.ToUpper();
                dhlSender.City = dataRowHelper.GetValue<string>(dhlSender, data, "城市(收件)", true, null, 3, 35)?.ToUpper();
                dhlSender.PostalCode = dataRowHelper.GetValue<string>(dhlSender, data, "邮编(收件)", false)?.ToUpper();
                dhlSender.Email = dataRowHelper.GetValue<string>(dhlSender, data, "Email(收件)", false)?.ToUpper();
                #endregion

                #region 物品信息
                // Fields with coded values use the GetValue overload that also names a DeSerilizer
                // type; the trailing nulls fill that overload's remaining parameters.
                dhlSender.ElectriInfo = dataRowHelper.GetValue<string, DgDontentIdDeSerilizer>(dhlSender, data, "电池类型", false,
                    null, null, null, null, null,
                    null)?.ToUpper();
                dhlSender.Cctype = dataRowHelper.GetValue<string, CctypeDeSerilizer>(dhlSender, data, "货物类型", true, null, null, null, null, null,
                    null);
                dhlSender.NumberOfPieces = dataRowHelper.GetValue<int, NumberOfPiecesDeSerilizer>(dhlSender, data, "件数", true, null, null, null, null, null,
                    null);
                dhlSender.Weight = dataRowHelper.GetValue<double, WeightDeSerilizer>(dhlSender, data, "重量", true, null, null, null, null, null,
                    null);
                // Unlike most text fields, Contents and the three references are not upper-cased.
                dhlSender.Contents = dataRowHelper.GetValue<string>(dhlSender, data, "内容", true, null, 3, 90);
                dhlSender.ChinaDesc = dataRowHelper.GetValue<string>(dhlSender, data, "中文品名", false, null, 3, 35)?.ToUpper();
                dhlSender.Cargotype = dataRowHelper.GetValue<string, CargoTypeDeSerilizer>(dhlSender, data, "包裹类型", true, null, null, null, null, null,
                    null);
                dhlSender.Reference1 = dataRowHelper.GetValue<string>(dhlSender, data, "参考信息一", false, null, 3, 35);
                dhlSender.Reference2 = dataRowHelper.GetValue<string>(dhlSender, data, "参考信息二", false, null, 3, 35);
                dhlSender.Reference3 = dataRowHelper.GetValue<string>(dhlSender, data, "参考信息三", false, null, 3, 35);
                dhlSender.DeclaredValue = dataRowHelper.GetValue<decimal, DeclaredValueDeSerilizer>(dhlSender, data, "快件申报价值", true, null, null, null, null, null,
                    null);
                dhlSender.DeclaredCurrency =
                    dataRowHelper.GetValue<string>(dhlSender, data, "币种", true)?.ToUpper();
                #endregion

                #region 发票

                var outType = dataRowHelper.GetValue<string, OutTypeDeSerilizer>(dhlSender, data, "出口类型(发票)", false,
                    null, null, null, null, null,
                    null);
                // A blank or missing export type defaults to Permanent; trade term and currency
                // below default to DDU and USD in the same way.
                dhlSender.OutType = string.IsNullOrWhiteSpace(outType) ? "Permanent" : outType;

                var tradeTerm = dataRowHelper.GetValue<string, TradeTermDeSerilizer>(dhlSender, data, "贸易条款(发票)", false,
                    null, null, null, null, null,
                    null);
                dhlSender.TradeTerm = string.IsNullOrWhiteSpace(tradeTerm) ? "DDU" : tradeTerm;

                var currency = dataRowHelper.GetValue<string>(dhlSender, data, "货币(发票)", false)?.ToUpper();
                dhlSender.Currency = string.IsNullOrWhiteSpace(currency) ? "USD" : currency;
                dhlSender.OtherCost = dataRowHelper.GetValue<decimal>(dhlSender, data, "其它费用(发票)", false
                    );

                #region 发票明细

                // Each prefix lacks its closing bracket because a group number goes between the
                // prefix and ). For example, column 描述(发票明细2) is this prefix + 2 + ), and 描述(发票明细)
                // yields the empty group number.
                var ColDescribe = "描述(发票明细";
                var UnitType = "单位类型(发票明细";
                var PackageCount = "包裹数量(发票明细";
                var UnitCount = "数量(发票明细";
                var UnitPrice = "单价(发票明细";
                var GrossWeight = "总重量(发票明细";
                var MakeCountry = "制造国(发票明细";
                var CommodityCode = "商品代码(发票明细";

                if (indexNumbers == null)
                {
                    string[] preColumns = new[]
                    {
                        ColDescribe,
                        UnitType,
                        PackageCount,
                        UnitCount,
                        UnitPrice,
                        GrossWeight,
                        MakeCountry,
                        CommodityCode
                    };

                    indexNumbers = GetALLCustomsIndexNumber(dt.Columns, preColumns);
                }
                var invoiceDetails = new List<DHLInvoiceDetail>();
                // Counts only the groups that are kept, so InvoiceId has no gaps. If group 1 is
                // blank and group 2 is filled, group 2 gets InvoiceId 1.
                var invoiceId = 0;
                foreach (var indexNumber in indexNumbers)
                {
                    // A group counts as present when any of its eight cells is non-blank. The
                    // required flags on the reads below therefore only come into play for groups
                    // that passed this test.
                    var hasAnyValue = !String.IsNullOrWhiteSpace(dataRowHelper.GetValue<string>(dhlSender, data, ColDescribe + indexNumber + ")")) || !String.IsNullOrWhiteSpace(dataRowHelper.GetValue<string>(dhlSender, data, UnitType + indexNumber + ")"))
                            || !String.IsNullOrWhiteSpace(dataRowHelper.GetValue<string>(dhlSender, data, PackageCount + indexNumber + ")")) || !String.IsNullOrWhiteSpace(dataRowHelper.GetValue<string>(dhlSender, data, UnitCount + indexNumber + ")"))
                            || !String.IsNullOrWhiteSpace(dataRowHelper.GetValue<string>(dhlSender, data, UnitPrice + indexNumber + ")")) || !String.IsNullOrWhiteSpace(dataRowHelper.GetValue<string>(dhlSender, data, GrossWeight + indexNumber + ")"))
                            || !String.IsNullOrWhiteSpace(dataRowHelper.GetValue<string>(dhlSender, data, MakeCountry + indexNumber + ")")) || !String.IsNullOrWhiteSpace(dataRowHelper.GetValue<string>(dhlSender, data, CommodityCode + indexNumber + ")"));
                    if (hasAnyValue)
                    {
                        var invoiceDetail = new DHLInvoiceDetail();
                        // Copies the parent shipment's Id so each flattened detail row can be
                        // traced to its shipment in the 发票 view.
                        invoiceDetail.Id = dhlSender.Id;
                        invoiceDetail.InvoiceId = (++invoiceId);
                        invoiceDetail.Describe = dataRowHelper.GetValue<string>(dhlSender, data, ColDescribe + indexNumber + ")", true);
                        invoiceDetail.UnitType = dataRowHelper.GetValue<string>(dhlSender, data, UnitType + indexNumber + ")", true);
                        invoiceDetail.PackageCount = dataRowHelper.GetValue<int>(dhlSender, data, PackageCount + indexNumber + ")");
                        invoiceDetail.UnitCount = dataRowHelper.GetValue<int>(dhlSender, data, UnitCount + indexNumber + ")", true);
                        invoiceDetail.UnitPrice = dataRowHelper.GetValue<decimal>(dhlSender, data, UnitPrice + indexNumber + ")", true);
                        invoiceDetail.GrossWeight = dataRowHelper.GetValue<decimal>(dhlSender, data, GrossWeight + indexNumber + ")");
                        invoiceDetail.MakeCountry = dataRowHelper.GetValue<string>(dhlSender, data, MakeCountry + indexNumber + ")");
                        invoiceDetail.CommodityCode = dataRowHelper.GetValue<string>(dhlSender, data, CommodityCode + indexNumber + ")");
                        // Computed from count and price, not read from the sheet: 3 units at 2.50
                        // give 7.50.
                        invoiceDetail.UnitValue = invoiceDetail.UnitCount * invoiceDetail.UnitPrice;
                        invoiceDetails.Add(invoiceDetail);
                    }
                }
                #endregion
                // The designer's grid level uses the relation name InvoiceDetails, so this list
                // shows as gridView3 detail rows under each shipment.
                dhlSender.InvoiceDetails = invoiceDetails;

                #endregion

                dhlSenderList.Add(dhlSender);
                // Builds the flat list across all shipments that the 发票 view binds to.
                dhlInvoiceDetails.AddRange(dhlSender.InvoiceDetails);
            }

            // The worksheet cells travel with the ImportData into frmBatchSumbit.
            importData.WorkCells = workCells;
            importData.DHLSenders = dhlSenderList;
            importData.DHLInvoiceDetails = dhlInvoiceDetails;
            return importData;
        }

        /// <summary>
        /// 按固定前缀（前置字符串）取出所有海关信息描述的下标字符数组
        /// </summary>
        /// <param name="columns">Excel列集合</param>
        /// <param name="preColumns">前置字符串集合</param>
        /// <returns></returns>
        private string[] GetALLCustomsIndexNumber(DataColumnCollection columns, string[] preColumns)
        {
            // A set is used because all eight prefixes of one group yield the same number, and
            // each number should appear once.
            HashSet<string> indexNoList = new HashSet<string>();
            foreach (DataColumn col in columns)
            {
                foreach (string preStr in preColumns)
                {
                    // The prefix is escaped because it contains (, which would otherwise open a
                    // group. (\d*) captures an optional number before ) and trailing whitespace.
                    // For example, 单价(发票明细3) gives 3, 单价(发票明细) gives an empty string, and
                    // 单价(发票明细A) does not match.
                    var re = new Regex("^" + Regex.Escape(preStr) + @"(\d*)\)\s*$", RegexOptions.Singleline | RegexOptions.CultureInvariant | RegexOptions.IgnoreCase | RegexOptions.Multiline);
                    var match = re.Match(col.ColumnName);
                    if (match.Success)
                    {
                        string indexNo = match.Groups[1].Value;
                        if (!indexNoList.Contains(indexNo))
                        {
                            indexNoList.Add(indexNo);
                        }
                    }
                }
            }

            return indexNoList.ToArray();
        }

        /// <summary>
        /// 自动设置列宽
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chk_ColWidth_CheckedChanged(object sender, EventArgs e)
        {
            // Applies to whichever view the radio group selects: index 0 means gridView1 and any
            // other index means gridView2. Changing views later does not reapply the setting.
            if (chk_ColWidth.Checked)
            {
                switch (rdgSelectView.SelectedIndex)
                {
                    case 0:
                        {
                            // Auto width is turned off first; BestFitColumns then sizes columns to
                            // their content instead of squeezing them into the grid width.
                            this.gridView1.OptionsView.ColumnAutoWidth = false;
                            this.gridView1.BestFitColumns();
                            break;
                        }
                    default:
                        {
                            this.gridView2.OptionsView.ColumnAutoWidth = false;
                            this.gridView2.BestFitColumns();
                            break;
                        }
                }


            }
            else
            {
                switch (rdgSelectView.SelectedIndex)
                {
                    case 0:
                        {
                            this.gridView1.OptionsView.ColumnAutoWidth = true;
                            break;
                        }
                    default:
                        {
                            this.gridView2.OptionsView.ColumnAutoWidth = true;
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// 根据选择发票/货运具体显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdgSelectView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 shows shipments. Any other index, including -1 with no selection, shows the
            // flattened invoice details.
            switch (this.rdgSelectView.SelectedIndex)
            {
                case 0:
                    {
                        this.dgvShipTo.MainView = this.gridView1;
                        this.dgvShipTo.DataSource = _importData?.DHLSenders;
                        break;
                    }
                default:
                    {
                        this.dgvShipTo.MainView = this.gridView2;
                        this.dgvShipTo.DataSource = _importData?.DHLInvoiceDetails;
                        break;
                    }
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so the form sees F10 even while a child control has focus.
        /// </summary>
        private void FrmShipmentBatch_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10)
                this.btn_BatchSubmit.PerformClick();
        }



        #endregion
        /// <summary>
        /// 判断不提交界面信息是否为空
        /// </summary>
        /// <returns>true:空,false:不为空</returns>
        private bool checkNoSubmitList()
        {
            // Checks run in order, and the first failure shows a message, focuses the offending
            // control and returns true, meaning submission must stop.
            if (this.cmb_aclass.Text.Trim() == "")
            {
                XtraMessageBox.Show("服务不能为空");
                this.cmb_aclass.Focus();
                return true;
            }
            if (this.dt_Sender.Text.Trim() == "")
            {
                XtraMessageBox.Show("发件日期不能为空");
                this.dt_Sender.Focus();
                return true;
            }
            if (this.cmb_DutyType.Text.Trim() == "")
            {
                XtraMessageBox.Show("关税不能为空");
                this.cmb_DutyType.Focus();
                return true;
            }
            // For third-party duty the account must be exactly 10 characters and also numerically
            // between 100000000 and 9999999999. For example, 0012345678 has 10 characters but
            // parses to 12345678 and is rejected.
            if (this.cmb_DutyType.Text.Trim() == "第三方")
            {
                if (this.txt_thirdAccountNumber.Text.Trim().Length != 10)
                {
                    XtraMessageBox.Show("第三方账号为10位数字");
                    this.txt_thirdAccountNumber.Focus();
                    return true;
                }
                Int64 accountNumber = 0;
                // If parsing fails, accountNumber stays 0, which then fails the range check below.
                Int64.TryParse(this.txt_thirdAccountNumber.Text.Trim(), out accountNumber);
                if (accountNumber < 100000000 || accountNumber > 9999999999)
                {
                    XtraMessageBox.Show("第三方账号必须在100000000~9999999999之间");
                    this.txt_thirdAccountNumber.Focus();
                    return true;
                }
            }
            return false;

        }

        /// <summary>
        /// F10 on key down also triggers the submit button, in addition to the key-up handler.
        /// </summary>
        private void frmBatchShipment_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10)
            {
                btn_BatchSubmit.PerformClick();
            }
        }
    }
}

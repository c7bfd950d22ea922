/*
 * Builds a batch of FedEx shipment requests from an Excel sheet on a DevExpress form. The user
 * first picks a service, then a packaging, then an account; each pick reloads the next lookup from
 * the remote controller and selects its first entry, so one selection cascades down the chain.
 * Importing checks the sheet's header row against a fixed layout, turns each data row into a
 * RequestAll with its commodity lines, validates the rows and binds them to a master-detail grid.
 * Submitting merges each imported row with the chosen account's credentials and sender address and
 * with the payment and label combos. It then hands the requests and the raw cells to a modal
 * submit dialog. Import must run before submit, because submit reads only the rows that import
 * stored.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GalvaDex.Model.FedEx;
using Common;
using GalvaDex.Model.FedEx.API;
using Aspose.Cells;
using GalvaDex.LocalSettings;
using GalvaDex.WebService.Utility;
using wcf.gardevia.com.Areas.GalvaDex.Controllers;

namespace xml.FedEx
{
    public partial class FrmFedExShipmentBatch : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Cells of the first worksheet of the last imported workbook; the submit dialog receives
        /// them unchanged.
        /// </summary>
        private Aspose.Cells.Cells m_cells; // excel数据

        /// <summary>
        /// Remote proxy used for every lookup on this form: countries, services, packings, accounts
        /// and third-party accounts.
        /// </summary>
        IFedExController _fedexService = Hessian.Create<IFedExController>();

        /// <summary>
        /// Raw imported sheet. It is replaced on every import, and its column names come from the
        /// sheet's header row.
        /// </summary>
        private System.Data.DataTable mdt;//全部的数据集合

        /// <summary>
        /// Id of the selected account, or 0 when none is selected; submit refuses to run while this
        /// is 0 or less.
        /// </summary>
        private int mi_AccountId;

        /// <summary>
        /// Set by ValidateCellsHead from the sheet width. AddFedExSendersList reads this many
        /// numbered commodity column groups.
        /// </summary>
        private int mi_InvoiceGroupNum;//品名组合数
        int mi_PackagingId;
        int mi_ServiceId;
        /// <summary>
        /// Rebuilt on each submit from mico_RequestAlls and passed by reference to the submit
        /// dialog.
        /// </summary>
        private ICollection<FedExRequestModel> mico_FedExRequests;
        /// <summary>
        /// One entry per imported data row, in sheet order; it is also the grid's data source after
        /// a successful import.
        /// </summary>
        private ICollection<RequestAll> mico_RequestAlls;
        private IEnumerable<FedExCountryModel> mienu_Country;
        private IEnumerable<FedExAccountModel> mienu_FedExAccounts;
        private IEnumerable<FedExThirdpartAccountModel> mienu_FedExDutiesThirdAccounts;
        private IEnumerable<FedExPackingModel> mienu_FedExPackings;
        private IEnumerable<FedExThirdpartAccountModel> mienu_FedExPaymentThirdAccounts;
        /// <summary>
        /// Service list for the current user, loaded once in SysStart and used to bind
        /// cmb_ServiceType.
        /// </summary>
        private IEnumerable<FedExServiceModel> mienu_FedExServices;


        /// <summary>
        /// Chosen account; AddFedExShipments takes credentials, the test flag and the default
        /// sender details from it.
        /// </summary>
        private FedExAccountModel m_FedExAccount { get; set; }
        private FedExPackingModel m_FedExPacking { get; set; }

        private FedExServiceModel m_FedExService { get; set; }

        public FrmFedExShipmentBatch()
        {
            // InitializeComponent must run first because SysStart binds the service lookup, which
            // must already exist.
            InitializeComponent();
            SysStart();
        }

        #region  母表
        /// <summary>
        /// Converts every row of mdt into a RequestAll and appends it to mico_RequestAlls. Rid
        /// numbers the rows from 1 in sheet order, and each commodity carries the same Rid so
        /// detail lines can be matched to their row.
        /// </summary>
        private void AddFedExSendersList()
        {
            int rid = 0;//ID
            foreach (DataColumn dc in mdt.Columns)
            {
                // Header text is trimmed so the exact-name lookups below still match when a
                // template cell carries stray spaces.
                dc.ColumnName = dc.ColumnName.Trim();
            }
            foreach (DataRow dr in mdt.Rows)
            {
                rid++;
                RequestAll fedexSenders = new RequestAll();
                fedexSenders.Rid = rid;
                // Text fields are trimmed and upper-cased, while phone numbers are only trimmed;
                // ToString() on each cell means none of these strings is null.
                fedexSenders.sPersonName = dr["发件人"].ToString().Trim().ToUpper();
                fedexSenders.sPhoneNumber = dr["发件电话"].ToString().Trim();
                fedexSenders.rCompanyName = dr["收件公司"].ToString().Trim().ToUpper();
                fedexSenders.rPersonName = dr["收件人"].ToString().Trim().ToUpper();
                fedexSenders.rStreetLine1 = dr["地址一"].ToString().Trim().ToUpper();
                fedexSenders.rStreetLine2 = dr["地址二"].ToString().Trim().ToUpper();
                fedexSenders.rPhoneNumber = dr["电话"].ToString().Trim();
                fedexSenders.rCountryCode = dr["国家代码"].ToString().Trim().ToUpper();
                fedexSenders.rStateOrProvinceCode =dr["省州代码"].ToString().Trim().ToUpper();
                fedexSenders.rCity = dr["城市"].ToString().Trim().ToUpper();
                fedexSenders.rPostalCode = dr["邮编"].ToString().Trim().ToUpper();
                string isR = dr["是否住宅"].ToString().Trim().ToUpper();

                decimal d;
                // Residential is true for "是", for "T" (so "t" also counts after ToUpper), or for
                // any number above zero. For example "1" gives true, while "0", "否" or a blank
                // cell give false.
                if (isR == "是" || isR == "T" || (decimal.TryParse(isR, out d) && d > 0))
                {
                    fedexSenders.IsResidential = true;
                }
                else
                {
                    fedexSenders.IsResidential = false;
                }
                fedexSenders.TinNumber = dr["税号"].ToString().Trim().ToUpper();
                // Fallback arguments to the Utils converters: package count falls back to 1, total
                // weight and customs value to 0.
                fedexSenders.PackageCount = Utils.StrToInt(dr["件数"].ToString().Trim().ToUpper(), 1);
                fedexSenders.tWeight = Utils.StrToDecimal(dr["总重量"].ToString().Trim().ToUpper(), 0);
                fedexSenders.tCustomsValue = Utils.StrToDecimal(dr["申报价值"].ToString().Trim().ToUpper(), 0);
                // Freight is converted straight from the cell object rather than from the trimmed
                // string used for the other numbers.
                fedexSenders.tFreightValue = Utils.ObjToDecimal(dr["运费"], 0);
                string currency = dr["币种"].ToString().ToUpper();
                // A blank currency cell becomes USD; this currency is later copied onto every
                // commodity line of the row.
                fedexSenders.Currency = string.IsNullOrWhiteSpace(currency) ? "USD" : currency;

                string Purpose = dr["货件用途"].ToString().ToUpper();
                // Only these six purposes survive; any other text becomes blank. The value is
                // upper-cased but not trimmed, so "gift" is kept as GIFT, but a value with a
                // trailing space does not match.
                if (!new string[] { "GIFT", "NOT_SOLD", "PERSONAL_EFFECTS", "REPAIR_AND_RETURN", "SAMPLE", "SOLD" }.Contains(Purpose))
                {
                    Purpose = "";
                }
                fedexSenders.Purpose = Purpose;

                string ReferencesType01 = dr["参考类别01"].ToString().Trim().ToUpper();//客户参考号或者订单号 
                // A blank first reference type defaults to CUSTOMER_REFERENCE.
                if (string.IsNullOrWhiteSpace(ReferencesType01))
                {
                    ReferencesType01 = "CUSTOMER_REFERENCE";
                }
                fedexSenders.ReferencesType01 = ReferencesType01;

                string ReferencesType02 = dr["参考类别02"].ToString().Trim().ToUpper();//客户参考号或者订单号 
                // A blank second reference type defaults to DEPARTMENT_NUMBER.
                if (string.IsNullOrWhiteSpace(ReferencesType02))
                {
                    ReferencesType02 = "DEPARTMENT_NUMBER";
                }
                fedexSenders.ReferencesType02 = ReferencesType02;
                // The reference values come from the 参考信息 header columns, which ValidateCellsHead
                // checks at positions 21 and 23.
                fedexSenders.References01 = dr["参考信息01"].ToString().Trim();
                fedexSenders.References02 = dr["参考信息02"].ToString().Trim();
                fedexSenders.SpecialInstructions = dr["特殊说明"].ToString().Trim();
                fedexSenders.DeclarationStatement = dr["申明"].ToString().Trim();

                #region 品名
                List<FedExCommodityModel> commodities = new List<FedExCommodityModel>();
                // Reads commodity group n from columns whose header text ends in n, for example
                // 品名2 and 单价2 for the second group.
                for (int n = 1; n <= mi_InvoiceGroupNum; n++)
                {
                    string Description = dr["品名" + n.ToString()].ToString().Trim();
                    string CountryOfManufacture = dr["原产地" + n.ToString()].ToString().Trim();
                    string weight = dr["重量" + n.ToString()].ToString().Trim();
                    string unitPrice = dr["单价" + n.ToString()].ToString().Trim(); //金额
                    string quality = dr["数量" + n.ToString()].ToString().Trim();
                    string amount = dr["金额" + n.ToString()].ToString().Trim();
                    string HarmonizedCode = dr["HS编码" + n.ToString()].ToString().Trim();

                    // Stops at the first group whose description, quantity, unit price and weight
                    // are all blank. Any group after that gap is ignored even if it is filled, and
                    // amount, origin and HS code alone do not keep a group.
                    if (string.IsNullOrWhiteSpace(Description) && string.IsNullOrWhiteSpace(quality) && string.IsNullOrWhiteSpace(unitPrice) && string.IsNullOrWhiteSpace(weight))
                    {
                        break;
                    }
                    FedExCommodityModel commodity = new FedExCommodityModel();
                    commodity.Rid = rid;
                    // The group index, stored as text, becomes the detail line's sequence number
                    // shown in the detail grid.
                    commodity.NumberOfPieces = n.ToString();
                    commodity.Description = Description;
                    if (string.IsNullOrWhiteSpace(CountryOfManufacture))
                    {
                        // A blank origin defaults to CN.
                        CountryOfManufacture = "CN";
                    }
                    commodity.CountryOfManufacture = CountryOfManufacture;
                    commodity.Weight = Utils.StrToDecimal(weight, 0);
                    commodity.Quantity = Utils.StrToInt(quality, 0);
                    commodity.UnitPrice = Utils.StrToDecimal(unitPrice, 0);
                    if (string.IsNullOrWhiteSpace(amount))
                    {
                        // With no amount given, the amount is quantity times unit price; for
                        // example 3 × 2.50 gives 7.50. A non-numeric quantity or price converts to
                        // 0, which makes the amount 0.
                        commodity.Amount = commodity.Quantity * commodity.UnitPrice;
                    }
                    else
                    {
                        commodity.Amount = Utils.StrToDecimal(amount, 0);
                    }
                    commodity.Currency = fedexSenders.Currency;
                    commodity.HarmonizedCode = HarmonizedCode;
                    commodities.Add(commodity);

                }

                //子表集合赋值 
                fedexSenders.Commodities = commodities;
                // The same commodity objects are stored twice: the list feeds the grid's
                // Commodities detail relation, and the array is what the request carries.
                fedexSenders.Commoditys = commodities.ToArray();

                #endregion
                mico_RequestAlls.Add(fedexSenders);
            }
        }
        #endregion


        /// <summary>
        /// Builds one FedExRequestModel per imported row into mico_FedExRequests. Recipient and
        /// customs data come from the row, credentials and the sender address from m_FedExAccount,
        /// and payment and label settings from the form's combos.
        /// </summary>
        private void AddFedExShipments()
        {
            // Batch id: a 14-digit local timestamp followed by the trimmed batch text. Every
            // request from one submit shares it.
            string batchNumber = System.DateTime.Now.ToString("yyyyMMddHHmmss") + txt_batchInfo.Text.Trim(); //批次号存储规则 
            foreach (RequestAll imported in mico_RequestAlls)
            {
                FedExRequestModel request = new FedExRequestModel();
                request.UserID = Utils.ObjToInt(CurrentSession.uid, 0);
                request.UserKey = m_FedExAccount.UserKey;
                request.UserPassworld = m_FedExAccount.UserPassworld;
                request.MeterNumber = m_FedExAccount.MeterNumber;
                request.AccountNumber = m_FedExAccount.AccountNumber;
                request.IsElectronicInvoice = m_FedExAccount.IsETD;
                request.IsTest = m_FedExAccount.IsTest;

                //发件人信息
                request.sPersonName = m_FedExAccount.PersonName;
                // A sender name or phone from the sheet overrides the account's values; the sender
                // company and address always come from the account.
                if (!string.IsNullOrWhiteSpace(imported.sPersonName))
                {
                    request.sPersonName = imported.sPersonName;
                }
                request.sCompanyName = m_FedExAccount.CompanyName;
                request.sPhoneNumber = m_FedExAccount.PhoneNumber;
                if (!string.IsNullOrWhiteSpace(imported.sPhoneNumber))
                {
                    request.sPhoneNumber = imported.sPhoneNumber;
                }
                request.sStreetLine1 = m_FedExAccount.StreetLine1;
                request.sStreetLine2 = m_FedExAccount.StreetLine2;
                request.sCity = m_FedExAccount.City;
                request.sStateOrProvinceCode = m_FedExAccount.StateOrProvinceCode;
                request.sPostalCode = m_FedExAccount.PostalCode;
                request.sCountryCode = m_FedExAccount.CountryCode;

                //收件人
                request.rPersonName = imported.rPersonName;
                request.rCompanyName = imported.rCompanyName;
                request.rPhoneNumber = imported.rPhoneNumber;
                request.rStreetLine1 = imported.rStreetLine1;
                request.rStreetLine2 = imported.rStreetLine2;
                request.rCity = imported.rCity;
                request.rStateOrProvinceCode = imported.rStateOrProvinceCode;
                request.rPostalCode = imported.rPostalCode;
                request.rCountryCode = imported.rCountryCode;
                request.IsResidential = imported.IsResidential;
                request.TinNumber = imported.TinNumber;

                //支付方
                request.PaymentType = cmb_PaymentType.Text.Trim();
                request.PaymentAccountNumber = cmb_PaymentThAccount.Text.Trim();
                request.DutiesPayment = cmb_DutiesPayment.Text.Trim();
                request.DutiesPaymentAccountNumber = cmb_DutiesThAccount.Text.Trim();


                //申报金额
                request.tCustomsValue = imported.tCustomsValue;
                //运费
                request.tFreightValue = imported.tFreightValue;
                //币种
                request.Currency = imported.Currency;
                request.Purpose = imported.Purpose;
                //服务
                request.ServiceType = m_FedExService.Ccode;
                //包裹
                request.PackagingType = m_FedExPacking.Ccode;
                //包裹数
                request.PackageCount = imported.PackageCount;
                //总重量
                request.tWeight = imported.tWeight;
                //单位
                request.tWeightUnits = "KG";
                //标识类型
                request.ReferencesType01 = imported.ReferencesType01;
                request.ReferencesType02 = imported.ReferencesType02;
                request.References01 = imported.References01;
                request.References02 = imported.References02;
                request.SpecialInstructions = imported.SpecialInstructions;
                request.DeclarationStatement = imported.DeclarationStatement;

                #region 构建子表list//count>=1           
                    // Changes the imported commodity objects in place, so the grid's detail rows
                    // see the same currency and units. The array is then shared with the request,
                    // not copied.
                    foreach (FedExCommodityModel commodity in imported.Commoditys)//循环子表
                    {
                        commodity.Currency = request.Currency;
                        commodity.QuantityUnits = "PCS";
                        commodity.UnitPriceCurrency = request.Currency;
                        commodity.WeightUnits = "KG";
                    }
                    request.Commoditys = imported.Commoditys;
                #endregion
                // IP and MAC are looked up again for every row, even though they do not change
                // within a batch.
                string localIp = Utils.GetClientInternetIP();
                string localMAC = Utils.GetMacAddress();
                request.LocalIP = localIp;
                request.LocalMAC = localMAC;
                request.BatchInsertIden = batchNumber;
                // The label type is the combo's text lowercased; for example ZPLII is sent as
                // zplii.
                request.LabelType = cmb_LabelType.EditValue.ToString().ToLower();
                mico_FedExRequests.Add(request);
            }
        }
        /// <summary>
        /// The checks follow the same order as the cascade (service, packaging, account), so the
        /// message names the first missing choice.
        /// </summary>
        private void btn_BatchSubmit_Click(object sender, EventArgs e)
        {
            if (mi_ServiceId <= 0) { XtraMessageBox.Show("请先选择服务"); return; }
            if (mi_PackagingId <= 0) { XtraMessageBox.Show("请先选择包裹"); return; }
            if (mi_AccountId <= 0) { XtraMessageBox.Show("请先选择账号"); return; }
            // Clearing first means a repeated submit rebuilds the list instead of appending
            // duplicates.
            mico_FedExRequests.Clear();
            AddFedExShipments();
            // The list is empty when nothing has been imported or the last import failed
            // validation, since both cases leave mico_RequestAlls empty.
            if (mico_FedExRequests == null || mico_FedExRequests.Count <= 0) { XtraMessageBox.Show("无数据提交"); return; }

            using (FrmFedExBatchSumbit frm = new FrmFedExBatchSumbit())
            {
                frm.m_cells = m_cells;
                frm.mienu_FedExRequests = mico_FedExRequests;
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
            }
        }

        private void btn_DownloadModel_Click(object sender, EventArgs e)
        {
            // The template ships in the Resources folder under the application base directory; the
            // copy overwrites an existing file at the chosen path.
            string path = AppDomain.CurrentDomain.BaseDirectory + @"Resources\FedEx制单批量导入标准模板.xls";
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = @"Excel 97-2003 工作簿(*.xls)|*.xls";
                dialog.FileName = "FedEx制单批量导入标准模板.xls";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    System.IO.File.Copy(path, dialog.FileName, true);
                }
            }
        }

        private void btn_ImportExcel_Click(object sender, EventArgs e)
        {
            batchInportExcel();
        }

        /// <summary>
        /// 批量导入
        /// </summary>
        private void batchInportExcel()
        {
            // Any exception, from opening the workbook to a missing column name in the row
            // lookups, ends up in the catch below and is shown as a message.
            try
            {
                // The grid and both collections are cleared before the file dialog opens, so
                // cancelling or a failed check leaves an empty grid.
                gc_ShipTo.DataSource = null;
                mico_FedExRequests.Clear();
                mico_RequestAlls.Clear();

                //获取收件路径
                string path = "";
                using (OpenFileDialog openFileDialog = new OpenFileDialog())
                {
                    openFileDialog.Filter = "Excel文件|*.xlsx;*.xls";
                    if (openFileDialog.ShowDialog() == DialogResult.Cancel)
                    {
                        return;
                    }
                    path += openFileDialog.FileName;
                }
                mdt = new System.Data.DataTable();
                Worksheet sheet = new Workbook(path).Worksheets[0];
                m_cells = sheet.Cells;
                // ValidateCellsHead returns true on failure, after it has already shown its own
                // message.
                if (ValidateCellsHead(m_cells)) //检查表格的表头格式
                {
                    return;
                }

                for (int i = 0; i < m_cells.MaxDataColumn; i++)
                {
                    DataColumn c = new DataColumn();
                    c.AllowDBNull = false;
                    c.DefaultValue = "";//设置值：null是空"";如果要设置列值不允许为空，那么就必须设置列的默认值
                    mdt.Columns.Add(c);
                }
                // MaxDataRow and MaxDataColumn are zero-based last indices, hence the +1 to turn
                // them into counts. The true argument turns the first sheet row into column names,
                // so data rows start at sheet row 2 and every value is exported as text.
                mdt = m_cells.ExportDataTableAsString(0, 0, m_cells.MaxDataRow + 1, m_cells.MaxDataColumn + 1, true);//读取数据//8.5以上版本可以用此方法
                AddFedExSendersList();//数据处理
                //数据处理
                if (checkListData())
                {
                    mico_RequestAlls.Clear();
                    return;
                }
                UpdateFedExSendersList();//子表数据处理

                // Main view is gridView1; the designer's level tree shows each row's Commodities
                // through gridView2.
                gc_ShipTo.MainView = gridView1;
                gc_ShipTo.DataSource = mico_RequestAlls;
                gridView1.OptionsBehavior.Editable = false;

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Validates every imported row and collects one message line per faulty row. It shows them
        /// all in a modal FrmError and returns true if any row failed. Rows are numbered from 1 in
        /// data order, so row n is sheet row n+1.
        /// </summary>
        private bool checkListData()
        {
            bool isMistake = false;
            string errMsg = "";
            int n = 1;
            if (mico_RequestAlls.Count <= 0)
            {
                XtraMessageBox.Show("没有导入任何数据，请检查模板");
                return true;
            }
            foreach (FedExRequestModel request in mico_RequestAlls)
            {
                string msg = "";
                #region 收件人
                // String lengths can be read without null checks because AddFedExSendersList
                // builds every text field from ToString().Trim().
                if (string.IsNullOrWhiteSpace(request.rCompanyName))
                {
                    msg = msg + "收件公司: 字段不能为空；";
                    isMistake = true;
                }
                // Length limits enforced here: company, person and street lines at most 35
                // characters, country code 2, state or province code 5.
                if (request.rCompanyName.Length > 35)
                {
                    msg = msg + "收件公司:字符不能超过35个；";
                    isMistake = true;
                }
                if (string.IsNullOrWhiteSpace(request.rPersonName))
                {
                    msg = msg + "收件人:字段不能为空；";
                    isMistake = true;
                }
                if (request.rPersonName.Length > 35)
                {
                    msg = msg + "收件人:字符不能超过25个；";
                    isMistake = true;
                }
                if (string.IsNullOrWhiteSpace(request.rStreetLine1))
                {
                    msg = msg + "地址一:字段不能为空；";
                    isMistake = true;
                }
                if (request.rStreetLine1.Length > 35)
                {
                    msg = msg + "地址一:字符不能超过35个；";
                    isMistake = true;
                }
                if ((request.rStreetLine2.Length > 35))
                {
                    msg = msg + "地址二:字符不能超过35个；";
                    isMistake = true;
                }
                if (string.IsNullOrWhiteSpace(request.rPhoneNumber))
                {
                    msg = msg + "电话:字段不能为空；";
                    isMistake = true;
                }
                if (string.IsNullOrWhiteSpace(request.rCountryCode))
                {
                    msg = msg + "国家代码:字段不能为空；";
                    isMistake = true;
                }
                if (request.rCountryCode.Length > 2)
                {
                    msg = msg + "国家代码:字符不能超过2个；";
                    isMistake = true;
                }
                if (request.rStateOrProvinceCode.Length > 5)
                {
                    msg = msg + "省州代码:字符不能超过5个；";
                    isMistake = true;
                }
                if (string.IsNullOrWhiteSpace(request.rCity))
                {
                    msg = msg + "城市(收件):字段不能为空；";
                    isMistake = true;
                }
                // PackageCount is 1 unless the cell held a number; a 0 or a negative entry is
                // rejected here.
                if (request.PackageCount <= 0)
                {
                    msg += "件数：至少为 1 ";
                    isMistake = true;
                }
                if (request.tWeight <= 0)
                {
                    msg += "重量：为大于0的数字； ";
                    isMistake = true;
                }

                //子表是否为空
                if (request.Commoditys == null || request.Commoditys.Count() == 0)
                {
                    msg += "明细：至少有一条明细； ";
                    isMistake = true;
                }
                else
                {
                    //总明细校验 
                    decimal totalWeight = 0;
                    decimal totalAmount = 0;
                    int s = 0;
                    foreach (FedExCommodityModel ch in request.Commoditys)
                    {
                        s++;

                        decimal amount = ch.Amount;
                        decimal weight = ch.Weight;
                        if (string.IsNullOrWhiteSpace(ch.Description))
                        {
                            msg = msg + "明细品名" + s.ToString() + "不能为空";
                            isMistake = true;
                        }

                        totalWeight = totalWeight + weight;
                        totalAmount = totalAmount + amount;
                    }
                    // Commodity weights may add up to less than the total weight but not to more.
                    // For example, 1.2 + 0.9 = 2.1 against a total of 2.0 is rejected.
                    if (totalWeight > request.tWeight)
                    {
                        msg += "明细：明细重量之和大于总重量； ";
                        isMistake = true;
                    }
                }
                #endregion
                //是否存在问题
                if (!string.IsNullOrEmpty(msg))
                {
                    // Only rows that had errors add a prefixed line, so errMsg lists just the
                    // faulty rows.
                    msg = "第" + n.ToString() + "行数据:" + msg + Environment.NewLine;
                }
                errMsg += msg;

                n++;
            }
            if (isMistake)//有重大错误跳过提交内容为空
            {
                using (FrmError frm = new FrmError())
                {
                    frm.mstr_errInfo = errMsg;
                    frm.Owner = this;
                    frm.StartPosition = FormStartPosition.CenterParent;
                    frm.ShowDialog();
                }
            }
            return isMistake;
        }

        private void chk_ColWidth_CheckedChanged(object sender, EventArgs e)
        {
            // Checked turns off fill-to-width and sizes each column to its content; unchecked
            // stretches the columns back to the grid width.
            if (chk_ColWidth.Checked)
            {
                gridView1.OptionsView.ColumnAutoWidth = false;
                gridView1.BestFitColumns();
            }
            else
            {
                gridView1.OptionsView.ColumnAutoWidth = true;
            }
        }

        /// <summary>
        /// Runs when the account lookup changes, including when the packaging handler resets it or
        /// selects its first row. It records the account only if service and packaging are already
        /// chosen; otherwise mi_AccountId keeps its previous value.
        /// </summary>
        private void cmb_AccountNumber_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                lay_Account.Text = "账号";
                lay_Account.AppearanceItemCaption.ForeColor = Color.Black;
                if (mi_ServiceId > 0)
                {
                    if (mi_PackagingId > 0)
                    {
                        // A null or non-numeric EditValue converts to 0, which leaves no account
                        // selected.
                        mi_AccountId = Utils.ObjToInt(cmb_AccountNumber.EditValue, 0);
                        if (mi_AccountId > 0)
                        {
                            m_FedExAccount = mienu_FedExAccounts.Where(w => w.Id == mi_AccountId).FirstOrDefault();
                            // Resets freight to sender (index 0) and duties to recipient (index
                            // 1). Those index handlers then clear any third-party account lists
                            // loaded for the previous account.
                            cmb_PaymentType.SelectedIndex = 0;//付方
                            cmb_DutiesPayment.SelectedIndex = 1;

                            // A test account is marked by a red caption reading 账号(测试).
                            if (m_FedExAccount.IsTest)
                            {
                                lay_Account.Text = "账号(测试)";
                                lay_Account.AppearanceItemCaption.ForeColor = Color.Red;
                            }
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

        private void cmb_DutiesPayment_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 2 is 第三方 in the designer's item list; only then are third-party accounts
            // loaded for the current mi_AccountId.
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
        /// Reloads the account list for the chosen service and packaging and selects its first row.
        /// That selection fires cmb_AccountNumber_EditValueChanged and completes the cascade.
        /// </summary>
        private void cmb_PackagingType_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The account lookup is emptied first, so a stale account from the previous
                // packaging cannot stay selected.
                cmb_AccountNumber.Properties.DataSource = null;
                cmb_AccountNumber.EditValue = null;
                if (mi_ServiceId > 0)
                {
                    mi_PackagingId = Utils.ObjToInt(cmb_PackagingType.EditValue, 0);
                    if (mi_PackagingId > 0)
                    {
                        m_FedExPacking = mienu_FedExPackings.Where(w => w.Id == mi_PackagingId).FirstOrDefault();
                        mienu_FedExAccounts = _fedexService.GetAccountList(CurrentSession.uid, mi_ServiceId, mi_PackagingId);
                        cmb_AccountNumber.Properties.DataSource = mienu_FedExAccounts;
                        if (mienu_FedExAccounts.Count() > 0)
                        {
                            cmb_AccountNumber.ItemIndex = 0;
                        }
                        else
                        {
                            cmb_AccountNumber.ItemIndex = -1;
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("请先选择服务");
                }
                // An empty or missing account list shows a no-permission message once the lookup
                // has been reloaded.
                if (mienu_FedExAccounts == null || mienu_FedExAccounts.Count() == 0)
                {
                    XtraMessageBox.Show("你没有账号权限，请联系管理员");
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void cmb_PaymentType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule as the duties combo: index 2 (第三方) loads third-party accounts, any other
            // index clears them.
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
        /// Reloads the packaging list for the chosen service and selects its first Id. That fires
        /// cmb_PackagingType_EditValueChanged, which in turn loads and selects accounts.
        /// </summary>
        private void cmb_ServiceType_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                cmb_PackagingType.Properties.DataSource = null;
                cmb_PackagingType.EditValue = null;

                // Starts from an empty list so the check at the end reports no packaging rights
                // when the service Id is not positive.
                mienu_FedExPackings = new List<FedExPackingModel>();
                // TryParse leaves mi_ServiceId at 0 when the value is not an integer, which takes
                // the else branch.
                int.TryParse(cmb_ServiceType.EditValue.ToString(), out mi_ServiceId);

                if (mi_ServiceId > 0)
                {
                    m_FedExService = mienu_FedExServices.Where(w => w.Id == mi_ServiceId).FirstOrDefault();
                    mienu_FedExPackings = _fedexService.GetPackingList(CurrentSession.uid, mi_ServiceId);
                    cmb_PackagingType.Properties.DataSource = mienu_FedExPackings; 
                    if (mienu_FedExPackings.Count() > 0)
                    {
                        cmb_PackagingType.EditValue = mienu_FedExPackings.Select(s => s.Id).FirstOrDefault();

                    }
                    else
                    {
                        cmb_PackagingType.EditValue = null;
                    }
                }
                else
                {
                    XtraMessageBox.Show("请先选择服务");
                }
                if (mienu_FedExPackings == null || mienu_FedExPackings.Count() == 0)
                {
                    XtraMessageBox.Show("你没有包装权限，请联系管理员");
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void FrmFedExShipmentBatch_KeyUp(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so F10 reaches this handler even when a child control
            // has focus; PerformClick runs the same checks as clicking the button.
            if (e.KeyCode == Keys.F10)
            {
                btn_BatchSubmit.PerformClick();
            }
        }

        private void FrmFedExShipmentBatch_Load(object sender, EventArgs e)
        {
            if (mienu_FedExServices == null || mienu_FedExServices.Count() == 0)
            {
                XtraMessageBox.Show("你没有联邦服务权限，请联系管理员");
            }
            else
            {
                // Selecting the first service starts the cascade through packaging and accounts.
                cmb_ServiceType.EditValue = mienu_FedExServices.Select(s => s.Id).FirstOrDefault();
            }

            // Designer item lists: label index 3 is ZPLII, payment index 0 is 发件人 and duties index
            // 1 is 收件人.
            cmb_LabelType.SelectedIndex = 3;//标签类型
            cmb_PaymentType.SelectedIndex = 0;//付方
            cmb_DutiesPayment.SelectedIndex = 1;

        }

        /// <summary>
        /// Adds the third-party account numbers for the selected account to the duties combo and
        /// selects the first one. It passes type 4, where the freight lookup passes 3. Any
        /// exception is swallowed and leaves the combo empty.
        /// </summary>
        private void GetDutiesThAccountNumbet()
        {
            try
            {
                int uid = CurrentSession.uid;

                mienu_FedExDutiesThirdAccounts = _fedexService.GetThirdpartAccountList(uid, mi_AccountId, 4);
                if (mienu_FedExDutiesThirdAccounts.Count() > 0)
                {
                    foreach (string accountNumber in mienu_FedExDutiesThirdAccounts.Select(s => s.AccountNumber))
                    {
                        cmb_DutiesThAccount.Properties.Items.Add(accountNumber);
                    }
                    cmb_DutiesThAccount.SelectedIndex = 0;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Freight counterpart of GetDutiesThAccountNumbet, passing 3 as the type and filling
        /// cmb_PaymentThAccount.
        /// </summary>
        private void GetPaymentThAccountNumbet()
        {
            try
            {
                int uid = CurrentSession.uid;

                mienu_FedExPaymentThirdAccounts = _fedexService.GetThirdpartAccountList(uid, mi_AccountId, 3);
                if (mienu_FedExPaymentThirdAccounts.Count() > 0)
                {
                    foreach (string accountNumber in mienu_FedExPaymentThirdAccounts.Select(s => s.AccountNumber))
                    {
                        cmb_PaymentThAccount.Properties.Items.Add(accountNumber);
                    }
                    cmb_PaymentThAccount.SelectedIndex = 0;
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Creates the collections before any handler can touch them, then loads countries and
        /// services. Each remote call is wrapped separately so one failure does not stop the other.
        /// </summary>
        private void SysStart()
        {

            mdt = new System.Data.DataTable();//全部的数据集合

            mico_FedExRequests = new List<FedExRequestModel>();
            mico_RequestAlls = new List<RequestAll>();

            try
            {
                mienu_Country = _fedexService.GetFedExCountry();//国家
            }
            catch { }
            //服务
            try
            {
                // The empty list is assigned before the remote call, so if the call throws, the
                // Load handler sees zero services and shows the no-permission message.
                mienu_FedExServices = new List<FedExServiceModel>();
                mienu_FedExServices = _fedexService.GetServiceList(CurrentSession.uid);
                cmb_ServiceType.Properties.DataSource = mienu_FedExServices;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Turns a 1-based column number into Excel column letters, with no zero digit. For example
        /// 27 gives m=1 ("A"), then n=1 gives "AA"; 52 gives m=0→26 ("Z"), then n=1 gives "AZ". An
        /// n of 0 or less returns an empty string.
        /// </summary>
        private string ToNumberSystem26(int n)
        {
            string s = string.Empty; while (n > 0)
            {
                int m = n % 26; if (m == 0) m = 26; s = (char)(m + 64) + s; n = (n - m) / 26;
            }
            return s;
        }

        private void UpdateFedExSendersList()
        { }

        /// <summary>
        /// Checks row 1 of the sheet against the template and sets mi_InvoiceGroupNum. It returns
        /// true after showing a message naming the first cell that does not match, and returns
        /// false when the layout is valid.
        /// </summary>
        private bool ValidateCellsHead(Cells cells)
        {
            // MaxDataRow is zero-based, so a value below 1 means there is no data row under the
            // header.
            if (cells.MaxDataRow < 1)
            {
                XtraMessageBox.Show("EXCEL文件无数据");
                return true;
            }
            int n = 0;
            string location = "";
            // The 25 fixed headers checked below occupy columns 1 to 25 (A to Y). groupColumns is the
            // width of one commodity group.
            int fixedColumns = 25;
            int groupColumns = 7;
            #region 前字段

            n++;
            // Each step checks the next fixed header, A1 through Y1, in template order.
            location = ToNumberSystem26(n) + "1"; 
            if (cells[location].Value.ToString().Trim() !="发件人")
            {
                XtraMessageBox.Show("导入文件非标准模板，异常列：" + location);
                return true;
            }
            n++;
            location = ToNumberSystem26(n) + "1"; 
            if (cells[location].Value.ToString().Trim() != "发件电话")
            {
                XtraMessageBox.Show("导入文件非标准模板，异常列：" + location);
                return true;
            }
            n++;
            location = ToNumberSystem26(n) + "1"; 
            if (cells[location].Value.ToString().Trim() != "收件公司")
            {
                XtraMessageBox.Show("导入文件非标准模板，异常列：" + location);
                return true;
            }
            n++;
            location = ToNumberSystem26(n) + "1"; 
            if (cells[location].Value.ToString().Trim() != "收件人")
            {
                XtraMessageBox.Show("导入文件非标准模板，异常列：" + location);
                return true;
            }
            n++;
            location = ToNumberSystem26(n) + "1"; 
            if (cells[location].Value.ToString().Trim() != "电话")
            {
                XtraMessageBox.Show("导入文件非标准模板，异常列：" + location);
                return true;
            }
            n++;
            location = ToNumberSystem26(n) + "1"; 
            if (cells[location].Value.ToString().Trim() != "地址一")
            {
                XtraMessageBox.Show("导入文件非标准模板，异常列：" + location);
                return true;
            }
            n++;
            location = ToNumberSystem26(n) + "1"; 
            if (cells[location].Value.ToString().Trim() != "地址二")
            {
                XtraMessageBox.Show("导入文件非标准模板，异常列：" + location);
                return true;
            }
            n++;
            location = ToNumberSystem26(n) + "1"; 
            if (cells[location].Value.ToString().Trim() != "国家代码")
            {
                XtraMessageBox.Show("导入文件非标准模板，异常列：" + location);
                return true;
            }
            n++;
            location = ToNumberSystem26(n) + "1"; 
            if (cells[location].Value.ToString().Trim() != "省州代码")
            {
                XtraMessageBox.Show("导入文件非标准模板，异常列：" + location);
                return true;
            }
            n++;
            location = ToNumberSystem26(n) + "1"; 
            if (cells[location].Value.ToString().Trim() != "城市")
            {
                XtraMessageBox.Show("导入文件非标准模板，异常列：" + location);
                return true;
            }
            n++;
            location = ToNumberSystem26(n) + "1"; 
            if (cells[location].Value.ToString().Trim() != "邮编")
            {
                XtraMessageBox.Show("导入文件非标准模板，异常列：" + location);
                return true;
            }
            n++;
            location = ToNumberSystem26(n) + "1"; 
            if (cells[location].Value.ToString().Trim() != "是否住宅")
            {
                XtraMessageBox.Show("导入文件非标准模板，异常列：" + location);
                return true;
            }
            n++;
            location = ToNumberSystem26(n) + "1";
            if (cells[location].Value.ToString().Trim() != "税号")
            {
                XtraMessageBox.Show("导入文件非标准模板，异常列：" + location);
                return true;
            }

            n++;
            location = ToNumberSystem26(n) + "1";
            if (cells[location].Value.ToString().Trim() != "件数")
            {
                XtraMessageBox.Show("导入文件非标准模板，异常列：" + location);
                return true;
            }
            n++;
            location = ToNumberSystem26(n) + "1";
            if (cells[location].Value.ToString().Trim() != "总重量")
            {
                XtraMessageBox.Show("导入文件非标准模板，异常列：" + location);
                return true;
            }
            n++;
            location = ToNumberSystem26(n) + "1";
            if (cells[location].Value.ToString().Trim() != "申报价值")
            {
                XtraMessageBox.Show("导入文件非标准模板，异常列：" + location);
                return true;
            }
            n++;
            location = ToNumberSystem26(n) + "1";
            if (cells[location].Value.ToString().Trim() != "运费")
            {
                XtraMessageBox.Show("导入文件非标准模板，异常列：" + location);
                return true;
            }
            n++;
            location = ToNumberSystem26(n) + "1";
            if (cells[location].Value.ToString().Trim() != "币种")
            {
                XtraMessageBox.Show("导入文件非标准模板，异常列：" + location);
                return true;
            }
            n++;
            location = ToNumberSystem26(n) + "1";
            if (cells[location].Value.ToString().Trim() != "货件用途")
            {
                XtraMessageBox.Show("导入文件非标准模板，异常列：" + location);
                return true;
            }
            n++;
            location = ToNumberSystem26(n) + "1";
            if (cells[location].Value.ToString().Trim() != "参考类别01")
            {
                XtraMessageBox.Show("导入文件非标准模板，异常列：" + location);
                return true;
            }
            n++;
            location = ToNumberSystem26(n) + "1";
            if (cells[location].Value.ToString().Trim() != "参考信息01")
            {
                XtraMessageBox.Show("导入文件非标准模板，异常列：" + location);
                return true;
            }
            n++;
            location = ToNumberSystem26(n) + "1";
            if (cells[location].Value.ToString().Trim() != "参考类别02")
            {
                XtraMessageBox.Show("导入文件非标准模板，异常列：" + location);
                return true;
            }
            n++;
            location = ToNumberSystem26(n) + "1";
            if (cells[location].Value.ToString().Trim() != "参考信息02")
            {
                XtraMessageBox.Show("导入文件非标准模板，异常列：" + location);
                return true;
            }
            n++;
            location = ToNumberSystem26(n) + "1";
            if (cells[location].Value.ToString().Trim() != "特殊说明")
            {
                XtraMessageBox.Show("导入文件非标准模板，异常列：" + location);
                return true;
            }
            n++;
            location = ToNumberSystem26(n) + "1";
            if (cells[location].Value.ToString().Trim() != "申明")
            {
                XtraMessageBox.Show("导入文件非标准模板，异常列：" + location);
                return true;
            }


            #endregion
            // Column count is MaxDataColumn + 1, so the commodity columns number MaxDataColumn −
            // 25 + 1 and must be a multiple of 7. For example, a last column AM (index 38) gives
            // 14 columns, which is two groups.
            if ((cells.MaxDataColumn - fixedColumns + 1) % groupColumns != 0)
            {
                XtraMessageBox.Show("导入文件非标准模板,("+ fixedColumns.ToString()+"+"+ groupColumns.ToString()+ "X模式：请参照实例中的说明)");
                return true;
            }
            mi_InvoiceGroupNum = (cells.MaxDataColumn - fixedColumns + 1) / groupColumns;
            //品名，原产地，重量，单价，数量，金额，HS编码
            for (int i = 0; i < mi_InvoiceGroupNum; i++)
            {
                int groupNumber = i + 1; 
                // n is set to the column just before the group; group 1 then starts at column 26
                // (Z) and group 2 at column 33 (AG).
                n = fixedColumns + groupColumns * i;

                n++;
                location = ToNumberSystem26(n) + "1";
                if (cells[location].Value.ToString().Trim() != "品名" + groupNumber.ToString())
                {
                    XtraMessageBox.Show("导入文件非标准模板,异常列：" + location);
                    return true;
                }
                n++;
                location = ToNumberSystem26(n) + "1"; 
                if (cells[location].Value.ToString().Trim() != "原产地" + groupNumber.ToString())
                {
                    XtraMessageBox.Show("导入文件非标准模板,异常列：" + location);
                    return true;
                }
                n++;
                location = ToNumberSystem26(n) + "1"; 
                if (cells[location].Value.ToString().Trim() != "重量" + groupNumber.ToString())
                {
                    XtraMessageBox.Show("导入文件非标准模板,异常列：" + location);
                    return true;
                }
                n++;
                location = ToNumberSystem26(n) + "1"; 
                if (cells[location].Value.ToString().Trim() != "单价" + groupNumber.ToString())
                {
                    XtraMessageBox.Show("导入文件非标准模板,异常列：" + location);
                    return true;
                }
                n++;
                location = ToNumberSystem26(n) + "1"; 
                if (cells[location].Value.ToString().Trim() != "数量" + groupNumber.ToString())
                {
                    XtraMessageBox.Show("导入文件非标准模板,异常列：" + location);
                    return true;
                }
                n++;
                location = ToNumberSystem26(n) + "1";
                if (cells[location].Value.ToString().Trim() != "金额" + groupNumber.ToString())
                {
                    XtraMessageBox.Show("导入文件非标准模板,异常列：" + location);
                    return true;
                }
                n++;
                location = ToNumberSystem26(n) + "1";
                if (cells[location].Value.ToString().Trim() != "HS编码" + groupNumber.ToString())
                {
                    XtraMessageBox.Show("导入文件非标准模板,异常列：" + location);
                    return true;
                }
            }            
            return false;
        }

        #region 类
        /// <summary>
        /// Adds a List-typed Commodities property next to the inherited Commoditys. The grid's
        /// level tree binds gridView2 to a relation named Commodities, and checkListData reads
        /// these objects through the base type.
        /// </summary>
        private class RequestAll : FedExRequestModel
        {
            public List<FedExCommodityModel> Commodities { get; set; }
        }

        #endregion
    }
}

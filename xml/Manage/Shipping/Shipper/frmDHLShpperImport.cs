/*
 * Imports DHL sender records from an Excel sheet, validates them and then saves them one at a
 * time. The download button copies a bundled template file. The import button reads the first
 * worksheet with Aspose.Cells and checks sixteen header cells. It then turns each data row into an
 * op_sweden_shippers object in mlst_shippers, validates the list against the country dictionary,
 * the battery type list and a blacklist service, and fills in country names. The submit button
 * passes each object in that list to _sysShipperBLL.Add. Country names and battery types are
 * loaded once in the constructor, and all progress and error text goes to the txt_info memo.
 */
using Aspose.Cells;
using Common.Text;
using DevExpress.XtraEditors;
using GalvaDex.BLL.Manage.Shipping.Shipper;
using GalvaDex.Model;
using GalvaDex.Model.parcel;
using GalvaDex.SQLite.BLL;
using GalvaDex.WebService.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using wcf.gardevia.com.Areas.GalvaDex.Controllers;
using xml.Manage.Shipping.Shipper.Utility;
using static GalvaDex.WebService.Utility.Hessian;

namespace xml.Manage.Shipping.Shipper
{
    public partial class frmDHLShpperImport : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Obtained through the statically imported Hessian Create factory. It supplies the battery
        /// type list at construction and the blacklist lookup during validation.
        /// </summary>
        private IDHLController _dhlService { get; } = Create<IDHLController>();
        private ISysShipperBLL _sysShipperBLL { get; } = Create<ISysShipperBLL>();
        private DHL_ESDBLL DHL_ESDbll = new DHL_ESDBLL();
        /// <summary>
        /// Holds the rows from the last import. Each import clears it and refills it, and it is
        /// cleared again if validation fails. The submit button reads whatever it holds at the time
        /// of the click.
        /// </summary>
        private readonly List<op_sweden_shippers> mlst_shippers;
        /// <summary>
        /// Maps a country code to a country name. Validation uses the keys to accept a code, and
        /// UpdateDHLSendersList uses the values to fill shccode.
        /// </summary>
        private readonly Dictionary<string, string> mdic_AllCountry;
        /// <summary>
        /// Allowed battery type values, fetched once here. A non-blank battery type on a row must
        /// match one of them exactly after trimming.
        /// </summary>
        private readonly List<string> Celltype;
        public frmDHLShpperImport()
        {
            InitializeComponent();
            mlst_shippers = new List<op_sweden_shippers>();
            mdic_AllCountry = new Dictionary<string, string>();
            Celltype = _dhlService.GetCellTypeList().Select(p => p.type).ToList();
            // The country dictionary must be filled before any import, because every row's country
            // code is checked against it.
            LoadAllCountry();
        }


        private void LoadAllCountry()
        {
            try
            {
                foreach (DataRow row in DHL_ESDbll.GetAllCountryName().Rows)
                {
                    // A failure on a single row, such as a duplicate code that makes
                    // Dictionary.Add throw, skips only that row, so the first value for a code is
                    // kept. If the outer query fails, the dictionary stays empty, and every
                    // imported row then fails the country code check.
                    try
                    {
                        string key = row["col001"].ToString().Trim();
                        string value = row["col002"].ToString().Trim();
                        this.mdic_AllCountry.Add(key, value);
                    }
                    catch { }
                }
            }
            catch { }
        }

        #region 下载模板
        private void btn_Download_Click(object sender, EventArgs e)
        {
            // The template must exist under Resources in the application base directory. Copy is
            // called with overwrite true, so choosing an existing file replaces it.
            string sourcePath = AppDomain.CurrentDomain.BaseDirectory + "Resources\\DHL默认发件人批量导入模板.xls";
            using (SaveFileDialog saveDialog = new SaveFileDialog { Filter = @"Excel 97-2003 工作簿(*.xls)|*.xls", FileName = "DHL默认发件人批量导入模板.xls" })
            {
                if (saveDialog.ShowDialog() == DialogResult.OK)
                    System.IO.File.Copy(sourcePath, saveDialog.FileName, true);
            }
        }

        #endregion

        #region 导入excel数据
        private void btn_Import_Click(object sender, EventArgs e)
        {
            BatchImportExcel();
        }

        private void BatchImportExcel()
        {
            try
            {
                // This message is written before the file dialog opens, so it also appears when
                // the user cancels.
                this.UpdateInfo("开始导入EXCEL数据，请等待..." + Environment.NewLine);

                this.mlst_shippers.Clear();
                string fileName = "";
                using (OpenFileDialog openFileDialog = new OpenFileDialog())
                {
                    openFileDialog.Filter = "Excel文件|*.xlsx;*.xls";
                    if (openFileDialog.ShowDialog() == DialogResult.Cancel)
                        return;
                    fileName += openFileDialog.FileName;
                }
                var dt = new System.Data.DataTable();
                // Only the first worksheet is read. ValidateCellsHead returns true when the sheet
                // fails its checks, which stops the import.
                Cells cells = new Workbook(fileName).Worksheets[0].Cells;
                if (ValidateCellsHead(cells)) return;
                this.UpdateInfo("检查模板完毕..." + Environment.NewLine);
                for (int i = 0; i < cells.MaxDataColumn; i++)
                {
                    DataColumn dc = new DataColumn
                    {
                        AllowDBNull = false,
                        DefaultValue = ""
                    };
                    dt.Columns.Add(dc);
                }
                // MaxDataRow and MaxDataColumn are zero-based indexes, hence the +1 to get counts.
                // Passing true turns the first row into column names, so AddDHLShippersList can
                // look up cells by header text.
                dt = cells.ExportDataTableAsString(0, 0, cells.MaxDataRow + 1, cells.MaxDataColumn + 1, true);
                this.UpdateInfo("开始数据..." + Environment.NewLine);
                this.AddDHLShippersList(dt);
                // Any row error stops the whole import, and no partial list is kept for submit.
                if (checkListData()) { this.mlst_shippers.Clear(); return; }
                this.UpdateInfo("正在验证插入数据..." + Environment.NewLine);
                // This runs only after validation has passed, so it names countries only for rows
                // already accepted.
                this.UpdateDHLSendersList();

                txt_info.Text += "共导入" + this.mlst_shippers.Count.ToString() + "条数据，请提交" + Environment.NewLine;

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns true when the sheet must be rejected, which is the opposite of a pass flag.
        /// MaxDataRow below 1 means the sheet has at most a header row. The header cells A1 through
        /// P1 must hold the sixteen template titles in this exact order, compared after trimming.
        /// An empty header cell has a null Value, so ToString throws, and BatchImportExcel's catch
        /// shows that message instead.
        /// </summary>
        private bool ValidateCellsHead(Cells cells)
        {
            if (cells.MaxDataRow < 1)
            {
                XtraMessageBox.Show("EXCEL文件无数据");
                return true;
            }
            int letterNo = 0;
            string letter = "";
            letterNo++;letter = ToNumberSystem26(letterNo) + "1";
            if (cells[letter].Value.ToString().Trim() != "渠道代码")
            {
                XtraMessageBox.Show("导入文件非标准模板，异常列：" + letter);
                return true;
            }
            letterNo++; letter = ToNumberSystem26(letterNo) + "1";
            if (cells[letter].Value.ToString().Trim() != "账号")
            {
                XtraMessageBox.Show("导入文件非标准模板，异常列：" + letter);
                return true;
            }
            letterNo++; letter = ToNumberSystem26(letterNo) + "1";
            if (cells[letter].Value.ToString().Trim() != "发件公司名")
            {
                XtraMessageBox.Show("导入文件非标准模板，异常列：" + letter);
                return true;
            }
            letterNo++; letter = ToNumberSystem26(letterNo) + "1";
            if (cells[letter].Value.ToString().Trim() != "经手人")
            {
                XtraMessageBox.Show("导入文件非标准模板，异常列：" + letter);
                return true;
            }
            letterNo++; letter = ToNumberSystem26(letterNo) + "1";
            if (cells[letter].Value.ToString().Trim() != "国家代码")
            {
                XtraMessageBox.Show("导入文件非标准模板，异常列：" + letter);
                return true;
            }
            letterNo++; letter = ToNumberSystem26(letterNo) + "1";
            if (cells[letter].Value.ToString().Trim() != "邮编")
            {
                XtraMessageBox.Show("导入文件非标准模板，异常列：" + letter);
                return true;
            }
            letterNo++; letter = ToNumberSystem26(letterNo) + "1";
            if (cells[letter].Value.ToString().Trim() != "地址")
            {
                XtraMessageBox.Show("导入文件非标准模板，异常列：" + letter);
                return true;
            }
            letterNo++; letter = ToNumberSystem26(letterNo) + "1";
            if (cells[letter].Value.ToString().Trim() != "城/镇")
            {
                XtraMessageBox.Show("导入文件非标准模板，异常列：" + letter);
                return true;
            }
            letterNo++; letter = ToNumberSystem26(letterNo) + "1";
            if (cells[letter].Value.ToString().Trim() != "省/州")
            {
                XtraMessageBox.Show("导入文件非标准模板，异常列：" + letter);
                return true;
            }
            letterNo++; letter = ToNumberSystem26(letterNo) + "1";
            if (cells[letter].Value.ToString().Trim() != "电子邮件")
            {
                XtraMessageBox.Show("导入文件非标准模板，异常列：" + letter);
                return true;
            }
            letterNo++; letter = ToNumberSystem26(letterNo) + "1";
            if (cells[letter].Value.ToString().Trim() != "电话")
            {
                XtraMessageBox.Show("导入文件非标准模板，异常列：" + letter);
                return true;
            }
            letterNo++; letter = ToNumberSystem26(letterNo) + "1";
            if (cells[letter].Value.ToString().Trim() != "机场编码")
            {
                XtraMessageBox.Show("导入文件非标准模板，异常列：" + letter);
                return true;
            }
            letterNo++; letter = ToNumberSystem26(letterNo) + "1";
            if (cells[letter].Value.ToString().Trim() != "电池类型")
            {
                XtraMessageBox.Show("导入文件非标准模板，异常列：" + letter);
                return true;
            }
            letterNo++; letter = ToNumberSystem26(letterNo) + "1";
            if (cells[letter].Value.ToString().Trim() != "是否F价")
            {
                XtraMessageBox.Show("导入文件非标准模板，异常列：" + letter);
                return true;
            }
            letterNo++; letter = ToNumberSystem26(letterNo) + "1";
            if (cells[letter].Value.ToString().Trim() != "开始邮编")
            {
                XtraMessageBox.Show("导入文件非标准模板，异常列：" + letter);
                return true;
            }
            letterNo++; letter = ToNumberSystem26(letterNo) + "1";
            if (cells[letter].Value.ToString().Trim() != "结束邮编")
            {
                XtraMessageBox.Show("导入文件非标准模板，异常列：" + letter);
                return true;
            }

            return false;
        }
        /// <summary>
        /// 十进制转26字母
        /// </summary>
        private string ToNumberSystem26(int n)
        {
            // Bijective base-26: 1 gives "A" and 26 gives "Z", because a remainder of 0 counts as
            // 26. For 28, m = 2 gives 'B' and n becomes (28 − 2) / 26 = 1, which gives 'A', so the
            // result is "AB". An n of 0 or less returns an empty string.
            string s = string.Empty;
            while (n > 0)
            {
                var m = n % 26;
                if (m == 0) m = 26;
                s = ((char)(m + 64)).ToString() + s;
                n = (n - m) / 26;
            }
            return s;
        }

        private void AddDHLShippersList(DataTable dt)
        {
            this.mlst_shippers.Clear();
            int stid = 0;
            // Column names are trimmed so that a header with stray spaces still matches the
            // lookups below. ValidateCellsHead has already compared the trimmed text.
            foreach (DataColumn dc in dt.Columns)
                dc.ColumnName = dc.ColumnName.Trim();
            foreach (DataRow row in dt.Rows)
            {
                // stid is a 1-based sequence in sheet order. It is not read from the file.
                stid++;
                var itemModel = new op_sweden_shippers();
                itemModel.stid = stid;
                itemModel.fkey = row["渠道代码"].ToString().Trim().ToUpper();
                itemModel.AccountNumber = row["账号"].ToString().Trim();
                itemModel.shname = row["发件公司名"].ToString().Trim().ToUpper();
                itemModel.contact = row["经手人"].ToString().Trim().ToUpper(); ;
                itemModel.shctrycode = row["国家代码"].ToString().Trim().ToUpper();
                itemModel.shpostcode = row["邮编"].ToString().Trim().ToUpper();
                // The address is uppercased and trimmed, and up to three pieces of the CutOffs
                // result are copied in order into shaddr1 to shaddr3. Any piece that is missing
                // leaves its field unset.
                var list = Common.Text.StringUtils.CutOffs(45, row["地址"].ToString().Trim().ToUpper(), 3);
                if (list.Count > 0) itemModel.shaddr1 = list[0];
                if (list.Count > 1) itemModel.shaddr2 = list[1];
                if (list.Count > 2) itemModel.shaddr3 = list[2];
                itemModel.shcity = row["城/镇"].ToString().Trim().ToUpper();
                itemModel.shProvince = row["省/州"].ToString().Trim().ToUpper();
                itemModel.shemail = row["电子邮件"].ToString().Trim();
                itemModel.shphone = row["电话"].ToString().Trim().ToUpper();
                itemModel.PostType = row["机场编码"].ToString().Trim().ToUpper();
                itemModel.Electrtype = row["电池类型"].ToString().Trim();
                var IsFj = row["是否F价"].ToString().Trim();
                // Blank, "0" and "否" all mean false. Any other text, for example "1" or "是", means
                // true.
                if (string.IsNullOrWhiteSpace(IsFj) || IsFj.Trim() == "0" || IsFj.Trim() == "否")
                    itemModel.IsFj = false;
                else
                    itemModel.IsFj = true;
                itemModel.PostalCode_S = row["开始邮编"].ToString().Trim();
                itemModel.PostalCode_E = row["结束邮编"].ToString().Trim();
                // Runs after every field is set and before the object joins the list, so
                // validation sees the values it leaves behind.
                itemModel.ClearSpecialCharacter();
                this.mlst_shippers.Add(itemModel);
            }
        }

        private void UpdateDHLSendersList()
        {
            foreach (var item in this.mlst_shippers)
            {
                string countryCode = item.shctrycode;
                string countryName = "";
                // A code that is missing from the dictionary gets an empty country name and does
                // not throw.
                if (this.mdic_AllCountry.ContainsKey(countryCode))
                    countryName = this.mdic_AllCountry[countryCode];
                item.shccode = countryName;
            }
        }

        /// <summary>
        /// Returns true when the import must stop, including when the list is empty. Each row's
        /// messages are collected first and then prefixed with a 1-based data row number. Row 1 is
        /// the first row under the header, which is sheet row 2. Rows without errors add nothing.
        /// When any error is found, the memo text is replaced rather than appended, so the earlier
        /// progress lines disappear.
        /// </summary>
        private bool checkListData()
        {
            bool hasError = false;
            string errstr = "";
            int i = 1;
            if (this.mlst_shippers.Count <= 0)
            {
                XtraMessageBox.Show("没有导入任何数据，请检查模板");
                return true;
            }
            foreach (var item in this.mlst_shippers)
            {
                string rowErrors = "";
                if (string.IsNullOrWhiteSpace(item.shname))
                {
                    rowErrors += "公司名(收件): 字段不能为空；";
                    hasError = true;
                }
                if (item.shname.Length > 60)
                {
                    rowErrors += "公司名(收件):字符不能超过60个；";
                    hasError = true;
                }
                // This makes one blacklist service call for each row.
                if (this.IsShipperBlacklisted(item.shname))
                {
                    rowErrors += "公司名(收件):已被列入黑名单；";
                    hasError = true;
                }
                if (string.IsNullOrWhiteSpace(item.contact))
                {
                    rowErrors += "名字(收件):字段不能为空；";
                    hasError = true;
                }
                if (item.contact.Length > 35)
                {
                    rowErrors += "经手人(收件):字符不能超过35个；";
                    hasError = true;
                }
                if (string.IsNullOrWhiteSpace(item.shaddr1))
                {
                    rowErrors += "地址一(收件):字段不能为空；";
                    hasError = true;
                }
                // Null address pieces count as empty in the concatenation. The limit of 135 equals
                // three pieces of 45, the length passed to CutOffs.
                if ((item.shaddr1?.Trim() +item.shaddr2?.Trim()+ item.shaddr3?.Trim()).Length > 135)
                {
                    rowErrors += "地址(收件):字符不能超过135个；";
                    hasError = true;
                }
                if (string.IsNullOrWhiteSpace(item.shphone))
                {
                    rowErrors += "电话(收件):字段不能为空；";
                    hasError = true;
                }
                if (item.shphone.Length > 35)
                {
                    rowErrors += "电话(收件):字符不能超过35个；";
                    hasError = true;
                }
                if (string.IsNullOrWhiteSpace(item.shctrycode))
                {
                    rowErrors += "国家代码(收件):字段不能为空；";
                    hasError = true;
                }
                if (item.shctrycode.Length > 2)
                {
                    rowErrors += "国家代码(收件):字符不能超过2个；";
                    hasError = true;
                }
                // The check needs the country dictionary loaded in the constructor. If that load
                // failed, this rejects every row.
                if (!this.mdic_AllCountry.Keys.Contains(item.shctrycode.ToUpper().Trim()))
                {
                    rowErrors += "国家代码(收件):不是标准的国家代码；";
                    hasError = true;
                }
                if (item.shProvince.Length > 35)
                {
                    rowErrors += "州/省代码(收件):字符不能超过35个；";
                    hasError = true;
                }
                if (string.IsNullOrWhiteSpace(item.shcity))
                {
                    rowErrors += "城市(收件):字段不能为空；";
                    hasError = true;
                }
                if (item.shcity.Length > 35)
                {
                    rowErrors += "城市(收件):字符不能超过35个；";
                    hasError = true;
                }

                // A blank battery type is allowed. Any other value must be in Celltype.
                if (!string.IsNullOrWhiteSpace(item.Electrtype) && !Celltype.Contains(item.Electrtype.Trim()))
                {
                    rowErrors += "电池类型(收件):字符不符合规范；";
                    hasError = true;
                }

                if (!string.IsNullOrEmpty(rowErrors))
                {
                    rowErrors = "第" + i.ToString() + "行数据:" + rowErrors + Environment.NewLine;
                }
                errstr += rowErrors;
                i++;
            }
            if (hasError)
            {
                txt_info.Text = errstr;
            }
            return hasError;
        }

        /// <summary>
        /// Any exception from the service call is treated as not blacklisted, so the name passes
        /// when the service cannot be reached.
        /// </summary>
        private bool IsShipperBlacklisted(string companyName)
        {
            try
            {
                return _dhlService.shipperblacklist(companyName);
            }
            catch
            {
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Sends the current list as it stands. If the list is empty, because nothing was imported
        /// or validation cleared it, only the final message is written. The list is not cleared
        /// afterwards, so a second click sends the same rows again.
        /// </summary>
        private void btn_Sumbit_Click(object sender, EventArgs e)
        {
            //提交数据
            int itemN = 0;
            int itemCount =this.mlst_shippers.Count;
            
            foreach (var item in this.mlst_shippers)
            {
                itemN++;
                this.UpdateInfo("正在插入" + itemN.ToString() + "/" + itemCount.ToString() + "条发件人...." + Environment.NewLine);
                int result = 0;
                // A positive return value is treated as the new record's id. Zero or less is
                // logged as a failure, and the loop carries on with the next item.
                if ((result=this._sysShipperBLL.Add(item)) > 0)
                    this.UpdateInfo("\t成功：插入1条数据。id:" + result.ToString() + "\r\n"  + Environment.NewLine);
                else
                    this.UpdateInfo("\t失败：插入0条数据。\r\n" + Environment.NewLine);
            }
            this.UpdateInfo("操作已完成完成。\r\n");
        }

        private void UpdateInfo(string strInfo)
        {
            // Invoke runs the update on the form's UI thread. After appending the text, the caret
            // moves to the end and the memo scrolls so the latest line stays in view.
            Invoke(new Action(() =>
            {
                txt_info.Text += strInfo;
                txt_info.SelectionStart = txt_info.Text.Length;
                txt_info.ScrollToCaret();
            }));
        }
    }
}

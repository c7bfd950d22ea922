/*
 * Handles the single-shipment screen: it fills the lookups from the local DHL database and the
 * server, then turns the fields into one request per send. Save runs CheckForm, builds the request
 * in GetRequest, records the consignee in _sentConsignees and gives a TaskModel to taskList1. It
 * then calls ResetShipment, which keeps the shipper fields for the next send. _invoiceGoods
 * collects the invoice lines between resets and sets the declared value. taskList1 reports each
 * result back through TaskCompleted into the output box. In picture mode, reference 1 comes from
 * the picture viewer, and each send fetches the next picture.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common.Logger;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using GalvaDex.Model;
using GalvaDex.Model.DHL;
using GalvaDex.Model.DHL.Config;
using GalvaDex.Model.DHL.dataType;
using GalvaDex.Model.DHL.Shipper;
using GalvaDex.SQLite.BLL;
using GalvaDex.WebService.Utility;
using GlobalControl;
using wcf.gardevia.com.Areas.GalvaDex.Controllers;
using xml.Controls.PictureViewer;

namespace xml.DHL
{
    /// <summary>
    /// 快件操作: the code-behind of the single DHL shipment form (the five designer parts hold the
    /// controls). A shipment is checked (required fields, blacklists, remote area, repeated
    /// reference), built into a ShipmentValidateRequestAP and queued on the docked TaskList, which
    /// sends it with ShippingV10 and prints label and invoice as the header toggles say.
    /// </summary>
    public partial class frmShipment
    {
        private static readonly LogHelper _log = LogHelper.GetCurrentClassLogger();
        private readonly IDHLController _dhlService = Hessian.Create<IDHLController>();
        private readonly DHL_ESDBLL _esdBll = new DHL_ESDBLL();

        /// <summary>The invoice lines entered through 发票(&amp;I).</summary>
        private readonly List<invoiceGoods> _invoiceGoods = new List<invoiceGoods>();

        /// <summary>One service class (account class) of the user: id and name.</summary>
        private sealed class AccountClass
        {
            /// <summary>
            /// Id is sent as the shipper account number and shown in the label; Name is what the
            /// combo box displays.
            /// </summary>
            public int Id;
            public string Name;
            public override string ToString() => Name;
        }

        public frmShipment()
        {
            InitializeComponent();
            // The same handler takes both checked and unchecked events, because it copies the
            // button's current state whichever way it changed.
            lygShippmentInfo.CustomButtonChecked += lygShippmentInfo_CustomButtonChecked;
            lygShippmentInfo.CustomButtonUnchecked += lygShippmentInfo_CustomButtonChecked;
            lygShippmentInfo.CustomButtonClick += lygShippmentInfo_CustomButtonClick;
            lygConsignee.CustomButtonClick += lygConsignee_CustomButtonClick;
            lygShipper.CustomButtonClick += lygShipper_CustomButtonClick;
            taskList1.TaskCompleted += taskList1_TaskCompleted;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体

        private void Shipment_Load(object sender, EventArgs e)
        {
            try
            {
                // Country and two-letter code lists of the local DHL database, with a blank row
                // first so a field can be cleared by picking it.
                DataTable countries = _esdBll.GetAllCountryName();
                // The blank row is inserted into the single table that all four country lookups
                // share, so picking it in any of them gives empty text.
                DataRow blank = countries.NewRow();
                countries.Rows.InsertAt(blank, 0);
                foreach (var lookup in new[] { cbshcontry, cbcncountry })
                {
                    lookup.Properties.DataSource = countries;
                    lookup.Properties.DisplayMember = "Col002";
                    lookup.Properties.ValueMember = "Col002";
                }
                foreach (var lookup in new[] { cbshccode, cbcncode })
                {
                    lookup.Properties.DataSource = countries;
                    lookup.Properties.DisplayMember = "Col001";
                    lookup.Properties.ValueMember = "Col001";
                }

                cbcelltype.Properties.DataSource = _dhlService.GetCellTypeList().ToList();
                cbcelltype.Properties.DisplayMember = "type";
                cbcelltype.Properties.ValueMember = "type";

                cb_aclass.Properties.Items.Clear();
                foreach (var item in _dhlService.GetAccontClassByUserId(CurrentSession.uid))
                {
                    cb_aclass.Properties.Items.Add(new AccountClass { Id = item.Key, Name = item.Value });
                }
                // The first service class is selected by default, because CheckForm refuses to
                // send without one.
                if (cb_aclass.Properties.Items.Count > 0) cb_aclass.SelectedIndex = 0;

                LoadShipperCodes(null);
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                XtraMessageBox.Show("基础数据加载失败：" + ex.Message, "提示");
            }

            // These toggles are set outside the try, so they are applied even when loading the
            // base data fails.
            HeaderButton(lygShippmentInfo, "斑马热敏").Checked = DHLSetting.Instance.UseEPL2Label;
            HeaderButton(lygShippmentInfo, "打印标签").Checked = true;
            dateTimePicker1.EditValue = DateTime.Today;
            // Picture shipping: wide enough for the whole tool bar, with 刷单 (auto refresh).
            dockPictrueViewer.Width = 720;
            pictureViewer.AutoRefreshVisible = true;
            // ResetShipment sets the default currency, cargo type, duty type and piece count, so a
            // new form starts with the same values as after a send.
            ResetShipment();
            txtshcomname.Focus();
        }

        /// <summary>Letters typed into the form are sent upper case, as DHL wants its address data.</summary>
        private void Shipment_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Memo editors keep the case the user types; every other control upper-cases the
            // letters a to z.
            if (e.KeyChar >= 'a' && e.KeyChar <= 'z' && !(ActiveControl is MemoEdit))
            {
                e.KeyChar = char.ToUpperInvariant(e.KeyChar);
            }
        }

        #endregion

        #region 分组按钮

        private static BaseButton HeaderButton(DevExpress.XtraLayout.LayoutControlGroup group, string caption)
        {
            // First throws if no header button has that caption, so the captions here must match
            // the designer exactly.
            return group.CustomHeaderButtons.OfType<BaseButton>().First(b => b.Caption == caption);
        }

        /// <summary>
        /// Each of these properties reads the header toggle at the moment it is asked, so
        /// GetRequest always sees the current state.
        /// </summary>
        private bool PrintLabel => HeaderButton(lygShippmentInfo, "打印标签").Checked;
        private bool PrintInvoice => HeaderButton(lygShippmentInfo, "打印发票").Checked;
        private bool PaperlessInvoice => HeaderButton(lygShippmentInfo, "无纸化发票(DMB)").Checked;
        private bool CommercialInvoice => HeaderButton(lygShippmentInfo, "商业发票").Checked;

        private void lygShippmentInfo_CustomButtonChecked(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            var button = e.Button as BaseButton;
            if (button?.Caption == "斑马热敏")
            {
                // The thermal-label choice is saved as soon as it changes, so it carries over to
                // the next time the form is loaded.
                DHLSetting.Instance.UseEPL2Label = button.Checked;
                DHLSetting.Save();
            }
        }

        /// <summary>测试连接: asks the server for the user's service classes.</summary>
        private void lygShippmentInfo_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if ((e.Button as BaseButton)?.Caption != "测试连接") return;
            try
            {
                var classes = _dhlService.GetAccontClassByUserId(CurrentSession.uid);
                XtraMessageBox.Show("连接成功，可用服务类型 " + classes.Count + " 个。", "测试连接");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("连接失败：" + ex.Message, "测试连接");
            }
        }

        /// <summary>系统收件人: picks a consignee from the shipments sent from this screen.</summary>
        private void lygConsignee_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (_sentConsignees.Count == 0)
            {
                XtraMessageBox.Show("没有系统收件人。", "提示");
                return;
            }
            var table = new DataTable();
            table.Columns.Add("公司名称"); table.Columns.Add("名字"); table.Columns.Add("国家"); table.Columns.Add("城市");
            // The table rows are added in the same order as _sentConsignees, so the index PickRow
            // returns also indexes the list.
            foreach (var c in _sentConsignees) table.Rows.Add(c.CompanyName, c.Contact?.PersonName, c.CountryName, c.City);
            int index = PickRow("系统收件人", table, null);
            if (index >= 0) SetConsignee(_sentConsignees[index]);
        }

        /// <summary>系统发件人: picks a shipper from the system shipper list.</summary>
        private void lygShipper_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            try
            {
                DataTable table = _dhlService.GetALLShipper(CurrentSession.uid);
                int index = PickRow("系统发件人", table, null);
                // The grid row gives only the ShipperID; the full shipper is then fetched from the
                // server.
                if (index >= 0) ShowShipper(_dhlService.Getshiperinfo(table.Rows[index]["ShipperID"].ToString(), CurrentSession.uid));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "系统发件人");
            }
        }

        #endregion

        #region 发件人

        private void LoadShipperCodes(string select)
        {
            DataTable codes = _dhlService.getshipperID(CurrentSession.uid);
            cbshCode.Properties.Items.Clear();
            foreach (DataRow row in codes.Rows) cbshCode.Properties.Items.Add(row["ShipperID"].ToString());
            // When a code is given it is selected again after the list is rebuilt; null leaves
            // nothing selected.
            if (select != null) cbshCode.SelectedItem = select;
        }

        private void cbshCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            string code = cbshCode.Text.Trim();
            // An empty code, such as after the list was cleared, loads no shipper.
            if (code.Length == 0) return;
            try
            {
                ShowShipper(_dhlService.Getshiperinfo(code, CurrentSession.uid));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("发件人读取失败：" + ex.Message, "提示");
            }
        }

        private void ShowShipper(InfoShipper shipper)
        {
            // A null shipper leaves the fields as they are.
            if (shipper == null) return;
            txtshcomname.Text = shipper.CompanyName;
            txtshname.Text = shipper.Name;
            cbshcontry.EditValue = shipper.CountryName;
            cbshccode.EditValue = shipper.CountryCode;
            // Empty address parts are skipped, so the memo has no blank lines between the parts.
            txtsender_address.Text = string.Join(Environment.NewLine, new[] { shipper.add1, shipper.add2, shipper.add3 }.Where(a => !string.IsNullOrWhiteSpace(a)));
            txtshcity.Text = shipper.City;
            cbshpostcode.Text = shipper.PostalCode;
            cbshprovince.Text = shipper.Province;
            txtshphone.Text = shipper.PhoneNumber;
            txtshFax.Text = shipper.FaxNumber;
        }

        private tb_ShipperID GetShipperFromForm(string shipperId)
        {
            string[] lines = AddressLines(txtsender_address.Text);
            return new tb_ShipperID
            {
                ShipperID = shipperId,
                CompanyName = txtshcomname.Text.Trim(),
                Name = txtshname.Text.Trim(),
                CountryName = cbshcontry.Text.Trim(),
                CountryCode = cbshccode.Text.Trim(),
                add1 = lines[0],
                add2 = lines[1],
                add3 = lines[2],
                City = txtshcity.Text.Trim(),
                PostalCode = cbshpostcode.Text.Trim(),
                Province = cbshprovince.Text.Trim(),
                DivsionCode = cbshprovince.Text.Trim(),
                PhoneNumber = txtshphone.Text.Trim(),
                FaxNumber = txtshFax.Text.Trim(),
            };
        }

        /// <summary>编辑: saves the shipper fields under the chosen code, or as a new shipper when no code is chosen.</summary>
        private void btnShipperEdit_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtshcomname.Text) || string.IsNullOrWhiteSpace(txtshname.Text))
            {
                XtraMessageBox.Show("请输入发件人公司名称和名字", "提示");
                txtshcomname.Focus();
                return;
            }
            try
            {
                string code = cbshCode.Text.Trim();
                // A code that is in the current list updates that shipper. Any other text,
                // including an empty code, inserts a new shipper.
                if (code.Length > 0 && cbshCode.Properties.Items.Contains(code))
                {
                    _dhlService.UpdateShipper(GetShipperFromForm(code));
                    Output("发件人 " + code + " 已更新", Color.Green, 12);
                }
                else
                {
                    // A new shipper's ShipperID names its owner; InsertShipper answers the new code,
                    // or an error text that is no code.
                    var shipper = GetShipperFromForm(CurrentSession.uid.ToString(CultureInfo.InvariantCulture));
                    string result = _dhlService.InsertShipper(shipper);
                    // The list is rebuilt from the server before the check, so a new code is found
                    // only if the server really stored it. For example, an error message is not in
                    // the list, so it is shown to the user instead.
                    LoadShipperCodes(result);
                    if (!cbshCode.Properties.Items.Contains(result))
                    {
                        XtraMessageBox.Show(result, "新增发件人");
                        return;
                    }
                    Output("新增发件人 " + result, Color.Green, 12);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("保存发件人失败：" + ex.Message, "提示");
            }
        }

        /// <summary>…: the user's shipper list; the chosen one is loaded, Delete removes one.</summary>
        private void btnshcode_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable table = _dhlService.getshipperID(CurrentSession.uid);
                // The delete callback asks for confirmation and returns the server's answer.
                // PickRow removes the row from the table only when that answer is true.
                int index = PickRow("我的发件人", table, row =>
                {
                    string id = row["ShipperID"].ToString();
                    if (XtraMessageBox.Show("删除发件人 " + id + "？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK) return false;
                    return _dhlService.DeleteShipper(id, CurrentSession.uid);
                });
                // The list is reloaded whether or not a row was picked, so shippers deleted in the
                // picker drop out of the combo box too.
                LoadShipperCodes(index >= 0 ? table.Rows[index]["ShipperID"].ToString() : null);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "发件人");
            }
        }

        private void btnShipperCountry_Click(object sender, EventArgs e)
        {
            cbshcontry.Focus();
            cbshcontry.ShowPopup();
        }

        private void cbshccode_ItemSelected(object sender, ItemSelectedEventArgs e)
        {
            var row = e.Item as DataRowView;
            if (row == null) return;
            // Picking the blank row leaves empty text, which clears the country name instead of
            // copying a DBNull.
            cbshcontry.EditValue = cbshccode.Text.Trim() == "" ? null : row.Row["Col002"];
        }

        private void cbshcontry_ItemSelected(object sender, ItemSelectedEventArgs e)
        {
            var row = e.Item as DataRowView;
            if (row == null) return;
            cbshccode.EditValue = cbshcontry.Text.Trim() == "" ? null : row.Row["Col001"];
        }

        #endregion

        #region 收件人

        /// <summary>
        /// Consignees sent from this screen, newest first. The list stays in memory for the life of
        /// the form and is never cleared.
        /// </summary>
        private readonly List<_Consignee> _sentConsignees = new List<_Consignee>();

        private void cbcncountry_ItemSelected(object sender, ItemSelectedEventArgs e)
        {
            var row = e.Item as DataRowView;
            if (row == null) return;
            // Changing the country also drops the city, postcode and state, because they belonged
            // to the old country.
            cbcncode.EditValue = cbcncountry.Text.Trim() == "" ? null : row.Row["Col001"];
            ClearCity();
        }

        private void cbcncode_ItemSelected(object sender, ItemSelectedEventArgs e)
        {
            var row = e.Item as DataRowView;
            if (row == null) return;
            cbcncountry.EditValue = cbcncode.Text.Trim() == "" ? null : row.Row["Col002"];
            ClearCity();
        }

        private void ClearCity()
        {
            txtcncity.Text = "";
            cbcnpostcode.Text = "";
            cpcnprovince.EditValue = null;
        }

        /// <summary>The cities (and post codes) of the consignee's country, from the local DHL database.</summary>
        private void loadReCityAndPost()
        {
            string code = cbcncode.Text.Trim();
            if (code.Length == 0) return;
            // Loaded each time the city box gets focus, so the list follows the country currently
            // selected.
            DataTable dt = _esdBll.GetCityAndPost(code, "");
            if (dt.Rows.Count == 0) return;
            txtcncity.Properties.DataSource = dt;
            txtcncity.Properties.DisplayMember = "Col005";
            txtcncity.Properties.ValueMember = "Col005";
        }

        private void txtcncity_Enter(object sender, EventArgs e)
        {
            loadReCityAndPost();
        }

        private void cpcnprovince_Enter(object sender, EventArgs e)
        {
            LoadProvinces();
        }

        /// <summary>The states of the consignee's country (col003 code, col004 name).</summary>
        private void LoadProvinces()
        {
            string code = cbcncode.Text.Trim();
            if (code.Length == 0) return;
            DataTable provinces = _esdBll.GetProvince(code);
            cpcnprovince.Properties.DataSource = provinces;
            // The second column is used for both display and value, so the value stored is the
            // same text that is shown. btnQuery_Click relies on this when it sets the state to
            // Col004 text.
            cpcnprovince.Properties.DisplayMember = provinces.Columns[1].ColumnName;
            cpcnprovince.Properties.ValueMember = provinces.Columns[1].ColumnName;
        }

        /// <summary>
        /// (&amp;F): the cities of the consignee's country in the local DHL database (frmCountryDetail,
        /// narrowed to the city typed); the chosen one fills city, post code and state.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            if (cbcncode.Text.Trim().Length == 0)
            {
                XtraMessageBox.Show("请先选择收件人国家", "提示");
                cbcncountry.Focus();
                return;
            }
            using (var frm = new frmCountryDetail(cbcncode.Text.Trim(), ""))
            {
                // The dialog opens already narrowed to the city typed so far; an empty city shows
                // all rows.
                frm.Filter(txtcncity.Text);
                if (frm.ShowDialog(this) == DialogResult.OK && frm.Result != null)
                {
                    // The city and state lists are loaded before their values are set, so the
                    // values are set against the current country's lists.
                    loadReCityAndPost();
                    txtcncity.Text = frm.Result["Col005"].ToString();
                    // Col007, the low end of the row's postcode range, is used as the postcode.
                    cbcnpostcode.Text = frm.Result["Col007"].ToString();
                    LoadProvinces();
                    cpcnprovince.EditValue = frm.Result["Col004"].ToString();
                }
            }
        }

        private void SetConsignee(_Consignee c)
        {
            txtcncompany.Text = c.CompanyName;
            txtcnname.Text = c.Contact?.PersonName;
            txtcnphone.Text = c.Contact?.PhoneNumber;
            txtcnEmail.Text = c.Contact?.Email;
            cbcncountry.EditValue = c.CountryName;
            cbcncode.EditValue = c.CountryCode;
            txtreceiver_address.Text = string.Join(Environment.NewLine, new[] { c.AddressLine1, c.AddressLine2, c.AddressLine3 }.Where(a => !string.IsNullOrWhiteSpace(a)));
            txtcncity.Text = c.City;
            cbcnpostcode.Text = c.PostalCode;
            // The state is set through Text, not EditValue, so it is shown even when the state
            // list has not been loaded.
            cpcnprovince.Text = c.stateName;
            txtreceiver_suburb.Text = c.Suburb;
        }

        #endregion

        #region 货物 / 发票 / 参考号

        private void cb_aclass_SelectedIndexChanged(object sender, EventArgs e)
        {
            var accountClass = cb_aclass.SelectedItem as AccountClass;
            layoutcb_aclass.Text = accountClass == null ? "服务类型" : "服务类型(" + accountClass.Id + ")";
        }

        /// <summary>发票(&amp;I): adds an invoice line (frmInvoiceInputDetail); the declared value follows the lines.</summary>
        private void btnInvoice_Click(object sender, EventArgs e)
        {
            using (var frm = new frmInvoiceInputDetail { isAdd = true })
            {
                // The new line starts with the current contents and piece count, in PCS units.
                var goods = new invoiceGoods { describe = txtContents.Text.Trim(), packageCount = (int)txtNumberOfPieces.Value, unitType = "PCS" };
                frm.Init(goods, _invoiceGoods.Sum(g => g.unitValue ?? 0m), _invoiceGoods, 0m, 0m);
                frm.CallBack = model =>
                {
                    _invoiceGoods.Add(model);
                    // Lines without a unit value count as 0. For example, lines of 20 and null
                    // give a declared value of 20.
                    txtDeclaredValue.Value = _invoiceGoods.Sum(g => g.unitValue ?? 0m);
                    if (string.IsNullOrWhiteSpace(txtContents.Text)) txtContents.Text = model.describe;
                    // Invalidate repaints the button so the count badge shows the new number of
                    // lines.
                    btnInvoice.Invalidate();
                    // The dialog stays open after its callback: one line per opening.
                    frm.DialogResult = DialogResult.OK;
                };
                frm.ShowDialog(this);
            }
        }

        /// <summary>Shows the number of invoice lines on the button.</summary>
        private void btnInvoice_Paint(object sender, PaintEventArgs e)
        {
            if (_invoiceGoods.Count == 0) return;
            string count = _invoiceGoods.Count.ToString(CultureInfo.InvariantCulture);
            using (var font = new Font(btnInvoice.Font.FontFamily, 7f, FontStyle.Bold))
            {
                SizeF size = e.Graphics.MeasureString(count, font);
                // The badge sits 6 pixels from the button's right edge and 1 pixel from the top,
                // with 4 pixels of padding around the text.
                var badge = new RectangleF(btnInvoice.Width - size.Width - 6, 1, size.Width + 4, size.Height);
                e.Graphics.FillEllipse(Brushes.OrangeRed, badge);
                e.Graphics.DrawString(count, font, Brushes.White, badge.X + 2, badge.Y);
            }
        }

        /// <summary>无纸化发票: the invoice file sent with a paperless (DMB) shipment.</summary>
        private void btnInvoiceFile_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "发票|*.pdf;*.png;*.jpg;*.jpeg;*.tif|所有文件|*.*" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The path is kept as the button's text, and GetRequest reads the file from
                    // there.
                    btnInvoiceFile.Text = dialog.FileName;
                }
            }
        }

        /// <summary>Warns when reference 1 was used on an earlier shipment.</summary>
        private void txtRef_Leave(object sender, EventArgs e)
        {
            string reference = txtRef.Text.Trim();
            if (reference.Length == 0) return;
            try
            {
                // This only warns; CheckForm asks again on save and can stop the send there.
                if (_dhlService.IsRepeatRef(reference))
                {
                    Output("参考号重复：" + reference, Color.OrangeRed, 15, true);
                }
            }
            catch (Exception ex)
            {
                // A failed server check is only logged, so leaving the field is never blocked.
                _log.Error(ex);
            }
        }

        /// <summary>查图: the pictures of the shipment whose barcode is reference 1.</summary>
        private void btnViewPicture_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtRef.Text))
            {
                XtraMessageBox.Show("请输入条码号！");
                txtRef.Focus();
                return;
            }
            dockPictrueViewer.Show();
            pictureViewer.GetImage(txtRef.Text.Trim(), false);
        }

        #endregion

        #region 按图打单

        private void pictureViewer_CheckEdit(BarCheckItem e)
        {
            // In picture mode reference 1 comes from the picture, so the search box is off.
            txtRef.Enabled = !e.Checked;
            pictureViewer.txtFind.Enabled = !e.Checked;
            pictureViewer.btnFind.Enabled = !e.Checked;
        }

        private void pictureViewer_DownTicket(ShippingByPictureArgs e)
        {
            ResetShipment();
            // The barcode of the downloaded picture becomes reference 1 of a cleared shipment.
            txtRef.Text = pictureViewer.WxPictrue?.BarCode;
            txtcncompany.Focus();
        }

        #endregion

        #region 寄件

        private void btnSave_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) btnSave.PerformClick();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckForm()) return;
            ShipmentValidateRequestAP request;
            try
            {
                // GetRequest can throw on bad field values; the message is shown and nothing is
                // queued.
                request = GetRequest();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "提示");
                return;
            }
            var model = new TaskModel { Request = request };
            // The consignee is recorded as soon as the shipment is queued, before any result comes
            // back.
            _sentConsignees.Insert(0, request.Consignee);
            taskList1.Add(model);
            Output("已提交：" + (model.ReferenceID1 ?? model.CompanyName), Color.Blue, 12);

            // A picture shipment is marked done and the next picture is fetched.
            if (pictureViewer.btnShippingByPicture.Checked && !string.IsNullOrWhiteSpace(txtRef.Text))
            {
                // The barcode is copied before ResetShipment empties txtRef, so SubmitOrder gets
                // the right code even if it runs later.
                string barCode = txtRef.Text.Trim();
                Common.Sync.SyncBridge.Run(() => pictureViewer.SubmitOrder(barCode));
                ResetShipment();
                pictureViewer.GetImage();
            }
            else
            {
                ResetShipment();
            }
        }

        /// <summary>Required fields, blacklists, remote area and repeated reference; false stops sending.</summary>
        private bool CheckForm()
        {
            // The checks run in order and stop at the first failure. The server check of the
            // reference comes last, so it runs only for forms that are otherwise complete.
            if (!usValidate.Validated) return false;
            if (string.IsNullOrWhiteSpace(txtshcomname.Text) || string.IsNullOrWhiteSpace(txtsender_address.Text))
            {
                XtraMessageBox.Show("请输入发件人公司名称和地址", "提示");
                txtshcomname.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txtcncompany.Text) || string.IsNullOrWhiteSpace(txtreceiver_address.Text) || string.IsNullOrWhiteSpace(cbcncode.Text))
            {
                XtraMessageBox.Show("请输入收件人公司名称、国家和地址", "提示");
                txtcncompany.Focus();
                return false;
            }
            if (txtWeight.Value <= 0)
            {
                XtraMessageBox.Show("请输入货物重量", "提示");
                txtWeight.Focus();
                return false;
            }
            // Only cargo type 1 needs a declared value; cargo type 0 is sent as product D in
            // GetShipmentDetails.
            if (cargoType.SelectedIndex == 1 && txtDeclaredValue.Value <= 0)
            {
                XtraMessageBox.Show("请输入申报价值", "提示");
                txtDeclaredValue.Focus();
                return false;
            }
            if (txtDutyType.IsThirdParty && txtDutyType.ThirdAccount.Length == 0)
            {
                XtraMessageBox.Show("请输入第三方账号", "提示");
                txtDutyType.Focus();
                return false;
            }
            if (cb_aclass.SelectedItem == null)
            {
                XtraMessageBox.Show("请选择一个服务类别", "提示");
                cb_aclass.Focus();
                return false;
            }
            if (ShipperBlackList.IsValidate == true)
            {
                XtraMessageBox.Show("发件人在黑名单中，不能寄件", "黑名单");
                return false;
            }
            if (valCompanyBlackList2.IsValidate == true)
            {
                XtraMessageBox.Show("收件人在黑名单中，不能寄件", "黑名单");
                return false;
            }
            // Remote area and repeated reference only warn; OK sends the shipment anyway.
            if (valRemoteArea1.IsValidated == true
                && XtraMessageBox.Show("收件地址是偏远地区，是否继续寄件？", "偏远地区", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return false;
            }
            string reference = txtRef.Text.Trim();
            if (reference.Length > 0 && _dhlService.IsRepeatRef(reference)
                && XtraMessageBox.Show("参考号 " + reference + " 已经使用过，是否继续寄件？", "参考号重复", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return false;
            }
            return true;
        }

        /// <summary>The DHL request made of the form's fields.</summary>
        public ShipmentValidateRequestAP GetRequest()
        {
            var ap = new ShipmentValidateRequestAP();
            // The cast relies on CheckForm having made sure a service class is selected.
            var accountClass = (AccountClass)cb_aclass.SelectedItem;
            ap.Request.ServiceHeader = new _ServiceHeader
            {
                SiteID = CurrentSession.UserName,
                MessageReference = Guid.NewGuid().ToString().Replace("-", ""),
                MessageTime = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss.fff-08:00"),
            };

            // The shipping charge goes to the account of the chosen service class.
            ap.Billing.ShippingPaymentType = "S";
            ap.Billing.ShipperAccountNumber = accountClass.Id.ToString(CultureInfo.InvariantCulture);
            ap.TorravioAdditional.DutyTaxPaymentType = txtDutyType.DutyType;
            // A duty account is set only for third-party duty, and CheckForm has made sure it is
            // not empty.
            if (txtDutyType.IsThirdParty) ap.Billing.DutyAccountNumber = txtDutyType.ThirdAccount;

            string[] cn = AddressLines(txtreceiver_address.Text);
            ap.Consignee = new _Consignee
            {
                CompanyName = txtcncompany.Text.Trim(),
                AddressLine1 = cn[0],
                AddressLine2 = cn[1],
                AddressLine3 = cn[2],
                City = txtcncity.Text.Trim(),
                Suburb = Blank(txtreceiver_suburb.Text),
                PostalCode = Blank(cbcnpostcode.Text),
                CountryCode = cbcncode.Text.Trim(),
                CountryName = cbcncountry.Text.Trim(),
                DivisionCode = string.IsNullOrWhiteSpace(cpcnprovince.Text) ? cbcncode.Text.Trim() : cpcnprovince.Text.Trim(),
                stateName = Blank(cpcnprovince.Text),
                Contact = new _Contact { PersonName = txtcnname.Text.Trim(), PhoneNumber = txtcnphone.Text.Trim(), Email = Blank(txtcnEmail.Text) },
            };

            string[] sh = AddressLines(txtsender_address.Text);
            ap.Shipper.ShipperID = Blank(cbshCode.Text);
            ap.Shipper.CompanyName = txtshcomname.Text.Trim();
            ap.Shipper.AddressLine1 = sh[0];
            ap.Shipper.AddressLine2 = sh[1];
            ap.Shipper.AddressLine3 = sh[2];
            ap.Shipper.City = Blank(txtshcity.Text);
            ap.Shipper.PostalCode = Blank(cbshpostcode.Text);
            ap.Shipper.CountryCode = cbshccode.Text.Trim();
            ap.Shipper.CountryName = cbshcontry.Text.Trim();
            ap.Shipper.DivisionCode = string.IsNullOrWhiteSpace(cbshprovince.Text) ? cbshccode.Text.Trim() : cbshprovince.Text.Trim();
            ap.Shipper.Contact.PersonName = Blank(txtshname.Text);
            ap.Shipper.Contact.PhoneNumber = Blank(txtshphone.Text);
            ap.Shipper.Contact.FaxNumber = Blank(txtshFax.Text);

            // Blank references are dropped before the list is built. For example, an empty
            // reference 1 and a reference 2 of A give one entry, A.
            ap.Reference = new[] { txtRef.Text, txtRef2.Text, txtRef3.Text }
                .Where(r => !string.IsNullOrWhiteSpace(r))
                .Select(r => new _Reference { ReferenceID = r.Trim(), ReferenceType = "St" })
                .ToList();

            // The declared value is always written with two decimals, so 12.5 becomes 12.50.
            ap.Dutiable = new Dutiable { DeclaredValue = txtDeclaredValue.Value.ToString("0.00", CultureInfo.InvariantCulture), DeclaredCurrency = cbDeclaredCurrency.Text };
            ap.ShipmentDetails = GetShipmentDetails();

            ap.TorravioAdditional.uid = CurrentSession.uid;
            ap.TorravioAdditional.printLabel = PrintLabel;
            // Either invoice toggle asks for the invoice to be printed.
            ap.TorravioAdditional.printInvoice = PrintInvoice || CommercialInvoice;
            ap.TorravioAdditional.ChinaDesc = txt_ChinaContent.Text.Trim();
            ap.TorravioAdditional.cctype = Convert.ToString(cbcelltype.EditValue);
            ap.TorravioAdditional.cargotype = cargoType.SelectedIndex;
            ap.TorravioAdditional.ElectriInfo = Blank(txtShippment_EORI.Text);
            // Invoice details are sent only when lines were entered; the invoice number is
            // reference 1, and the amount is the same sum as the declared value.
            if (_invoiceGoods.Count > 0)
            {
                var detail = new invoiceDetail();
                detail.Invoice.invoiceNo = txtRef.Text.Trim();
                detail.Invoice.pCurrency = cbDeclaredCurrency.Text;
                detail.Invoice.ptime = Convert.ToDateTime(dateTimePicker1.EditValue ?? DateTime.Today).ToString("yyyy-MM-dd");
                detail.Invoice.invoiceAmount = _invoiceGoods.Sum(g => g.unitValue ?? 0m);
                // Only YES marks the export as 核销; anything else, including the reset value NO,
                // gives 一般贸易.
                detail.Invoice.outType = rd_IsVerification.EditValue as string == "YES" ? "核销" : "一般贸易";
                detail.InvoiceGoods.AddRange(_invoiceGoods);
                ap.TorravioAdditional.InvoiceDetail = detail;
            }
            // The file is attached only when the paperless toggle is on and the path still exists.
            // Its format is the upper-case extension, so a.pdf gives PDF.
            if (PaperlessInvoice && File.Exists(btnInvoiceFile.Text))
            {
                ap.DocImages = new[] { new DocImage1 { Type = GalvaDex.Model.Express.DocImageType.INVOICE, Image = File.ReadAllBytes(btnInvoiceFile.Text), ImageFormat = Path.GetExtension(btnInvoiceFile.Text).TrimStart('.').ToUpperInvariant() } };
            }
            return ap;
        }

        private ShipmentDetails GetShipmentDetails()
        {
            var details = new ShipmentDetails();
            // Documents go as product D, parcels as P.
            details.GlobalProductCode = details.LocalProductCode = cargoType.SelectedIndex == 0 ? "D" : "P";
            details.CurrencyCode = cbDeclaredCurrency.Text;
            details.PackageType = "EE";
            details.DimensionUnit = "C";
            details.WeightUnit = "K";
            details.Date = Convert.ToDateTime(dateTimePicker1.EditValue ?? DateTime.Today).ToString("yyyy-MM-dd");
            details.Contents = Blank(txtContents.Text);
            // A piece count of 0 or less is sent as one piece.
            int pieces = Math.Max(1, (int)txtNumberOfPieces.Value);
            decimal weight = txtWeight.Value;
            // The weight is split evenly; the last piece takes the rounding remainder.
            decimal each = Common.Utils.Round(weight / pieces, 3);
            for (int i = 1; i <= pieces; i++)
            {
                // Whatever each is, the pieces always add up to the full weight. For example, 10
                // over 3 pieces with each at 3.333 gives 3.333, 3.333 and 3.334.
                decimal w = i == pieces ? weight - each * (pieces - 1) : each;
                // Every piece is sent with dimensions of 1 by 1 by 1.
                details.Pieces.piece.Add(new Piece { PieceID = i.ToString(CultureInfo.InvariantCulture), Weight = w.ToString(CultureInfo.InvariantCulture), Depth = "1", Width = "1", Height = "1" });
            }
            return details;
        }

        /// <summary>
        /// A message of the screen in the output box under the form (ucOutputMessage1), whose layout item the designer
        /// keeps hidden until there is a message to show.
        /// </summary>
        private void Output(string text, Color color, double fontSize, bool bold = false)
        {
            layoutControlItem26.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            ucOutputMessage1.Append(text, color, fontSize, null, bold);
        }

        private void taskList1_TaskCompleted(object sender, TaskModel model)
        {
            // A labelprintID greater than 0 is treated as success; otherwise the task's cemo text
            // is shown as the error.
            if (model.labelprintID > 0)
                Output("制单成功 " + model.ReferenceID1 + " 运单号：" + model.airwaybill, Color.Green, 15, true);
            else
                Output("制单出错 " + model.ReferenceID1 + "：" + model.cemo, Color.Red, 15, true);
        }

        #endregion

        #region 重置

        private void btnRest_Click(object sender, EventArgs e)
        {
            ResetShipment();
            if (ucOutputMessage1.Clear) ucOutputMessage1.ClearBody();
        }

        /// <summary>Clears consignee, goods, references and invoice; the shipper stays for the next shipment.</summary>
        private void ResetShipment()
        {
            // The shipper fields, the service class and the date are not listed here, so they stay
            // for the next shipment.
            foreach (var edit in new BaseEdit[] { txtcncompany, txtcnname, txtcnphone, txtcnEmail, txtreceiver_address, txtreceiver_suburb, txtreceiver_taxno,
                cbcnpostcode, txtContents, txt_ChinaContent, txtRef, txtRef2, txtRef3, txtShippment_EORI, btnInvoiceFile })
            {
                edit.Text = "";
            }
            cbcncountry.EditValue = null;
            cbcncode.EditValue = null;
            txtcncity.Text = "";
            cpcnprovince.EditValue = null;
            cbcelltype.EditValue = null;
            txtNumberOfPieces.Value = 1;
            txtWeight.Value = 0;
            txtDeclaredValue.Value = 0;
            cbDeclaredCurrency.EditValue = "USD";
            // Cargo index 1 is the parcel product P, which needs a declared value before sending.
            cargoType.SelectedIndex = 1;
            comctype.SelectedIndex = 0;
            rd_IsVerification.EditValue = "NO";
            txtDutyType.DutyType = "R";
            _invoiceGoods.Clear();
            btnInvoice.Invalidate();
        }

        #endregion

        #region 工具

        /// <summary>
        /// Empty or whitespace input becomes null instead of an empty string; other text is
        /// trimmed.
        /// </summary>
        private static string Blank(string text) => string.IsNullOrWhiteSpace(text) ? null : text.Trim();

        /// <summary>An address as DHL's three lines of at most 35 characters (line breaks start a new line).</summary>
        private static string[] AddressLines(string address)
        {
            var parts = new List<string>();
            foreach (string line in (address ?? "").Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string rest = line.Trim();
                // A line over 35 characters is cut at the last space at or before index 35. For
                // example, 40 characters with a space at index 30 give 30 characters, then the 9
                // characters after the space.
                while (rest.Length > 35)
                {
                    int cut = rest.LastIndexOf(' ', 35);
                    // If there is no space, or only one at the start, the line is cut hard at 35
                    // characters.
                    if (cut <= 0) cut = 35;
                    parts.Add(rest.Substring(0, cut).Trim());
                    rest = rest.Substring(cut).Trim();
                }
                if (rest.Length > 0) parts.Add(rest);
            }
            // Parts past the third are joined into the third with spaces, so no text is dropped.
            if (parts.Count > 3) parts[2] = string.Join(" ", parts.Skip(2));
            while (parts.Count < 3) parts.Add(null);
            return parts.Take(3).ToArray();
        }

        /// <summary>A list to pick one row from (double click or OK); delete, when given, removes the chosen row.</summary>
        private int PickRow(string title, DataTable table, Func<DataRow, bool> delete)
        {
            using (var form = new XtraForm { Text = title, StartPosition = FormStartPosition.CenterParent, Size = new Size(640, 400), ShowIcon = false })
            {
                var grid = new DataGridView
                {
                    Dock = DockStyle.Fill, DataSource = table, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false,
                    SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells
                };
                var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
                var ok = new SimpleButton { Text = "确定", DialogResult = DialogResult.OK };
                var cancel = new SimpleButton { Text = "取消", DialogResult = DialogResult.Cancel };
                buttons.Controls.Add(cancel);
                buttons.Controls.Add(ok);
                if (delete != null)
                {
                    var del = new SimpleButton { Text = "删除" };
                    del.Click += (s, e) =>
                    {
                        if (grid.CurrentRow == null) return;
                        DataRow row = ((DataRowView)grid.CurrentRow.DataBoundItem).Row;
                        // The row leaves the table only when the callback reports success; the
                        // grid shows the change because it is bound to that table.
                        if (delete(row)) table.Rows.Remove(row);
                    };
                    buttons.Controls.Add(del);
                }
                // A double click on a header, where the row index is -1, does not close the
                // dialog.
                grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) form.DialogResult = DialogResult.OK; };
                form.Controls.Add(grid);
                form.Controls.Add(buttons);
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                if (form.ShowDialog(this) != DialogResult.OK || grid.CurrentRow == null) return -1;
                // The index is looked up from the bound row, not the grid position, so it stays
                // right even after the user sorts the grid.
                return table.Rows.IndexOf(((DataRowView)grid.CurrentRow.DataBoundItem).Row);
            }
        }

        #endregion
    }
}

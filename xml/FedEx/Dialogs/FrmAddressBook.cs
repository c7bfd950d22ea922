/*
 * Loads every address-book entry into a read-only grid and mirrors the focused row into the edit
 * panel below it. m_current is the model the panel writes back into: focusing a row makes it that
 * very grid object, while 新增 swaps in a fresh model and clears the text boxes. 保存 copies the panel
 * into m_current and hands it to FedExAddressBook.Save. After a save or delete the grid is
 * re-fetched with BindData, so it shows the stored list.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using GalvaDex.Model.FedEx;

namespace xml.FedEx
{
    /// <summary>
    /// 地址簿: keeps the FedEx address book (senders and recipients): pick a row to edit it, 新增 starts a new entry,
    /// 保存 stores it, 删除 removes the chosen one.
    /// </summary>
    public class FrmAddressBook : XtraForm
    {
        /// <summary>
        /// The entry the panel writes into on save; it starts as an empty model, so saving before
        /// any row is focused fills a fresh object instead of a grid row.
        /// </summary>
        private FedExAddressBookModel m_current = new FedExAddressBookModel();

        private IContainer components;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private PanelControl panelControl1;
        private ComboBoxEdit cmb_State;
        private TextEdit txt_Code;
        private TextEdit txt_CompanyName;
        private TextEdit txt_PersonName;
        private TextEdit txt_PhoneNumber;
        private TextEdit txt_StreetLine1;
        private TextEdit txt_StreetLine2;
        private TextEdit txt_City;
        private TextEdit txt_StateOrProvinceCode;
        private TextEdit txt_PostalCode;
        private TextEdit txt_CountryCode;
        private SimpleButton btn_New;
        private SimpleButton btn_Save;
        private SimpleButton btn_Del;
        private SimpleButton btn_Close;

        public FrmAddressBook()
        {
            InitializeComponent();
        }

        private void FrmAddressBook_Load(object sender, EventArgs e)
        {
            // Selects the first item (发件人) so the type combo never starts blank; the combo's text
            // editor is disabled, so only the listed items can be picked by hand.
            cmb_State.SelectedIndex = 0;
            BindData();
        }

        private void BindData()
        {
            try
            {
                gridControl1.DataSource = FedExAddressBook.GetList(null);
            }
            catch (Exception ex)
            {
                // A load failure is only shown to the user; the grid keeps whatever data source it
                // had before.
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The pattern test skips focus changes with no data row behind them, such as an empty
            // grid, so the panel keeps its contents.
            if (!(gridView1.GetFocusedRow() is FedExAddressBookModel row))
                return;
            // m_current now references the grid's own object, so the field assignments in
            // btn_Save_Click change that grid row in place, even before Save runs.
            m_current = row;
            // EditValue, not SelectedIndex, so the stored type string is shown as it is.
            cmb_State.EditValue = row.State;
            txt_Code.Text = row.Code;
            txt_CompanyName.Text = row.CompanyName;
            txt_PersonName.Text = row.PersonName;
            txt_PhoneNumber.Text = row.PhoneNumber;
            txt_StreetLine1.Text = row.StreetLine1;
            txt_StreetLine2.Text = row.StreetLine2;
            txt_City.Text = row.City;
            txt_StateOrProvinceCode.Text = row.StateOrProvinceCode;
            txt_PostalCode.Text = row.PostalCode;
            txt_CountryCode.Text = row.CountryCode;
        }

        private void btn_New_Click(object sender, EventArgs e)
        {
            // A new model detaches the panel from the focused row; the type combo is not reset, so
            // the last chosen type carries over to the new entry.
            m_current = new FedExAddressBookModel();
            foreach (var edit in new[] { txt_Code, txt_CompanyName, txt_PersonName, txt_PhoneNumber, txt_StreetLine1, txt_StreetLine2, txt_City, txt_StateOrProvinceCode, txt_PostalCode, txt_CountryCode })
                edit.Text = "";
            txt_CompanyName.Focus();
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Either a company or a contact name is needed: company blank and person "LI" passes,
            // both blank stops.
            if (string.IsNullOrWhiteSpace(txt_CompanyName.Text) && string.IsNullOrWhiteSpace(txt_PersonName.Text))
            {
                XtraMessageBox.Show("请输入公司名称或联系人");
                return;
            }
            if (string.IsNullOrWhiteSpace(txt_StreetLine1.Text) || string.IsNullOrWhiteSpace(txt_City.Text) || string.IsNullOrWhiteSpace(txt_CountryCode.Text))
            {
                XtraMessageBox.Show("请输入地址、城市和国家代码");
                return;
            }
            // Stores the displayed item text, 发件人 or 收件人.
            m_current.State = cmb_State.Text;
            m_current.Code = txt_Code.Text.Trim();
            m_current.CompanyName = txt_CompanyName.Text.Trim();
            m_current.PersonName = txt_PersonName.Text.Trim();
            m_current.PhoneNumber = txt_PhoneNumber.Text.Trim();
            m_current.StreetLine1 = txt_StreetLine1.Text.Trim();
            m_current.StreetLine2 = txt_StreetLine2.Text.Trim();
            // City, province code and country code are upper-cased, e.g. " ca " becomes "CA"; the
            // other fields are only trimmed.
            m_current.City = txt_City.Text.Trim().ToUpper();
            m_current.StateOrProvinceCode = txt_StateOrProvinceCode.Text.Trim().ToUpper();
            m_current.PostalCode = txt_PostalCode.Text.Trim();
            m_current.CountryCode = txt_CountryCode.Text.Trim().ToUpper();
            FedExAddressBook.Save(m_current);
            // Re-fetching replaces the data source, so the grid shows the stored rows rather than
            // the objects edited here.
            BindData();
            XtraMessageBox.Show("保存成功!");
        }

        private void btn_Del_Click(object sender, EventArgs e)
        {
            if (!(gridView1.GetFocusedRow() is FedExAddressBookModel row))
                return;
            if (XtraMessageBox.Show("\t请确定是否删除？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // Deletes by the focused row's Id, not m_current, so a half-typed new entry does not
            // change which row goes.
            FedExAddressBook.Delete(row.Id);
            // Clearing the panel afterwards stops m_current from pointing at the deleted row, so a
            // following save cannot reuse it.
            btn_New_Click(null, null);
            BindData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private TextEdit NewField(string caption, int x, int y, int width)
        {
            // Each field is a caption at x and a 20-pixel-high editor 75 pixels to its right; the
            // label sits 3 pixels lower to line up with the editor's text.
            var label = new LabelControl { Location = new Point(x, y + 3), Text = caption, Size = new Size(70, 14) };
            var edit = new TextEdit { Location = new Point(x + 75, y), Size = new Size(width, 20) };
            panelControl1.Controls.Add(label);
            panelControl1.Controls.Add(edit);
            return edit;
        }

        /// <summary>
        /// The layout is built in code; the panel docks at the bottom and the grid fills the rest,
        /// and NewField adds to panelControl1, so the panel must exist before those calls.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            panelControl1 = new PanelControl();
            cmb_State = new ComboBoxEdit();
            btn_New = new SimpleButton();
            btn_Save = new SimpleButton();
            btn_Del = new SimpleButton();
            btn_Close = new SimpleButton();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            SuspendLayout();
            // 
            // panelControl1: the entry being edited
            // 
            panelControl1.Dock = DockStyle.Bottom;
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(820, 150);
            panelControl1.Controls.Add(new LabelControl { Location = new Point(10, 13), Text = "类型", Size = new Size(70, 14) });
            cmb_State.Location = new Point(85, 10);
            cmb_State.Name = "cmb_State";
            cmb_State.Properties.Items.AddRange(new object[] { "发件人", "收件人" });
            cmb_State.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cmb_State.Size = new Size(160, 20);
            panelControl1.Controls.Add(cmb_State);
            txt_Code = NewField("代码", 270, 10, 160);
            txt_CountryCode = NewField("国家代码", 540, 10, 160);
            txt_CompanyName = NewField("公司名称", 10, 38, 430);
            txt_PersonName = NewField("联系人", 540, 38, 160);
            txt_StreetLine1 = NewField("地址1", 10, 66, 430);
            txt_PhoneNumber = NewField("电话", 540, 66, 160);
            txt_StreetLine2 = NewField("地址2", 10, 94, 430);
            txt_PostalCode = NewField("邮编", 540, 94, 160);
            txt_City = NewField("城市", 10, 122, 160);
            txt_StateOrProvinceCode = NewField("省州代码", 270, 122, 160);
            // 
            // btn_New / btn_Save / btn_Del
            // 
            btn_New.Location = new Point(540, 120);
            btn_New.Size = new Size(70, 24);
            btn_New.Text = "新增";
            btn_New.Click += btn_New_Click;
            btn_Save.Location = new Point(615, 120);
            btn_Save.Size = new Size(70, 24);
            btn_Save.Text = "保存";
            btn_Save.Click += btn_Save_Click;
            btn_Del.Location = new Point(690, 120);
            btn_Del.Size = new Size(70, 24);
            btn_Del.Text = "删除";
            btn_Del.Click += btn_Del_Click;
            panelControl1.Controls.Add(btn_New);
            panelControl1.Controls.Add(btn_Save);
            btn_Close.DialogResult = DialogResult.Cancel;
            btn_Close.Location = new Point(765, 120);
            btn_Close.Size = new Size(50, 24);
            btn_Close.Text = "关闭";
            panelControl1.Controls.Add(btn_Del);
            panelControl1.Controls.Add(btn_Close);
            // 
            // gridControl1
            // 
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new Size(820, 330);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddVisible("State", "类型");
            gridView1.Columns.AddVisible("Code", "代码");
            gridView1.Columns.AddVisible("CompanyName", "公司");
            gridView1.Columns.AddVisible("PersonName", "联系人");
            gridView1.Columns.AddVisible("PhoneNumber", "电话");
            gridView1.Columns.AddVisible("StreetLine1", "地址1");
            gridView1.Columns.AddVisible("City", "城市");
            gridView1.Columns.AddVisible("StateOrProvinceCode", "省州");
            gridView1.Columns.AddVisible("PostalCode", "邮编");
            gridView1.Columns.AddVisible("CountryCode", "国家");
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsFind.AlwaysVisible = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.FocusedRowChanged += gridView1_FocusedRowChanged;
            // 
            // FrmAddressBook
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btn_Close;
            ClientSize = new Size(820, 480);
            Controls.Add(gridControl1);
            Controls.Add(panelControl1);
            MinimizeBox = false;
            Name = "FrmAddressBook";
            StartPosition = FormStartPosition.CenterParent;
            Text = "FedEx地址簿";
            Load += FrmAddressBook_Load;
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}

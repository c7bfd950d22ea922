/*
 * Lists the address-book entries of the kind named in mstr_state and copies the chosen one into
 * the caller's object. The caller sets mstr_state and mbook before showing the form. Load sets the
 * title and binds the grid, and maintaining the book from here binds it again. Double-click goes
 * through the same OK path.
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
    /// 选择地址: the address-book entries of one kind (mstr_state: 发件人 or 收件人). On OK the chosen entry is copied
    /// into <see cref="mbook"/>, the object the caller handed in.
    /// </summary>
    public class FrmShowAddress : XtraForm
    {
        /// <summary>
        /// Passed to FedExAddressBook.GetList and used in the title. It is read only on Load, so it
        /// must be set before the form is shown.
        /// </summary>
        public string mstr_state = "发件人";
        /// <summary>
        /// Filled in place on OK, so it must already point to an object when a row is confirmed.
        /// </summary>
        public FedExAddressBookModel mbook;

        private IContainer components;
        private PanelControl panelControl1;
        private SimpleButton btn_OK;
        private SimpleButton btn_cancel;
        private SimpleButton btn_book;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        public FrmShowAddress()
        {
            InitializeComponent();
        }

        private void FrmShowAddress_Load(object sender, EventArgs e)
        {
            Text = "选择" + mstr_state;
            BindData();
        }

        private void BindData()
        {
            try
            {
                // If loading fails, the message is shown and the grid keeps its previous data
                // source.
                gridControl1.DataSource = FedExAddressBook.GetList(mstr_state);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // With no focused row, for example when the list is empty, nothing is copied and the
            // dialog stays open.
            if (!(gridView1.GetFocusedRow() is FedExAddressBookModel row))
                return;
            // Fields are copied one by one instead of replacing the reference, so the caller's own
            // object carries the choice.
            mbook.Id = row.Id;
            mbook.Code = row.Code;
            mbook.CompanyName = row.CompanyName;
            mbook.PersonName = row.PersonName;
            mbook.PhoneNumber = row.PhoneNumber;
            mbook.StreetLine1 = row.StreetLine1;
            mbook.StreetLine2 = row.StreetLine2;
            mbook.City = row.City;
            mbook.StateOrProvinceCode = row.StateOrProvinceCode;
            mbook.PostalCode = row.PostalCode;
            mbook.CountryCode = row.CountryCode;
            mbook.State = row.State;
            DialogResult = DialogResult.OK;
        }

        private void btn_book_Click(object sender, EventArgs e)
        {
            // The book can be kept from here too; the list is read again afterwards.
            using (var frm = new FrmAddressBook())
            {
                frm.ShowDialog();
            }
            BindData();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Routing through the button keeps the same no-row check and close behaviour as
            // clicking OK.
            btn_OK.PerformClick();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            panelControl1 = new PanelControl();
            btn_OK = new SimpleButton();
            btn_cancel = new SimpleButton();
            btn_book = new SimpleButton();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(btn_OK);
            panelControl1.Controls.Add(btn_cancel);
            panelControl1.Controls.Add(btn_book);
            panelControl1.Dock = DockStyle.Top;
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(800, 38);
            // 
            // btn_OK
            // 
            btn_OK.Location = new Point(20, 8);
            btn_OK.Name = "btn_OK";
            btn_OK.Size = new Size(120, 22);
            btn_OK.TabIndex = 1;
            btn_OK.Text = "确定";
            btn_OK.Click += btn_OK_Click;
            // 
            // btn_cancel
            // 
            btn_cancel.DialogResult = DialogResult.Cancel;
            btn_cancel.Location = new Point(150, 8);
            btn_cancel.Name = "btn_cancel";
            btn_cancel.Size = new Size(120, 22);
            btn_cancel.TabIndex = 2;
            btn_cancel.Text = "取消";
            // 
            // btn_book
            // 
            btn_book.Location = new Point(280, 8);
            btn_book.Name = "btn_book";
            btn_book.Size = new Size(120, 22);
            btn_book.TabIndex = 3;
            btn_book.Text = "地址簿维护";
            btn_book.Click += btn_book_Click;
            // 
            // gridControl1
            // 
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new Size(800, 400);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddVisible("Code", "代码");
            gridView1.Columns.AddVisible("CompanyName", "公司");
            gridView1.Columns.AddVisible("PersonName", "联系人");
            gridView1.Columns.AddVisible("PhoneNumber", "电话");
            gridView1.Columns.AddVisible("StreetLine1", "地址1");
            gridView1.Columns.AddVisible("StreetLine2", "地址2");
            gridView1.Columns.AddVisible("City", "城市");
            gridView1.Columns.AddVisible("StateOrProvinceCode", "省州");
            gridView1.Columns.AddVisible("PostalCode", "邮编");
            gridView1.Columns.AddVisible("CountryCode", "国家");
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsFind.AlwaysVisible = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.DoubleClick += gridView1_DoubleClick;
            // 
            // FrmShowAddress
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btn_cancel;
            ClientSize = new Size(800, 438);
            Controls.Add(gridControl1);
            Controls.Add(panelControl1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmShowAddress";
            StartPosition = FormStartPosition.CenterParent;
            Text = "选择地址";
            Load += FrmShowAddress_Load;
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
        }
    }
}

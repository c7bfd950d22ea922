/*
 * A picker dialog over the server's system address book, filtered by AddressType. On Load it sets
 * the title from the type and fetches the matching entries into the grid. The grid's find panel
 * filters the rows shown. OK or a double-click returns the focused entry in mupsAddressBook.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using GalvaDex.Model;

namespace xml.UPS
{
    /// <summary>
    /// 系统地址簿: the system address-book entries of one AddressType (1 sender, 2 recipient), kept on the server.
    /// On OK <see cref="mupsAddressBook"/> is the chosen entry.
    /// </summary>
    public class frmSysAddressBook : XtraForm
    {
        /// <summary>
        /// Must be set before the dialog is shown, because Load reads it for both the title and the
        /// query.
        /// </summary>
        public int AddressType = 2;
        /// <summary>
        /// Set only when the dialog closes with OK.
        /// </summary>
        public Sys_Address_Book mupsAddressBook;

        private readonly GalvaDex.BLL.ISys_Address_BookBLL _addressBookBLL = GalvaDex.WebService.Utility.Hessian.Create<GalvaDex.BLL.ISys_Address_BookBLL>();

        private IContainer components;
        private PanelControl panelControl1;
        private SimpleButton btn_OK;
        private SimpleButton btn_cancel;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        public frmSysAddressBook()
        {
            InitializeComponent();
        }

        private void frmSysAddressBook_Load(object sender, EventArgs e)
        {
            // Only 1 gives the sender title; any other value shows as recipient.
            Text = AddressType == 1 ? "系统发件人" : "系统收件人";
            try
            {
                // The filter is condition text built from the integer type, for example "
                // AddressType = 2" by default, and the result is copied into a List for the grid.
                gridControl1.DataSource = new System.Collections.Generic.List<Sys_Address_Book>(_addressBookBLL.GetSys_Address_BookList(" AddressType = " + AddressType));
            }
            catch (Exception ex)
            {
                // On failure the message is shown and the grid stays empty.
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // With no focused entry, OK does nothing and the dialog stays open.
            if (!(gridView1.GetFocusedRow() is Sys_Address_Book row))
                return;
            mupsAddressBook = row;
            DialogResult = DialogResult.OK;
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // A double-click takes the same path as OK.
            btn_OK.PerformClick();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Load handler is attached here, so the entries are fetched when the dialog first
        /// opens, after the caller has set AddressType.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            panelControl1 = new PanelControl();
            btn_OK = new SimpleButton();
            btn_cancel = new SimpleButton();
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
            gridView1.Columns.AddVisible("Company", "公司");
            gridView1.Columns.AddVisible("Person", "联系人");
            gridView1.Columns.AddVisible("Phone", "电话");
            gridView1.Columns.AddVisible("Address1", "地址1");
            gridView1.Columns.AddVisible("Address2", "地址2");
            gridView1.Columns.AddVisible("City", "城市");
            gridView1.Columns.AddVisible("Province", "省州");
            gridView1.Columns.AddVisible("PostCode", "邮编");
            gridView1.Columns.AddVisible("CountryCode", "国家");
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsFind.AlwaysVisible = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.DoubleClick += gridView1_DoubleClick;
            // 
            // frmSysAddressBook
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btn_cancel;
            ClientSize = new Size(800, 438);
            Controls.Add(gridControl1);
            Controls.Add(panelControl1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmSysAddressBook";
            StartPosition = FormStartPosition.CenterParent;
            Text = "系统地址簿";
            Load += frmSysAddressBook_Load;
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
        }
    }
}

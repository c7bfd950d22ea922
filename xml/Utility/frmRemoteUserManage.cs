/*
 * Shows a read-only grid of connected clients, with a refresh button and a label for their count
 * or an error. One SignalRClient lives as long as the form and is disposed when the form closes.
 * Loading the form and pressing refresh both go through LoadClients, which fetches the users from
 * that client and binds them to the grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace xml.Utility
{
    /// <summary>在线用户: the clients connected to the server's message hub now.</summary>
    public class frmRemoteUserManage : XtraForm
    {
        private readonly SignalRClient _client = new SignalRClient();

        private PanelControl panelTop;
        private SimpleButton btnRefresh;
        private LabelControl lblCount;
        private GridControl gridControl1;
        private GridView gridView1;

        public frmRemoteUserManage()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.panelTop = new PanelControl();
            this.btnRefresh = new SimpleButton();
            this.lblCount = new LabelControl();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.SuspendLayout();
            this.btnRefresh.Location = new Point(8, 6);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(80, 26);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.lblCount.Location = new Point(100, 11);
            this.lblCount.Name = "lblCount";
            this.panelTop.Controls.Add(this.btnRefresh);
            this.panelTop.Controls.Add(this.lblCount);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new Size(700, 38);
            this.gridView1.Columns.AddRange(new[]
            {
                Column("Uid", "用户ID", 0),
                Column("UserName", "账号", 1),
                Column("RealName", "用户名", 2),
                Column("IP", "IP", 3),
                Column("Mac", "MAC", 4),
                Column("LoginTime", "登录时间", 5),
                Column("ClientId", "连接ID", 6),
            });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.ClientSize = new Size(700, 400);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelTop);
            this.Name = "frmRemoteUserManage";
            this.Text = "在线用户";
            this.Load += new EventHandler(this.frmRemoteUserManage_Load);
            this.FormClosed += (s, e) => _client.Dispose();
            this.ResumeLayout(false);
        }

        private static GridColumn Column(string field, string caption, int index)
        {
            // Each column is named "col" plus its field, so "IP" becomes "colIP", and VisibleIndex
            // sets its place from left to right.
            return new GridColumn { FieldName = field, Caption = caption, Name = "col" + field, Visible = true, VisibleIndex = index };
        }

        private void frmRemoteUserManage_Load(object sender, EventArgs e) => LoadClients();

        private void btnRefresh_Click(object sender, EventArgs e) => LoadClients();

        /// <summary>Lists the connected clients; when the hub can't be reached, says so above the empty list.</summary>
        internal void LoadClients()
        {
            try
            {
                var clients = _client.GetUser();
                gridControl1.DataSource = clients;
                lblCount.Text = "在线: " + clients.Count;
            }
            catch (Exception ex)
            {
                // The grid is cleared so earlier rows don't stay beside the error text.
                gridControl1.DataSource = null;
                // The error label shows the inner exception's message when there is one, otherwise
                // the exception's own.
                lblCount.Text = (ex.InnerException ?? ex).Message;
            }
        }
    }
}

using System.Windows.Forms;

namespace xml.Business
{
    partial class frmProvider
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarButtonItem bbiDel;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl dgvInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.TextEdit txtname;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private GlobalControl.PageSize.Pager pager1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem bbiAdd;
        private DevExpress.XtraBars.BarButtonItem bbiUpdate;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraEditors.TextEdit txturl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.TextEdit txtcontact;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.TextEdit txtsender_account;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl2;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem btnEditChannel;
        private DevExpress.XtraBars.BarButtonItem btnDeleteChannel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraGrid.GridControl dgvChannel;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraBars.BarButtonItem btnAddChannel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            dgvChannel = new DevExpress.XtraGrid.GridControl();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            standaloneBarDockControl2 = new DevExpress.XtraBars.StandaloneBarDockControl();
            barManager1 = new DevExpress.XtraBars.BarManager();
            bar2 = new DevExpress.XtraBars.Bar();
            bbiAdd = new DevExpress.XtraBars.BarButtonItem();
            bbiUpdate = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            bar1 = new DevExpress.XtraBars.Bar();
            btnAddChannel = new DevExpress.XtraBars.BarButtonItem();
            btnEditChannel = new DevExpress.XtraBars.BarButtonItem();
            btnDeleteChannel = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            bbiDel = new DevExpress.XtraBars.BarButtonItem();
            txtsender_account = new DevExpress.XtraEditors.TextEdit();
            txtcontact = new DevExpress.XtraEditors.TextEdit();
            txturl = new DevExpress.XtraEditors.TextEdit();
            pager1 = new GlobalControl.PageSize.Pager();
            btnQuery = new DevExpress.XtraEditors.SimpleButton();
            txtname = new DevExpress.XtraEditors.TextEdit();
            dgvInfo = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            bar3 = new DevExpress.XtraBars.Bar();
            bar4 = new DevExpress.XtraBars.Bar();
            gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvChannel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtsender_account.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtcontact.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txturl.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtname.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(dgvChannel);
            layoutControl1.Controls.Add(standaloneBarDockControl2);
            layoutControl1.Controls.Add(txtsender_account);
            layoutControl1.Controls.Add(txtcontact);
            layoutControl1.Controls.Add(txturl);
            layoutControl1.Controls.Add(pager1);
            layoutControl1.Controls.Add(btnQuery);
            layoutControl1.Controls.Add(txtname);
            layoutControl1.Controls.Add(dgvInfo);
            layoutControl1.Controls.Add(standaloneBarDockControl1);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(668, 328, 250, 350);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(1218, 658);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // dgvChannel
            // 
            dgvChannel.Cursor = Cursors.Default;
            dgvChannel.Location = new System.Drawing.Point(714, 143);
            dgvChannel.MainView = gridView3;
            dgvChannel.Name = "dgvChannel";
            dgvChannel.Size = new System.Drawing.Size(492, 503);
            dgvChannel.TabIndex = 22;
            dgvChannel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView3 });
            // 
            // gridView3
            // 
            gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn17, gridColumn18, gridColumn22, gridColumn14, gridColumn23, gridColumn15, gridColumn16, gridColumn19, gridColumn20, gridColumn21 });
            gridView3.GridControl = dgvChannel;
            gridView3.Name = "gridView3";
            gridView3.OptionsBehavior.Editable = false;
            gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView3.OptionsSelection.MultiSelect = true;
            gridView3.OptionsView.ColumnAutoWidth = false;
            gridView3.OptionsView.ShowGroupPanel = false;
            gridView3.CustomDrawCell += gridView3_CustomDrawCell;
            // 
            // gridColumn17
            // 
            gridColumn17.Caption = "渠道名";
            gridColumn17.FieldName = "channel_name";
            gridColumn17.Name = "gridColumn17";
            gridColumn17.Visible = true;
            gridColumn17.VisibleIndex = 1;
            gridColumn17.Width = 132;
            // 
            // gridColumn18
            // 
            gridColumn18.Caption = "API服务代码";
            gridColumn18.FieldName = "api_product_code";
            gridColumn18.Name = "gridColumn18";
            gridColumn18.Visible = true;
            gridColumn18.VisibleIndex = 2;
            gridColumn18.Width = 138;
            // 
            // gridColumn22
            // 
            gridColumn22.Caption = "分区类型";
            gridColumn22.FieldName = "price_zone_type";
            gridColumn22.Name = "gridColumn22";
            gridColumn22.Visible = true;
            gridColumn22.VisibleIndex = 3;
            // 
            // gridColumn14
            // 
            gridColumn14.Caption = "标签尺寸";
            gridColumn14.FieldName = "label_size";
            gridColumn14.Name = "gridColumn14";
            gridColumn14.Visible = true;
            gridColumn14.VisibleIndex = 4;
            gridColumn14.Width = 109;
            // 
            // gridColumn15
            // 
            gridColumn15.Caption = "材积是否必填";
            gridColumn15.FieldName = "required_volume";
            gridColumn15.Name = "gridColumn15";
            gridColumn15.Visible = true;
            gridColumn15.VisibleIndex = 6;
            gridColumn15.Width = 94;
            // 
            // gridColumn16
            // 
            gridColumn16.Caption = "渠道代码";
            gridColumn16.FieldName = "channel_code";
            gridColumn16.Name = "gridColumn16";
            gridColumn16.Visible = true;
            gridColumn16.VisibleIndex = 0;
            gridColumn16.Width = 63;
            // 
            // gridColumn19
            // 
            gridColumn19.Caption = "参考号递增分隔符";
            gridColumn19.FieldName = "refno_separator_char";
            gridColumn19.Name = "gridColumn19";
            gridColumn19.Visible = true;
            gridColumn19.VisibleIndex = 7;
            gridColumn19.Width = 121;
            // 
            // gridColumn20
            // 
            gridColumn20.Caption = "不打印发票";
            gridColumn20.FieldName = "not_print_invoice";
            gridColumn20.Name = "gridColumn20";
            gridColumn20.Visible = true;
            gridColumn20.VisibleIndex = 8;
            gridColumn20.Width = 91;
            // 
            // gridColumn21
            // 
            gridColumn21.Caption = "不验证快递系统申报价值";
            gridColumn21.FieldName = "not_verify_declared_value";
            gridColumn21.Name = "gridColumn21";
            gridColumn21.Visible = true;
            gridColumn21.VisibleIndex = 9;
            gridColumn21.Width = 163;
            // 
            // standaloneBarDockControl2
            // 
            standaloneBarDockControl2.CausesValidation = false;
            standaloneBarDockControl2.Location = new System.Drawing.Point(714, 108);
            standaloneBarDockControl2.Manager = barManager1;
            standaloneBarDockControl2.Name = "standaloneBarDockControl2";
            standaloneBarDockControl2.Size = new System.Drawing.Size(492, 31);
            standaloneBarDockControl2.Text = "standaloneBarDockControl2";
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar2, bar1 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.DockControls.Add(standaloneBarDockControl1);
            barManager1.DockControls.Add(standaloneBarDockControl2);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { bbiDel, bbiAdd, bbiUpdate, barButtonItem3, btnEditChannel, btnDeleteChannel, btnAddChannel });
            barManager1.MainMenu = bar2;
            barManager1.MaxItemId = 10;
            // 
            // bar2
            // 
            bar2.BarName = "Custom 3";
            bar2.DockCol = 0;
            bar2.DockRow = 0;
            bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            bar2.FloatLocation = new System.Drawing.Point(559, 227);
            bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, bbiAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, bbiUpdate, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItem3, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph) });
            bar2.OptionsBar.DisableClose = true;
            bar2.OptionsBar.DisableCustomization = true;
            bar2.OptionsBar.DrawBorder = false;
            bar2.OptionsBar.DrawDragBorder = false;
            bar2.OptionsBar.MultiLine = true;
            bar2.OptionsBar.UseWholeRow = true;
            bar2.StandaloneBarDockControl = standaloneBarDockControl1;
            bar2.Text = "Custom 3";
            // 
            // bbiAdd
            // 
            bbiAdd.Caption = "新增";
            bbiAdd.Id = 3;
            bbiAdd.ImageOptions.Image = Properties.Resources.add;
            bbiAdd.Name = "bbiAdd";
            bbiAdd.ItemClick += bbiAdd_ItemClick;
            // 
            // bbiUpdate
            // 
            bbiUpdate.Caption = "修改";
            bbiUpdate.Id = 4;
            bbiUpdate.ImageOptions.Image = Properties.Resources.edit;
            bbiUpdate.Name = "bbiUpdate";
            bbiUpdate.ItemClick += bbiUpdate_ItemClick;
            // 
            // barButtonItem3
            // 
            barButtonItem3.Caption = "删除";
            barButtonItem3.Id = 5;
            barButtonItem3.ImageOptions.Image = Properties.Resources.cancel;
            barButtonItem3.Name = "barButtonItem3";
            barButtonItem3.ItemClick += bbiDel_ItemClick;
            // 
            // standaloneBarDockControl1
            // 
            standaloneBarDockControl1.CausesValidation = false;
            standaloneBarDockControl1.Location = new System.Drawing.Point(12, 108);
            standaloneBarDockControl1.Manager = barManager1;
            standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            standaloneBarDockControl1.Size = new System.Drawing.Size(693, 24);
            standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // bar1
            // 
            bar1.BarName = "Custom 4";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            bar1.FloatLocation = new System.Drawing.Point(1139, 227);
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, btnAddChannel, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, btnEditChannel, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, btnDeleteChannel, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph) });
            bar1.OptionsBar.DisableClose = true;
            bar1.OptionsBar.DrawBorder = false;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.StandaloneBarDockControl = standaloneBarDockControl2;
            bar1.Text = "Custom 4";
            // 
            // btnAddChannel
            // 
            btnAddChannel.Caption = "添加";
            btnAddChannel.Id = 9;
            btnAddChannel.ImageOptions.Image = Properties.Resources.add;
            btnAddChannel.Name = "btnAddChannel";
            btnAddChannel.ItemClick += btnAddChannel_ItemClick;
            // 
            // btnEditChannel
            // 
            btnEditChannel.Caption = "修改";
            btnEditChannel.Id = 7;
            btnEditChannel.ImageOptions.Image = Properties.Resources.edit;
            btnEditChannel.Name = "btnEditChannel";
            btnEditChannel.ItemClick += btnEditChannel_ItemClick;
            // 
            // btnDeleteChannel
            // 
            btnDeleteChannel.Caption = "删除";
            btnDeleteChannel.Id = 8;
            btnDeleteChannel.ImageOptions.Image = Properties.Resources.cancel;
            btnDeleteChannel.Name = "btnDeleteChannel";
            btnDeleteChannel.ItemClick += btnDeleteChannel_ItemClick;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Size = new System.Drawing.Size(1218, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 658);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Size = new System.Drawing.Size(1218, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Size = new System.Drawing.Size(0, 658);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(1218, 0);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Size = new System.Drawing.Size(0, 658);
            // 
            // bbiDel
            // 
            bbiDel.Caption = "删除";
            bbiDel.Id = 2;
            bbiDel.ImageOptions.Image = Properties.Resources.cancel;
            bbiDel.Name = "bbiDel";
            bbiDel.ItemClick += bbiDel_ItemClick;
            // 
            // txtsender_account
            // 
            txtsender_account.Location = new System.Drawing.Point(75, 60);
            txtsender_account.MenuManager = barManager1;
            txtsender_account.Name = "txtsender_account";
            txtsender_account.Size = new System.Drawing.Size(404, 20);
            txtsender_account.StyleController = layoutControl1;
            txtsender_account.TabIndex = 18;
            // 
            // txtcontact
            // 
            txtcontact.Location = new System.Drawing.Point(75, 36);
            txtcontact.MenuManager = barManager1;
            txtcontact.Name = "txtcontact";
            txtcontact.Size = new System.Drawing.Size(404, 20);
            txtcontact.StyleController = layoutControl1;
            txtcontact.TabIndex = 16;
            // 
            // txturl
            // 
            txturl.Location = new System.Drawing.Point(75, 84);
            txturl.MenuManager = barManager1;
            txturl.Name = "txturl";
            txturl.Size = new System.Drawing.Size(404, 20);
            txturl.StyleController = layoutControl1;
            txturl.TabIndex = 14;
            // 
            // pager1
            // 
            pager1.DynamicCondition = null;
            pager1.FiledOrder = null;
            pager1.Location = new System.Drawing.Point(12, 626);
            pager1.Margin = new Padding(0);
            pager1.Name = "pager1";
            pager1.NMax = 0;
            pager1.PageCount = 0;
            pager1.PageIndex = 0;
            pager1.PageSize = 2000;
            pager1.QueryCondition = null;
            pager1.Size = new System.Drawing.Size(693, 20);
            pager1.TabIndex = 12;
            pager1.EventPaging += pager1_EventPaging;
            // 
            // btnQuery
            // 
            btnQuery.Location = new System.Drawing.Point(483, 82);
            btnQuery.Name = "btnQuery";
            btnQuery.Size = new System.Drawing.Size(117, 22);
            btnQuery.StyleController = layoutControl1;
            btnQuery.TabIndex = 10;
            btnQuery.Text = "查询";
            btnQuery.Click += btnQuery_Click;
            // 
            // txtname
            // 
            txtname.Location = new System.Drawing.Point(75, 12);
            txtname.MenuManager = barManager1;
            txtname.Name = "txtname";
            txtname.Size = new System.Drawing.Size(404, 20);
            txtname.StyleController = layoutControl1;
            txtname.TabIndex = 9;
            // 
            // dgvInfo
            // 
            dgvInfo.Cursor = Cursors.Default;
            dgvInfo.Location = new System.Drawing.Point(12, 136);
            dgvInfo.MainView = gridView1;
            dgvInfo.MenuManager = barManager1;
            dgvInfo.Name = "dgvInfo";
            dgvInfo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCheckEdit1 });
            dgvInfo.Size = new System.Drawing.Size(693, 486);
            dgvInfo.TabIndex = 7;
            dgvInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1, gridColumn2, gridColumn3, gridColumn4, gridColumn5, gridColumn6, gridColumn7, gridColumn8, gridColumn9, gridColumn10, gridColumn11, gridColumn12, gridColumn13 });
            gridView1.GridControl = dgvInfo;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsBehavior.ReadOnly = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.FocusedRowObjectChanged += gridView1_FocusedRowObjectChanged;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "服务商";
            gridColumn1.FieldName = "name";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn1.Width = 54;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "API地址";
            gridColumn2.FieldName = "url";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 2;
            gridColumn2.Width = 113;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "备注";
            gridColumn3.FieldName = "remark";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 12;
            gridColumn3.Width = 58;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "联系人";
            gridColumn4.FieldName = "contact";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 4;
            gridColumn4.Width = 37;
            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "地址";
            gridColumn5.FieldName = "address";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 6;
            gridColumn5.Width = 38;
            // 
            // gridColumn6
            // 
            gridColumn6.Caption = "电话";
            gridColumn6.FieldName = "phone";
            gridColumn6.Name = "gridColumn6";
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 5;
            gridColumn6.Width = 53;
            // 
            // gridColumn7
            // 
            gridColumn7.Caption = "邮编";
            gridColumn7.FieldName = "zipcode";
            gridColumn7.Name = "gridColumn7";
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 10;
            gridColumn7.Width = 26;
            // 
            // gridColumn8
            // 
            gridColumn8.Caption = "发件人账号";
            gridColumn8.FieldName = "sender_account";
            gridColumn8.Name = "gridColumn8";
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 1;
            gridColumn8.Width = 55;
            // 
            // gridColumn9
            // 
            gridColumn9.Caption = "固定发件信息";
            gridColumn9.ColumnEdit = repositoryItemCheckEdit1;
            gridColumn9.FieldName = "is_fixed_sender";
            gridColumn9.Name = "gridColumn9";
            gridColumn9.Visible = true;
            gridColumn9.VisibleIndex = 3;
            gridColumn9.Width = 60;
            // 
            // repositoryItemCheckEdit1
            // 
            repositoryItemCheckEdit1.AutoHeight = false;
            repositoryItemCheckEdit1.Caption = "Check";
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // gridColumn10
            // 
            gridColumn10.Caption = "国家二字码";
            gridColumn10.FieldName = "countrycode";
            gridColumn10.Name = "gridColumn10";
            gridColumn10.Visible = true;
            gridColumn10.VisibleIndex = 7;
            gridColumn10.Width = 72;
            // 
            // gridColumn11
            // 
            gridColumn11.Caption = "省州代码";
            gridColumn11.FieldName = "provincecode";
            gridColumn11.Name = "gridColumn11";
            gridColumn11.Visible = true;
            gridColumn11.VisibleIndex = 8;
            gridColumn11.Width = 41;
            // 
            // gridColumn12
            // 
            gridColumn12.Caption = "城市";
            gridColumn12.FieldName = "city";
            gridColumn12.Name = "gridColumn12";
            gridColumn12.Visible = true;
            gridColumn12.VisibleIndex = 9;
            gridColumn12.Width = 41;
            // 
            // gridColumn13
            // 
            gridColumn13.Caption = "邮箱";
            gridColumn13.FieldName = "email";
            gridColumn13.Name = "gridColumn13";
            gridColumn13.Visible = true;
            gridColumn13.VisibleIndex = 11;
            gridColumn13.Width = 63;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "Root";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { emptySpaceItem2, layoutControlItem3, layoutControlItem4, layoutControlItem1, layoutControlItem2, layoutControlItem6, emptySpaceItem1, layoutControlItem7, layoutControlItem8, layoutControlItem10, splitterItem1, layoutControlItem11, layoutControlItem5 });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new System.Drawing.Size(1218, 658);
            layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            emptySpaceItem2.Location = new System.Drawing.Point(592, 70);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(606, 26);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = standaloneBarDockControl1;
            layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            layoutControlItem3.Location = new System.Drawing.Point(0, 96);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(697, 28);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = dgvInfo;
            layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            layoutControlItem4.Location = new System.Drawing.Point(0, 124);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(697, 490);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = txtname;
            layoutControlItem1.CustomizationFormText = "api服务商";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(471, 24);
            layoutControlItem1.Text = "服务商";
            layoutControlItem1.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = btnQuery;
            layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            layoutControlItem2.Location = new System.Drawing.Point(471, 70);
            layoutControlItem2.MaxSize = new System.Drawing.Size(121, 26);
            layoutControlItem2.MinSize = new System.Drawing.Size(121, 26);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(121, 26);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = txturl;
            layoutControlItem6.CustomizationFormText = "API地址";
            layoutControlItem6.Location = new System.Drawing.Point(0, 72);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(471, 24);
            layoutControlItem6.Text = "API地址";
            layoutControlItem6.TextSize = new System.Drawing.Size(60, 14);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new System.Drawing.Point(471, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(727, 70);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = txtcontact;
            layoutControlItem7.CustomizationFormText = "联系人";
            layoutControlItem7.Location = new System.Drawing.Point(0, 24);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(471, 24);
            layoutControlItem7.Text = "联系人";
            layoutControlItem7.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = txtsender_account;
            layoutControlItem8.CustomizationFormText = "发件人账号";
            layoutControlItem8.Location = new System.Drawing.Point(0, 48);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(471, 24);
            layoutControlItem8.Text = "发件人账号";
            layoutControlItem8.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = standaloneBarDockControl2;
            layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            layoutControlItem10.Location = new System.Drawing.Point(702, 96);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(496, 35);
            layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem10.TextVisible = false;
            // 
            // splitterItem1
            // 
            splitterItem1.AllowHotTrack = true;
            splitterItem1.CustomizationFormText = "splitterItem1";
            splitterItem1.Location = new System.Drawing.Point(697, 96);
            splitterItem1.Name = "splitterItem1";
            splitterItem1.Size = new System.Drawing.Size(5, 542);
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = dgvChannel;
            layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            layoutControlItem11.Location = new System.Drawing.Point(702, 131);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(496, 507);
            layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = pager1;
            layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            layoutControlItem5.Location = new System.Drawing.Point(0, 614);
            layoutControlItem5.MaxSize = new System.Drawing.Size(0, 24);
            layoutControlItem5.MinSize = new System.Drawing.Size(104, 24);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(697, 24);
            layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // bar3
            // 
            bar3.BarName = "Custom 3";
            bar3.DockCol = 0;
            bar3.DockRow = 0;
            bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            bar3.FloatLocation = new System.Drawing.Point(559, 227);
            bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, bbiAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, bbiUpdate, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItem3, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph) });
            bar3.OptionsBar.DisableClose = true;
            bar3.OptionsBar.DisableCustomization = true;
            bar3.OptionsBar.DrawBorder = false;
            bar3.OptionsBar.DrawDragBorder = false;
            bar3.OptionsBar.MultiLine = true;
            bar3.OptionsBar.UseWholeRow = true;
            bar3.StandaloneBarDockControl = standaloneBarDockControl1;
            bar3.Text = "Custom 3";
            // 
            // bar4
            // 
            bar4.BarName = "Custom 3";
            bar4.DockCol = 0;
            bar4.DockRow = 0;
            bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            bar4.FloatLocation = new System.Drawing.Point(559, 227);
            bar4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, bbiAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, bbiUpdate, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItem3, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph) });
            bar4.OptionsBar.DisableClose = true;
            bar4.OptionsBar.DisableCustomization = true;
            bar4.OptionsBar.DrawBorder = false;
            bar4.OptionsBar.DrawDragBorder = false;
            bar4.OptionsBar.MultiLine = true;
            bar4.OptionsBar.UseWholeRow = true;
            bar4.StandaloneBarDockControl = standaloneBarDockControl1;
            bar4.Text = "Custom 3";
            // 
            // gridColumn23
            // 
            gridColumn23.Caption = "渠道类别";
            gridColumn23.FieldName = "channel_type";
            gridColumn23.Name = "gridColumn23";
            gridColumn23.Visible = true;
            gridColumn23.VisibleIndex = 5;
            // 
            // frmProvider
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1218, 658);
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmProvider";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "服务商管理";
            Load += frmApiManager_Load;
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvChannel).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtsender_account.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtcontact.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txturl.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtname.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}

namespace xml.Express
{
    partial class frmExpressAudit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExpressAudit));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.txtacquire_type = new DevExpress.XtraEditors.RadioGroup();
            this.txticid = new GlobalControl.CustomGridLookUpEdit();
            this.customGridView4 = new GlobalControl.CustomGridView();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbckey = new GlobalControl.CustomGridLookUpEdit();
            this.customGridView1 = new GlobalControl.CustomGridView();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtcnum = new DevExpress.XtraEditors.TextEdit();
            this.btnNo = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.dtcreate_time_max = new DevExpress.XtraEditors.DateEdit();
            this.dtcreate_time_min = new DevExpress.XtraEditors.DateEdit();
            this.btnAutoAuditOrder = new DevExpress.XtraEditors.SimpleButton();
            this.txtproduct_code = new GlobalControl.CustomGridLookUpEdit();
            this.customGridLookUpEdit3View = new GlobalControl.CustomGridView();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtdeclared_value_max = new GlobalControl.UserSpinEdit();
            this.txtdeclared_value_min = new GlobalControl.UserSpinEdit();
            this.txtreciver_countrycode = new GlobalControl.CustomGridLookUpEdit();
            this.customGridLookUpEdit2View = new GlobalControl.CustomGridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtcreate_user_id = new GlobalControl.CustomGridLookUpEdit();
            this.customGridLookUpEdit1View = new GlobalControl.CustomGridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ucPictureViewer1 = new xml.Express.Controls.Audit.ucPictureViewer();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.txtcaddrfrom = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tmKeepOnLine = new System.Windows.Forms.Timer(this.components);
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.hideContainerRight = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.ucHistoryList1 = new xml.Express.Controls.Audit.ucHistoryList();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtacquire_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txticid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbckey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcnum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtcreate_time_max.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtcreate_time_max.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtcreate_time_min.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtcreate_time_min.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtproduct_code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit3View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdeclared_value_max.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdeclared_value_min.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtreciver_countrycode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit2View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcreate_user_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcaddrfrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.hideContainerRight.SuspendLayout();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnNext);
            this.layoutControl1.Controls.Add(this.txtacquire_type);
            this.layoutControl1.Controls.Add(this.txticid);
            this.layoutControl1.Controls.Add(this.cbckey);
            this.layoutControl1.Controls.Add(this.txtcnum);
            this.layoutControl1.Controls.Add(this.btnNo);
            this.layoutControl1.Controls.Add(this.btnOk);
            this.layoutControl1.Controls.Add(this.dtcreate_time_max);
            this.layoutControl1.Controls.Add(this.dtcreate_time_min);
            this.layoutControl1.Controls.Add(this.btnAutoAuditOrder);
            this.layoutControl1.Controls.Add(this.txtproduct_code);
            this.layoutControl1.Controls.Add(this.txtdeclared_value_max);
            this.layoutControl1.Controls.Add(this.txtdeclared_value_min);
            this.layoutControl1.Controls.Add(this.txtreciver_countrycode);
            this.layoutControl1.Controls.Add(this.txtcreate_user_id);
            this.layoutControl1.Controls.Add(this.ucPictureViewer1);
            this.layoutControl1.Controls.Add(this.webBrowser1);
            this.layoutControl1.Controls.Add(this.txtcaddrfrom);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(784, 487, 650, 400);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1289, 871);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(658, 833);
            this.btnNext.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(218, 24);
            this.btnNext.StyleController = this.layoutControl1;
            this.btnNext.TabIndex = 13;
            this.btnNext.Text = "下一票(Ctrl+N)";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // txtacquire_type
            // 
            this.txtacquire_type.EditValue = 0;
            this.txtacquire_type.Location = new System.Drawing.Point(88, 127);
            this.txtacquire_type.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtacquire_type.Name = "txtacquire_type";
            this.txtacquire_type.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "未审"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "全部")});
            this.txtacquire_type.Size = new System.Drawing.Size(313, 31);
            this.txtacquire_type.StyleController = this.layoutControl1;
            this.txtacquire_type.TabIndex = 7;
            // 
            // txticid
            // 
            this.txticid.AutoProcessNewValue = false;
            this.txticid.Location = new System.Drawing.Point(480, 99);
            this.txticid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txticid.Name = "txticid";
            this.txticid.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txticid.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txticid.Properties.ImmediatePopup = true;
            this.txticid.Properties.NullText = "";
            this.txticid.Properties.PopupView = this.customGridView4;
            this.txticid.Properties.ShowFooter = false;
            this.txticid.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txticid.Size = new System.Drawing.Size(343, 24);
            this.txticid.StyleController = this.layoutControl1;
            this.txticid.TabIndex = 6;
            // 
            // customGridView4
            // 
            this.customGridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn26,
            this.gridColumn27});
            this.customGridView4.DetailHeight = 425;
            this.customGridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView4.Name = "customGridView4";
            this.customGridView4.OptionsEditForm.PopupEditFormWidth = 914;
            this.customGridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView4.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "账号";
            this.gridColumn26.FieldName = "caccount";
            this.gridColumn26.MinWidth = 23;
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 0;
            this.gridColumn26.Width = 86;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "客户名";
            this.gridColumn27.FieldName = "cunitname";
            this.gridColumn27.MinWidth = 23;
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 1;
            this.gridColumn27.Width = 86;
            // 
            // cbckey
            // 
            this.cbckey.AutoProcessNewValue = false;
            this.cbckey.Location = new System.Drawing.Point(710, 14);
            this.cbckey.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbckey.Name = "cbckey";
            this.cbckey.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbckey.Properties.NullText = "";
            this.cbckey.Properties.PopupSizeable = false;
            this.cbckey.Properties.PopupView = this.customGridView1;
            this.cbckey.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbckey.Size = new System.Drawing.Size(113, 24);
            this.cbckey.StyleController = this.layoutControl1;
            this.cbckey.TabIndex = 7;
            // 
            // customGridView1
            // 
            this.customGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn9});
            this.customGridView1.DetailHeight = 425;
            this.customGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView1.Name = "customGridView1";
            this.customGridView1.OptionsEditForm.PopupEditFormWidth = 914;
            this.customGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "服务商";
            this.gridColumn9.FieldName = "className";
            this.gridColumn9.MinWidth = 23;
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 0;
            this.gridColumn9.Width = 86;
            // 
            // txtcnum
            // 
            this.txtcnum.Location = new System.Drawing.Point(88, 14);
            this.txtcnum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtcnum.Name = "txtcnum";
            this.txtcnum.Size = new System.Drawing.Size(313, 24);
            this.txtcnum.StyleController = this.layoutControl1;
            this.txtcnum.TabIndex = 0;
            // 
            // btnNo
            // 
            this.btnNo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNo.ImageOptions.Image")));
            this.btnNo.Location = new System.Drawing.Point(1072, 833);
            this.btnNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(204, 24);
            this.btnNo.StyleController = this.layoutControl1;
            this.btnNo.TabIndex = 15;
            this.btnNo.Text = "审核不通过(Ctrl+F9)";
            this.btnNo.Click += new System.EventHandler(this.btnNo_Click);
            // 
            // btnOk
            // 
            this.btnOk.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.ImageOptions.Image")));
            this.btnOk.Location = new System.Drawing.Point(880, 833);
            this.btnOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(188, 24);
            this.btnOk.StyleController = this.layoutControl1;
            this.btnOk.TabIndex = 14;
            this.btnOk.Text = "审核通过(Ctrl+F8)";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // dtcreate_time_max
            // 
            this.dtcreate_time_max.EditValue = null;
            this.dtcreate_time_max.Location = new System.Drawing.Point(257, 70);
            this.dtcreate_time_max.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtcreate_time_max.Name = "dtcreate_time_max";
            this.dtcreate_time_max.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtcreate_time_max.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtcreate_time_max.Properties.DisplayFormat.FormatString = "yyy-MM-dd HH:mm:ss";
            this.dtcreate_time_max.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtcreate_time_max.Properties.EditFormat.FormatString = "yyy-MM-dd HH:mm:ss";
            this.dtcreate_time_max.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtcreate_time_max.Properties.Mask.EditMask = "yyy-MM-dd HH:mm:ss";
            this.dtcreate_time_max.Size = new System.Drawing.Size(144, 24);
            this.dtcreate_time_max.StyleController = this.layoutControl1;
            this.dtcreate_time_max.TabIndex = 3;
            // 
            // dtcreate_time_min
            // 
            this.dtcreate_time_min.EditValue = null;
            this.dtcreate_time_min.Location = new System.Drawing.Point(88, 70);
            this.dtcreate_time_min.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtcreate_time_min.Name = "dtcreate_time_min";
            this.dtcreate_time_min.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtcreate_time_min.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtcreate_time_min.Properties.DisplayFormat.FormatString = "yyy-MM-dd HH:mm:ss";
            this.dtcreate_time_min.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtcreate_time_min.Properties.EditFormat.FormatString = "yyy-MM-dd HH:mm:ss";
            this.dtcreate_time_min.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtcreate_time_min.Properties.Mask.EditMask = "yyy-MM-dd HH:mm:ss";
            this.dtcreate_time_min.Size = new System.Drawing.Size(146, 24);
            this.dtcreate_time_min.StyleController = this.layoutControl1;
            this.dtcreate_time_min.TabIndex = 2;
            // 
            // btnAutoAuditOrder
            // 
            this.btnAutoAuditOrder.Location = new System.Drawing.Point(405, 127);
            this.btnAutoAuditOrder.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAutoAuditOrder.Name = "btnAutoAuditOrder";
            this.btnAutoAuditOrder.Size = new System.Drawing.Size(152, 31);
            this.btnAutoAuditOrder.StyleController = this.layoutControl1;
            this.btnAutoAuditOrder.TabIndex = 8;
            this.btnAutoAuditOrder.Text = "取单(F4)";
            this.btnAutoAuditOrder.Click += new System.EventHandler(this.btnAutoAuditOrder_Click);
            // 
            // txtproduct_code
            // 
            this.txtproduct_code.AutoProcessNewValue = false;
            this.txtproduct_code.Location = new System.Drawing.Point(480, 42);
            this.txtproduct_code.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtproduct_code.Name = "txtproduct_code";
            this.txtproduct_code.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtproduct_code.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtproduct_code.Properties.ImmediatePopup = true;
            this.txtproduct_code.Properties.NullText = "";
            this.txtproduct_code.Properties.PopupView = this.customGridLookUpEdit3View;
            this.txtproduct_code.Properties.ShowFooter = false;
            this.txtproduct_code.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtproduct_code.Size = new System.Drawing.Size(343, 24);
            this.txtproduct_code.StyleController = this.layoutControl1;
            this.txtproduct_code.TabIndex = 8;
            // 
            // customGridLookUpEdit3View
            // 
            this.customGridLookUpEdit3View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn8});
            this.customGridLookUpEdit3View.DetailHeight = 425;
            this.customGridLookUpEdit3View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridLookUpEdit3View.Name = "customGridLookUpEdit3View";
            this.customGridLookUpEdit3View.OptionsEditForm.PopupEditFormWidth = 914;
            this.customGridLookUpEdit3View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridLookUpEdit3View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "收货产品";
            this.gridColumn8.FieldName = "cemskind";
            this.gridColumn8.MinWidth = 23;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 0;
            this.gridColumn8.Width = 86;
            // 
            // txtdeclared_value_max
            // 
            this.txtdeclared_value_max.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtdeclared_value_max.Location = new System.Drawing.Point(257, 99);
            this.txtdeclared_value_max.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtdeclared_value_max.Name = "txtdeclared_value_max";
            this.txtdeclared_value_max.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtdeclared_value_max.Properties.MaxValue = new decimal(new int[] {
            268435455,
            1042612833,
            542101086,
            0});
            this.txtdeclared_value_max.Size = new System.Drawing.Size(144, 24);
            this.txtdeclared_value_max.StyleController = this.layoutControl1;
            this.txtdeclared_value_max.TabIndex = 5;
            // 
            // txtdeclared_value_min
            // 
            this.txtdeclared_value_min.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtdeclared_value_min.Location = new System.Drawing.Point(88, 99);
            this.txtdeclared_value_min.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtdeclared_value_min.Name = "txtdeclared_value_min";
            this.txtdeclared_value_min.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtdeclared_value_min.Properties.MaxValue = new decimal(new int[] {
            268435455,
            1042612833,
            542101086,
            0});
            this.txtdeclared_value_min.Size = new System.Drawing.Size(146, 24);
            this.txtdeclared_value_min.StyleController = this.layoutControl1;
            this.txtdeclared_value_min.TabIndex = 4;
            // 
            // txtreciver_countrycode
            // 
            this.txtreciver_countrycode.AutoProcessNewValue = false;
            this.txtreciver_countrycode.Location = new System.Drawing.Point(480, 70);
            this.txtreciver_countrycode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtreciver_countrycode.Name = "txtreciver_countrycode";
            this.txtreciver_countrycode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtreciver_countrycode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtreciver_countrycode.Properties.ImmediatePopup = true;
            this.txtreciver_countrycode.Properties.NullText = "";
            this.txtreciver_countrycode.Properties.PopupView = this.customGridLookUpEdit2View;
            this.txtreciver_countrycode.Properties.ShowFooter = false;
            this.txtreciver_countrycode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtreciver_countrycode.Size = new System.Drawing.Size(343, 24);
            this.txtreciver_countrycode.StyleController = this.layoutControl1;
            this.txtreciver_countrycode.TabIndex = 9;
            // 
            // customGridLookUpEdit2View
            // 
            this.customGridLookUpEdit2View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6,
            this.gridColumn7});
            this.customGridLookUpEdit2View.DetailHeight = 425;
            this.customGridLookUpEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridLookUpEdit2View.Name = "customGridLookUpEdit2View";
            this.customGridLookUpEdit2View.OptionsEditForm.PopupEditFormWidth = 914;
            this.customGridLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridLookUpEdit2View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "国家二字码";
            this.gridColumn6.FieldName = "ccode";
            this.gridColumn6.MinWidth = 23;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            this.gridColumn6.Width = 86;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "国家名";
            this.gridColumn7.FieldName = "carea";
            this.gridColumn7.MinWidth = 23;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 1;
            this.gridColumn7.Width = 86;
            // 
            // txtcreate_user_id
            // 
            this.txtcreate_user_id.AutoProcessNewValue = false;
            this.txtcreate_user_id.Location = new System.Drawing.Point(88, 42);
            this.txtcreate_user_id.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtcreate_user_id.Name = "txtcreate_user_id";
            this.txtcreate_user_id.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtcreate_user_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtcreate_user_id.Properties.ImmediatePopup = true;
            this.txtcreate_user_id.Properties.NullText = "";
            this.txtcreate_user_id.Properties.PopupView = this.customGridLookUpEdit1View;
            this.txtcreate_user_id.Properties.ShowFooter = false;
            this.txtcreate_user_id.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtcreate_user_id.Size = new System.Drawing.Size(313, 24);
            this.txtcreate_user_id.StyleController = this.layoutControl1;
            this.txtcreate_user_id.TabIndex = 1;
            // 
            // customGridLookUpEdit1View
            // 
            this.customGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5});
            this.customGridLookUpEdit1View.DetailHeight = 425;
            this.customGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridLookUpEdit1View.Name = "customGridLookUpEdit1View";
            this.customGridLookUpEdit1View.OptionsEditForm.PopupEditFormWidth = 914;
            this.customGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "打单人";
            this.gridColumn5.FieldName = "RealName";
            this.gridColumn5.MinWidth = 23;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            this.gridColumn5.Width = 86;
            // 
            // ucPictureViewer1
            // 
            this.ucPictureViewer1.Location = new System.Drawing.Point(574, 162);
            this.ucPictureViewer1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ucPictureViewer1.Name = "ucPictureViewer1";
            this.ucPictureViewer1.Size = new System.Drawing.Size(702, 667);
            this.ucPictureViewer1.TabIndex = 5;
            this.ucPictureViewer1.TabStop = false;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(13, 162);
            this.webBrowser1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(23, 24);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(552, 667);
            this.webBrowser1.TabIndex = 4;
            this.webBrowser1.TabStop = false;
            this.webBrowser1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.webBrowser1_PreviewKeyDown);
            // 
            // txtcaddrfrom
            // 
            this.txtcaddrfrom.Location = new System.Drawing.Point(480, 14);
            this.txtcaddrfrom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtcaddrfrom.Name = "txtcaddrfrom";
            this.txtcaddrfrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtcaddrfrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtcaddrfrom.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtcaddrfrom.Size = new System.Drawing.Size(151, 24);
            this.txtcaddrfrom.StyleController = this.layoutControl1;
            this.txtcaddrfrom.TabIndex = 6;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.splitterItem1,
            this.layoutControlItem3,
            this.emptySpaceItem2,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem4,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.emptySpaceItem3,
            this.layoutControlItem8,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.emptySpaceItem1,
            this.layoutControlItem11,
            this.layoutControlItem15,
            this.layoutControlItem14,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem18});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1289, 871);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.webBrowser1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 148);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(556, 671);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.ucPictureViewer1;
            this.layoutControlItem2.Location = new System.Drawing.Point(561, 148);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(706, 671);
            this.layoutControlItem2.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.Location = new System.Drawing.Point(556, 148);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(5, 671);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtcreate_user_id;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(392, 28);
            this.layoutControlItem3.Text = "打单人";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(70, 17);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(814, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(453, 148);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtdeclared_value_min;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 85);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(225, 28);
            this.layoutControlItem5.Text = "申报价值";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(70, 17);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtdeclared_value_max;
            this.layoutControlItem6.Location = new System.Drawing.Point(225, 85);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(167, 28);
            this.layoutControlItem6.Text = "至";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(14, 17);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtproduct_code;
            this.layoutControlItem7.Location = new System.Drawing.Point(392, 28);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(422, 28);
            this.layoutControlItem7.Text = "收货产品";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(70, 17);
            this.layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtreciver_countrycode;
            this.layoutControlItem4.Location = new System.Drawing.Point(392, 56);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(134, 29);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(422, 29);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "目的地国家";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(70, 17);
            this.layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.dtcreate_time_min;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(225, 29);
            this.layoutControlItem9.Text = "打单时间";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(70, 17);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.dtcreate_time_max;
            this.layoutControlItem10.Location = new System.Drawing.Point(225, 56);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(167, 29);
            this.layoutControlItem10.Text = "至";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(14, 17);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(548, 113);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(266, 35);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnAutoAuditOrder;
            this.layoutControlItem8.Location = new System.Drawing.Point(392, 113);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(69, 32);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(156, 35);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.btnOk;
            this.layoutControlItem12.Location = new System.Drawing.Point(867, 819);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(192, 28);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.btnNo;
            this.layoutControlItem13.Location = new System.Drawing.Point(1059, 819);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(208, 28);
            this.layoutControlItem13.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 819);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(645, 28);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtcnum;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(392, 28);
            this.layoutControlItem11.Text = "内单号";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(70, 17);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.cbckey;
            this.layoutControlItem15.Location = new System.Drawing.Point(622, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(192, 28);
            this.layoutControlItem15.Text = "服务商";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(70, 17);
            this.layoutControlItem15.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtcaddrfrom;
            this.layoutControlItem14.Location = new System.Drawing.Point(392, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(230, 28);
            this.layoutControlItem14.Text = "站点";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(70, 17);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.txticid;
            this.layoutControlItem16.Location = new System.Drawing.Point(392, 85);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(422, 28);
            this.layoutControlItem16.Text = "客户";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(70, 17);
            this.layoutControlItem16.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.txtacquire_type;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 113);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(0, 35);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(134, 35);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(392, 35);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.Text = "取单模式";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(70, 17);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.btnNext;
            this.layoutControlItem18.Location = new System.Drawing.Point(645, 819);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(222, 28);
            this.layoutControlItem18.TextVisible = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "收货产品";
            this.gridColumn2.FieldName = "cemskind";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "二字码";
            this.gridColumn3.FieldName = "ccode";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "国家名";
            this.gridColumn4.FieldName = "carea";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "用户名";
            this.gridColumn1.FieldName = "RealName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // tmKeepOnLine
            // 
            this.tmKeepOnLine.Enabled = true;
            this.tmKeepOnLine.Interval = 60000;
            this.tmKeepOnLine.Tick += new System.EventHandler(this.tmKeepOnLine_Tick);
            // 
            // dockManager1
            // 
            this.dockManager1.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerRight});
            this.dockManager1.DockingOptions.ShowCloseButton = false;
            this.dockManager1.Form = this;
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar"});
            // 
            // hideContainerRight
            // 
            this.hideContainerRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.hideContainerRight.Controls.Add(this.dockPanel1);
            this.hideContainerRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.hideContainerRight.Location = new System.Drawing.Point(1289, 0);
            this.hideContainerRight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.hideContainerRight.Name = "hideContainerRight";
            this.hideContainerRight.Size = new System.Drawing.Size(23, 871);
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel1.ID = new System.Guid("4eeb4e3a-2c42-420c-a5ee-7d26bd3cb3e1");
            this.dockPanel1.Location = new System.Drawing.Point(813, 0);
            this.dockPanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(417, 200);
            this.dockPanel1.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel1.SavedIndex = 0;
            this.dockPanel1.Size = new System.Drawing.Size(477, 871);
            this.dockPanel1.Text = "审核日志";
            this.dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.ucHistoryList1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(6, 28);
            this.dockPanel1_Container.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(466, 838);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // ucHistoryList1
            // 
            this.ucHistoryList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucHistoryList1.Location = new System.Drawing.Point(0, 0);
            this.ucHistoryList1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ucHistoryList1.Name = "ucHistoryList1";
            this.ucHistoryList1.Size = new System.Drawing.Size(466, 838);
            this.ucHistoryList1.TabIndex = 0;
            // 
            // frmExpressAudit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1312, 871);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.hideContainerRight);
            this.IconOptions.ShowIcon = false;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmExpressAudit";
            this.Text = " ";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmExpressAudit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtacquire_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txticid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbckey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcnum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtcreate_time_max.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtcreate_time_max.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtcreate_time_min.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtcreate_time_min.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtproduct_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit3View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdeclared_value_max.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdeclared_value_min.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtreciver_countrycode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcreate_user_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcaddrfrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.hideContainerRight.ResumeLayout(false);
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private xml.Express.Controls.Audit.ucPictureViewer ucPictureViewer1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraEditors.SimpleButton btnAutoAuditOrder;
        private GlobalControl.CustomGridLookUpEdit txtproduct_code;
        private GlobalControl.CustomGridView customGridLookUpEdit3View;
        private GlobalControl.UserSpinEdit txtdeclared_value_max;
        private GlobalControl.UserSpinEdit txtdeclared_value_min;
        private GlobalControl.CustomGridLookUpEdit txtreciver_countrycode;
        private GlobalControl.CustomGridView customGridLookUpEdit2View;
        private GlobalControl.CustomGridLookUpEdit txtcreate_user_id;
        private GlobalControl.CustomGridView customGridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.DateEdit dtcreate_time_max;
        private DevExpress.XtraEditors.DateEdit dtcreate_time_min;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.SimpleButton btnNo;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.Windows.Forms.Timer tmKeepOnLine;
        private DevExpress.XtraEditors.TextEdit txtcnum;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private GlobalControl.CustomGridLookUpEdit cbckey;
        private GlobalControl.CustomGridView customGridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private xml.Express.Controls.Audit.ucHistoryList ucHistoryList1;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerRight;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraEditors.RadioGroup txtacquire_type;
        private GlobalControl.CustomGridLookUpEdit txticid;
        private GlobalControl.CustomGridView customGridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtcaddrfrom;
    }
}

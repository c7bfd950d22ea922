namespace xml.Business
{
    partial class frmSPChannelEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            GlobalControl.ValidateExtender.RegexContext regexContext1 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext2 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext3 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext4 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext5 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext6 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext7 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext8 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext9 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext10 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext11 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext12 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext13 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext14 = new GlobalControl.ValidateExtender.RegexContext();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.txtchannel_type = new GlobalControl.CustomGridLookUpEdit();
            this.customGridView5 = new GlobalControl.CustomGridView();
            this.txtprice_zone_type = new GlobalControl.CustomGridLookUpEdit();
            this.customGridView1 = new GlobalControl.CustomGridView();
            this.txtdefault_api_service_name = new DevExpress.XtraEditors.TextEdit();
            this.txtdefault_api_service_code = new DevExpress.XtraEditors.TextEdit();
            this.btnPullProvierChannel = new DevExpress.XtraEditors.SimpleButton();
            this.txtnot_verify_declared_value = new DevExpress.XtraEditors.CheckEdit();
            this.txtnot_print_invoice = new DevExpress.XtraEditors.CheckEdit();
            this.txtrequired_volume = new DevExpress.XtraEditors.CheckEdit();
            this.txtlabel_pagezise = new GlobalControl.CustomGridLookUpEdit();
            this.customGridView9 = new GlobalControl.CustomGridView();
            this.txtchannelname = new DevExpress.XtraEditors.TextEdit();
            this.txtapi_productcode = new DevExpress.XtraEditors.TextEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.txtchannel_type_second = new GlobalControl.CustomGridLookUpEdit();
            this.customGridLookUpEdit4View = new GlobalControl.CustomGridView();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyPullSPChannel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.userDXValidateExtender1 = new GlobalControl.ValidateExtender.UserDXValidateExtender();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtchannel_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtprice_zone_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdefault_api_service_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdefault_api_service_code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtnot_verify_declared_value.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtnot_print_invoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtrequired_volume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtlabel_pagezise.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtchannelname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtapi_productcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtchannel_type_second.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit4View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyPullSPChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(538, 264);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(538, 264);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 217);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(240, 27);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.txtchannel_type);
            this.layoutControl2.Controls.Add(this.txtprice_zone_type);
            this.layoutControl2.Controls.Add(this.txtdefault_api_service_name);
            this.layoutControl2.Controls.Add(this.txtdefault_api_service_code);
            this.layoutControl2.Controls.Add(this.btnPullProvierChannel);
            this.layoutControl2.Controls.Add(this.txtnot_verify_declared_value);
            this.layoutControl2.Controls.Add(this.txtnot_print_invoice);
            this.layoutControl2.Controls.Add(this.txtrequired_volume);
            this.layoutControl2.Controls.Add(this.txtlabel_pagezise);
            this.layoutControl2.Controls.Add(this.txtchannelname);
            this.layoutControl2.Controls.Add(this.txtapi_productcode);
            this.layoutControl2.Controls.Add(this.btnCancel);
            this.layoutControl2.Controls.Add(this.btnOk);
            this.layoutControl2.Controls.Add(this.txtchannel_type_second);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(578, 225, 650, 400);
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(538, 264);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // txtchannel_type
            // 
            this.txtchannel_type.AutoProcessNewValue = false;
            regexContext1.EmptyMsg = null;
            regexContext1.ErrMsg = null;
            regexContext1.RegexExpression = null;
            regexContext1.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtchannel_type, regexContext1);
            this.txtchannel_type.Location = new System.Drawing.Point(106, 158);
            this.txtchannel_type.Name = "txtchannel_type";
            this.txtchannel_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtchannel_type.Properties.NullText = "";
            this.txtchannel_type.Properties.PopupView = this.customGridView5;
            this.txtchannel_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtchannel_type.Size = new System.Drawing.Size(420, 20);
            this.txtchannel_type.StyleController = this.layoutControl2;
            this.txtchannel_type.TabIndex = 6;
            this.txtchannel_type.TabStop = false;
            // 
            // customGridView5
            // 
            this.customGridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5});
            this.customGridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView5.Name = "customGridView5";
            this.customGridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView5.OptionsView.ShowGroupPanel = false;
            // 
            // txtprice_zone_type
            // 
            this.txtprice_zone_type.AutoProcessNewValue = false;
            regexContext2.AllowEmpty = false;
            regexContext2.EmptyMsg = "请至少选择一个";
            regexContext2.ErrMsg = null;
            regexContext2.RegexExpression = null;
            regexContext2.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtprice_zone_type, regexContext2);
            this.txtprice_zone_type.Location = new System.Drawing.Point(106, 110);
            this.txtprice_zone_type.Name = "txtprice_zone_type";
            this.txtprice_zone_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtprice_zone_type.Properties.NullText = "";
            this.txtprice_zone_type.Properties.PopupView = this.customGridView1;
            this.txtprice_zone_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtprice_zone_type.Size = new System.Drawing.Size(420, 20);
            this.txtprice_zone_type.StyleController = this.layoutControl2;
            this.txtprice_zone_type.TabIndex = 4;
            this.txtprice_zone_type.TabStop = false;
            // 
            // customGridView1
            // 
            this.customGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2});
            this.customGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView1.Name = "customGridView1";
            this.customGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // txtdefault_api_service_name
            // 
            regexContext3.EmptyMsg = null;
            regexContext3.ErrMsg = null;
            regexContext3.RegexExpression = null;
            regexContext3.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtdefault_api_service_name, regexContext3);
            this.txtdefault_api_service_name.Location = new System.Drawing.Point(106, 86);
            this.txtdefault_api_service_name.Name = "txtdefault_api_service_name";
            this.txtdefault_api_service_name.Size = new System.Drawing.Size(420, 20);
            this.txtdefault_api_service_name.StyleController = this.layoutControl2;
            this.txtdefault_api_service_name.TabIndex = 3;
            // 
            // txtdefault_api_service_code
            // 
            regexContext4.EmptyMsg = null;
            regexContext4.ErrMsg = null;
            regexContext4.RegexExpression = null;
            regexContext4.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtdefault_api_service_code, regexContext4);
            this.txtdefault_api_service_code.Location = new System.Drawing.Point(106, 62);
            this.txtdefault_api_service_code.Name = "txtdefault_api_service_code";
            this.txtdefault_api_service_code.Size = new System.Drawing.Size(420, 20);
            this.txtdefault_api_service_code.StyleController = this.layoutControl2;
            this.txtdefault_api_service_code.TabIndex = 2;
            // 
            // btnPullProvierChannel
            // 
            regexContext5.EmptyMsg = null;
            regexContext5.ErrMsg = null;
            regexContext5.RegexExpression = null;
            regexContext5.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.btnPullProvierChannel, regexContext5);
            this.btnPullProvierChannel.Location = new System.Drawing.Point(427, 36);
            this.btnPullProvierChannel.Name = "btnPullProvierChannel";
            this.btnPullProvierChannel.Size = new System.Drawing.Size(99, 22);
            this.btnPullProvierChannel.StyleController = this.layoutControl2;
            this.btnPullProvierChannel.TabIndex = 47;
            this.btnPullProvierChannel.TabStop = false;
            this.btnPullProvierChannel.Text = "从服务商拉取";
            this.btnPullProvierChannel.Click += new System.EventHandler(this.btnPullProvierChannel_Click);
            // 
            // txtnot_verify_declared_value
            // 
            regexContext6.EmptyMsg = null;
            regexContext6.ErrMsg = null;
            regexContext6.RegexExpression = null;
            regexContext6.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtnot_verify_declared_value, regexContext6);
            this.txtnot_verify_declared_value.Location = new System.Drawing.Point(319, 206);
            this.txtnot_verify_declared_value.Name = "txtnot_verify_declared_value";
            this.txtnot_verify_declared_value.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.txtnot_verify_declared_value.Properties.Caption = "不验证快递系统申报价值";
            this.txtnot_verify_declared_value.Size = new System.Drawing.Size(207, 19);
            this.txtnot_verify_declared_value.StyleController = this.layoutControl2;
            this.txtnot_verify_declared_value.TabIndex = 19;
            // 
            // txtnot_print_invoice
            // 
            regexContext7.EmptyMsg = null;
            regexContext7.ErrMsg = null;
            regexContext7.RegexExpression = null;
            regexContext7.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtnot_print_invoice, regexContext7);
            this.txtnot_print_invoice.Location = new System.Drawing.Point(223, 206);
            this.txtnot_print_invoice.Name = "txtnot_print_invoice";
            this.txtnot_print_invoice.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.txtnot_print_invoice.Properties.Caption = "不打印发票";
            this.txtnot_print_invoice.Size = new System.Drawing.Size(83, 19);
            this.txtnot_print_invoice.StyleController = this.layoutControl2;
            this.txtnot_print_invoice.TabIndex = 18;
            // 
            // txtrequired_volume
            // 
            regexContext8.EmptyMsg = null;
            regexContext8.ErrMsg = null;
            regexContext8.RegexExpression = null;
            regexContext8.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtrequired_volume, regexContext8);
            this.txtrequired_volume.Location = new System.Drawing.Point(106, 206);
            this.txtrequired_volume.Name = "txtrequired_volume";
            this.txtrequired_volume.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.txtrequired_volume.Properties.Caption = "材积必填";
            this.txtrequired_volume.Size = new System.Drawing.Size(104, 19);
            this.txtrequired_volume.StyleController = this.layoutControl2;
            this.txtrequired_volume.TabIndex = 17;
            // 
            // txtlabel_pagezise
            // 
            this.txtlabel_pagezise.AutoProcessNewValue = false;
            regexContext9.AllowEmpty = false;
            regexContext9.EmptyMsg = "请至少选择一个";
            regexContext9.ErrMsg = null;
            regexContext9.RegexExpression = null;
            regexContext9.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtlabel_pagezise, regexContext9);
            this.txtlabel_pagezise.Location = new System.Drawing.Point(106, 134);
            this.txtlabel_pagezise.Name = "txtlabel_pagezise";
            this.txtlabel_pagezise.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtlabel_pagezise.Properties.NullText = "";
            this.txtlabel_pagezise.Properties.PopupView = this.customGridView9;
            this.txtlabel_pagezise.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtlabel_pagezise.Size = new System.Drawing.Size(420, 20);
            this.txtlabel_pagezise.StyleController = this.layoutControl2;
            this.txtlabel_pagezise.TabIndex = 5;
            this.txtlabel_pagezise.TabStop = false;
            // 
            // customGridView9
            // 
            this.customGridView9.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.customGridView9.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView9.Name = "customGridView9";
            this.customGridView9.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView9.OptionsView.ShowGroupPanel = false;
            // 
            // txtchannelname
            // 
            regexContext10.AllowEmpty = false;
            regexContext10.EmptyMsg = "不能为空";
            regexContext10.ErrMsg = null;
            regexContext10.RegexExpression = null;
            regexContext10.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtchannelname, regexContext10);
            this.txtchannelname.Location = new System.Drawing.Point(106, 12);
            this.txtchannelname.Name = "txtchannelname";
            this.txtchannelname.Size = new System.Drawing.Size(420, 20);
            this.txtchannelname.StyleController = this.layoutControl2;
            this.txtchannelname.TabIndex = 0;
            // 
            // txtapi_productcode
            // 
            regexContext11.AllowEmpty = false;
            regexContext11.EmptyMsg = "不能为空";
            regexContext11.ErrMsg = null;
            regexContext11.RegexExpression = null;
            regexContext11.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtapi_productcode, regexContext11);
            this.txtapi_productcode.Location = new System.Drawing.Point(106, 36);
            this.txtapi_productcode.Name = "txtapi_productcode";
            this.txtapi_productcode.Size = new System.Drawing.Size(317, 20);
            this.txtapi_productcode.StyleController = this.layoutControl2;
            this.txtapi_productcode.TabIndex = 1;
            // 
            // btnCancel
            // 
            regexContext12.EmptyMsg = null;
            regexContext12.ErrMsg = null;
            regexContext12.RegexExpression = null;
            regexContext12.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.btnCancel, regexContext12);
            this.btnCancel.Location = new System.Drawing.Point(391, 229);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(135, 23);
            this.btnCancel.StyleController = this.layoutControl2;
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            regexContext13.EmptyMsg = null;
            regexContext13.ErrMsg = null;
            regexContext13.RegexExpression = null;
            regexContext13.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.btnOk, regexContext13);
            this.btnOk.Location = new System.Drawing.Point(252, 229);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(135, 23);
            this.btnOk.StyleController = this.layoutControl2;
            this.btnOk.TabIndex = 20;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtchannel_type_second
            // 
            this.txtchannel_type_second.AutoProcessNewValue = false;
            regexContext14.EmptyMsg = null;
            regexContext14.ErrMsg = null;
            regexContext14.RegexExpression = null;
            regexContext14.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtchannel_type_second, regexContext14);
            this.txtchannel_type_second.Location = new System.Drawing.Point(106, 182);
            this.txtchannel_type_second.Name = "txtchannel_type_second";
            this.txtchannel_type_second.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtchannel_type_second.Properties.NullText = "";
            this.txtchannel_type_second.Properties.PopupView = this.customGridLookUpEdit4View;
            this.txtchannel_type_second.Properties.ShowFooter = false;
            this.txtchannel_type_second.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtchannel_type_second.Size = new System.Drawing.Size(420, 20);
            this.txtchannel_type_second.StyleController = this.layoutControl2;
            this.txtchannel_type_second.TabIndex = 48;
            // 
            // customGridLookUpEdit4View
            // 
            this.customGridLookUpEdit4View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6});
            this.customGridLookUpEdit4View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridLookUpEdit4View.Name = "customGridLookUpEdit4View";
            this.customGridLookUpEdit4View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridLookUpEdit4View.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem1,
            this.layoutControlItem6,
            this.emptySpaceItem1,
            this.layoutControlItem7,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem13,
            this.layoutControlItem5,
            this.layoutControlItem8,
            this.lyPullSPChannel,
            this.layoutControlItem22,
            this.layoutControlItem23});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(538, 264);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnOk;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(240, 217);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(139, 27);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(139, 27);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(139, 27);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnCancel;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(379, 217);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(139, 27);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(139, 27);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(139, 27);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtchannelname;
            this.layoutControlItem4.CustomizationFormText = "渠道名";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(518, 24);
            this.layoutControlItem4.Text = "渠道名";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(91, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtlabel_pagezise;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 122);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(518, 24);
            this.layoutControlItem1.Text = "标签尺寸";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(91, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtnot_print_invoice;
            this.layoutControlItem6.Location = new System.Drawing.Point(202, 194);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(96, 23);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(96, 23);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(96, 23);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = " ";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(4, 14);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtapi_productcode;
            this.layoutControlItem7.CustomizationFormText = "电话";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(415, 26);
            this.layoutControlItem7.Text = "API渠道代码";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(91, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtdefault_api_service_code;
            this.layoutControlItem10.CustomizationFormText = "API默认服务代码";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(518, 24);
            this.layoutControlItem10.Text = "API默认服务代码";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(91, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtdefault_api_service_name;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 74);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(518, 24);
            this.layoutControlItem11.Text = "API默认服务名称";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(91, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtprice_zone_type;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 98);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(518, 24);
            this.layoutControlItem13.Text = "价格分区类型";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(91, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtrequired_volume;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 194);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(202, 23);
            this.layoutControlItem5.Text = " ";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(91, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtnot_verify_declared_value;
            this.layoutControlItem8.Location = new System.Drawing.Point(298, 194);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(220, 23);
            this.layoutControlItem8.Text = " ";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(4, 14);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // lyPullSPChannel
            // 
            this.lyPullSPChannel.Control = this.btnPullProvierChannel;
            this.lyPullSPChannel.Location = new System.Drawing.Point(415, 24);
            this.lyPullSPChannel.MaxSize = new System.Drawing.Size(103, 26);
            this.lyPullSPChannel.MinSize = new System.Drawing.Size(103, 26);
            this.lyPullSPChannel.Name = "lyPullSPChannel";
            this.lyPullSPChannel.Size = new System.Drawing.Size(103, 26);
            this.lyPullSPChannel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyPullSPChannel.TextSize = new System.Drawing.Size(0, 0);
            this.lyPullSPChannel.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.txtchannel_type;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 146);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(518, 24);
            this.layoutControlItem22.Text = "渠道类别";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(91, 14);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.txtchannel_type_second;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 170);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(518, 24);
            this.layoutControlItem23.Text = "渠道二级类别";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(91, 14);
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "标签尺寸";
            this.gridColumn10.FieldName = "Key";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 0;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "渠道类别";
            this.gridColumn5.FieldName = "code";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "分区类型";
            this.gridColumn2.FieldName = "name";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "标签尺寸";
            this.gridColumn1.FieldName = "Key";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "渠道二级类别";
            this.gridColumn6.FieldName = "Key";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            // 
            // frmSPChannelEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(538, 264);
            this.Controls.Add(this.layoutControl2);
            this.Controls.Add(this.layoutControl1);
            this.Name = "frmSPChannelEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "编辑服务商渠道";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtchannel_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtprice_zone_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdefault_api_service_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdefault_api_service_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtnot_verify_declared_value.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtnot_print_invoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtrequired_volume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtlabel_pagezise.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtchannelname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtapi_productcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtchannel_type_second.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit4View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyPullSPChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit txtapi_productcode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private GlobalControl.ValidateExtender.UserDXValidateExtender userDXValidateExtender1;
        private DevExpress.XtraEditors.TextEdit txtchannelname;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private GlobalControl.CustomGridLookUpEdit txtlabel_pagezise;
        private GlobalControl.CustomGridView customGridView9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.CheckEdit txtrequired_volume;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.CheckEdit txtnot_print_invoice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.CheckEdit txtnot_verify_declared_value;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SimpleButton btnPullProvierChannel;
        private DevExpress.XtraLayout.LayoutControlItem lyPullSPChannel;
        private DevExpress.XtraEditors.TextEdit txtdefault_api_service_name;
        private DevExpress.XtraEditors.TextEdit txtdefault_api_service_code;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private GlobalControl.CustomGridLookUpEdit txtprice_zone_type;
        private GlobalControl.CustomGridView customGridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private GlobalControl.CustomGridLookUpEdit txtchannel_type;
        private GlobalControl.CustomGridView customGridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private GlobalControl.CustomGridLookUpEdit txtchannel_type_second;
        private GlobalControl.CustomGridView customGridLookUpEdit4View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
    }
}

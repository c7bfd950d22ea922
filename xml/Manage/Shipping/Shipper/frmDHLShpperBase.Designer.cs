namespace xml.Manage.Shipping.Shipper
{
    partial class frmDHLShpperBase
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnQ;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtshphone;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtshemail;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtcontact;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtshcity;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtshaddr3;
        private System.Windows.Forms.TextBox txtshaddr2;
        private System.Windows.Forms.TextBox txtshaddr1;
        private System.Windows.Forms.TextBox txtshname;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtshpostcode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LookUpEdit txtPostType;
        private System.Windows.Forms.Label txtPostCode;
        private xml.DHL.Controls.DHLGridLookUpEdit cbcncode;
        private GlobalControl.CustomGridView customGridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private xml.DHL.Controls.DHLGridLookUpEdit cbshccode;
        private GlobalControl.CustomGridView customGridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.TextEdit txtProvince;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.LookUpEdit txtfkey;
        private GlobalControl.ValidateExtender.UserValidateExtender userValidateExtender1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtAccountNumber;
        private System.Windows.Forms.CheckBox chk_Electr;
        private System.Windows.Forms.CheckBox chk_IsFj;
        private System.Windows.Forms.Label lbl_electrtype;
        private DevExpress.XtraEditors.LookUpEdit cbcelltype;
        private DevExpress.XtraEditors.TextEdit textPostalCode_S;
        private DevExpress.XtraEditors.TextEdit textPostalCode_E;
        private DevExpress.XtraEditors.LabelControl labelPostalCode_S;
        private DevExpress.XtraEditors.LabelControl labelPostalCode_E;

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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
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
            GlobalControl.ValidateExtender.RegexContext regexContext15 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext16 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext17 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext18 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext19 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext20 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext21 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext22 = new GlobalControl.ValidateExtender.RegexContext();
            btnSave = new System.Windows.Forms.Button();
            btnQ = new System.Windows.Forms.Button();
            label4 = new System.Windows.Forms.Label();
            txtshphone = new System.Windows.Forms.TextBox();
            label11 = new System.Windows.Forms.Label();
            txtshemail = new System.Windows.Forms.TextBox();
            label10 = new System.Windows.Forms.Label();
            txtcontact = new System.Windows.Forms.TextBox();
            label9 = new System.Windows.Forms.Label();
            txtshcity = new System.Windows.Forms.TextBox();
            label8 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            txtshaddr3 = new System.Windows.Forms.TextBox();
            txtshaddr2 = new System.Windows.Forms.TextBox();
            txtshaddr1 = new System.Windows.Forms.TextBox();
            txtshname = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            txtshpostcode = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            txtPostType = new DevExpress.XtraEditors.LookUpEdit();
            txtPostCode = new System.Windows.Forms.Label();
            txtProvince = new DevExpress.XtraEditors.TextEdit();
            label12 = new System.Windows.Forms.Label();
            txtfkey = new DevExpress.XtraEditors.LookUpEdit();
            userValidateExtender1 = new GlobalControl.ValidateExtender.UserValidateExtender();
            txtAccountNumber = new System.Windows.Forms.TextBox();
            chk_Electr = new System.Windows.Forms.CheckBox();
            chk_IsFj = new System.Windows.Forms.CheckBox();
            cbcelltype = new DevExpress.XtraEditors.LookUpEdit();
            cbcncode = new xml.DHL.Controls.DHLGridLookUpEdit();
            customGridView3 = new GlobalControl.CustomGridView();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            cbshccode = new xml.DHL.Controls.DHLGridLookUpEdit();
            customGridView2 = new GlobalControl.CustomGridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            textPostalCode_S = new DevExpress.XtraEditors.TextEdit();
            textPostalCode_E = new DevExpress.XtraEditors.TextEdit();
            labelPostalCode_S = new DevExpress.XtraEditors.LabelControl();
            labelPostalCode_E = new DevExpress.XtraEditors.LabelControl();
            label13 = new System.Windows.Forms.Label();
            lbl_electrtype = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)txtPostType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtProvince.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtfkey.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbcelltype.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbcncode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)customGridView3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbshccode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)customGridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textPostalCode_S.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textPostalCode_E.Properties).BeginInit();
            SuspendLayout();
            // 
            // btnSave
            // 
            btnSave.Location = new System.Drawing.Point(63, 491);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(75, 23);
            btnSave.TabIndex = 33;
            btnSave.Text = "保存";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // btnQ
            // 
            btnQ.Location = new System.Drawing.Point(196, 491);
            btnQ.Name = "btnQ";
            btnQ.Size = new System.Drawing.Size(75, 23);
            btnQ.TabIndex = 34;
            btnQ.Text = "取消";
            btnQ.UseVisualStyleBackColor = true;
            btnQ.Click += btnQ_Click;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(37, 20);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(53, 12);
            label4.TabIndex = 0;
            label4.Text = "渠道代码";
            regexContext1.EmptyMsg = null;
            regexContext1.ErrMsg = null;
            regexContext1.RegexExpression = null;
            regexContext1.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            userValidateExtender1.SetError(txtshphone, regexContext1);
            txtshphone.Location = new System.Drawing.Point(96, 321);
            txtshphone.Name = "txtshphone";
            txtshphone.Size = new System.Drawing.Size(193, 21);
            txtshphone.TabIndex = 26;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(60, 324);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(29, 12);
            label11.TabIndex = 25;
            label11.Text = "电话";
            regexContext2.EmptyMsg = null;
            regexContext2.ErrMsg = null;
            regexContext2.RegexExpression = null;
            regexContext2.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            userValidateExtender1.SetError(txtshemail, regexContext2);
            txtshemail.Location = new System.Drawing.Point(96, 296);
            txtshemail.Name = "txtshemail";
            txtshemail.Size = new System.Drawing.Size(193, 21);
            txtshemail.TabIndex = 24;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(12, 299);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(77, 12);
            label10.TabIndex = 23;
            label10.Text = "电子邮件地址";
            regexContext3.EmptyMsg = null;
            regexContext3.ErrMsg = null;
            regexContext3.RegexExpression = null;
            regexContext3.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            userValidateExtender1.SetError(txtcontact, regexContext3);
            txtcontact.Location = new System.Drawing.Point(96, 90);
            txtcontact.Name = "txtcontact";
            txtcontact.Size = new System.Drawing.Size(193, 21);
            txtcontact.TabIndex = 7;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(49, 94);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(41, 12);
            label9.TabIndex = 6;
            label9.Text = "经手人";
            regexContext4.EmptyMsg = null;
            regexContext4.ErrMsg = null;
            regexContext4.RegexExpression = null;
            regexContext4.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            userValidateExtender1.SetError(txtshcity, regexContext4);
            txtshcity.Location = new System.Drawing.Point(96, 245);
            txtshcity.Name = "txtshcity";
            txtshcity.Size = new System.Drawing.Size(193, 21);
            txtshcity.TabIndex = 20;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(55, 249);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(35, 12);
            label8.TabIndex = 19;
            label8.Text = "城/镇";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(49, 223);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(41, 12);
            label7.TabIndex = 17;
            label7.Text = "地址三";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(49, 197);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(41, 12);
            label6.TabIndex = 15;
            label6.Text = "地址二";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(49, 170);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(41, 12);
            label5.TabIndex = 13;
            label5.Text = "地址一";
            regexContext5.EmptyMsg = null;
            regexContext5.ErrMsg = null;
            regexContext5.RegexExpression = null;
            regexContext5.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            userValidateExtender1.SetError(txtshaddr3, regexContext5);
            txtshaddr3.Location = new System.Drawing.Point(96, 219);
            txtshaddr3.Name = "txtshaddr3";
            txtshaddr3.Size = new System.Drawing.Size(193, 21);
            txtshaddr3.TabIndex = 18;
            regexContext6.EmptyMsg = null;
            regexContext6.ErrMsg = null;
            regexContext6.RegexExpression = null;
            regexContext6.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            userValidateExtender1.SetError(txtshaddr2, regexContext6);
            txtshaddr2.Location = new System.Drawing.Point(96, 193);
            txtshaddr2.Name = "txtshaddr2";
            txtshaddr2.Size = new System.Drawing.Size(193, 21);
            txtshaddr2.TabIndex = 16;
            regexContext7.EmptyMsg = null;
            regexContext7.ErrMsg = null;
            regexContext7.RegexExpression = null;
            regexContext7.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            userValidateExtender1.SetError(txtshaddr1, regexContext7);
            txtshaddr1.Location = new System.Drawing.Point(96, 166);
            txtshaddr1.Name = "txtshaddr1";
            txtshaddr1.Size = new System.Drawing.Size(193, 21);
            txtshaddr1.TabIndex = 14;
            regexContext8.EmptyMsg = null;
            regexContext8.ErrMsg = null;
            regexContext8.RegexExpression = null;
            regexContext8.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            userValidateExtender1.SetError(txtshname, regexContext8);
            txtshname.Location = new System.Drawing.Point(96, 65);
            txtshname.Name = "txtshname";
            txtshname.Size = new System.Drawing.Size(193, 21);
            txtshname.TabIndex = 5;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(25, 69);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(65, 12);
            label3.TabIndex = 4;
            label3.Text = "发件公司名";
            regexContext9.EmptyMsg = null;
            regexContext9.ErrMsg = null;
            regexContext9.RegexExpression = null;
            regexContext9.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            userValidateExtender1.SetError(txtshpostcode, regexContext9);
            txtshpostcode.Location = new System.Drawing.Point(96, 141);
            txtshpostcode.Name = "txtshpostcode";
            txtshpostcode.Size = new System.Drawing.Size(193, 21);
            txtshpostcode.TabIndex = 12;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(61, 145);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(29, 12);
            label2.TabIndex = 11;
            label2.Text = "邮编";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(61, 121);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(29, 12);
            label1.TabIndex = 8;
            label1.Text = "国家";
            // 
            // txtPostType
            // 
            txtPostType.EditValue = "";
            regexContext10.EmptyMsg = null;
            regexContext10.ErrMsg = null;
            regexContext10.RegexExpression = null;
            regexContext10.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            userValidateExtender1.SetError(txtPostType, regexContext10);
            txtPostType.Location = new System.Drawing.Point(96, 347);
            txtPostType.Name = "txtPostType";
            txtPostType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtPostType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Column", "机场编码") });
            txtPostType.Properties.NullText = "";
            txtPostType.Size = new System.Drawing.Size(193, 20);
            txtPostType.TabIndex = 28;
            // 
            // txtPostCode
            // 
            txtPostCode.AutoSize = true;
            txtPostCode.Location = new System.Drawing.Point(36, 350);
            txtPostCode.Name = "txtPostCode";
            txtPostCode.Size = new System.Drawing.Size(53, 12);
            txtPostCode.TabIndex = 27;
            txtPostCode.Text = "机场编码";
            // 
            // txtProvince
            // 
            regexContext11.EmptyMsg = null;
            regexContext11.ErrMsg = null;
            regexContext11.RegexExpression = null;
            regexContext11.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            userValidateExtender1.SetError(txtProvince, regexContext11);
            txtProvince.Location = new System.Drawing.Point(96, 271);
            txtProvince.Name = "txtProvince";
            txtProvince.Size = new System.Drawing.Size(193, 20);
            txtProvince.TabIndex = 22;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(54, 275);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(35, 12);
            label12.TabIndex = 21;
            label12.Text = "州/省";
            // 
            // txtfkey
            // 
            regexContext12.AllowEmpty = false;
            regexContext12.EmptyMsg = "不能为空";
            regexContext12.ErrMsg = null;
            regexContext12.RegexExpression = null;
            regexContext12.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            userValidateExtender1.SetError(txtfkey, regexContext12);
            txtfkey.Location = new System.Drawing.Point(96, 18);
            txtfkey.Name = "txtfkey";
            txtfkey.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtfkey.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("pkey", "渠道代码"), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("pdescr", "渠道名") });
            txtfkey.Properties.NullText = "";
            txtfkey.Size = new System.Drawing.Size(193, 20);
            txtfkey.TabIndex = 1;
            // 
            // txtAccountNumber
            // 
            regexContext13.EmptyMsg = null;
            regexContext13.ErrMsg = null;
            regexContext13.RegexExpression = null;
            regexContext13.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            userValidateExtender1.SetError(txtAccountNumber, regexContext13);
            txtAccountNumber.Location = new System.Drawing.Point(96, 41);
            txtAccountNumber.Name = "txtAccountNumber";
            txtAccountNumber.Size = new System.Drawing.Size(193, 21);
            txtAccountNumber.TabIndex = 3;
            // 
            // chk_Electr
            // 
            chk_Electr.AutoSize = true;
            regexContext14.EmptyMsg = null;
            regexContext14.ErrMsg = null;
            regexContext14.RegexExpression = null;
            regexContext14.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            userValidateExtender1.SetError(chk_Electr, regexContext14);
            chk_Electr.Location = new System.Drawing.Point(90, 459);
            chk_Electr.Name = "chk_Electr";
            chk_Electr.Size = new System.Drawing.Size(48, 16);
            chk_Electr.TabIndex = 31;
            chk_Electr.Text = "带电";
            chk_Electr.UseVisualStyleBackColor = true;
            // 
            // chk_IsFj
            // 
            chk_IsFj.AutoSize = true;
            regexContext15.EmptyMsg = null;
            regexContext15.ErrMsg = null;
            regexContext15.RegexExpression = null;
            regexContext15.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            userValidateExtender1.SetError(chk_IsFj, regexContext15);
            chk_IsFj.Location = new System.Drawing.Point(196, 459);
            chk_IsFj.Name = "chk_IsFj";
            chk_IsFj.Size = new System.Drawing.Size(42, 16);
            chk_IsFj.TabIndex = 32;
            chk_IsFj.Text = "F价";
            chk_IsFj.UseVisualStyleBackColor = true;
            // 
            // cbcelltype
            // 
            regexContext16.EmptyMsg = null;
            regexContext16.ErrMsg = null;
            regexContext16.RegexExpression = null;
            regexContext16.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            userValidateExtender1.SetError(cbcelltype, regexContext16);
            cbcelltype.Location = new System.Drawing.Point(96, 373);
            cbcelltype.Name = "cbcelltype";
            cbcelltype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbcelltype.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("type", "电池类型"), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("cmemo", "备注") });
            cbcelltype.Properties.DisplayMember = "type";
            cbcelltype.Properties.DropDownRows = 10;
            cbcelltype.Properties.NullText = "";
            cbcelltype.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            cbcelltype.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            cbcelltype.Properties.ValueMember = "memo";
            cbcelltype.Size = new System.Drawing.Size(193, 20);
            cbcelltype.TabIndex = 35;
            // 
            // cbcncode
            // 
            regexContext17.AllowEmpty = false;
            regexContext17.EmptyMsg = "不能为空";
            regexContext17.ErrMsg = null;
            regexContext17.RegexExpression = null;
            regexContext17.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            userValidateExtender1.SetError(cbcncode, regexContext17);
            cbcncode.Location = new System.Drawing.Point(217, 116);
            cbcncode.Name = "cbcncode";
            cbcncode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            cbcncode.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            cbcncode.Properties.Appearance.Options.UseFont = true;
            cbcncode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbcncode.Properties.ImmediatePopup = true;
            cbcncode.Properties.NullText = "";
            cbcncode.Properties.ShowFooter = false;
            cbcncode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            cbcncode.Properties.View = customGridView3;
            cbcncode.Size = new System.Drawing.Size(72, 20);
            cbcncode.TabIndex = 10;
            cbcncode.ItemSelected += cbcncode_ItemSelected;
            // 
            // customGridView3
            // 
            customGridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn2 });
            customGridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            customGridView3.Name = "customGridView3";
            customGridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            customGridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "二字码";
            gridColumn2.FieldName = "Col001";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 0;
            gridColumn2.Width = 201;
            // 
            // cbshccode
            // 
            regexContext18.AllowEmpty = false;
            regexContext18.EmptyMsg = "不能为空";
            regexContext18.ErrMsg = null;
            regexContext18.RegexExpression = null;
            regexContext18.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            userValidateExtender1.SetError(cbshccode, regexContext18);
            cbshccode.Location = new System.Drawing.Point(96, 116);
            cbshccode.MinimumSize = new System.Drawing.Size(98, 20);
            cbshccode.Name = "cbshccode";
            cbshccode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            cbshccode.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            cbshccode.Properties.Appearance.Options.UseFont = true;
            cbshccode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbshccode.Properties.ImmediatePopup = true;
            cbshccode.Properties.NullText = "";
            cbshccode.Properties.ShowFooter = false;
            cbshccode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            cbshccode.Properties.View = customGridView2;
            cbshccode.Size = new System.Drawing.Size(110, 20);
            cbshccode.TabIndex = 9;
            cbshccode.ItemSelected += cbcncountry_ItemSelected;
            // 
            // customGridView2
            // 
            customGridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1 });
            customGridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            customGridView2.Name = "customGridView2";
            customGridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            customGridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "国家名";
            gridColumn1.FieldName = "Col002";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn1.Width = 201;
            // 
            // textPostalCode_S
            // 
            textPostalCode_S.EditValue = "";
            regexContext19.EmptyMsg = null;
            regexContext19.ErrMsg = null;
            regexContext19.RegexExpression = null;
            regexContext19.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            userValidateExtender1.SetError(textPostalCode_S, regexContext19);
            textPostalCode_S.Location = new System.Drawing.Point(96, 399);
            textPostalCode_S.Name = "textPostalCode_S";
            textPostalCode_S.Size = new System.Drawing.Size(193, 20);
            textPostalCode_S.TabIndex = 37;
            // 
            // textPostalCode_E
            // 
            regexContext20.EmptyMsg = null;
            regexContext20.ErrMsg = null;
            regexContext20.RegexExpression = null;
            regexContext20.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            userValidateExtender1.SetError(textPostalCode_E, regexContext20);
            textPostalCode_E.Location = new System.Drawing.Point(96, 425);
            textPostalCode_E.Name = "textPostalCode_E";
            textPostalCode_E.Size = new System.Drawing.Size(193, 20);
            textPostalCode_E.TabIndex = 38;
            // 
            // labelPostalCode_S
            // 
            regexContext21.EmptyMsg = null;
            regexContext21.ErrMsg = null;
            regexContext21.RegexExpression = null;
            regexContext21.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            userValidateExtender1.SetError(labelPostalCode_S, regexContext21);
            labelPostalCode_S.Location = new System.Drawing.Point(44, 402);
            labelPostalCode_S.Name = "labelPostalCode_S";
            labelPostalCode_S.Size = new System.Drawing.Size(48, 14);
            labelPostalCode_S.TabIndex = 39;
            labelPostalCode_S.Text = "开始邮编";
            // 
            // labelPostalCode_E
            // 
            regexContext22.EmptyMsg = null;
            regexContext22.ErrMsg = null;
            regexContext22.RegexExpression = null;
            regexContext22.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            userValidateExtender1.SetError(labelPostalCode_E, regexContext22);
            labelPostalCode_E.Location = new System.Drawing.Point(42, 428);
            labelPostalCode_E.Name = "labelPostalCode_E";
            labelPostalCode_E.Size = new System.Drawing.Size(48, 14);
            labelPostalCode_E.TabIndex = 40;
            labelPostalCode_E.Text = "结束邮编";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(58, 45);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(29, 12);
            label13.TabIndex = 2;
            label13.Text = "账号";
            // 
            // lbl_electrtype
            // 
            lbl_electrtype.AutoSize = true;
            lbl_electrtype.Location = new System.Drawing.Point(42, 378);
            lbl_electrtype.Name = "lbl_electrtype";
            lbl_electrtype.Size = new System.Drawing.Size(53, 12);
            lbl_electrtype.TabIndex = 29;
            lbl_electrtype.Text = "电池类型";
            // 
            // frmDHLShpperBase
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(336, 557);
            Controls.Add(labelPostalCode_E);
            Controls.Add(labelPostalCode_S);
            Controls.Add(textPostalCode_E);
            Controls.Add(textPostalCode_S);
            Controls.Add(cbcelltype);
            Controls.Add(lbl_electrtype);
            Controls.Add(chk_IsFj);
            Controls.Add(chk_Electr);
            Controls.Add(txtfkey);
            Controls.Add(txtProvince);
            Controls.Add(cbcncode);
            Controls.Add(cbshccode);
            Controls.Add(txtPostType);
            Controls.Add(label4);
            Controls.Add(txtshphone);
            Controls.Add(txtPostCode);
            Controls.Add(label11);
            Controls.Add(txtshemail);
            Controls.Add(label10);
            Controls.Add(txtcontact);
            Controls.Add(label9);
            Controls.Add(txtshcity);
            Controls.Add(label12);
            Controls.Add(label8);
            Controls.Add(label7);
            Controls.Add(label6);
            Controls.Add(label5);
            Controls.Add(txtshaddr3);
            Controls.Add(txtshaddr2);
            Controls.Add(txtshaddr1);
            Controls.Add(txtAccountNumber);
            Controls.Add(label13);
            Controls.Add(txtshname);
            Controls.Add(label3);
            Controls.Add(txtshpostcode);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(btnQ);
            Controls.Add(btnSave);
            Name = "SwedenShipperBase";
            ShowIcon = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "添加";
            ((System.ComponentModel.ISupportInitialize)txtPostType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtProvince.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtfkey.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbcelltype.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbcncode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)customGridView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbshccode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)customGridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)textPostalCode_S.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textPostalCode_E.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion
    }
}

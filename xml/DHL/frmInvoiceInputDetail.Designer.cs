using DevExpress.XtraEditors;

namespace xml.DHL
{
    partial class frmInvoiceInputDetail
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            GlobalControl.ValidateExtender.RegexContext validateShowInfo1 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext validateShowInfo2 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext validateShowInfo3 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext validateShowInfo4 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext validateShowInfo5 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext validateShowInfo6 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext validateShowInfo7 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext validateShowInfo8 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext validateShowInfo9 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext validateShowInfo10 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext validateShowInfo11 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext validateShowInfo12 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext validateShowInfo13 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext validateShowInfo14 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext validateShowInfo15 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext validateShowInfo16 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext validateShowInfo17 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext validateShowInfo18 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext validateShowInfo19 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext validateShowInfo20 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext validateShowInfo21 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext validateShowInfo22 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext validateShowInfo23 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext validateShowInfo24 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext validateShowInfo25 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext validateShowInfo26 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext validateShowInfo27 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext validateShowInfo28 = new GlobalControl.ValidateExtender.RegexContext();
            this.userValidateExtenderEvent1 = new GlobalControl.ValidateExtender.UserValidateExtenderEvent();
            this.panel2 = new DevExpress.XtraEditors.PanelControl();
            this.txtunitType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.txtunitCount = new GlobalControl.UserSpinEdit();
            this.txtunitPrice = new GlobalControl.UserSpinEdit();
            this.txtitemValue = new GlobalControl.UserSpinEdit();
            this.txtinvoiceAmount = new GlobalControl.UserSpinEdit();
            this.txtgrossWeight = new GlobalControl.UserSpinEdit();
            this.txtnetWeight = new GlobalControl.UserSpinEdit();
            this.txtpackageCount = new GlobalControl.UserSpinEdit();
            this.cmb_makeCountry = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.label11 = new DevExpress.XtraEditors.LabelControl();
            this.label12 = new DevExpress.XtraEditors.LabelControl();
            this.label13 = new DevExpress.XtraEditors.LabelControl();
            this.label14 = new DevExpress.XtraEditors.LabelControl();
            this.label15 = new DevExpress.XtraEditors.LabelControl();
            this.label16 = new DevExpress.XtraEditors.LabelControl();
            this.label20 = new DevExpress.XtraEditors.LabelControl();
            this.label19 = new DevExpress.XtraEditors.LabelControl();
            this.label17 = new DevExpress.XtraEditors.LabelControl();
            this.label18 = new DevExpress.XtraEditors.LabelControl();
            this.txtgoodCode = new DevExpress.XtraEditors.TextEdit();
            this.txtdesc = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.userValidateExtender1 = new GlobalControl.ValidateExtender.UserDXValidateExtender();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtunitType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtunitCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtunitPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtitemValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtinvoiceAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgrossWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtnetWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtpackageCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_makeCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgoodCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdesc.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // userValidateExtenderEvent1
            // 
            this.userValidateExtenderEvent1.validateEvent += new GlobalControl.ValidateExtender.ValidateEvent(this.userValidateExtenderEvent1_validateEvent);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtunitType);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.txtunitCount);
            this.panel2.Controls.Add(this.txtunitPrice);
            this.panel2.Controls.Add(this.txtitemValue);
            this.panel2.Controls.Add(this.txtinvoiceAmount);
            this.panel2.Controls.Add(this.txtgrossWeight);
            this.panel2.Controls.Add(this.txtnetWeight);
            this.panel2.Controls.Add(this.txtpackageCount);
            this.panel2.Controls.Add(this.cmb_makeCountry);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.txtgoodCode);
            this.panel2.Controls.Add(this.txtdesc);
            this.panel2.Location = new System.Drawing.Point(1, 1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(633, 268);
            this.panel2.TabIndex = 3;
            // 
            // txtunitType
            // 
            validateShowInfo1.EmptyMsg = null;
            validateShowInfo1.ErrMsg = null;
            validateShowInfo1.RegexExpression = null;
            validateShowInfo1.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userValidateExtender1.SetError(this.txtunitType, validateShowInfo1);
            this.txtunitType.Location = new System.Drawing.Point(116, 40);
            this.txtunitType.Name = "txtunitType";
            this.txtunitType.Properties.Appearance.Options.UseFont = true;
            this.txtunitType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtunitType.Properties.Items.AddRange(new object[] {
            "UOM",
            "BOX",
            "2GM",
            "UOM",
            "BOX",
            "2GM",
            "2M",
            "2M3",
            "3M3",
            "M3",
            "DPR",
            "DOZ",
            "2NO",
            "PCS",
            "GM",
            "GRS",
            "KG",
            "L",
            "M",
            "3GM",
            "3L",
            "X",
            "NO",
            "2KG",
            "PRS",
            "2L",
            "3KG",
            "CM2",
            "2M2",
            "3M2",
            "M2",
            "4M2",
            "3M",
            "CM",
            "CONE",
            "CT",
            "EA",
            "LBS",
            "RILL",
            "ROLL",
            "SET",
            "TU",
            "YDS"});
            this.txtunitType.Size = new System.Drawing.Size(191, 20);
            this.txtunitType.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.label4.Appearance.Options.UseFont = true;
            this.label4.Appearance.Options.UseForeColor = true;
            validateShowInfo7.EmptyMsg = null;
            validateShowInfo7.ErrMsg = null;
            validateShowInfo7.RegexExpression = null;
            validateShowInfo7.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userValidateExtender1.SetError(this.label4, validateShowInfo7);
            this.label4.Location = new System.Drawing.Point(47, 96);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(7, 14);
            this.label4.TabIndex = 10;
            this.label4.Text = "*";
            // 
            // label3
            // 
            this.label3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.label3.Appearance.Options.UseFont = true;
            this.label3.Appearance.Options.UseForeColor = true;
            validateShowInfo8.EmptyMsg = null;
            validateShowInfo8.ErrMsg = null;
            validateShowInfo8.RegexExpression = null;
            validateShowInfo8.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userValidateExtender1.SetError(this.label3, validateShowInfo8);
            this.label3.Location = new System.Drawing.Point(47, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(7, 14);
            this.label3.TabIndex = 10;
            this.label3.Text = "*";
            // 
            // label2
            // 
            this.label2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.label2.Appearance.Options.UseFont = true;
            this.label2.Appearance.Options.UseForeColor = true;
            validateShowInfo9.EmptyMsg = null;
            validateShowInfo9.ErrMsg = null;
            validateShowInfo9.RegexExpression = null;
            validateShowInfo9.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userValidateExtender1.SetError(this.label2, validateShowInfo9);
            this.label2.Location = new System.Drawing.Point(19, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(7, 14);
            this.label2.TabIndex = 10;
            this.label2.Text = "*";
            // 
            // label1
            // 
            this.label1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.label1.Appearance.Options.UseFont = true;
            this.label1.Appearance.Options.UseForeColor = true;
            validateShowInfo10.EmptyMsg = null;
            validateShowInfo10.ErrMsg = null;
            validateShowInfo10.RegexExpression = null;
            validateShowInfo10.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userValidateExtender1.SetError(this.label1, validateShowInfo10);
            this.label1.Location = new System.Drawing.Point(47, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(7, 14);
            this.label1.TabIndex = 10;
            this.label1.Text = "*";
            // 
            // txtunitCount
            // 
            this.txtunitCount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            validateShowInfo2.EmptyMsg = null;
            validateShowInfo2.ErrMsg = null;
            validateShowInfo2.ExtenderEvent = this.userValidateExtenderEvent1;
            validateShowInfo2.RegexExpression = null;
            validateShowInfo2.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userValidateExtender1.SetError(this.txtunitCount, validateShowInfo2);
            this.txtunitCount.Location = new System.Drawing.Point(116, 66);
            this.txtunitCount.Name = "txtunitCount";
            this.txtunitCount.Properties.Appearance.Options.UseFont = true;
            this.txtunitCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtunitCount.Properties.DisplayFormat.FormatString = "0";
            this.txtunitCount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtunitCount.Properties.EditFormat.FormatString = "0";
            this.txtunitCount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtunitCount.Properties.MaxValue = new decimal(new int[] {
            -559939585,
            902409669,
            54,
            0});
            this.txtunitCount.Size = new System.Drawing.Size(191, 20);
            this.txtunitCount.TabIndex = 3;
            this.txtunitCount.ValueChanged += new System.EventHandler(this.tx_unitCount_TextChanged);
            // 
            // txtunitPrice
            // 
            this.txtunitPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            validateShowInfo3.EmptyMsg = null;
            validateShowInfo3.ErrMsg = null;
            validateShowInfo3.ExtenderEvent = this.userValidateExtenderEvent1;
            validateShowInfo3.RegexExpression = null;
            validateShowInfo3.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userValidateExtender1.SetError(this.txtunitPrice, validateShowInfo3);
            this.txtunitPrice.Location = new System.Drawing.Point(116, 92);
            this.txtunitPrice.Name = "txtunitPrice";
            this.txtunitPrice.Properties.Appearance.Options.UseFont = true;
            this.txtunitPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtunitPrice.Properties.DisplayFormat.FormatString = "0.000";
            this.txtunitPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtunitPrice.Properties.EditFormat.FormatString = "0.000";
            this.txtunitPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtunitPrice.Properties.MaxValue = new decimal(new int[] {
            -559939585,
            902409669,
            54,
            0});
            this.txtunitPrice.Size = new System.Drawing.Size(191, 20);
            this.txtunitPrice.TabIndex = 4;
            this.txtunitPrice.ValueChanged += new System.EventHandler(this.tx_unitPrice_TextChanged);
            // 
            // txtitemValue
            // 
            this.txtitemValue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            validateShowInfo11.EmptyMsg = null;
            validateShowInfo11.ErrMsg = null;
            validateShowInfo11.RegexExpression = null;
            validateShowInfo11.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userValidateExtender1.SetError(this.txtitemValue, validateShowInfo11);
            this.txtitemValue.Location = new System.Drawing.Point(423, 222);
            this.txtitemValue.Name = "txtitemValue";
            this.txtitemValue.Properties.Appearance.Options.UseFont = true;
            this.txtitemValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtitemValue.Properties.DisplayFormat.FormatString = "0.000";
            this.txtitemValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtitemValue.Properties.EditFormat.FormatString = "0.000";
            this.txtitemValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtitemValue.Properties.MaxValue = new decimal(new int[] {
            -559939585,
            902409669,
            54,
            0});
            this.txtitemValue.Properties.ReadOnly = true;
            this.txtitemValue.Size = new System.Drawing.Size(191, 20);
            this.txtitemValue.TabIndex = 7;
            this.txtitemValue.TabStop = false;
            // 
            // txtinvoiceAmount
            // 
            this.txtinvoiceAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            validateShowInfo12.EmptyMsg = null;
            validateShowInfo12.ErrMsg = null;
            validateShowInfo12.RegexExpression = null;
            validateShowInfo12.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userValidateExtender1.SetError(this.txtinvoiceAmount, validateShowInfo12);
            this.txtinvoiceAmount.Location = new System.Drawing.Point(423, 196);
            this.txtinvoiceAmount.Name = "txtinvoiceAmount";
            this.txtinvoiceAmount.Properties.Appearance.Options.UseFont = true;
            this.txtinvoiceAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtinvoiceAmount.Properties.DisplayFormat.FormatString = "0.000";
            this.txtinvoiceAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtinvoiceAmount.Properties.EditFormat.FormatString = "0.000";
            this.txtinvoiceAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtinvoiceAmount.Properties.MaxValue = new decimal(new int[] {
            -559939585,
            902409669,
            54,
            0});
            this.txtinvoiceAmount.Properties.ReadOnly = true;
            this.txtinvoiceAmount.Size = new System.Drawing.Size(191, 20);
            this.txtinvoiceAmount.TabIndex = 7;
            this.txtinvoiceAmount.TabStop = false;
            // 
            // txtgrossWeight
            // 
            this.txtgrossWeight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            validateShowInfo13.EmptyMsg = null;
            validateShowInfo13.ErrMsg = null;
            validateShowInfo13.RegexExpression = null;
            validateShowInfo13.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userValidateExtender1.SetError(this.txtgrossWeight, validateShowInfo13);
            this.txtgrossWeight.Location = new System.Drawing.Point(116, 144);
            this.txtgrossWeight.Name = "txtgrossWeight";
            this.txtgrossWeight.Properties.Appearance.Options.UseFont = true;
            this.txtgrossWeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtgrossWeight.Properties.DisplayFormat.FormatString = "0.000";
            this.txtgrossWeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtgrossWeight.Properties.EditFormat.FormatString = "0.000";
            this.txtgrossWeight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtgrossWeight.Properties.MaxValue = new decimal(new int[] {
            -559939585,
            902409669,
            54,
            0});
            this.txtgrossWeight.Size = new System.Drawing.Size(191, 20);
            this.txtgrossWeight.TabIndex = 6;
            // 
            // txtnetWeight
            // 
            this.txtnetWeight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            validateShowInfo14.EmptyMsg = null;
            validateShowInfo14.ErrMsg = null;
            validateShowInfo14.RegexExpression = null;
            validateShowInfo14.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userValidateExtender1.SetError(this.txtnetWeight, validateShowInfo14);
            this.txtnetWeight.Location = new System.Drawing.Point(116, 170);
            this.txtnetWeight.Name = "txtnetWeight";
            this.txtnetWeight.Properties.Appearance.Options.UseFont = true;
            this.txtnetWeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtnetWeight.Properties.DisplayFormat.FormatString = "0.000";
            this.txtnetWeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtnetWeight.Properties.EditFormat.FormatString = "0.000";
            this.txtnetWeight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtnetWeight.Properties.MaxValue = new decimal(new int[] {
            -559939585,
            902409669,
            54,
            0});
            this.txtnetWeight.Size = new System.Drawing.Size(191, 20);
            this.txtnetWeight.TabIndex = 7;
            // 
            // txtpackageCount
            // 
            this.txtpackageCount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            validateShowInfo15.EmptyMsg = null;
            validateShowInfo15.ErrMsg = null;
            validateShowInfo15.RegexExpression = null;
            validateShowInfo15.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userValidateExtender1.SetError(this.txtpackageCount, validateShowInfo15);
            this.txtpackageCount.Location = new System.Drawing.Point(116, 196);
            this.txtpackageCount.Name = "txtpackageCount";
            this.txtpackageCount.Properties.Appearance.Options.UseFont = true;
            this.txtpackageCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtpackageCount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtpackageCount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtpackageCount.Properties.MaxValue = new decimal(new int[] {
            -559939585,
            902409669,
            54,
            0});
            this.txtpackageCount.Size = new System.Drawing.Size(191, 20);
            this.txtpackageCount.TabIndex = 8;
            // 
            // cmb_makeCountry
            // 
            this.cmb_makeCountry.EditValue = "China";
            validateShowInfo4.EmptyMsg = null;
            validateShowInfo4.ErrMsg = null;
            validateShowInfo4.RegexExpression = null;
            validateShowInfo4.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userValidateExtender1.SetError(this.cmb_makeCountry, validateShowInfo4);
            this.cmb_makeCountry.Location = new System.Drawing.Point(116, 222);
            this.cmb_makeCountry.Name = "cmb_makeCountry";
            this.cmb_makeCountry.Properties.Appearance.Options.UseFont = true;
            this.cmb_makeCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_makeCountry.Size = new System.Drawing.Size(191, 20);
            this.cmb_makeCountry.TabIndex = 9;
            // 
            // label10
            // 
            this.label10.Appearance.Options.UseFont = true;
            validateShowInfo16.EmptyMsg = null;
            validateShowInfo16.ErrMsg = null;
            validateShowInfo16.RegexExpression = null;
            validateShowInfo16.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userValidateExtender1.SetError(this.label10, validateShowInfo16);
            this.label10.Location = new System.Drawing.Point(66, 17);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(28, 14);
            this.label10.TabIndex = 1;
            this.label10.Text = "描述:";
            // 
            // label11
            // 
            this.label11.Appearance.Options.UseFont = true;
            validateShowInfo17.EmptyMsg = null;
            validateShowInfo17.ErrMsg = null;
            validateShowInfo17.RegexExpression = null;
            validateShowInfo17.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userValidateExtender1.SetError(this.label11, validateShowInfo17);
            this.label11.Location = new System.Drawing.Point(42, 44);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(52, 14);
            this.label11.TabIndex = 1;
            this.label11.Text = "计量单位:";
            // 
            // label12
            // 
            this.label12.Appearance.Options.UseFont = true;
            validateShowInfo18.EmptyMsg = null;
            validateShowInfo18.ErrMsg = null;
            validateShowInfo18.RegexExpression = null;
            validateShowInfo18.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userValidateExtender1.SetError(this.label12, validateShowInfo18);
            this.label12.Location = new System.Drawing.Point(42, 199);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(52, 14);
            this.label12.TabIndex = 1;
            this.label12.Text = "包裹数量:";
            // 
            // label13
            // 
            this.label13.Appearance.Options.UseFont = true;
            validateShowInfo19.EmptyMsg = null;
            validateShowInfo19.ErrMsg = null;
            validateShowInfo19.RegexExpression = null;
            validateShowInfo19.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userValidateExtender1.SetError(this.label13, validateShowInfo19);
            this.label13.Location = new System.Drawing.Point(66, 69);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(28, 14);
            this.label13.TabIndex = 1;
            this.label13.Text = "数量:";
            // 
            // label14
            // 
            this.label14.Appearance.Options.UseFont = true;
            validateShowInfo20.EmptyMsg = null;
            validateShowInfo20.ErrMsg = null;
            validateShowInfo20.RegexExpression = null;
            validateShowInfo20.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userValidateExtender1.SetError(this.label14, validateShowInfo20);
            this.label14.Location = new System.Drawing.Point(66, 96);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(28, 14);
            this.label14.TabIndex = 1;
            this.label14.Text = "单价:";
            // 
            // label15
            // 
            this.label15.Appearance.Options.UseFont = true;
            validateShowInfo21.EmptyMsg = null;
            validateShowInfo21.ErrMsg = null;
            validateShowInfo21.RegexExpression = null;
            validateShowInfo21.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userValidateExtender1.SetError(this.label15, validateShowInfo21);
            this.label15.Location = new System.Drawing.Point(66, 172);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(28, 14);
            this.label15.TabIndex = 1;
            this.label15.Text = "净重:";
            // 
            // label16
            // 
            this.label16.Appearance.Options.UseFont = true;
            validateShowInfo22.EmptyMsg = null;
            validateShowInfo22.ErrMsg = null;
            validateShowInfo22.RegexExpression = null;
            validateShowInfo22.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userValidateExtender1.SetError(this.label16, validateShowInfo22);
            this.label16.Location = new System.Drawing.Point(66, 147);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(28, 14);
            this.label16.TabIndex = 1;
            this.label16.Text = "总重:";
            // 
            // label20
            // 
            this.label20.Appearance.Options.UseFont = true;
            validateShowInfo23.EmptyMsg = null;
            validateShowInfo23.ErrMsg = null;
            validateShowInfo23.RegexExpression = null;
            validateShowInfo23.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userValidateExtender1.SetError(this.label20, validateShowInfo23);
            this.label20.Location = new System.Drawing.Point(341, 224);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(52, 14);
            this.label20.TabIndex = 1;
            this.label20.Text = "条目小计:";
            // 
            // label19
            // 
            this.label19.Appearance.Options.UseFont = true;
            validateShowInfo24.EmptyMsg = null;
            validateShowInfo24.ErrMsg = null;
            validateShowInfo24.RegexExpression = null;
            validateShowInfo24.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userValidateExtender1.SetError(this.label19, validateShowInfo24);
            this.label19.Location = new System.Drawing.Point(341, 199);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(52, 14);
            this.label19.TabIndex = 1;
            this.label19.Text = "发票总额:";
            // 
            // label17
            // 
            this.label17.Appearance.Options.UseFont = true;
            validateShowInfo25.EmptyMsg = null;
            validateShowInfo25.ErrMsg = null;
            validateShowInfo25.RegexExpression = null;
            validateShowInfo25.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userValidateExtender1.SetError(this.label17, validateShowInfo25);
            this.label17.Location = new System.Drawing.Point(42, 120);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(52, 14);
            this.label17.TabIndex = 1;
            this.label17.Text = "商品代码:";
            // 
            // label18
            // 
            this.label18.Appearance.Options.UseFont = true;
            validateShowInfo26.EmptyMsg = null;
            validateShowInfo26.ErrMsg = null;
            validateShowInfo26.RegexExpression = null;
            validateShowInfo26.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userValidateExtender1.SetError(this.label18, validateShowInfo26);
            this.label18.Location = new System.Drawing.Point(54, 225);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(40, 14);
            this.label18.TabIndex = 1;
            this.label18.Text = "制造国:";
            // 
            // txtgoodCode
            // 
            validateShowInfo5.EmptyMsg = null;
            validateShowInfo5.ErrMsg = null;
            validateShowInfo5.RegexExpression = null;
            validateShowInfo5.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userValidateExtender1.SetError(this.txtgoodCode, validateShowInfo5);
            this.txtgoodCode.Location = new System.Drawing.Point(116, 118);
            this.txtgoodCode.Name = "txtgoodCode";
            this.txtgoodCode.Properties.Appearance.Options.UseFont = true;
            this.txtgoodCode.Size = new System.Drawing.Size(191, 20);
            this.txtgoodCode.TabIndex = 5;
            this.txtgoodCode.Enter += new System.EventHandler(this.tx_desc_Enter);
            // 
            // txtdesc
            // 
            validateShowInfo6.AllowEmpty = false;
            validateShowInfo6.EmptyMsg = "不能为空";
            validateShowInfo6.ErrMsg = null;
            validateShowInfo6.RegexExpression = null;
            validateShowInfo6.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userValidateExtender1.SetError(this.txtdesc, validateShowInfo6);
            this.txtdesc.Location = new System.Drawing.Point(116, 14);
            this.txtdesc.Name = "txtdesc";
            this.txtdesc.Properties.Appearance.Options.UseFont = true;
            this.txtdesc.Size = new System.Drawing.Size(191, 20);
            this.txtdesc.TabIndex = 1;
            this.txtdesc.Enter += new System.EventHandler(this.tx_desc_Enter);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Options.UseFont = true;
            validateShowInfo27.EmptyMsg = null;
            validateShowInfo27.ErrMsg = null;
            validateShowInfo27.RegexExpression = null;
            validateShowInfo27.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userValidateExtender1.SetError(this.btnSave, validateShowInfo27);
            this.btnSave.Location = new System.Drawing.Point(442, 275);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 27);
            this.btnSave.TabIndex = 10;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "保存(S)";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Options.UseFont = true;
            validateShowInfo28.EmptyMsg = null;
            validateShowInfo28.ErrMsg = null;
            validateShowInfo28.RegexExpression = null;
            validateShowInfo28.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userValidateExtender1.SetError(this.btnCancel, validateShowInfo28);
            this.btnCancel.Location = new System.Drawing.Point(537, 275);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 27);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "取消(Esc)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmInvoiceInputDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(635, 314);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panel2);
            this.KeyPreview = true;
            this.Name = "frmInvoiceInputDetail";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "装箱单条目";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.invoiceGoodInput_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtunitType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtunitCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtunitPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtitemValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtinvoiceAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgrossWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtnetWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtpackageCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_makeCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgoodCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdesc.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private PanelControl panel2;
        private LabelControl label10;
        private LabelControl label11;
        private LabelControl label12;
        private LabelControl label13;
        private LabelControl label14;
        private LabelControl label15;
        private LabelControl label16;
        private LabelControl label20;
        private LabelControl label19;
        private LabelControl label17;
        private LabelControl label18;
        private SimpleButton btnSave;
        private SimpleButton btnCancel;

        /// <summary>
        /// 包裹数量
        /// </summary>
        public GlobalControl.UserSpinEdit txtpackageCount;
        private GlobalControl.ValidateExtender.UserValidateExtenderEvent userValidateExtenderEvent1;

        /// <summary>
        /// 制造国
        /// </summary>
        public ComboBoxEdit cmb_makeCountry;

        /// <summary>
        /// 商品代码
        /// </summary>
        public TextEdit txtgoodCode;

        /// <summary>
        /// 描述
        /// </summary>
        public TextEdit txtdesc;

        /// <summary>
        /// 数量
        /// </summary>
        public GlobalControl.UserSpinEdit txtunitCount;

        /// <summary>
        /// 单价
        /// </summary>
        public GlobalControl.UserSpinEdit txtunitPrice;

        /// <summary>
        /// 毛重
        /// </summary>
        public GlobalControl.UserSpinEdit txtgrossWeight;

        /// <summary>
        /// 净重
        /// </summary>
        public GlobalControl.UserSpinEdit txtnetWeight;

        /// <summary>
        /// 条目价值
        /// </summary>
        public GlobalControl.UserSpinEdit txtitemValue;

        /// <summary>
        /// 发票总额
        /// </summary>
        public GlobalControl.UserSpinEdit txtinvoiceAmount;
        private LabelControl label4;
        private LabelControl label3;
        private LabelControl label2;
        private LabelControl label1;
        private GlobalControl.ValidateExtender.UserDXValidateExtender userValidateExtender1;
        private ComboBoxEdit txtunitType;
    }
}

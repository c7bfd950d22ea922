using System.ComponentModel;
using System.Windows.Forms;
using GlobalControl;

namespace xml.Utility.LabelPrint
{
    partial class frmBarcode
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBarcode));
            this.picBarcode = new System.Windows.Forms.PictureBox();
            this.txtData = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbPrintSetting = new System.Windows.Forms.LinkLabel();
            this.txtitem = new UserNumericUpDown();
            this.txtENum = new System.Windows.Forms.NumericUpDown();
            this.btnInPut = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.cbCon = new System.Windows.Forms.CheckBox();
            this.发票 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.picBarcode)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtENum)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // picBarcode
            // 
            this.picBarcode.BackColor = System.Drawing.Color.Transparent;
            this.picBarcode.Location = new System.Drawing.Point(10, 21);
            this.picBarcode.Name = "picBarcode";
            this.picBarcode.Size = new System.Drawing.Size(552, 171);
            this.picBarcode.TabIndex = 13;
            this.picBarcode.TabStop = false;
            // 
            // txtData
            // 
            this.txtData.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtData.Location = new System.Drawing.Point(20, 44);
            this.txtData.MaxLength = 20;
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(216, 22);
            this.txtData.TabIndex = 1;
            this.txtData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtData_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 14);
            this.label1.TabIndex = 29;
            this.label1.Text = "单号";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbPrintSetting);
            this.groupBox1.Controls.Add(this.txtitem);
            this.groupBox1.Controls.Add(this.txtENum);
            this.groupBox1.Controls.Add(this.btnInPut);
            this.groupBox1.Controls.Add(this.Print);
            this.groupBox1.Controls.Add(this.cbCon);
            this.groupBox1.Controls.Add(this.发票);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtData);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(264, 649);
            this.groupBox1.TabIndex = 35;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "快件信息";
            // 
            // lbPrintSetting
            // 
            this.lbPrintSetting.AutoSize = true;
            this.lbPrintSetting.Location = new System.Drawing.Point(184, 22);
            this.lbPrintSetting.Name = "lbPrintSetting";
            this.lbPrintSetting.Size = new System.Drawing.Size(67, 14);
            this.lbPrintSetting.TabIndex = 51;
            this.lbPrintSetting.TabStop = true;
            this.lbPrintSetting.Text = "打印机设置";
            this.lbPrintSetting.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbPrintSetting_LinkClicked);
            // 
            // txtitem
            // 
            this.txtitem.Location = new System.Drawing.Point(20, 94);
            this.txtitem.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.txtitem.Name = "txtitem";
            this.txtitem.Size = new System.Drawing.Size(118, 22);
            this.txtitem.TabIndex = 50;
            this.txtitem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtitem_KeyPress);
            // 
            // txtENum
            // 
            this.txtENum.Location = new System.Drawing.Point(162, 94);
            this.txtENum.Name = "txtENum";
            this.txtENum.Size = new System.Drawing.Size(75, 22);
            this.txtENum.TabIndex = 48;
            this.txtENum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtENum_KeyPress);
            // 
            // btnInPut
            // 
            this.btnInPut.Location = new System.Drawing.Point(133, 135);
            this.btnInPut.Name = "btnInPut";
            this.btnInPut.Size = new System.Drawing.Size(103, 40);
            this.btnInPut.TabIndex = 47;
            this.btnInPut.Text = "导入Excel";
            this.btnInPut.UseVisualStyleBackColor = true;
            this.btnInPut.Click += new System.EventHandler(this.btnInPut_Click);
            // 
            // Print
            // 
            this.Print.Location = new System.Drawing.Point(23, 136);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(80, 38);
            this.Print.TabIndex = 45;
            this.Print.Text = "打印";
            this.Print.UseVisualStyleBackColor = true;
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // cbCon
            // 
            this.cbCon.AutoSize = true;
            this.cbCon.Location = new System.Drawing.Point(68, 21);
            this.cbCon.Name = "cbCon";
            this.cbCon.Size = new System.Drawing.Size(98, 18);
            this.cbCon.TabIndex = 40;
            this.cbCon.Text = "打印转换条码";
            this.cbCon.UseVisualStyleBackColor = true;
            // 
            // 发票
            // 
            this.发票.AutoSize = true;
            this.发票.Location = new System.Drawing.Point(164, 76);
            this.发票.Name = "发票";
            this.发票.Size = new System.Drawing.Size(31, 14);
            this.发票.TabIndex = 35;
            this.发票.Text = "发票";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(22, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 14);
            this.label3.TabIndex = 35;
            this.label3.Text = "件数";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.picBarcode);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(567, 649);
            this.groupBox2.TabIndex = 36;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "条码图像";
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Size = new System.Drawing.Size(836, 649);
            this.splitContainer1.SplitterDistance = 264;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 37;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // frmBarcode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(836, 649);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmBarcode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "条码打印";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picBarcode)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtENum)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private PictureBox picBarcode;
        private TextBox txtData;
        private Label label1;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Label label3;
        private SplitContainer splitContainer1;
        private Button Print;
        private PrintDialog printDialog1;
        private Button btnInPut;
        private OpenFileDialog openFileDialog1;
        private NumericUpDown txtENum;
        private Label 发票;
        private CheckBox cbCon;
        private UserNumericUpDown txtitem;
        private LinkLabel lbPrintSetting;
    }
}

/*
 * Edits one op_sclass record in a modal dialog. The constructor fills the controls from the record
 * it is given. The save button checks the code and name, then uses GetData to copy the controls
 * back into that same record. It then sends the record to a remote service proxy made with
 * Hessian. The caller reads DialogResult to learn whether the update was stored.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Frames;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using GlobalControl;
using GalvaDex.BLL.parcel;
using GalvaDex.Model.parcel;
using GalvaDex.WebService.Utility;

#endregion

namespace xml.Manage.Shipping.Parcel.Class
{
    public class frmClassModify : XtraForm
    {
        /// <summary>
        /// The record given to the constructor; both SetData and the click handler work on this one
        /// instance, so no copy is ever made.
        /// </summary>
        private readonly op_sclass _update;

        private IContainer components;
        private Button button1;
        private TextBox textBox2;
        private TextBox textBox1;
        private Label label2;
        private Label label1;
        private UserNumericUpDown NWeight_Max;
        private UserNumericUpDown NWeight_Min;
        private Label label4;
        private Label label3;
        private CheckEdit chkVoid_flag;
        private NotePanel8_1 npBingingAcc;
        private TextEdit txtBinding_Acc;
        private Label label5;

        /// <summary>
        /// One service proxy is created per form instance, and every save goes through it.
        /// </summary>
        private readonly Iop_classBLL op_classbll =
       Hessian.Create<Iop_classBLL>();


        public frmClassModify( op_sclass update)
        {
            // This must run before SetData, because SetData writes into the controls created here.
            InitializeComponent();
            _update = update;
            SetData(update);
            
        }
        public op_sclass Result { get; set; }


        public void SetData(op_sclass update)
        {
            // The code box is read-only, so GetData writes the same key back.
            textBox1.Text = update.pkey;
            textBox2.Text = update.pdescr;
            NWeight_Min.Value = update.Weight_Min;
            NWeight_Max.Value = update.Weight_Max;
            txtBinding_Acc.Text = update.Binding_Acc;
            chkVoid_flag.Checked = update.Void_Flag;
        }

        /// <summary>
        /// Fills in and returns the same instance m instead of a new one. ModifyUser comes from the
        /// current session, not from any control on the form.
        /// </summary>
        public op_sclass GetData(op_sclass m)
        {
            m.pkey = textBox1.Text;
            m.pdescr = textBox2.Text;
            m.Weight_Min = NWeight_Min.Value;
            m.Weight_Max = NWeight_Max.Value;
            // Only the account is trimmed; the name is stored exactly as typed.
            m.Binding_Acc = txtBinding_Acc.Text.Trim();
            m.ModifyUser = CurrentSession.FullName;
            m.Void_Flag = chkVoid_flag.Checked;
            return m;
        }

        

        private void button1_Click(object sender, EventArgs e)
        {
            // This checks the code and name as edited in the boxes, before GetData copies them in.
            // On a blank value it returns without a message and the dialog stays open.
            if (String.IsNullOrWhiteSpace(textBox1.Text) || String.IsNullOrWhiteSpace(textBox2.Text))
                return;
            // GetData writes the edits straight into the object passed to the constructor, so the
            // caller's instance changes even when the save is then rejected.
            GetData(_update);
            // Any result above zero counts as saved; zero or less is reported as a duplicate
            // channel.
            if (op_classbll.Update(_update) > 0)
            {
                // On a modal dialog, setting DialogResult closes it once this handler returns.
                DialogResult = DialogResult.OK;
                // DialogResult is already set at this point, so the form closes once the user
                // dismisses this message and the handler returns.
                XtraMessageBox.Show("保存成功！");
            }
            else
            {
                XtraMessageBox.Show("小包渠道重复。");
                // The dialog closes without DialogResult.OK, so the caller can tell the save did
                // not happen.
                Close();
            }
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// textBox1 is read-only, so the code cannot be changed. Both weight boxes keep three
        /// decimal places, and the values set here are overwritten by SetData in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            button1 = new Button();
            textBox2 = new TextBox();
            textBox1 = new TextBox();
            label2 = new Label();
            label1 = new Label();
            NWeight_Max = new UserNumericUpDown();
            NWeight_Min = new UserNumericUpDown();
            label4 = new Label();
            label3 = new Label();
            chkVoid_flag = new CheckEdit();
            npBingingAcc = new NotePanel8_1();
            txtBinding_Acc = new TextEdit();
            label5 = new Label();
            ((ISupportInitialize)NWeight_Max).BeginInit();
            ((ISupportInitialize)NWeight_Min).BeginInit();
            ((ISupportInitialize)chkVoid_flag.Properties).BeginInit();
            ((ISupportInitialize)txtBinding_Acc.Properties).BeginInit();
            SuspendLayout();
            // 
            // button1
            // 
            button1.Location = new Point(162, 228);
            button1.Name = "button1";
            button1.Size = new Size(75, 23);
            button1.TabIndex = 4;
            button1.Text = "修改";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);
            // 
            // textBox2
            // 
            textBox2.Location = new Point(76, 39);
            textBox2.Name = "textBox2";
            textBox2.Size = new Size(162, 21);
            textBox2.TabIndex = 3;
            // 
            // textBox1
            // 
            textBox1.Location = new Point(76, 12);
            textBox1.Name = "textBox1";
            textBox1.ReadOnly = true;
            textBox1.Size = new Size(162, 21);
            textBox1.TabIndex = 2;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(17, 42);
            label2.Name = "label2";
            label2.Size = new Size(53, 12);
            label2.TabIndex = 6;
            label2.Text = "渠道名称";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(17, 15);
            label1.Name = "label1";
            label1.Size = new Size(53, 12);
            label1.TabIndex = 5;
            label1.Text = "渠道代码";
            // 
            // NWeight_Max
            // 
            NWeight_Max.DecimalPlaces = 3;
            NWeight_Max.Location = new Point(76, 94);
            NWeight_Max.Maximum = new decimal(new int[] { 268435455, 1042612833, 542101086, 0 });
            NWeight_Max.Name = "NWeight_Max";
            NWeight_Max.Size = new Size(162, 21);
            NWeight_Max.TabIndex = 10;
            NWeight_Max.Value = new decimal(new int[] { 999999999, 0, 0, 0 });
            // 
            // NWeight_Min
            // 
            NWeight_Min.DecimalPlaces = 3;
            NWeight_Min.Location = new Point(76, 66);
            NWeight_Min.Maximum = new decimal(new int[] { 268435455, 1042612833, 542101086, 0 });
            NWeight_Min.Name = "NWeight_Min";
            NWeight_Min.Size = new Size(162, 21);
            NWeight_Min.TabIndex = 9;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(10, 96);
            label4.Name = "label4";
            label4.Size = new Size(53, 12);
            label4.TabIndex = 7;
            label4.Text = "最大重量";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(13, 68);
            label3.Name = "label3";
            label3.Size = new Size(53, 12);
            label3.TabIndex = 8;
            label3.Text = "最小重量";
            // 
            // chkVoid_flag
            // 
            chkVoid_flag.Location = new Point(76, 121);
            chkVoid_flag.Name = "chkVoid_flag";
            chkVoid_flag.Properties.Caption = "停用渠道";
            chkVoid_flag.Size = new Size(75, 19);
            chkVoid_flag.TabIndex = 11;
            // 
            // npBingingAcc
            // 
            npBingingAcc.BorderStyle = BorderStyles.Default;
            npBingingAcc.Location = new Point(12, 174);
            npBingingAcc.Name = "npBingingAcc";
            npBingingAcc.Size = new Size(225, 40);
            npBingingAcc.TabIndex = 21;
            npBingingAcc.TabStop = false;
            npBingingAcc.Text = "注：账号仅对某些特定的渠道有效";
            // 
            // txtBinding_Acc
            // 
            txtBinding_Acc.Location = new Point(75, 146);
            txtBinding_Acc.Name = "txtBinding_Acc";
            txtBinding_Acc.Size = new Size(162, 20);
            txtBinding_Acc.TabIndex = 20;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(12, 151);
            label5.Name = "label5";
            label5.Size = new Size(53, 12);
            label5.TabIndex = 19;
            label5.Text = "绑定账号";
            // 
            // frmClassModify
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(250, 263);
            Controls.Add(npBingingAcc);
            Controls.Add(txtBinding_Acc);
            Controls.Add(label5);
            Controls.Add(chkVoid_flag);
            Controls.Add(NWeight_Max);
            Controls.Add(NWeight_Min);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(button1);
            Controls.Add(textBox2);
            Controls.Add(textBox1);
            Name = "frmClassModify";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "修改渠道";
            ((ISupportInitialize)NWeight_Max).EndInit();
            ((ISupportInitialize)NWeight_Min).EndInit();
            ((ISupportInitialize)chkVoid_flag.Properties).EndInit();
            ((ISupportInitialize)txtBinding_Acc.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

    }
}

/*
 * Shows the per-row check messages, set in mstr_errInfo before showing, in a read-only memo whose
 * text can be copied to the clipboard.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace xml.FedEx
{
    /// <summary>
    /// 错误信息: the per-row check messages of a batch import (one line per faulty row), shown read-only so they can
    /// be read, selected and copied before the sheet is corrected.
    /// </summary>
    public class FrmError : XtraForm
    {
        public string mstr_errInfo;

        private IContainer components;
        private PanelControl panelControl1;
        private SimpleButton btn_copy;
        private SimpleButton btn_close;
        private MemoEdit txt_errInfo;

        public FrmError()
        {
            InitializeComponent();
        }

        private void FrmError_Load(object sender, EventArgs e)
        {
            // The text is taken once, on Load. Assigning mstr_errInfo after the form is shown has
            // no effect.
            txt_errInfo.Text = mstr_errInfo;
        }

        private void btn_copy_Click(object sender, EventArgs e)
        {
            // When the text is empty or whitespace, the clipboard is left unchanged.
            if (!string.IsNullOrWhiteSpace(txt_errInfo.Text))
            {
                Clipboard.SetDataObject(txt_errInfo.Text);
            }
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
            btn_copy = new SimpleButton();
            btn_close = new SimpleButton();
            txt_errInfo = new MemoEdit();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)txt_errInfo.Properties).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(btn_copy);
            panelControl1.Controls.Add(btn_close);
            panelControl1.Dock = DockStyle.Bottom;
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(640, 40);
            // 
            // btn_copy
            // 
            btn_copy.Location = new Point(360, 9);
            btn_copy.Name = "btn_copy";
            btn_copy.Size = new Size(120, 22);
            btn_copy.TabIndex = 1;
            btn_copy.Text = "复制";
            btn_copy.Click += btn_copy_Click;
            // 
            // btn_close
            // 
            btn_close.DialogResult = DialogResult.Cancel;
            btn_close.Location = new Point(500, 9);
            btn_close.Name = "btn_close";
            btn_close.Size = new Size(120, 22);
            btn_close.TabIndex = 2;
            btn_close.Text = "关闭";
            // 
            // txt_errInfo
            // 
            txt_errInfo.Dock = DockStyle.Fill;
            txt_errInfo.Name = "txt_errInfo";
            txt_errInfo.Properties.ReadOnly = true;
            txt_errInfo.Properties.ScrollBars = ScrollBars.Both;
            txt_errInfo.Properties.WordWrap = false;
            txt_errInfo.Size = new Size(640, 360);
            txt_errInfo.TabIndex = 0;
            // 
            // FrmError
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btn_close;
            ClientSize = new Size(640, 400);
            Controls.Add(txt_errInfo);
            Controls.Add(panelControl1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmError";
            StartPosition = FormStartPosition.CenterParent;
            Text = "错误信息";
            Load += FrmError_Load;
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)txt_errInfo.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}

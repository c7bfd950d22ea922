using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalvaDex.Bootstrapper
{
    partial class frmDownload
    {
        private System.ComponentModel.IContainer components = null;

        private Panel panelMain = null!;
        private Label lblTitle = null!;
        private PictureBox pictureBoxIcon = null!;
        private Label lblStatus = null!;
        private ProgressBar progressBar = null!;
        private Label lblProgress = null!;
        private Label lblSpeed = null!;
        private Button btnCancel = null!;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDownload));
            panelMain = new Panel();
            lblStatus = new Label();
            progressBar = new ProgressBar();
            lblProgress = new Label();
            lblSpeed = new Label();
            btnCancel = new Button();
            pictureBoxIcon = new PictureBox();
            lblTitle = new Label();

            panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxIcon)).BeginInit();
            this.SuspendLayout();

            panelMain.BackColor = Color.White;
            panelMain.Dock = DockStyle.Fill;
            panelMain.Location = new Point(0, 0);
            panelMain.Name = "panelMain";
            panelMain.Size = new Size(500, 230);
            panelMain.TabIndex = 0;
            panelMain.Controls.Add(pictureBoxIcon);
            panelMain.Controls.Add(lblTitle);
            panelMain.Controls.Add(lblStatus);
            panelMain.Controls.Add(progressBar);
            panelMain.Controls.Add(lblProgress);
            panelMain.Controls.Add(lblSpeed);
            panelMain.Controls.Add(btnCancel);

            pictureBoxIcon.Location = new Point(20, 15);
            pictureBoxIcon.Name = "pictureBoxIcon";
            pictureBoxIcon.Size = new Size(40, 40);
            pictureBoxIcon.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBoxIcon.TabIndex = 1;
            pictureBoxIcon.TabStop = false;
            pictureBoxIcon.Image = SystemIcons.Information.ToBitmap();

            lblTitle.AutoSize = true;
            lblTitle.Font = new Font("Microsoft YaHei UI", 14F, FontStyle.Bold);
            lblTitle.ForeColor = Color.FromArgb(64, 64, 64);
            lblTitle.Location = new Point(70, 20);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(248, 26);
            lblTitle.TabIndex = 0;
            lblTitle.Text = "安装 .NET Framework 4.8";

            lblStatus.Font = new Font("Microsoft YaHei UI", 10F);
            lblStatus.ForeColor = Color.FromArgb(80, 80, 80);
            lblStatus.Location = new Point(20, 70);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new Size(460, 25);
            lblStatus.TabIndex = 2;
            lblStatus.Text = "正在准备下载...";

            progressBar.Location = new Point(20, 105);
            progressBar.Name = "progressBar";
            progressBar.Size = new Size(460, 28);
            progressBar.Style = ProgressBarStyle.Continuous;
            progressBar.TabIndex = 3;

            lblProgress.Font = new Font("Microsoft YaHei UI", 9F);
            lblProgress.ForeColor = Color.Gray;
            lblProgress.Location = new Point(20, 140);
            lblProgress.Name = "lblProgress";
            lblProgress.Size = new Size(280, 20);
            lblProgress.TabIndex = 4;
            lblProgress.Text = "0%";

            lblSpeed.Font = new Font("Microsoft YaHei UI", 9F);
            lblSpeed.ForeColor = Color.Gray;
            lblSpeed.Location = new Point(350, 140);
            lblSpeed.Name = "lblSpeed";
            lblSpeed.Size = new Size(130, 20);
            lblSpeed.TabIndex = 5;
            lblSpeed.TextAlign = ContentAlignment.TopRight;

            btnCancel.BackColor = Color.FromArgb(220, 220, 220);
            btnCancel.Cursor = Cursors.Hand;
            btnCancel.FlatAppearance.BorderColor = Color.FromArgb(200, 200, 200);
            btnCancel.FlatStyle = FlatStyle.Flat;
            btnCancel.Font = new Font("Microsoft YaHei UI", 9.5F);
            btnCancel.Location = new Point(190, 175);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(120, 35);
            btnCancel.TabIndex = 6;
            btnCancel.Text = "取消";
            btnCancel.UseVisualStyleBackColor = false;
            btnCancel.Click += new EventHandler(btnCancel_Click);

            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(500, 230);
            this.Controls.Add(panelMain);
            this.Font = new Font("Microsoft YaHei UI", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDownload";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "安装 .NET Framework 4.8";
            this.FormClosing += new FormClosingEventHandler(frmDownload_FormClosing);
            this.Load += new EventHandler(frmDownload_Load);

            panelMain.ResumeLayout(false);
            panelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxIcon)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

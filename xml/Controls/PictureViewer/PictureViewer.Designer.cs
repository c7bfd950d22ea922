namespace xml.Controls.PictureViewer
{
    partial class PictureViewer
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PictureViewer));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnPrevPage = new DevExpress.XtraBars.BarButtonItem();
            this.lbPage = new DevExpress.XtraBars.BarStaticItem();
            this.btnNextPage = new DevExpress.XtraBars.BarButtonItem();
            this.btnRotate = new DevExpress.XtraBars.BarButtonItem();
            this.btnNextBarcode = new DevExpress.XtraBars.BarButtonItem();
            this.btnCutImage = new DevExpress.XtraBars.BarButtonItem();
            this.txtFind = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.btnFind = new DevExpress.XtraBars.BarButtonItem();
            this.btnShippingByPicture = new DevExpress.XtraBars.BarCheckItem();
            this.btnUnShipping = new DevExpress.XtraBars.BarButtonItem();
            this.chkAutoRefresh = new DevExpress.XtraBars.BarCheckItem();
            this.btnGlobalCapture = new DevExpress.XtraBars.BarCheckItem();
            this.barLabel_Raw = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.pnlCanvas = new DoubleBufferPanel();
            this.pictureBox = new DoubleBufferPictureBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnClipBarcode = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.pnlCanvas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnPrevPage,
            this.lbPage,
            this.btnNextPage,
            this.btnRotate,
            this.btnNextBarcode,
            this.btnCutImage,
            this.txtFind,
            this.btnFind,
            this.barEditItem1,
            this.btnUnShipping,
            this.btnShippingByPicture,
            this.chkAutoRefresh,
            this.btnGlobalCapture,
            this.barLabel_Raw});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 31;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemCheckEdit1});
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar2.FloatLocation = new System.Drawing.Point(461, 699);
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrevPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.lbPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNextPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRotate),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNextBarcode),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCutImage),
            new DevExpress.XtraBars.LinkPersistInfo(this.txtFind),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFind),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShippingByPicture),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUnShipping),
            new DevExpress.XtraBars.LinkPersistInfo(this.chkAutoRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGlobalCapture),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLabel_Raw)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // btnPrevPage
            // 
            this.btnPrevPage.Caption = "上一张";
            this.btnPrevPage.Id = 0;
            this.btnPrevPage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrevPage.ImageOptions.Image")));
            this.btnPrevPage.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPrevPage.ImageOptions.LargeImage")));
            this.btnPrevPage.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F1);
            this.btnPrevPage.Name = "btnPrevPage";
            this.btnPrevPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrevPage_ItemClick);
            // 
            // lbPage
            // 
            this.lbPage.Caption = "页码";
            this.lbPage.Id = 1;
            this.lbPage.Name = "lbPage";
            // 
            // btnNextPage
            // 
            this.btnNextPage.Caption = "下一张";
            this.btnNextPage.Id = 2;
            this.btnNextPage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNextPage.ImageOptions.Image")));
            this.btnNextPage.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnNextPage.ImageOptions.LargeImage")));
            this.btnNextPage.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.btnNextPage.Name = "btnNextPage";
            this.btnNextPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNextPage_ItemClick);
            // 
            // btnRotate
            // 
            this.btnRotate.Caption = "旋转";
            this.btnRotate.Id = 3;
            this.btnRotate.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRotate.ImageOptions.Image")));
            this.btnRotate.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnRotate.ImageOptions.LargeImage")));
            this.btnRotate.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
            this.btnRotate.Name = "btnRotate";
            this.btnRotate.Size = new System.Drawing.Size(50, 0);
            this.btnRotate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRotate_ItemClick);
            // 
            // btnNextBarcode
            // 
            this.btnNextBarcode.Caption = "下一票";
            this.btnNextBarcode.Id = 4;
            this.btnNextBarcode.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNextBarcode.ImageOptions.Image")));
            this.btnNextBarcode.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnNextBarcode.ImageOptions.LargeImage")));
            this.btnNextBarcode.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F4);
            this.btnNextBarcode.Name = "btnNextBarcode";
            this.btnNextBarcode.Size = new System.Drawing.Size(50, 0);
            this.btnNextBarcode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNextBarcode_ItemClick);
            // 
            // btnCutImage
            // 
            this.btnCutImage.Caption = "识图";
            this.btnCutImage.Id = 5;
            this.btnCutImage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCutImage.ImageOptions.Image")));
            this.btnCutImage.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCutImage.ImageOptions.LargeImage")));
            this.btnCutImage.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q));
            this.btnCutImage.Name = "btnCutImage";
            this.btnCutImage.Size = new System.Drawing.Size(50, 0);
            this.btnCutImage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCutImage_ItemClick);
            // 
            // txtFind
            // 
            this.txtFind.Edit = this.repositoryItemTextEdit1;
            this.txtFind.EditWidth = 89;
            this.txtFind.Id = 6;
            this.txtFind.Name = "txtFind";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // btnFind
            // 
            this.btnFind.Caption = "查找";
            this.btnFind.Id = 7;
            this.btnFind.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFind.ImageOptions.Image")));
            this.btnFind.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnFind.ImageOptions.LargeImage")));
            this.btnFind.Name = "btnFind";
            this.btnFind.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFind_ItemClick);
            // 
            // btnShippingByPicture
            // 
            this.btnShippingByPicture.Caption = "按图打单";
            this.btnShippingByPicture.CheckStyle = DevExpress.XtraBars.BarCheckStyles.Radio;
            this.btnShippingByPicture.Id = 21;
            this.btnShippingByPicture.ItemAppearance.Normal.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnShippingByPicture.ItemAppearance.Normal.Options.UseFont = true;
            this.btnShippingByPicture.Name = "btnShippingByPicture";
            this.btnShippingByPicture.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShippingByPicture_CheckedChanged);
            // 
            // btnUnShipping
            // 
            this.btnUnShipping.Caption = "不打单";
            this.btnUnShipping.Id = 19;
            this.btnUnShipping.ImageOptions.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnUnShipping.ImageOptions.DisabledImage")));
            this.btnUnShipping.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUnShipping.ImageOptions.Image")));
            this.btnUnShipping.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnUnShipping.ImageOptions.LargeImage")));
            this.btnUnShipping.Name = "btnUnShipping";
            this.btnUnShipping.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUnShipping_ItemClick);
            // 
            // chkAutoRefresh
            // 
            this.chkAutoRefresh.Caption = "刷单";
            this.chkAutoRefresh.Id = 27;
            this.chkAutoRefresh.Name = "chkAutoRefresh";
            toolTipTitleItem1.Text = "自动刷单";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "点击按钮设置刷单时间和刷单速度。\r\n也可以采用默认的设置直接刷单。\r\n刷到单后会自动停止。";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.chkAutoRefresh.SuperTip = superToolTip1;
            this.chkAutoRefresh.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.chkAutoRefresh.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.chkAutoRefresh_CheckedChanged);
            // 
            // btnGlobalCapture
            // 
            this.btnGlobalCapture.Caption = "全屏截图";
            this.btnGlobalCapture.Id = 28;
            this.btnGlobalCapture.Name = "btnGlobalCapture";
            toolTipTitleItem2.Text = "提示";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "性能效率低，如无异常请使用新版。";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.btnGlobalCapture.SuperTip = superToolTip2;
            // 
            // barLabel_Raw
            // 
            this.barLabel_Raw.Caption = " ";
            this.barLabel_Raw.Id = 30;
            this.barLabel_Raw.Name = "barLabel_Raw";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(791, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 653);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(791, 24);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 653);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(791, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 653);
            // 
            // standaloneBarDockControl1
            // 
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.standaloneBarDockControl1.Location = new System.Drawing.Point(0, 0);
            this.standaloneBarDockControl1.Manager = this.barManager1;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.standaloneBarDockControl1.Size = new System.Drawing.Size(791, 653);
            this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Edit = this.repositoryItemCheckEdit1;
            this.barEditItem1.EditWidth = 80;
            this.barEditItem1.Id = 16;
            this.barEditItem1.Name = "barEditItem1";
            this.barEditItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipTitleItem3.Text = "提示";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "此按钮被选中时，点寄件或下一票。\r\n将会自动赋值预报信息到文本框！";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.barEditItem1.SuperTip = superToolTip3;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.repositoryItemCheckEdit1.Caption = "按图打单";
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Default;
            this.repositoryItemCheckEdit1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // pnlCanvas
            // 
            this.pnlCanvas.BackColor = System.Drawing.Color.Black;
            this.pnlCanvas.Controls.Add(this.pictureBox);
            this.pnlCanvas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCanvas.Location = new System.Drawing.Point(0, 0);
            this.pnlCanvas.Name = "pnlCanvas";
            this.pnlCanvas.Size = new System.Drawing.Size(791, 653);
            this.pnlCanvas.TabIndex = 9;
            // 
            // pictureBox
            // 
            this.pictureBox.BackColor = System.Drawing.Color.Black;
            this.pictureBox.ContextMenuStrip = this.contextMenuStrip1;
            this.pictureBox.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pictureBox.ErrorImage")));
            this.pictureBox.Image = null;
            this.pictureBox.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox.InitialImage")));
            this.pictureBox.IsMove = false;
            this.pictureBox.Location = new System.Drawing.Point(122, 16);
            this.pictureBox.MinimumSize = new System.Drawing.Size(117, 117);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(527, 583);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox.TabIndex = 1;
            this.pictureBox.TabStop = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnClipBarcode});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.Size = new System.Drawing.Size(100, 26);
            // 
            // btnClipBarcode
            // 
            this.btnClipBarcode.ForeColor = System.Drawing.Color.White;
            this.btnClipBarcode.Name = "btnClipBarcode";
            this.btnClipBarcode.Size = new System.Drawing.Size(99, 22);
            this.btnClipBarcode.Text = "复制单号";
            this.btnClipBarcode.Click += new System.EventHandler(this.btnClipBarcode_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // PictureViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlCanvas);
            this.Controls.Add(this.standaloneBarDockControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.DoubleBuffered = true;
            this.Name = "PictureViewer";
            this.Size = new System.Drawing.Size(791, 677);
            this.Load += new System.EventHandler(this.OnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.pnlCanvas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem btnPrevPage;
        private DevExpress.XtraBars.BarStaticItem lbPage;
        private DevExpress.XtraBars.BarButtonItem btnNextPage;
        private DevExpress.XtraBars.BarButtonItem btnRotate;
        public DevExpress.XtraBars.BarButtonItem btnNextBarcode;
        private DevExpress.XtraBars.BarButtonItem btnCutImage;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        public DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DoubleBufferPanel pnlCanvas;
        private DoubleBufferPictureBox pictureBox;
        public DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        public DevExpress.XtraBars.BarEditItem txtFind;
        public DevExpress.XtraBars.BarButtonItem btnFind;
        public DevExpress.XtraBars.BarButtonItem btnUnShipping;
        public DevExpress.XtraBars.BarCheckItem btnShippingByPicture;
        private DevExpress.XtraBars.BarCheckItem chkAutoRefresh;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem btnClipBarcode;
        private DevExpress.XtraBars.BarCheckItem btnGlobalCapture;
        private DevExpress.XtraBars.BarStaticItem barLabel_Raw;
        private System.Windows.Forms.Timer timer1;
    }
}

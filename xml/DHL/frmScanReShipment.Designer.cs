namespace xml.DHL
{
    partial class frmScanReShipment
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chkPrintInvoice = new DevExpress.XtraEditors.CheckEdit();
            this.chkprintLabel = new DevExpress.XtraEditors.CheckEdit();
            this.btn_ClearInfo = new DevExpress.XtraEditors.SimpleButton();
            this.memo_Info = new DevExpress.XtraEditors.MemoEdit();
            this.txt_AirwayBillNumber = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.chkList_Refno = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.taskList1 = new Controls.TaskList();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkprintLabel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_Info.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AirwayBillNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkList_Refno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.chkList_Refno);
            this.layoutControl1.Controls.Add(this.taskList1);
            this.layoutControl1.Controls.Add(this.chkPrintInvoice);
            this.layoutControl1.Controls.Add(this.chkprintLabel);
            this.layoutControl1.Controls.Add(this.btn_ClearInfo);
            this.layoutControl1.Controls.Add(this.memo_Info);
            this.layoutControl1.Controls.Add(this.txt_AirwayBillNumber);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1269, 749);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // chkPrintInvoice
            // 
            this.chkPrintInvoice.Location = new System.Drawing.Point(630, 50);
            this.chkPrintInvoice.Name = "chkPrintInvoice";
            this.chkPrintInvoice.Properties.Caption = "打印发票";
            this.chkPrintInvoice.Size = new System.Drawing.Size(70, 19);
            this.chkPrintInvoice.StyleController = this.layoutControl1;
            this.chkPrintInvoice.TabIndex = 14;
            // 
            // chkprintLabel
            // 
            this.chkprintLabel.Location = new System.Drawing.Point(542, 50);
            this.chkprintLabel.Name = "chkprintLabel";
            this.chkprintLabel.Properties.Caption = "打印标签";
            this.chkprintLabel.Size = new System.Drawing.Size(70, 19);
            this.chkprintLabel.StyleController = this.layoutControl1;
            this.chkprintLabel.TabIndex = 13;
            // 
            // btn_ClearInfo
            // 
            this.btn_ClearInfo.Location = new System.Drawing.Point(718, 50);
            this.btn_ClearInfo.Name = "btn_ClearInfo";
            this.btn_ClearInfo.Size = new System.Drawing.Size(57, 22);
            this.btn_ClearInfo.StyleController = this.layoutControl1;
            this.btn_ClearInfo.TabIndex = 12;
            this.btn_ClearInfo.Text = "清空信息";
            this.btn_ClearInfo.Click += new System.EventHandler(this.btn_ClearInfo_Click);
            // 
            // memo_Info
            // 
            this.memo_Info.Location = new System.Drawing.Point(12, 112);
            this.memo_Info.Name = "memo_Info";
            this.memo_Info.Size = new System.Drawing.Size(792, 625);
            this.memo_Info.StyleController = this.layoutControl1;
            this.memo_Info.TabIndex = 5;
            // 
            // txt_AirwayBillNumber
            // 
            this.txt_AirwayBillNumber.Location = new System.Drawing.Point(70, 50);
            this.txt_AirwayBillNumber.Name = "txt_AirwayBillNumber";
            this.txt_AirwayBillNumber.Size = new System.Drawing.Size(167, 20);
            this.txt_AirwayBillNumber.StyleController = this.layoutControl1;
            this.txt_AirwayBillNumber.TabIndex = 4;
            this.txt_AirwayBillNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_AirwayBillNumber_KeyUp);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlGroup2,
            this.layoutControlItem6});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1269, 749);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.memo_Info;
            this.layoutControlItem2.CustomizationFormText = "信息";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 83);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(796, 646);
            this.layoutControlItem2.Text = "信息";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(36, 14);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "操作";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem8});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(796, 83);
            this.layoutControlGroup2.Text = "操作";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txt_AirwayBillNumber;
            this.layoutControlItem1.CustomizationFormText = "转单号";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 9, 9);
            this.layoutControlItem1.Size = new System.Drawing.Size(224, 40);
            this.layoutControlItem1.Text = "转单号";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(36, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(762, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 40);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btn_ClearInfo;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(687, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 9, 9);
            this.layoutControlItem3.Size = new System.Drawing.Size(75, 40);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.chkprintLabel;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(511, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 9, 9);
            this.layoutControlItem4.Size = new System.Drawing.Size(88, 40);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.chkPrintInvoice;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(599, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 9, 9);
            this.layoutControlItem5.Size = new System.Drawing.Size(88, 40);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // chkList_Refno
            // 
            this.chkList_Refno.CheckMode = DevExpress.XtraEditors.CheckMode.Single;
            this.chkList_Refno.CheckOnClick = true;
            this.chkList_Refno.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("0", "原单"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("1", "转单"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("2", "参考号"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("3", "报关号"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("4", "子单"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("5", "转换条码")});
            this.chkList_Refno.Location = new System.Drawing.Point(336, 43);
            this.chkList_Refno.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.chkList_Refno.MultiColumn = true;
            this.chkList_Refno.Name = "chkList_Refno";
            this.chkList_Refno.Size = new System.Drawing.Size(195, 36);
            this.chkList_Refno.StyleController = this.layoutControl1;
            this.chkList_Refno.TabIndex = 16;
            // 
            // taskList1
            // 
            this.taskList1.Location = new System.Drawing.Point(808, 12);
            this.taskList1.Name = "taskList1";
            this.taskList1.Size = new System.Drawing.Size(449, 725);
            this.taskList1.TabIndex = 15;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.taskList1;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(796, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(453, 0);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(453, 5);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(453, 729);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.chkList_Refno;
            this.layoutControlItem7.Location = new System.Drawing.Point(312, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(199, 40);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(248, 43);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 14);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 17;
            this.labelControl1.Text = "新赋值参考号：";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.labelControl1;
            this.layoutControlItem8.Location = new System.Drawing.Point(224, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(88, 40);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // frmScanReShipment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1269, 749);
            this.Controls.Add(this.layoutControl1);
            this.Name = "frmScanShipment";
            this.Text = "扫描重新制单";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkprintLabel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_Info.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AirwayBillNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkList_Refno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.MemoEdit memo_Info;
        private DevExpress.XtraEditors.TextEdit txt_AirwayBillNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btn_ClearInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.CheckEdit chkPrintInvoice;
        private DevExpress.XtraEditors.CheckEdit chkprintLabel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private Controls.TaskList taskList1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.CheckedListBoxControl chkList_Refno;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
    }
}

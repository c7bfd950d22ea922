using DevExpress.XtraEditors;

namespace xml.FedEx
{
    partial class FrmFedExBatchSumbit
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
            components = new System.ComponentModel.Container();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            btn_stop = new SimpleButton();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            gaugeControl1 = new DevExpress.XtraGauges.Win.GaugeControl();
            digitalGauge1 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge();
            digitalBackgroundLayerComponent1 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent();
            btn_Exit = new SimpleButton();
            btn_exportExcel = new SimpleButton();
            btn_Exporttxt = new SimpleButton();
            txt_Info = new DevExpress.XtraEditors.MemoEdit();
            btn_copy = new SimpleButton();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            timer1 = new System.Windows.Forms.Timer(components);
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)digitalGauge1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)digitalBackgroundLayerComponent1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_Info.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            SuspendLayout();
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new System.Drawing.Point(0, 355);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(104, 110);
            emptySpaceItem1.Text = "emptySpaceItem1";
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = btn_stop;
            layoutControlItem5.CustomizationFormText = "终止提交";
            layoutControlItem5.Location = new System.Drawing.Point(0, 147);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 12, 2);
            layoutControlItem5.Size = new System.Drawing.Size(104, 49);
            layoutControlItem5.Text = "终止提交";
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextToControlDistance = 0;
            layoutControlItem5.TextVisible = false;
            // 
            // btn_stop
            // 
            btn_stop.Location = new System.Drawing.Point(360, 201);
            btn_stop.MinimumSize = new System.Drawing.Size(0, 35);
            btn_stop.Name = "btn_stop";
            btn_stop.Size = new System.Drawing.Size(100, 35);
            btn_stop.StyleController = layoutControl1;
            btn_stop.TabIndex = 9;
            btn_stop.Text = "终止提交";
            btn_stop.Click += btn_stop_Click;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(gaugeControl1);
            layoutControl1.Controls.Add(btn_Exit);
            layoutControl1.Controls.Add(btn_stop);
            layoutControl1.Controls.Add(btn_exportExcel);
            layoutControl1.Controls.Add(btn_Exporttxt);
            layoutControl1.Controls.Add(txt_Info);
            layoutControl1.Controls.Add(btn_copy);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(705, 334, 250, 350);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(484, 529);
            layoutControl1.TabIndex = 1;
            layoutControl1.Text = "layoutControl1";
            // 
            // gaugeControl1
            // 
            gaugeControl1.BackColor = System.Drawing.SystemColors.Control;
            gaugeControl1.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] { digitalGauge1 });
            gaugeControl1.Location = new System.Drawing.Point(360, 289);
            gaugeControl1.Name = "gaugeControl1";
            gaugeControl1.Size = new System.Drawing.Size(100, 106);
            gaugeControl1.TabIndex = 11;
            // 
            // digitalGauge1
            // 
            digitalGauge1.AppearanceOff.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#0FFF5000");
            digitalGauge1.AppearanceOn.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#FF5000");
            digitalGauge1.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent[] { digitalBackgroundLayerComponent1 });
            digitalGauge1.Bounds = new System.Drawing.Rectangle(6, 6, 88, 94);
            digitalGauge1.DigitCount = 4;
            digitalGauge1.Name = "digitalGauge1";
            digitalGauge1.Text = "0000";
            // 
            // digitalBackgroundLayerComponent1
            // 
            digitalBackgroundLayerComponent1.BottomRight = new DevExpress.XtraGauges.Core.Base.PointF2D(211.85F, 99.9625F);
            digitalBackgroundLayerComponent1.Name = "bg1";
            digitalBackgroundLayerComponent1.ShapeType = DevExpress.XtraGauges.Core.Model.DigitalBackgroundShapeSetType.SegmentsOnly;
            digitalBackgroundLayerComponent1.TopLeft = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 0F);
            digitalBackgroundLayerComponent1.ZOrder = 1000;
            // 
            // btn_Exit
            // 
            btn_Exit.Location = new System.Drawing.Point(360, 250);
            btn_Exit.MinimumSize = new System.Drawing.Size(0, 35);
            btn_Exit.Name = "btn_Exit";
            btn_Exit.Size = new System.Drawing.Size(100, 35);
            btn_Exit.StyleController = layoutControl1;
            btn_Exit.TabIndex = 10;
            btn_Exit.Text = "退出";
            btn_Exit.Click += btn_Exit_Click;
            // 
            // btn_exportExcel
            // 
            btn_exportExcel.Location = new System.Drawing.Point(360, 152);
            btn_exportExcel.MinimumSize = new System.Drawing.Size(0, 35);
            btn_exportExcel.Name = "btn_exportExcel";
            btn_exportExcel.Size = new System.Drawing.Size(100, 35);
            btn_exportExcel.StyleController = layoutControl1;
            btn_exportExcel.TabIndex = 8;
            btn_exportExcel.Text = "导出Excel";
            btn_exportExcel.Click += btn_exportExcel_Click;
            // 
            // btn_Exporttxt
            // 
            btn_Exporttxt.Location = new System.Drawing.Point(360, 103);
            btn_Exporttxt.MinimumSize = new System.Drawing.Size(0, 35);
            btn_Exporttxt.Name = "btn_Exporttxt";
            btn_Exporttxt.Size = new System.Drawing.Size(100, 35);
            btn_Exporttxt.StyleController = layoutControl1;
            btn_Exporttxt.TabIndex = 7;
            btn_Exporttxt.Text = "导出信息";
            btn_Exporttxt.Click += btn_Exporttxt_Click;
            // 
            // txt_Info
            // 
            txt_Info.Location = new System.Drawing.Point(24, 44);
            txt_Info.Name = "txt_Info";
            txt_Info.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            txt_Info.Size = new System.Drawing.Size(308, 461);
            txt_Info.StyleController = layoutControl1;
            txt_Info.TabIndex = 6;
            txt_Info.UseOptimizedRendering = true;
            // 
            // btn_copy
            // 
            btn_copy.Location = new System.Drawing.Point(360, 54);
            btn_copy.MaximumSize = new System.Drawing.Size(100, 0);
            btn_copy.MinimumSize = new System.Drawing.Size(100, 35);
            btn_copy.Name = "btn_copy";
            btn_copy.Size = new System.Drawing.Size(100, 35);
            btn_copy.StyleController = layoutControl1;
            btn_copy.TabIndex = 5;
            btn_copy.Text = "复制信息";
            btn_copy.Click += btn_copy_Click;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup2, layoutControlGroup3 });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(484, 529);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.CustomizationFormText = "提交信息";
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1 });
            layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new System.Drawing.Size(336, 509);
            layoutControlGroup2.Text = "提交信息";
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = txt_Info;
            layoutControlItem1.CustomizationFormText = "提交信息";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(312, 465);
            layoutControlItem1.Text = "提交信息";
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextToControlDistance = 0;
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.CustomizationFormText = " ";
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem2, layoutControlItem3, layoutControlItem4, layoutControlItem5, layoutControlItem6, emptySpaceItem1, layoutControlItem7 });
            layoutControlGroup3.Location = new System.Drawing.Point(336, 0);
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Size = new System.Drawing.Size(128, 509);
            layoutControlGroup3.Text = " ";
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = btn_copy;
            layoutControlItem2.CustomizationFormText = "复制信息";
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 12, 2);
            layoutControlItem2.Size = new System.Drawing.Size(104, 49);
            layoutControlItem2.Text = "复制信息";
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextToControlDistance = 0;
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = btn_Exporttxt;
            layoutControlItem3.CustomizationFormText = "导出信息";
            layoutControlItem3.Location = new System.Drawing.Point(0, 49);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 12, 2);
            layoutControlItem3.Size = new System.Drawing.Size(104, 49);
            layoutControlItem3.Text = "导出信息";
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextToControlDistance = 0;
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = btn_exportExcel;
            layoutControlItem4.CustomizationFormText = "导出Excel";
            layoutControlItem4.Location = new System.Drawing.Point(0, 98);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 12, 2);
            layoutControlItem4.Size = new System.Drawing.Size(104, 49);
            layoutControlItem4.Text = "导出Excel";
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextToControlDistance = 0;
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = btn_Exit;
            layoutControlItem6.CustomizationFormText = "退出";
            layoutControlItem6.Location = new System.Drawing.Point(0, 196);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 12, 2);
            layoutControlItem6.Size = new System.Drawing.Size(104, 49);
            layoutControlItem6.Text = "退出";
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextToControlDistance = 0;
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = gaugeControl1;
            layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            layoutControlItem7.Location = new System.Drawing.Point(0, 245);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(104, 110);
            layoutControlItem7.Text = "layoutControlItem7";
            layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem7.TextToControlDistance = 0;
            layoutControlItem7.TextVisible = false;
            // 
            // timer1
            // 
            timer1.Interval = 1000;
            timer1.Tick += timer1_Tick;
            // 
            // FrmFedExBatchSumbit
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(484, 529);
            Controls.Add(layoutControl1);
            Name = "FrmFedExBatchSumbit";
            Text = "FedEx批量提交";
            FormClosing += FrmBatchSumbit_FormClosing;
            Load += FrmBatchSumbit_Load;
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)digitalGauge1).EndInit();
            ((System.ComponentModel.ISupportInitialize)digitalBackgroundLayerComponent1).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_Info.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private SimpleButton btn_stop;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private SimpleButton btn_Exit;
        private SimpleButton btn_exportExcel;
        private SimpleButton btn_Exporttxt;
        private MemoEdit txt_Info;
        private SimpleButton btn_copy;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl1;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge digitalGauge1;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private System.Windows.Forms.Timer timer1;
    }
}

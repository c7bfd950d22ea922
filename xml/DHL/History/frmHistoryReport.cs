/*
 * Shows a DataTable in a local RDLC report inside a docked report viewer. The parameterized
 * constructor first runs the designer setup through the default constructor, then replaces the
 * designer's remote mode and data source with the caller's report and table.
 */
using GalvaDex.Report.DHL.RDLC;
using Microsoft.Reporting.WinForms;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace xml.DHL.History
{
    public class frmHistoryReport : DevExpress.XtraEditors.XtraForm
    {
        #region Controls
        private IContainer components;
        private ReportViewer historyReport;
        private BindingSource dhlReportTableBindingSource;
        private DhlHistoryReport DhlHistoryReport;
        #endregion

        #region Konstruktoren
        public frmHistoryReport(string title, string ReportName, string DisplayName, string Table, DataTable dt)
            : this()
        {
            this.Text = title;

            historyReport.ProcessingMode = ProcessingMode.Local;
            // The report is read as an embedded resource, so ReportName "History" resolves to
            // "xml.DHL.RDLC.History.rdlc".
            historyReport.LocalReport.ReportEmbeddedResource = string.Format("xml.DHL.RDLC.{0}.rdlc", ReportName);
            // Drops the designer's DataSet1 source; Table must match the dataset name the .rdlc
            // expects, or the report finds no data.
            historyReport.LocalReport.DataSources.Clear();
            historyReport.LocalReport.DataSources.Add(new ReportDataSource(Table, dt));
            // Renders the report with the new mode, resource and data source.
            this.historyReport.RefreshReport();
        }
        #endregion

        public frmHistoryReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.dhlReportTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DhlHistoryReport = new GalvaDex.Report.DHL.RDLC.DhlHistoryReport();
            this.historyReport = new Microsoft.Reporting.WinForms.ReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this.dhlReportTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DhlHistoryReport)).BeginInit();
            this.SuspendLayout();
            // 
            // dhlReportTableBindingSource
            // 
            this.dhlReportTableBindingSource.DataMember = "dhlReportTable";
            this.dhlReportTableBindingSource.DataSource = this.DhlHistoryReport;
            // 
            // DhlHistoryReport
            // 
            this.DhlHistoryReport.DataSetName = "DhlHistoryReport";
            this.DhlHistoryReport.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // historyReport
            // 
            this.historyReport.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "DataSet1";
            reportDataSource1.Value = this.dhlReportTableBindingSource;
            this.historyReport.LocalReport.DataSources.Add(reportDataSource1);
            this.historyReport.Location = new System.Drawing.Point(0, 0);
            this.historyReport.Name = "historyReport";
            this.historyReport.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Remote;
            this.historyReport.Size = new System.Drawing.Size(894, 553);
            this.historyReport.TabIndex = 0;
            // 
            // frmHistoryReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(894, 553);
            this.Controls.Add(this.historyReport);
            this.Name = "shipHistoryReport";
            this.Text = "打单历史";
            ((System.ComponentModel.ISupportInitialize)(this.dhlReportTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DhlHistoryReport)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

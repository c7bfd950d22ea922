/*
 * Shows a local RDLC report, loaded from an embedded resource, in a docked ReportViewer. Its two
 * data sources come from the public rms and rts fields, so callers must assign them before the
 * form is shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalvaDex.Model.UPS;
using Microsoft.Reporting.WinForms;
using UpsDBReport = GalvaDex.Model.UPS.UpsDBReport;

namespace xml.UPS
{
    public partial class FrmReportPreView : Form
    {
        private upsDsReport mds;
        /// <summary>
        /// Read only in the Load handler; later changes do not refresh the report.
        /// </summary>
        public IEnumerable<UpsDBReport.ReportMain> rms;
        public IEnumerable<UpsDBReport.ReportTrackingNumber> rts;

        public FrmReportPreView()
        {
            InitializeComponent();
        }

        private void FrmReportPreView_Load(object sender, EventArgs e)
        {
            try
            {
                // The names UpsCopyM and UpsCopyT must match the dataset names inside the report
                // definition, or the report cannot bind its data.
                ReportDataSource mainSource = new ReportDataSource("UpsCopyM", rms);
                ReportDataSource trackingSource = new ReportDataSource("UpsCopyT", rts);
                reportViewer1.LocalReport.DataSources.Add(mainSource);
                reportViewer1.LocalReport.DataSources.Add(trackingSource);
                reportViewer1.LocalReport.ReportEmbeddedResource = "GalvaDex.PrintClient.UPS.RDLC.UpsCopyReport.rdlc";
                reportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                // Load errors are shown to the user instead of propagating to the caller.
                MessageBox.Show(ex.Message);
            }
        }
    }
}

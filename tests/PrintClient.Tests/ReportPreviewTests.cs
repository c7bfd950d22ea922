/*
 * Opens FrmReportPreView with one ReportMain and two ReportTrackingNumber rows and checks what it
 * shows. The form must hold a single ReportViewer whose TabControl has the pages UpsCopyM and
 * UpsCopyT. The first page's grid must show the shipment row, and the second page's grid must be
 * bound to a list holding both tracking rows.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GalvaDex.Model.UPS.UpsDBReport;
using Microsoft.Reporting.WinForms;
using xml.UPS;
using Xunit;

namespace PrintClient.Tests
{
    public class ReportPreviewTests
    {
        [Fact]
        public void Copy_report_shows_the_shipment_and_its_tracking_numbers()
        {
            using (var form = new FrmReportPreView
            {
                rms = new List<ReportMain> { new ReportMain { ShipmentID = "UPS0001", IdentificationNumber = "1Z9999", ToName = "ACME GMBH", PackageNum = "2" } },
                rts = new List<ReportTrackingNumber> { new ReportTrackingNumber(), new ReportTrackingNumber() },
            })
            {
                form.Show();
                // Lets queued window messages run so the form's controls are filled in before they
                // are searched.
                Application.DoEvents();
                // Single throws when there are no viewers or more than one, so the form's layout
                // is checked as well.
                var viewer = form.Controls.OfType<ReportViewer>().Single();
                var tabs = viewer.Controls.OfType<TabControl>().Single();
                Assert.Equal(new[] { "UpsCopyM", "UpsCopyT" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray());
                var main = tabs.TabPages[0].Controls.OfType<DataGridView>().Single();
                Assert.Equal(1, main.Rows.Count);
                Assert.Equal("UPS0001", main.Rows[0].Cells["ShipmentID"].Value);
                // A tracking-number row has no fields of its own: the rows are there, without columns.
                Assert.Equal(2, ((System.Collections.IList)tabs.TabPages[1].Controls.OfType<DataGridView>().Single().DataSource).Count);
            }
        }
    }
}

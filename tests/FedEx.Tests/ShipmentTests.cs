/*
 * Drives the shipment form through its own event handlers and private methods, as a user would,
 * against the shared server and its seeded data. Each test opens a fresh form with Ui.Open, sets
 * values on its private editors through Ui.Field, and invokes handlers by name with Ui.Call. Any
 * call that may show a message box or dialog is wrapped in Ui.Answering, whose timer answers it
 * and collects the texts for the asserts. Results are checked in three places: the form's fields,
 * the rows the database holds afterwards (read with Dapper) and, for a sent shipment, the label
 * and invoice files on disk.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using GalvaDex.Model.FedEx;
using GalvaDex.Model.FedEx.API;
using GalvaDex.Model.FedExPre;
using xml.FedEx;
using xml.Manage;
using Xunit;

namespace FedEx.Tests
{
    /// <summary>The jobs of the FedEx shipment screen (FedEx制单), each through the form as frmMain opens it.</summary>
    [Collection("server")]
    public class ShipmentTests
    {
        /// <summary>
        /// Every test gets its own instance, built from the type name and already shown, so its
        /// load handlers have run before any field is read.
        /// </summary>
        private static Form Open() => Ui.Open("xml.FedEx.FrmFedExShipment");

        /// <summary>Types a recipient and one goods line, as a user does before F10/F8/F9.</summary>
        internal static void Fill(Form form, string company, string street, string city = "NEW YORK", string state = "NY", string postcode = "10118")
        {
            Ui.Field<TextEdit>(form, "txt_rCompanyName").Text = company;
            Ui.Field<TextEdit>(form, "txt_rPersonName").Text = "JOHN SMITH";
            Ui.Field<TextEdit>(form, "txt_rPhoneNumber").Text = "2125550123";
            Ui.Field<MemoEdit>(form, "txt_rStreetLines1").Text = street;
            Ui.Field<TextEdit>(form, "txt_rCity").Text = city;
            Ui.Field<TextEdit>(form, "txt_rStateOrProvinceCode").Text = state;
            Ui.Field<TextEdit>(form, "txt_rPostalCode").Text = postcode;
            // The weight 3.5 is what the rate quote must report as chargeable weight, and what a
            // saved pre-entry must keep with its decimals.
            Ui.Field<SpinEdit>(form, "num_Weight").Value = 3.5m;
            // Adding to the binding list behind the goods grid stands in for a typed line; Amount
            // 50 is Quantity 10 times UnitPrice 5, and the create test reads that 50 back from the
            // stored commodity row.
            Ui.Field<BindingList<FedExCommodityModel>>(form, "mblst_FedExCommoditys").Add(new FedExCommodityModel
            {
                Description = "COTTON T-SHIRT", Quantity = 10, UnitPrice = 5, Amount = 50, QuantityUnits = "PCS", CountryOfManufacture = "CN", NumberOfPieces = "1"
            });
            // Both print options are unchecked, yet the create test still expects the label image
            // and the invoice file on disk afterwards.
            Ui.Field<CheckEdit>(form, "chk_PrintLabel").Checked = false;
            Ui.Field<CheckEdit>(form, "chk_PrintInvoice").Checked = false;
        }

        /// <summary>Closes the submit dialog with OK once the carrier has answered, keeping it for the test.</summary>
        private static Func<Form, bool> AcceptSubmit(List<FrmFedExSubmit> seen)
        {
            // Used as Answering's dialog callback, so it is asked about each new modal form on
            // every 50 ms tick.
            return f =>
            {
                // Returning false leaves the submit dialog open and the timer asks again on the
                // next tick, until the carrier's Response has been set; any other form is ignored.
                if (!(f is FrmFedExSubmit s) || s.Response == null) return false;
                seen.Add(s);
                // Setting the result ends the modal loop with OK, and Answering then closes the
                // form; the kept instance still gives the test its Response.
                s.DialogResult = DialogResult.OK;
                return true;
            };
        }

        [Fact]
        public void Create_cascades_service_packaging_account_then_F10_sends_and_writes_label_and_invoice()
        {
            using (var form = Open())
            {
                // The cascade picked the user's first service, its first packaging and first account (a default
                // account, whose address is the sender's).
                Assert.Equal("INTERNATIONAL_PRIORITY", Ui.Field<FedExServiceModel>(form, "m_FedExService").Ccode);
                Assert.Equal("YOUR_PACKAGING", Ui.Field<FedExPackingModel>(form, "m_FedExPacking").Ccode);
                Assert.Equal("510087020", Ui.Field<FedExAccountModel>(form, "m_FedExAccount").AccountNumber);
                Assert.Equal("SAMPLE LOGISTICS SDN BHD", Ui.Field<TextEdit>(form, "txt_sCompanyName").Text);

                Fill(form, "ACME TEST LLC", "350 FIFTH AVENUE SUITE 5000");
                var seen = new List<FrmFedExSubmit>();
                // F10 goes through the form's KeyUp handler; confirmation boxes get Yes, and the
                // submit dialog is closed with OK only once it holds an answer.
                Ui.Answering(() => Ui.Call(form, "FrmFedExShipment_KeyUp", form, new KeyEventArgs(Keys.F10)), DialogResult.Yes, AcceptSubmit(seen));

                // Single also proves that exactly one submit dialog was accepted.
                var response = Assert.Single(seen).Response;
                Assert.False(response.IsError, response.ErrInfo);
                string track = response.TrackNumber;
                using (var db = Ui.Db())
                {
                    // Both rows are found by the tracking number the carrier returned, which ties
                    // the stored receipt and its goods line to this shipment.
                    Assert.Equal("ACME TEST LLC", db.ExecuteScalar<string>("SELECT rCompanyName FROM fedExReceipt WHERE TrackingNumber = @track", new { track }));
                    Assert.Equal(50m, db.ExecuteScalar<decimal>("SELECT Amount FROM fedExReceiptCommodity c JOIN fedExReceipt r ON r.id = c.receipt_id WHERE r.TrackingNumber = @track", new { track }));
                }
                // Both files are named after the tracking number and sit under the application's
                // base directory.
                Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FedEx\\Label", track + ".png")));
                // The invoice is checked by comparing its first four bytes with a fixed file
                // signature, not only by whether it exists.
                Assert.True(File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FedEx\\Invoice", track + ".pdf")).Take(4).SequenceEqual(new byte[] { 0x25, 0x50, 0x44, 0x46 }));
                // (The paths as the screen and the print client write them: FedEx\Label, FedEx\Invoice.)
                // OK resets the form for the next shipment.
                Assert.Equal("", Ui.Field<TextEdit>(form, "txt_rCompanyName").Text);
            }
        }

        [Fact]
        public void Rate_quote_and_address_validation_show_the_carriers_answers()
        {
            using (var form = Open())
            {
                Fill(form, "ACME TEST LLC", "350 FIFTH AVENUE");
                // Each click handler reports through a message box, so the collected texts are the
                // result; no dialog callback is needed.
                var rate = Ui.Answering(() => Ui.Call(form, "labelControl6_Click", null, null));
                // The chargeable weight of 3.5 is the value Fill put into the weight editor.
                Assert.Contains(rate, t => t.Contains("计费重: 3.5 KG") && t.Contains("合计: USD"));
                var valid = Ui.Answering(() => Ui.Call(form, "labelControl7_Click", null, null));
                Assert.Contains(valid, t => t.StartsWith("地址验证通过") && t.Contains("NEW YORK NY 10118 US"));

                // A four-digit US postcode is one digit short, so the same check now returns a
                // refusal that gives its reason.
                Ui.Field<TextEdit>(form, "txt_rPostalCode").Text = "1011";
                var refused = Ui.Answering(() => Ui.Call(form, "labelControl7_Click", null, null));
                Assert.Contains(refused, t => t.StartsWith("地址验证未通过") && t.Contains("美国邮编应为5位数字"));
            }
        }

        [Fact]
        public void Scanned_reference_fills_the_form_from_its_allocation()
        {
            using (var form = Open())
            {
                Ui.Field<TextEdit>(form, "txt_Reference01").Text = "FX1001";
                // DivisionCargo takes no arguments and reads the reference from the editor; it is
                // wrapped in Answering so any message box it shows is closed instead of blocking
                // the test.
                Ui.Answering(() => Ui.Call(form, "DivisionCargo"));
                Assert.Equal("ACME IMPORTS LLC", Ui.Field<TextEdit>(form, "txt_rCompanyName").Text);
                Assert.Equal("JOHN SMITH", Ui.Field<TextEdit>(form, "txt_rPersonName").Text);
                Assert.Equal(3.5m, Ui.Field<SpinEdit>(form, "num_Weight").Value);
                // The weight, the package count of 2 and the account all come from the seeded
                // allocation for that reference, since this test never calls Fill.
                Assert.Equal(2m, Ui.Field<SpinEdit>(form, "num_PackageCount").Value);
                Assert.Equal("510087020", Ui.Field<FedExAccountModel>(form, "m_FedExAccount").AccountNumber);

                // A reference nothing was allocated for changes no field.
                Ui.Field<TextEdit>(form, "txt_Reference01").Text = "NO-SUCH-REF";
                Ui.Answering(() => Ui.Call(form, "DivisionCargo"));
                // Comparing with the value from the first lookup shows the unknown reference left
                // the filled form as it was.
                Assert.Equal("ACME IMPORTS LLC", Ui.Field<TextEdit>(form, "txt_rCompanyName").Text);
            }
        }

        [Fact]
        public void Ship_by_picture_fills_the_form_from_the_pictures_barcode()
        {
            using (var form = Open())
            {
                var viewer = Ui.Field<xml.Controls.PictureViewer.PictureViewer>(form, "pictureViewer");
                // The viewer's current picture carries the barcode that the handler reads.
                viewer.WxPictrue = new xml.Model.WxPictrue.WxPictruePreReportModel { BarCode = "FX1001" };
                // The handler takes one argument; passing an object array that holds a single null
                // makes params see one argument rather than a null array, so Ui.Call finds the
                // one-parameter method.
                Ui.Answering(() => Ui.Call(form, "pictureViewer_DHL1_DownTicket", new object[] { null }));
                // The barcode lands in the reference editor first, and from there the form is
                // filled just as for a scanned reference.
                Assert.Equal("FX1001", Ui.Field<TextEdit>(form, "txt_Reference01").Text);
                Assert.Equal("ACME IMPORTS LLC", Ui.Field<TextEdit>(form, "txt_rCompanyName").Text);
            }
        }

        [Fact]
        public void Pre_entry_is_saved_queried_reloaded_and_deleted()
        {
            using (var form = Open())
            {
                Fill(form, "PRE TEST LLC", "1 PRE STREET");
                Ui.Field<TextEdit>(form, "txt_Reference01").Text = "PRE-T1";
                // Packages are set through the form's own method: one 30 x 20 x 10 package, whose
                // length the reload check later reads back.
                Ui.Call(form, "SetPackages", new List<fedExReceiptPackage> { new fedExReceiptPackage { Length = 30, Width = 20, Height = 10 } });
                // Saving reports through exactly one message box, so the whole list of texts is
                // compared.
                Assert.Equal(new[] { "保存成功!" }, Ui.Answering(() => Ui.Call(form, "btn_SavePreQuery_Click", null, null)));
                int id;
                string code;
                using (var db = Ui.Db())
                {
                    // The pre-entry is found by the reference typed above; its id and generated
                    // code drive the rest of the test.
                    id = db.ExecuteScalar<int>("SELECT FedEx_Pre_id FROM FedEx_Pre WHERE References01 = 'PRE-T1'");
                    code = db.ExecuteScalar<string>("SELECT FedEx_Pre_Code FROM FedEx_Pre WHERE FedEx_Pre_id = @id", new { id });
                    Assert.Equal(1, db.ExecuteScalar<int>("SELECT COUNT(*) FROM FedEx_Pre_Commodities WHERE FedEx_Pre_id = @id", new { id }));
                    // The weight keeps its decimals.
                    Assert.Equal(3.5m, db.ExecuteScalar<decimal>("SELECT tWeight FROM FedEx_Pre WHERE FedEx_Pre_id = @id", new { id }));
                }

                // The tab's first list shows only this user's pre-entries of today.
                int others;
                using (var db = Ui.Db())
                {
                    // A row for user 810, not the session's 809, added today with the same state;
                    // last_insert_rowid returns SQLite's id for that insert.
                    others = db.ExecuteScalar<int>("INSERT INTO FedEx_Pre (AddDate, userID, ShipmentState, rCompanyName) VALUES (@now, 810, 0, 'OTHER USER LLC'); SELECT last_insert_rowid();", new { now = DateTime.Now });
                }
                Ui.Call(form, "Pre_Load");
                var listed = ((IEnumerable<FedEx_Pre>)Ui.Field<DevExpress.XtraGrid.GridControl>(form, "dvginfo2").DataSource).Select(r => r.FedEx_Pre_id).ToList();
                Assert.Contains(id, listed);
                // The list must hold the saved row and leave out the other user's row, although
                // both were added today.
                Assert.DoesNotContain(others, listed);

                // Query by the pre-entry code (the page the pager asks for).
                Ui.Field<TextEdit>(form, "txt_Fedex_Pre_code1").Text = code;
                Ui.Call(form, "btn_Select_Click", null, null);
                var rows = ((IEnumerable<FedEx_Pre>)Ui.Field<DevExpress.XtraGrid.GridControl>(form, "dvginfo2").DataSource).ToList();
                // The query runs on the code alone and must return only the one row.
                Assert.Equal(new[] { id }, rows.Select(r => r.FedEx_Pre_id).ToArray());

                // Reload it into the form.
                var grid = Ui.Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1");
                grid.FocusedRowHandle = 0;
                Ui.Call(form, "btn_Reset_Click", null, null);
                // The form is reset before the re-edit, so every value asserted next must come
                // from the stored record, packages and goods included.
                Ui.Call(form, "restart_UpsShipment_ItemClick", null, null);
                Assert.Equal("PRE TEST LLC", Ui.Field<TextEdit>(form, "txt_rCompanyName").Text);
                Assert.Equal(id, Ui.Field<int>(form, "Fedex_id"));
                Assert.Equal("COTTON T-SHIRT", Ui.Field<BindingList<FedExCommodityModel>>(form, "mblst_FedExCommoditys").Single().Description);
                Assert.Equal(30, Ui.Field<List<fedExReceiptPackage>>(form, "_packages").Single().Length);
                Assert.Equal(3.5m, Ui.Field<SpinEdit>(form, "num_Weight").Value);

                // With the list sorted, re-editing loads the record on the focused row.
                using (var db = Ui.Db())
                {
                    // This second row belongs to the session's own user, so it is listed; being
                    // inserted later, it gets the larger id.
                    db.Execute("INSERT INTO FedEx_Pre (AddDate, userID, ShipmentState, rCompanyName) VALUES (@now, 809, 0, 'SECOND PRE LLC')", new { now = DateTime.Now });
                }
                Ui.Call(form, "Pre_Load");
                grid.Columns["FedEx_Pre_id"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                grid.FocusedRowHandle = 0;
                Ui.Answering(() => Ui.Call(form, "restart_UpsShipment_ItemClick", null, null));
                // Sorted ascending by id, row handle 0 shows the first pre-entry; the handler must
                // have loaded the record on that sorted row, whatever its position in the data
                // source.
                Assert.Equal(id, Convert.ToInt32(grid.GetRowCellValue(0, "FedEx_Pre_id")));
                Assert.Equal(id, Ui.Field<int>(form, "Fedex_id"));

                // Delete it.
                grid.SelectRow(0);
                // Delete works on the selected row and asks first; Yes lets it go ahead, and the
                // count shows the row is gone from the table.
                Ui.Answering(() => Ui.Call(form, "del_Ups_Pre_ItemClick", null, null), DialogResult.Yes);
                using (var db = Ui.Db())
                {
                    Assert.Equal(0, db.ExecuteScalar<int>("SELECT COUNT(*) FROM FedEx_Pre WHERE FedEx_Pre_id = @id", new { id }));
                }
            }
        }

        [Fact]
        public void Pre_entry_columns_chosen_from_the_lists_menu_stay_chosen_when_the_screen_is_opened_again()
        {
            using (var form = Open())
            {
                Ui.Call(form, "Pre_Load");
                var view = Ui.Field<GridView>(form, "gridView1");
                // The menu item is found by its caption; Single fails if the menu has none or more
                // than one.
                var item = Ui.Field<PopupMenu>(form, "popupMenu1").ItemLinks.Cast<BarItemLink>().Select(l => l.Item).Single(i => i.Caption == "自定义列表");
                // PerformClick opens the column chooser modally; the callback unticks one caption
                // and saves.
                Ui.Answering(() => item.PerformClick(), dialog: f => f is frmCustomizeGridView c && Untick(c, "用户名称"));
                Assert.False(view.Columns["batchInsertIden"].Visible);
                Assert.True(view.Columns["rCompanyName"].Visible);
            }
            using (var form = Open())
            {
                // A second, fresh form shows the same choice, so the setting outlived the first
                // form.
                Ui.Call(form, "Pre_Load");
                var view = Ui.Field<GridView>(form, "gridView1");
                Assert.False(view.Columns["batchInsertIden"].Visible);
                Assert.True(view.Columns["tWeight"].Visible);
            }
        }

        private static bool Untick(frmCustomizeGridView dialog, string caption)
        {
            // Once the dialog has a result, later ticks leave it alone, so the caption is unticked
            // and saved only once.
            if (dialog.DialogResult != DialogResult.None) return false;
            var box = Ui.Field<CheckedListBoxControl>(dialog, "box_checks");
            // Single finds the one item with that caption and throws when the caption is missing
            // or repeated.
            box.SetItemChecked(Enumerable.Range(0, box.Items.Count).Single(i => box.Items[i].Description == caption), false);
            Ui.Call(dialog, "btn_save_Click", null, null);
            return true;
        }

        [Fact]
        public void Reset_clears_recipient_goods_and_packages()
        {
            using (var form = Open())
            {
                Fill(form, "RESET LLC", "1 RESET ROAD");
                Ui.Call(form, "SetPackages", new List<fedExReceiptPackage> { new fedExReceiptPackage { Length = 1, Width = 1, Height = 1 } });
                Ui.Call(form, "btn_Reset_Click", null, null);
                Assert.Equal("", Ui.Field<TextEdit>(form, "txt_rCompanyName").Text);
                Assert.Empty(Ui.Field<BindingList<FedExCommodityModel>>(form, "mblst_FedExCommoditys"));
                // Reset sets the package list to null rather than to an empty list, and sets the
                // weight back to 0.
                Assert.Null(Ui.Field<List<fedExReceiptPackage>>(form, "_packages"));
                Assert.Equal(0m, Ui.Field<SpinEdit>(form, "num_Weight").Value);
            }
        }

        [Fact]
        public void Deleting_a_goods_line_from_the_menu_deletes_the_focused_line_of_the_sorted_grid()
        {
            using (var form = Open())
            {
                var goods = Ui.Field<BindingList<FedExCommodityModel>>(form, "mblst_FedExCommoditys");
                goods.Add(new FedExCommodityModel { Description = "A", Quantity = 1, UnitPrice = 1, Amount = 1 });
                goods.Add(new FedExCommodityModel { Description = "B", Quantity = 1, UnitPrice = 1, Amount = 1 });
                var view = Ui.Field<GridView>(form, "gridView2");
                // Sorted descending, row handle 0 shows B although A comes first in the list, so
                // deleting the focused line must remove B and leave A.
                view.Columns["Description"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                view.FocusedRowHandle = 0;
                Ui.Answering(() => Ui.Call(form, "toolStripMenuItem1_Click", null, EventArgs.Empty));
                Assert.Equal("A", goods.Single().Description);
            }
        }
    }
}

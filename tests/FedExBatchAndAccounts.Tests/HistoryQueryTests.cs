/*
 * Checks the UPS history screens. frmHistoryQuery turns its criteria into a SQL WHERE text
 * (strSql) and an ordering expression (FieldOrder). frmUPSHistory opens that dialog from its query
 * button and pages the shipments it finds. The tests change the static CurrentSession and restore
 * it in finally blocks, because the other tests in the server collection share that session.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using GalvaDex.Model.UPS;
using GlobalControl.PageSize;
using GalvaDex.Model;
using GlobalControl;
using xml;
using xml.UPS;
using Xunit;

namespace FedExBatchAndAccounts.Tests
{
    [Collection("server")]
    public class HistoryQueryTests
    {
        [Fact]
        public void Criteria_of_a_user_who_sees_all_customers_give_the_where_text_and_the_order()
        {
            var functions = CurrentSession.Functions;
            // Only this one function is granted for the test; the previous list is restored in
            // finally since CurrentSession is shared.
            CurrentSession.Functions = new List<tb_Function> { new tb_Function { ControlID = "System.ShowAllCustomerOrders" } };
            try
            {
                using (var form = (frmHistoryQuery)Ui.Open("xml.UPS.frmHistoryQuery"))
                {
                    // Countries from the local SQLite look-up; customers and, per customer, its users from the server.
                    Assert.Contains(((DataTable)Ui.Field<xml.DHL.Controls.DHLGridLookUpEdit>(form, "gltxtCountryCode").Properties.DataSource).Rows.Cast<DataRow>(),
                        r => (string)r["Col001"] == "US");
                    var company = Ui.Field<CustomGridLookUpEdit>(form, "glkCompany");
                    // Choosing company 1 loads that company's users into glkSubUser, and two come
                    // back.
                    company.EditValue = 1;
                    var users = (System.Collections.IEnumerable)Ui.Field<CustomGridLookUpEdit>(form, "glkSubUser").Properties.DataSource;
                    Assert.Equal(2, users.Cast<object>().Count());
                    Ui.Field<CustomGridLookUpEdit>(form, "glkSubUser").EditValue = 810;
                    Ui.Field<TextEdit>(form, "txt_AccountNumber").Text = "A1B2C3";
                    // The apostrophe shows up doubled inside the expected SQL literal.
                    Ui.Field<TextEdit>(form, "txt_CompanyName").Text = "O'NEIL TRADING";
                    Ui.Field<xml.DHL.Controls.DHLGridLookUpEdit>(form, "gltxtCountryCode").EditValue = "US";
                    // A package's number: replaced by its shipment's number (IUPS_ReceiptBLL).
                    Ui.Field<TextEdit>(form, "txt_ChildTrackingNumber").Text = "1Z999AA10123456793";
                    // One reference per line; both go into the IN list and into the ordering.
                    Ui.Field<MemoEdit>(form, "txt_References").Text = "REF-1" + Environment.NewLine + "REF-2";
                    Ui.Field<DateEdit>(form, "date_Start").DateTime = new DateTime(2026, 3, 1);
                    Ui.Field<DateEdit>(form, "date_End").DateTime = new DateTime(2026, 3, 31);
                    Ui.Call(form, "btn_OK_Click", null, EventArgs.Empty);

                    Assert.Equal(DialogResult.OK, form.DialogResult);
                    // Conditions appear in a fixed order, each joined by AND: company, user,
                    // account, dates, name, country, state, test flag, number, references. The end
                    // of the 31st appears as the 1st of the next month.
                    Assert.Equal("EXISTS(SELECT id FROM tb_users WHERE company_id=1 AND id=Userid) AND Userid=810 AND  AccountNumber ='A1B2C3'  AND "
                        + " Creadate BETWEEN '2026-03-01' AND '2026-04-01'  AND  [R_Name] ='O''NEIL TRADING'  AND  [R_CountryCode] ='US'  AND "
                        + " ShipmentState = 1  AND  IsTest = 0  AND  [IdentificationNumber] IN (('1Z999AA10123456784'))  AND  ReferenceNumber01 IN (('REF-1'),('REF-2')) ",
                        form.strSql);
                    // CHARINDEX finds each reference in the comma-wrapped typed list: ',REF-1,' at
                    // position 1 and ',REF-2,' at 7. Sorting by it therefore keeps the typed
                    // order.
                    Assert.Equal("CHARINDEX(',' + ReferenceNumber01 + ',', ',REF-1,REF-2,')", form.FieldOrder);
                }
            }
            finally { CurrentSession.Functions = functions; }
        }

        [Fact]
        public void History_tab_pages_the_shipments_the_criteria_find_in_the_order_of_the_typed_references()
        {
            using (var tab = Ui.Open("xml.UPS.frmUPSHistory"))
            {
                var pager = Ui.Field<Pager>(tab, "pager1");
                Func<string[]> references = () => ((IEnumerable<VW_UPS_History>)Ui.Field<GridControl>(tab, "gridControl1").DataSource).Select(r => r.ReferenceNumber01).ToArray();
                // Builds a dialog answer: the query form gets the date range and the typed
                // references, OK is pressed, and true marks the form as handled.
                Func<string, Func<Form, bool>> criteria = typed => f =>
                {
                    Ui.Field<DateEdit>(f, "date_Start").DateTime = new DateTime(2026, 3, 1);
                    Ui.Field<DateEdit>(f, "date_End").DateTime = new DateTime(2026, 4, 30);
                    Ui.Field<MemoEdit>(f, "txt_References").Text = typed;
                    Ui.Call(f, "btn_OK_Click", null, EventArgs.Empty);
                    return true;
                };
                // No query has run yet, so the pager holds no rows.
                Assert.Equal(0, pager.NMax);

                // The admin's own shipments of March and April, less the deleted and the test one: 20 and 5.
                Ui.Answering(() => ((SimpleButton)tab.Controls.Find("btn_Query", true).Single()).PerformClick(), criteria(""));
                // 25 matches at 20 per page give 2 pages, and the first page is full.
                Assert.Equal(new[] { 25, 2, 20 }, new[] { pager.NMax, pager.PageCount, references().Length });
                Ui.Field<Button>(pager, "btnNext").PerformClick();
                // The second page holds the remaining 5, in the screen's own order.
                Assert.Equal(new[] { "APR-04", "APR-03", "APR-02", "APR-01", "REF-1" }, references());

                Ui.Answering(() => ((SimpleButton)tab.Controls.Find("btn_Query", true).Single()).PerformClick(),
                    criteria("APR-07" + Environment.NewLine + "REF-1" + Environment.NewLine + "APR-02"));
                // With references typed, only those three come back, in the order they were typed,
                // through FieldOrder.
                Assert.Equal(new[] { "APR-07", "REF-1", "APR-02" }, references());
            }
        }

        [Fact]
        public void Criteria_of_a_user_without_those_rights_stay_within_the_own_company_and_shipments()
        {
            int uid = CurrentSession.uid;
            CurrentSession.uid = 810;
            try
            {
                using (var form = (frmHistoryQuery)Ui.Open("xml.UPS.frmHistoryQuery"))
                {
                    // The blank line between the numbers is dropped, which leaves two IN entries.
                    Ui.Field<MemoEdit>(form, "txt_TrackingNumber").Text = "1Z1" + Environment.NewLine + Environment.NewLine + "1Z2";
                    // Index 0 adds no ShipmentState condition.
                    Ui.Field<ComboBoxEdit>(form, "cmb_ShipmentState").SelectedIndex = 0;
                    Ui.Call(form, "btn_OK_Click", null, EventArgs.Empty);
                    // With no company or user chosen, the filter is still pinned to the session's
                    // company 1 and to user 810.
                    Assert.StartsWith("EXISTS(SELECT id FROM tb_users WHERE company_id=1 AND id=Userid) AND Userid=810 AND  Creadate BETWEEN ", form.strSql);
                    Assert.EndsWith(" IsTest = 0  AND  [IdentificationNumber] IN (('1Z1'),('1Z2')) ", form.strSql);
                    Assert.DoesNotContain("ShipmentState", form.strSql);
                }
            }
            finally { CurrentSession.uid = uid; }
        }
    }
}

/*
 * Tests dialogs of the manage area by calling their handlers and helper methods directly instead
 * of going through the list tabs. The areas covered are shipper import from a workbook, the
 * shipper editor's look-ups and model round trip, saving parcel classes, per-user grid column
 * layouts, and the paperless import validator. Each test checks the outcome in the database, in a
 * form's fields or in what the code returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Aspose.Cells;
using Dapper;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using GalvaDex.BLL.parcel;
using GalvaDex.Model;
using GalvaDex.Model.Garmerex;
using GalvaDex.Model.parcel;
using GalvaDex.WebService.Utility;
using GlobalControl;
using GlobalControl.PageSize;
using xml.Manage;
using xml.Manage.Paperless;
using xml.Manage.Shipping.Parcel.Class;
using xml.Manage.Shipping.Shipper;
using xml.Manage.Shipping.Shipper.Utility;
using Xunit;

namespace Business.Tests
{
    [Collection("server")]
    public class ManageTests
    {
        /// <summary>
        /// The heads a shipper workbook must start with; each row handed beside them uses the same
        /// | separators.
        /// </summary>
        private const string ShipperHead = "渠道代码|账号|发件公司名|经手人|国家代码|邮编|地址|城/镇|省/州|电子邮件|电话|机场编码|电池类型|是否F价|开始邮编|结束邮编";

        /// <summary>What frmDHLShpperImport's import button does with the chosen workbook (the file dialog left out).</summary>
        private static bool Import(frmDHLShpperImport form, string file)
        {
            var cells = new Workbook(file).Worksheets[0].Cells;
            // ValidateCellsHead must answer false for these heads before the rows are read.
            Assert.False((bool)Ui.Call(form, "ValidateCellsHead", cells));
            // Exports every used cell as text, with the first row as column names; MaxDataRow and
            // MaxDataColumn are zero-based, hence the +1.
            var dt = cells.ExportDataTableAsString(0, 0, cells.MaxDataRow + 1, cells.MaxDataColumn + 1, true);
            Ui.Call(form, "AddDHLShippersList", dt);
            // checkListData's result: the tests expect true for a workbook with bad rows and false
            // for a good one.
            return (bool)Ui.Call(form, "checkListData");
        }

        [Fact]
        public void Shipper_import_refuses_a_blacklisted_row_and_stores_a_good_workbook()
        {
            using (var form = (frmDHLShpperImport)Ui.Open("xml.Manage.Shipping.Shipper.frmDHLShpperImport"))
            {
                var bad = Ui.Workbook(ShipperHead,
                    "DHLHK|630123456|BLACK TRADING LTD|MARY|GB|SW1A1AA|10 DOWNING ST|LONDON||m@b.co.uk|442070000000|LHR|||",
                    "DHLHK|630123456|GOOD CO|ANN|ZZ|1|1 ROAD|TOWN||a@g.com|1|LHR|NOPE||");
                var texts = Ui.Answering(() => Assert.True(Import(form, bad)));
                var info = Ui.Field<MemoEdit>(form, "txt_info").Text;
                Assert.Contains("第1行数据:公司名(收件):已被列入黑名单；", info);
                Assert.Contains("第2行数据:国家代码(收件):不是标准的国家代码；", info);
                Assert.Contains("电池类型(收件):字符不符合规范；", info);

                var good = Ui.Workbook(ShipperHead,
                    "dhlhk|630123456|acme\ttrading  co|john wong|us|10001|1 main street|new york|ny|john@acme.com|12125550100|JFK|PI966|否|10000|10999");
                Ui.Answering(() => Assert.False(Import(form, good)));
                // Called between the check and the submit handler, in that order.
                Ui.Call(form, "UpdateDHLSendersList");
                Ui.Answering(() => Ui.Call(form, "btn_Sumbit_Click", null, null));
                using (var db = Ui.Db())
                {
                    var row = db.Query("SELECT * FROM op_sweden_shippers WHERE shname = 'ACME TRADING CO'").Single();
                    Assert.Equal("DHLHK", (string)row.fkey);
                    Assert.Equal("UNITED STATES OF AMERICA", (string)row.shccode);
                    Assert.Equal("PI966", (string)row.Electrtype);
                }
            }
        }

        [Fact]
        public void Shipper_editor_lists_server_look_ups_and_reads_back_what_was_set()
        {
            using (var form = (frmDHLShpperBase)Ui.Open("xml.Manage.Shipping.Shipper.frmDHLShpperBase"))
            {
                // The post type list starts with an empty entry, ahead of the three codes.
                Assert.Equal(new[] { "", "CAN", "HKG", "SZX" }, ((IEnumerable<string>)Ui.Field<LookUpEdit>(form, "txtPostType").Properties.DataSource).ToArray());
                Assert.Contains(((IEnumerable<op_sclass>)Ui.Field<LookUpEdit>(form, "txtfkey").Properties.DataSource), c => c.pkey == "DHLHK");
                Assert.Contains(((IEnumerable<tb_celltype>)Ui.Field<LookUpEdit>(form, "cbcelltype").Properties.DataSource), c => c.type == "PI966");

                var shipper = new op_sweden_shippers { AccountNumber = "630123456", fkey = "DHLHK", shname = "ACME", shctrycode = "US", shccode = "UNITED STATES OF AMERICA", PostType = "HKG", Electrtype = "PI966", IsFj = true };
                // setModel followed by getModel into an empty object must give back the look-up
                // values and the flag.
                form.setModel(shipper);
                var back = form.getModel(new op_sweden_shippers());
                Assert.Equal("DHLHK", back.fkey);
                Assert.Equal("HKG", back.PostType);
                Assert.Equal("PI966", back.Electrtype);
                Assert.True(back.IsFj);
            }
            // ClearSpecialCharacter trims and turns tabs, line breaks and runs of spaces into one
            // space: " A\tB  C\r\n" becomes "A B C" and "1\n2" becomes "1 2".
            var cleaned = new op_sweden_shippers { shname = " A\tB  C\r\n", shphone = "1\n2" };
            cleaned.ClearSpecialCharacter();
            Assert.Equal("A B C", cleaned.shname);
            Assert.Equal("1 2", cleaned.shphone);
        }

        [Fact]
        public void Parcel_class_changes_are_saved_and_blank_class_is_not()
        {
            // The class is loaded through the class service and edited in its modify dialog.
            var classes = Hessian.Create<Iop_classBLL>().GetList("pkey = 'DHLCN'");
            using (var form = new frmClassModify(classes.Single()))
            {
                // The spaces around the account are trimmed before saving, as the stored value
                // shows.
                Ui.Field<TextEdit>(form, "txtBinding_Acc").Text = " 630999999 ";
                Ui.Field<UserNumericUpDown>(form, "NWeight_Max").Value = 250;
                Ui.Answering(() => Ui.Call(form, "button1_Click", null, null));
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            using (var db = Ui.Db())
            {
                var row = db.Query("SELECT * FROM op_sclass WHERE pkey = 'DHLCN'").Single();
                Assert.Equal("630999999", (string)row.Binding_Acc);
                Assert.Equal(250, Convert.ToInt32(row.Weight_Max));
                // ModifyUser records the name of the user the test runs as.
                Assert.Equal("系统管理员", (string)row.ModifyUser);
            }
            // Clearing the name in an opened class keeps the dialog open and the stored name.
            using (var form = new frmClassModify(Hessian.Create<Iop_classBLL>().GetList("pkey = 'DHLCN'").Single()))
            {
                // A name of one space counts as blank and is refused.
                Ui.Field<TextBox>(form, "textBox2").Text = " ";
                Ui.Answering(() => Ui.Call(form, "button1_Click", null, null));
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
            using (var db = Ui.Db()) { Assert.Equal(classes.Single().pdescr, db.ExecuteScalar<string>("SELECT pdescr FROM op_sclass WHERE pkey = 'DHLCN'")); }
            // A class built in code with an empty description is refused as well.
            using (var form = new frmClassModify(new op_sclass { pkey = "DHLHK", pdescr = "" }))
            {
                Ui.Call(form, "button1_Click", null, null);
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
        }

        /// <summary>
        /// Its property names match the grid's field names, so the layout code can map columns to
        /// fields.
        /// </summary>
        public class Row
        {
            public int id { get; set; }
            public string name { get; set; }
            public string code { get; set; }
        }

        /// <summary>
        /// Builds a grid with a single view and one visible column per Row field, with the captions
        /// upper-cased.
        /// </summary>
        private static GridControl Grid(out GridView view)
        {
            var grid = new GridControl();
            view = new GridView();
            grid.MainView = view;
            view.GridControl = grid;
            foreach (var field in new[] { "id", "name", "code" })
            {
                view.Columns.Add(new GridColumn { FieldName = field, Caption = field.ToUpper(), Visible = true });
            }
            return grid;
        }

        [Fact]
        public void Grid_layout_is_saved_per_user_and_applied_to_the_list()
        {
            GridView view;
            var grid = Grid(out view);
            var pager = new Pager();
            using (var form = new frmCustomizeGridView())
            {
                // Binds the form to the key test.rows and to this grid, pager and view; the check
                // box then lists one item per column.
                form.CustomGridViewList<Row>("test.rows", grid, pager, view);
                form.Show();
                Application.DoEvents();
                var box = Ui.Field<CheckedListBoxControl>(form, "box_checks");
                Assert.Equal(3, box.Items.Count);
                // Unticks the second item, the name column.
                box.SetItemChecked(1, false);
                Ui.Call(form, "btn_save_Click", null, null);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            using (var db = Ui.Db())
            {
                // The saved layout is kept per user, in a row keyed by test.rows.
                Assert.Equal("809", db.ExecuteScalar<string>("SELECT user_id FROM ffa_gridview_config WHERE \"key\" = 'test.rows'"));
            }

            // A list opened later gets the saved layout: NAME hidden, the query asks for the shown fields.
            GridView view2;
            var grid2 = Grid(out view2);
            var pager2 = new Pager();
            var form2 = new frmCustomizeGridView();
            form2.CustomGridViewList<Row>("test.rows", grid2, pager2, view2);
            grid2.DataSource = new List<Row> { new Row { id = 1, name = "a", code = "b" } };
            Assert.False(view2.Columns["name"].Visible);
            Assert.True(view2.Columns["code"].Visible);
            // Querying through the pager fills selectWhere with the fields the list asks for.
            pager2.Query();
            Assert.Equal("id,id,code", form2.selectWhere);

            // Nothing unticked: refused.
            using (var form3 = new frmCustomizeGridView())
            {
                GridView view3;
                form3.CustomGridViewList<Row>("test.other", Grid(out view3), new Pager(), view3);
                form3.Show();
                Application.DoEvents();
                var box = Ui.Field<CheckedListBoxControl>(form3, "box_checks");
                // Every item is unticked, so saving must be refused.
                for (int i = 0; i < box.Items.Count; i++) { box.SetItemChecked(i, false); }
                var texts = Ui.Answering(() => Ui.Call(form3, "btn_save_Click", null, null));
                Assert.Equal(new[] { "请您至少选择一项。" }, texts);
            }
        }

        [Fact]
        public void Paperless_import_validation_flags_missing_fields_repeats_and_rows_already_on_the_server()
        {
            // Row 0 repeats data already on the server, rows 1 and 2 repeat each other, and row 3
            // has no country code.
            var file = Ui.Workbook("服务商类型|国家二字码|申报价值最小值|申报价值最大值|申报币种|状态|创建人|添加时间",
                "DHL|US|0|2500|USD|启用|admin|2026-01-02",
                "DHL|DE|0|1000|EUR|启用|admin|2026-01-02",
                "DHL|DE|0|1000|EUR|禁用|admin|2026-01-02",
                "FEDEX||0|100|USD|启用|admin|2026-01-02");
            DataTable dt;
            Common.Excel.Validation.Results.ValidationResult<GalvaDex.Model.Manage.Paperless.ffa_paperless_country> result;
            using (var stream = File.OpenRead(file))
            {
                result = new BatchImportValidator().Validate(stream, out dt);
            }
            Assert.Equal(4, dt.Rows.Count);
            // Errors are flattened to "row:message" with zero-based data rows, so the first row
            // after the head is 0.
            var errors = result.Failures.SelectMany(f => f.Errors.Select(e => f.RowIndex + ":" + e)).ToList();
            Assert.Contains("0:[服务商类型和国家二字码]与服务器中数据有重复", errors);
            Assert.Contains("2:[服务商类型和国家二字码]Excel中不能重复", errors);
            Assert.Contains("3:[国家二字码]国家二字码不能为空", errors);
            // Of the two repeated rows, the first is accepted and only the later one is flagged.
            Assert.DoesNotContain(errors, e => e.StartsWith("1:"));
        }
    }
}

/*
 * Tests for two groups of helpers. DataRowValidatorTests builds one-row DataTables and reads each
 * cell through DataRowValidator.GetValue, where a deserializer type argument converts the text and
 * every failed check adds an entry to the dto's Errors list instead of throwing. InvoiceDiffTests
 * formats two invoice objects as JSON, diffs the texts line by line, and checks that the optimiser
 * merges goods lines without touching the list passed in. The validator tests share the "express"
 * collection fixture, whose host address is written into static HttpUtils state before each test.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DiffPlex.DiffBuilder.Model;
using GalvaDex.AutoDeclare;
using GalvaDex.Model.Express;
using GalvaDex.WebService.Utility;
using xml.Express;
using Xunit;

namespace Express.Tests
{
    /// <summary>Excel rows of a bulk order read into ffa_express_dto (DataRowValidator and its deserializers).</summary>
    [Collection("express")]
    public class DataRowValidatorTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this runs before each one; BaseAddress is
        /// static, so it also stays set for any code that runs afterwards.
        /// </summary>
        public DataRowValidatorTests(ExpressFixture fixture)
        {
            HttpUtils.BaseAddress = fixture.Host.BaseAddress;
        }

        /// <summary>
        /// Adds one column per cell, in the order given, and returns the table's only row, so
        /// GetValue can read it by column name; a repeated column name makes Columns.Add throw.
        /// </summary>
        private static DataRow Row(params (string column, string value)[] cells)
        {
            var table = new DataTable();
            foreach (var c in cells) table.Columns.Add(c.column);
            var row = table.NewRow();
            foreach (var c in cells) row[c.column] = c.value;
            table.Rows.Add(row);
            return row;
        }

        [Fact]
        public void ReadsAValidRow()
        {
            var express = new ffa_express_dto();
            var row = Row(("收货产品", "DHL特惠价"), ("包裹类型", "文件"), ("国家", "US"), ("电池类型", "PI966"), ("币种", "USD"), ("关税支付方式", "T"), ("件数", "3"));
            var validator = new DataRowValidator();

            // The bool argument marks the column as required: the second test shows an empty
            // required cell giving an error.
            Assert.Equal("DHL特惠价", validator.GetValue<string, ProductDeSerilizer>(express, row, "收货产品", true));
            // The text for a document parcel maps to 0; the second test shows an unknown parcel
            // type mapping to 1 and logging the allowed values.
            Assert.Equal(0, validator.GetValue<int, CargoDeSerilizer>(express, row, "包裹类型", true));
            Assert.Equal("US", validator.GetValue<string, CountryDeSerilizer>(express, row, "国家", true));
            Assert.Equal("PI966", validator.GetValue<string, DgDontentIdDeSerilizer>(express, row, "电池类型"));
            Assert.Equal("USD", validator.GetValue<string, CurrencyDeSerilizer>(express, row, "币种"));
            Assert.Equal("T", validator.GetValue<string, DutyPaymentTypeDeSerializer>(express, row, "关税支付方式"));
            Assert.Equal(3, validator.GetValue<int>(express, row, "件数", true));
            Assert.Empty(express.Errors);
        }

        [Fact]
        public void CollectsOneErrorPerBadColumn()
        {
            var express = new ffa_express_dto();
            // Each cell fails a different check: unknown product, unknown parcel type, unknown
            // country code, empty required count, and a reference of 2 characters where 5 are
            // needed. The recipient column is left out on purpose.
            var row = Row(("收货产品", "NO SUCH"), ("包裹类型", "箱子"), ("国家", "ZZ"), ("件数", ""), ("参考号", "AB"));
            var validator = new DataRowValidator();

            validator.GetValue<string, ProductDeSerilizer>(express, row, "收货产品", true);
            Assert.Equal(1, validator.GetValue<int, CargoDeSerilizer>(express, row, "包裹类型", true)); // falls back to 包裹
            validator.GetValue<string, CountryDeSerilizer>(express, row, "国家", true);
            validator.GetValue<int>(express, row, "件数", true);
            validator.GetValue<string>(express, row, "参考号", minLength: 5);
            // The column is missing from the table, so the error asks for the column to be added
            // rather than reporting an empty cell.
            validator.GetValue<string>(express, row, "收件人", isRequire: true);
            // a requirement that does not apply to this express is skipped
            Assert.Equal("R", validator.GetValue<string, DutyPaymentTypeDeSerializer>(express, row, "关税支付方式", true, e => e.bill_paymenttype == "T"));

            // One message per failed read, in call order, each prefixed with the column name in
            // brackets; the duty-payment read adds no entry.
            Assert.Equal(new[]
            {
                "[收货产品]收货产品\"NO SUCH\"不存在",
                "[包裹类型]填写不正确，值应为\"文件,包裹,防水袋\"",
                "[国家]国家二字码\"ZZ\"不存在",
                "[件数]此列必填",
                "[参考号]最少5个字符",
                "[收件人]请添加此列",
            }, express.Errors.Select(e => e.Message));
        }
    }

    /// <summary>The JSON side-by-side diff of two invoice versions (JsonMergeView's helpers), and the invoice optimiser built on them.</summary>
    public class InvoiceDiffTests
    {
        /// <summary>
        /// The total quantity is always the sum of the lines, so changing one line's quantity also
        /// changes the total.
        /// </summary>
        private static optimize_invoice_info Info(params (string description, int quantity, decimal value)[] goods) => new optimize_invoice_info
        {
            quantity = goods.Sum(g => g.quantity),
            goods_info = goods.Select(g => new optimize_goods_detail { description = g.description, quantity = g.quantity, value = g.value }).ToList(),
        };

        [Fact]
        public void DiffMarksOnlyTheChangedLines()
        {
            // With true the output is indented JSON, and error stays null when formatting
            // succeeds.
            var left = JsonFormatter.Format(Info(("MUG", 1, 5.5m)), true, out var error1);
            var right = JsonFormatter.Format(Info(("MUG", 2, 5.5m)), true, out var error2);
            var rows = JsonDiffBuilder.Build(left, right);

            Assert.Null(error1);
            Assert.Null(error2);
            Assert.Contains("5.500", left); // decimals written with 3 places
            var changed = rows.Where(r => r.IsDiff).ToList();
            // Quantity 1 becomes 2 on both the goods line and the total, so exactly these two
            // lines differ.
            Assert.Equal(2, changed.Count); // the total quantity and the goods line quantity
            Assert.All(changed, r => Assert.Equal(ChangeType.Modified, r.LeftType));
            // Both texts have the same number of lines, so every row has a left line and no row is
            // a right-only insertion.
            Assert.Equal(rows.Count, rows.Count(r => r.LeftNo != null));
        }

        [Fact]
        public void OptimiseMergesLinesOfTheSameGoods()
        {
            var items = new List<ffa_express_customsitem_dto>
            {
                new ffa_express_customsitem_dto { description = " cotton  t-shirt", hscode = "610910", currency = "USD", quantity = 2, value = 10, weight = 1 },
                new ffa_express_customsitem_dto { description = "COTTON T-SHIRT", hscode = "610910", currency = "USD", quantity = 1, value = 4, weight = 0.5m },
                new ffa_express_customsitem_dto { description = "MUG", hscode = "691200", currency = "USD", quantity = 1, value = 3, weight = 0.4m },
            };
            var result = frmOptimizeInvoice.Optimize(items, false);

            // The two t-shirt lines differ only in the case and spacing of the description and
            // share the hscode and currency, so they merge; the mug stays on its own line.
            Assert.Equal(2, result.Count);
            Assert.Equal("COTTON T-SHIRT", result[0].description);
            // Quantities add: 2 + 1 = 3.
            Assert.Equal(3, result[0].quantity);
            Assert.Equal(8m, result[0].value); // (2 x 10 + 1 x 4) / 3
            // Weights add rather than average: 1 + 0.5 = 1.5.
            Assert.Equal(1.5m, result[0].weight);
            Assert.Equal(" cotton  t-shirt", items[0].description); // the lines given stay as they were
        }
    }
}

/*
 * Tests DataRowValidator through a shipment validator that maps named columns onto a model. Each
 * Column call binds a header to a setter and chains rules, messages and conditions. ValidateRow
 * gives a ValidationRow with the model only when the row is valid, plus row errors and errors
 * about missing columns. ValidationResult sorts those rows into successes, failures and file
 * errors.
 */
using System.Data;
using Common.Excel.Validation;
using Common.Excel.Validation.Results;
using Xunit;

namespace Common.Tests
{
    public class ValidationTests
    {
        public class Shipment
        {
            public string Type { get; set; }
            public string CountryCode { get; set; }
            public string Email { get; set; }
            public decimal Weight { get; set; }
            public string TaxId { get; set; }
            public string Phone { get; set; }
            public string Remark { get; set; }
        }

        private class ShipmentValidator : DataRowValidator<Shipment>
        {
            public ShipmentValidator()
            {
                // {Column} in a custom message is replaced by the column name, giving "类型只能是A或B".
                Column<string>("类型", (m, v) => m.Type = v).NotEmpty().Regex("^(A|B)$").WithMessage("{Column}只能是A或B");
                Column<string>("国家", (m, v) => m.CountryCode = v).NotEmpty().Length(2);
                Column<string>("邮箱", (m, v) => m.Email = v).EmailAddress();
                Column<decimal>("重量", (m, v) => m.Weight = v)
                    .Must(c => decimal.TryParse(c.Value, out decimal w) && w > 0).WithMessage("重量必须大于0，您填了{Value}");
                // A tax id is checked only for Germany (the country is assigned by the rule before).
                Column<string>("税号", (m, v) => m.TaxId = v).Length(5, 10).When(c => c.Model.CountryCode == "DE");
                // Type B needs no phone; the condition gates only NotEmpty.
                Column<string>("电话", (m, v) => m.Phone = v).NotEmpty().Unless(c => c.Model.Type == "B", ApplyConditionTo.CurrentValidator);
                // The third argument is the value used when the column is absent, here "无".
                Column<string>("备注", (m, v) => m.Remark = v, "无");
            }
        }

        /// <summary>
        /// Builds an empty table whose columns are all text, like data read from a workbook.
        /// </summary>
        private static DataTable Table(params string[] columns)
        {
            var table = new DataTable();
            foreach (var column in columns) table.Columns.Add(column);
            return table;
        }

        [Fact]
        public void A_good_row_fills_the_model_and_a_bad_row_lists_every_broken_rule()
        {
            var table = Table("类型", "国家", "邮箱", "重量", "税号", "电话");
            // " DE " is trimmed to "DE" before the rules run, so Length(2) passes and the DE tax
            // id rule applies.
            table.Rows.Add("A", " DE ", "ops@example.com", "1.5", "DE123", "0301234");
            // Here the country is "DEU", not "DE", so the tax id "X" is not checked and no 税号
            // error appears below.
            table.Rows.Add("C", "DEU", "not-a-mail", "0", "X", "");
            var validator = new ShipmentValidator();

            ValidationRow<Shipment> good = validator.ValidateRow(1, table.Rows[0]);
            Assert.True(good.IsValid);
            Assert.Equal("DE", good.Model.CountryCode);
            Assert.Equal(1.5m, good.Model.Weight);
            Assert.Equal("DE123", good.Model.TaxId);
            Assert.Equal("无", good.Model.Remark);

            ValidationRow<Shipment> bad = validator.ValidateRow(2, table.Rows[1]);
            Assert.False(bad.IsValid);
            // An invalid row yields no model.
            Assert.Null(bad.Model);
            Assert.Empty(bad.FileErrors);
            // Errors follow the column order, each prefixed with its column name in brackets.
            Assert.Equal(new[]
            {
                "[类型]类型只能是A或B",
                "[国家]长度必须是 2 字符，您输入了 3 字符",
                "[邮箱]'not-a-mail'不是有效的电子邮件地址",
                "[重量]重量必须大于0，您填了0",
                "[电话]不能为空",
            }, bad.Errors);

            var result = new ValidationResult<Shipment>();
            result.Add(good);
            result.Add(bad);
            Assert.Same(good.Model, Assert.Single(result.Successes));
            Error error = Assert.Single(result.Failures);
            Assert.Equal(2, error.RowIndex);
            Assert.Equal(bad.Errors, error.Errors);
        }

        [Fact]
        public void Conditions_skip_rules_and_a_missing_required_column_is_a_file_error()
        {
            var validator = new ShipmentValidator();

            // Type B: no phone needed; a tax id too short passes for a country other than DE.
            var table = Table("类型", "国家", "邮箱", "重量", "税号", "电话", "备注");
            table.Rows.Add("B", "US", "", "2", "X", "", "fragile");
            ValidationRow<Shipment> row = validator.ValidateRow(1, table.Rows[0]);
            Assert.True(row.IsValid, string.Join(";", row.Errors));
            Assert.Equal("fragile", row.Model.Remark);
            // The tax id rule was skipped for US, and TaxId stays null too, so its value was not
            // assigned.
            Assert.Null(row.Model.TaxId);

            // 类型, 邮箱, 税号 and 备注 are missing; only 类型, the one of them that carries NotEmpty, gives
            // a file error.
            var missing = Table("国家", "重量", "电话");
            missing.Rows.Add("US", "abc", "1");
            ValidationRow<Shipment> broken = validator.ValidateRow(3, missing.Rows[0]);
            Assert.Equal(new[] { "[类型]必填" }, broken.FileErrors);
            // The columns that are present are still validated despite the file error.
            Assert.Equal(new[] { "[重量]重量必须大于0，您填了abc" }, broken.Errors);

            var result = new ValidationResult<Shipment>();
            result.Add(broken);
            Assert.Equal(new[] { "[类型]必填" }, result.FileErrors);
            // A row with only file errors goes to the result's FileErrors, not to its Failures.
            Assert.Empty(result.Failures);
        }
    }
}

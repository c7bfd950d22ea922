/*
 * Reads the first worksheet of an uploaded Excel stream into a DataTable and turns each row into a
 * ffa_paperless_country through the column mappings registered in the constructor. Validation runs
 * in two passes. The first checks each row's own rules and rejects a repeat of an earlier valid
 * row's type and country code, compared trimmed and case-insensitively. If no file-level error
 * stopped it, a second pass flags rows whose key already exists among the records returned by the
 * BLL, matched with PaperlessCountryComparer.
 */
namespace xml.Manage.Paperless
{
    using Aspose.Cells;
    using Common.Excel;
    using Common.Excel.Validation;
    using Common.Excel.Validation.Results;
    using GalvaDex.Model.Manage.Paperless;
    using GalvaDex.WebService.Utility;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Linq;

    public class BatchImportValidator : DataRowValidator<ffa_paperless_country>
    {
        /// <summary>
        /// Its only use is GetAllList, which fetches the existing records compared against in the
        /// second pass.
        /// </summary>
        private readonly Iffa_paperless_countryBLL _ffa_paperless_countryBLL = Hessian.Create<Iffa_paperless_countryBLL>();

        public BatchImportValidator()
        {
            this.Column("服务商类型", delegate (ffa_paperless_country m, string v) {
                m.type = v;
            }).NotEmpty<ffa_paperless_country, string>().WithMessage("服务商类型不能为空");
            this.Column("国家二字码", delegate (ffa_paperless_country m, string v) {
                m.country_code = v;
            }).NotEmpty<ffa_paperless_country, string>().WithMessage("国家二字码不能为空");
            this.Column("申报价值最小值", delegate (ffa_paperless_country m, decimal v) {
                m.declared_value_min = v;
            }).NotEmpty<ffa_paperless_country, decimal>().WithMessage("申报价值最小值不能为空");
            this.Column("申报价值最大值", delegate (ffa_paperless_country m, decimal v) {
                m.declared_value_max = v;
            }).NotEmpty<ffa_paperless_country, decimal>().WithMessage("申报价值最大值不能为空");
            this.Column("申报币种", delegate (ffa_paperless_country m, string v) {
                m.declared_currency = v;
            }).NotEmpty<ffa_paperless_country, string>().WithMessage("申报币种不能为空");
            // Any status text other than the two recognised values also becomes 0, so an unknown
            // value passes and is stored as 0; only an empty cell is rejected.
            this.Column("状态", delegate (ffa_paperless_country m, string v) {
                if (v == "启用")
                {
                    m.status = 0;
                }
                else if (v == "禁用")
                {
                    m.status = -1;
                }
                else
                {
                    m.status = 0;
                }
            }).NotEmpty<ffa_paperless_country, string>().WithMessage("状态不能为空");
            this.Column("创建人", delegate (ffa_paperless_country m, string v) {
                // A blank creator cell falls back to the current session user's full name.
                m.create_user = string.IsNullOrWhiteSpace(v) ? CurrentSession.FullName : v;
            });
            this.Column("添加时间", delegate (ffa_paperless_country m, DateTime v) {
                m.create_time= new DateTime?(v);
            });
        }

        public ValidationResult<ffa_paperless_country> Validate(Stream stream, out DataTable dt)
        {
            Aspose.Cells.Worksheet worksheet;
            ValidationResult<ffa_paperless_country> result;
            result = new ValidationResult<ffa_paperless_country>();
            worksheet = new Workbook(stream).Worksheets[0];
            // An empty sheet yields an empty table, so both loops are skipped and an empty result
            // is returned.
            if (worksheet.Cells.Rows.Count <= 0)
            {
                dt = new DataTable();
            }else
            {
                // The final true makes the first sheet row the column names, so data rows start at
                // DataTable index 0.
                dt = worksheet.Cells.ExportDataTableAsString(0, 0, worksheet.Cells.MaxDataRow + 1, worksheet.Cells.MaxDataColumn + 1, true);
            }

            int i;
            bool hasFileErrors;
            List<ValidationRow<ffa_paperless_country>> validationRows;
            hasFileErrors = false;
            validationRows = new List<ValidationRow<ffa_paperless_country>>();
            for (i = 0; i < dt.Rows.Count; i++)
            {
                DataRow item = dt.Rows[i];
                
                ValidationRow<ffa_paperless_country> rowValidationResult = this.ValidateRow(i, item);
                // Only earlier valid rows are compared, so the first occurrence stays valid and
                // later repeats fail, e.g. "A"/"us" then "a"/"US " flags the second row.
                if (rowValidationResult.IsValid && validationRows.Any<ValidationRow<ffa_paperless_country>>((ValidationRow<ffa_paperless_country> x) => (!x.IsValid ? false : x.Model.type?.Trim().ToUpper() == rowValidationResult.Model.type?.Trim().ToUpper() && x.Model.country_code?.Trim().ToUpper() == rowValidationResult.Model.country_code?.Trim().ToUpper())))
                {
                    rowValidationResult.Errors.Add("[服务商类型和国家二字码]Excel中不能重复");
                }
                validationRows.Add(rowValidationResult);
                
                // A file-level error stops the scan, leaving later rows unvalidated.
                if (!rowValidationResult.FileErrors.Any<string>())
                {
                   
                    continue;
                }

                hasFileErrors = true;
                break;
            }
            if (hasFileErrors)
            {
                validationRows.ForEach((x) => result.Add(x));
                return result;
            }
            else
            {
                validationRows.ForEach((x) => result.Add(x));

                i = 0;
                validationRows.Clear();
                // Intersect keeps the server records whose normalised key matches a successful
                // row.
                List<ffa_paperless_country> models = (from o in this._ffa_paperless_countryBLL.GetAllList().Intersect<ffa_paperless_country>(result.Successes, new PaperlessCountryComparer())
                                                      select o).ToList<ffa_paperless_country>();
                // With no overlap, the first-pass result is already final.
                if (!models.Any<ffa_paperless_country>())
                {
                    return result;
                }

                // Each row is validated again from scratch so its fresh model can be compared with
                // the overlapping server records.
                while (i < dt.Rows.Count)
                {
                    DataRow item = dt.Rows[i];
                    ValidationRow<ffa_paperless_country> rowValidationResult = this.ValidateRow(i, item);
                    if (rowValidationResult.IsValid && models.Any<ffa_paperless_country>((ffa_paperless_country o) => (o.type?.Trim().ToUpper() == rowValidationResult.Model.type?.Trim().ToUpper() ? o.country_code?.Trim().ToUpper() == rowValidationResult.Model.country_code?.Trim().ToUpper() : false)))
                    {
                        rowValidationResult.Errors.Add("[服务商类型和国家二字码]与服务器中数据有重复");
                    }
                    validationRows.Add(rowValidationResult);
                    i++;
                }
                // Rows with any error are appended to result.Failures with their row index.
                validationRows.ForEach((x) =>
                {
                    if (x.Errors.Any<string>())
                    {
                        result.Failures.Add(new Error()
                        {
                            RowIndex = x.RowIndex,
                            Errors = x.Errors
                        });
                    }
                });
                return result;
            }

        }
    }
}

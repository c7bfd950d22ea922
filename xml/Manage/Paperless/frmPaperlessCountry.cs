/*
 * Shows every paperless-country row and imports more from an Excel workbook. 导入 runs
 * BatchImportValidator over the chosen file and collects file-level errors and per-row failures
 * into one message list. If any error exists, nothing is stored. Otherwise the validated rows go
 * to BatchAdd in one call and the grid reloads.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common.Excel.Validation.Results;
using DevExpress.XtraEditors;
using GalvaDex.Model.Manage.Paperless;
using GalvaDex.WebService.Utility;
using xml.Utility;

namespace xml.Manage.Paperless
{
    /// <summary>The paperless countries (the host of BatchImportValidator): 导入 checks a workbook and stores it when no row fails.</summary>
    public class frmPaperlessCountry : frmListTab
    {
        /// <summary>
        /// Service proxy for the paperless-country rows, used both to load the list and to store
        /// imported rows.
        /// </summary>
        private readonly Iffa_paperless_countryBLL _ffa_paperless_countryBLL = Hessian.Create<Iffa_paperless_countryBLL>();

        public frmPaperlessCountry()
        {
            AddButton("btnImport", "导入", btnImport_Click);
            AddColumns("type", "服务商类型", "country_code", "国家二字码", "declared_value_min", "申报价值最小值", "declared_value_max", "申报价值最大值",
                "declared_currency", "申报币种", "status", "状态", "create_user", "创建人", "create_time", "添加时间");
        }

        /// <summary>
        /// Loads the full list in one call; this tab has no pager.
        /// </summary>
        protected override object LoadRows() => _ffa_paperless_countryBLL.GetAllList();

        private void btnImport_Click(object sender, EventArgs e)
        {
            // The filter offers only .xls and .xlsx files.
            using (var dialog = new OpenFileDialog { Filter = "Excel|*.xls;*.xlsx" })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return;
                ValidationResult<ffa_paperless_country> result;
                DataTable dt;
                // The file is closed as soon as validation ends; the result holds everything the
                // rest of the handler needs.
                using (var stream = File.OpenRead(dialog.FileName))
                {
                    result = new BatchImportValidator().Validate(stream, out dt);
                }
                // A row failing both passes of the validator comes twice: one line a row.
                var errors = result.FileErrors.Concat(result.Failures.GroupBy(f => f.RowIndex)
                    .Select(g => "第" + (g.Key + 1) + "行数据:" + string.Join("；", g.SelectMany(f => f.Errors).Distinct()))).ToList();
                // The import is all or nothing. For example, failures at RowIndex 4 with errors A,
                // B and B give the single line 第5行数据:A；B, because the index is shown plus one and
                // repeated errors are removed.
                if (errors.Any())
                {
                    XtraMessageBox.Show(string.Join(Environment.NewLine, errors), "提示");
                    return;
                }
                // The message shows the count BatchAdd returns, then the grid reloads so the new
                // rows appear.
                XtraMessageBox.Show("成功：插入" + _ffa_paperless_countryBLL.BatchAdd(result.Successes) + "条数据。", "提示");
                Reload();
            }
        }
    }
}

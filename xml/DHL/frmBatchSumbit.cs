/*
 * A window that submits one import batch and lets the user export the rows that failed. The
 * constructor logs the row count and batch number, then hands the ImportData to the task list
 * control. Closing asks for confirmation while that control's queue still holds tasks. The export
 * builds a new workbook with a failure-reason column first, then the source header, then every
 * sender row that has errors, copied with values and styles.
 */
using Aspose.Cells;
using DevExpress.XtraEditors;
using GlobalControl;
using GalvaDex.Model.DHL.BatchImport;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using xml.DHL.Controls;

namespace xml.DHL
{
    public partial class frmBatchSumbit : XtraForm
    {
        private readonly ImportData _importData;

        public frmBatchSumbit(ImportData importData)
        {
            InitializeComponent();
            _importData = importData;

            // The constructor logs before handing the batch to the task list control.
            Log("开始提交" + _importData.DHLSenders.Count + "条数据,标识信息：" + _importData.BatchNo);
            batchTaskList1.Add(_importData);
        }
         
        private void Log(string message)
        {
            txt_Info.Text += message;
            txt_Info.SelectionStart = txt_Info.Text.Length;
            txt_Info.ScrollToCaret();
        }
       
        private void FrmBatchSumbit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled unless the queue is empty or the user confirms with OK.
            if (batchTaskList1._taskQueue.Count > 0 && DialogResult.OK != XtraMessageBox.Show("表格中已提交数据未发送完成！是否退出？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation))
            {
                e.Cancel = true;
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                //复制Excel
                Cells sheet = _importData.WorkCells;
                //创建Excel
                Workbook workBook = new Workbook();
                Worksheet workSheet = workBook.Worksheets[0];
                Cells excelCells = workSheet.Cells;

                //从开始到添加列头
                int copyStartIndex = 0;//复制开始列
                int excelCellStartIndex = 0;//另存为时开始位置
                int pasteStartColumn = 1;//另存为时复制开始列
                string logListTitle = "失败原因";
                //已有失败原因列,从第二列开始复制
                if (Convert.ToString(sheet[0, copyStartIndex].Value) == logListTitle)
                {
                    copyStartIndex++;
                }

                //标题单独复制，以保留样式
                Style style = sheet.GetCellStyle(0, 0);
                style.Font.Color = Color.DarkRed;
                excelCells[excelCellStartIndex, 0].PutValue(logListTitle);
                excelCells[excelCellStartIndex, 0].SetStyle(style);
                // Copies the header row from copyStartIndex to the last used column, pasting it
                // from column 1 so column 0 stays free for the reason.
                Range copyRange = sheet.CreateRange(0, copyStartIndex, 1, sheet.MaxColumn + 1 - copyStartIndex);
                excelCells.CreateRange(excelCellStartIndex, pasteStartColumn, 1, sheet.MaxColumn + 1 - copyStartIndex).Copy(copyRange);


                foreach (DHLSender dhlSender in _importData.DHLSenders)
                {
                    if (dhlSender.Errors.Count > 0)
                    {
                        // Output rows are packed together, so the row in the output differs from
                        // the sender's ExcelRowIndex in the source sheet.
                        excelCellStartIndex++;

                        style = sheet.GetCellStyle(dhlSender.ExcelRowIndex, 0);
                        style.IsTextWrapped = true;
                        style.Font.Color = Color.DarkRed;
                        Cell leftCell = excelCells[excelCellStartIndex, 0];
                        // The sender's cemo value fills the reason cell, styled like the source
                        // row's first cell with wrapping and a dark red font.
                        leftCell.PutValue(dhlSender.cemo);
                        leftCell.SetStyle(style);

                        //复制原行的值和样式
                        copyRange = sheet.CreateRange(dhlSender.ExcelRowIndex, copyStartIndex, 1, sheet.MaxColumn + 1 - copyStartIndex);
                        Range createRange = excelCells.CreateRange(excelCellStartIndex, pasteStartColumn, 1, sheet.MaxColumn + 1 - copyStartIndex);
                        // Copy and CopyStyle are both called so the pasted range keeps the source
                        // values and formatting.
                        createRange.Copy(copyRange);
                        createRange.CopyStyle(copyRange);
                    }
                }




                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.Filter = "Excel文件|*.xlsx;*.xls";
                    dialog.FileName = $"DHL批量导入失败";
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        // Columns are auto-fitted and the file is written only when the user
                        // confirms a file name.
                        workSheet.AutoFitColumns();
                        workBook.Save(dialog.FileName);
                    }
                }
            }
            catch (IOException ex)
            {
                // Only IOException is caught here, for example when the target file is open in
                // another program; other exceptions propagate.
                XtraMessageBox.Show("Excel文件可能被其他进程占用,请关闭打开Excel的程序:" + ex.Message, "提示");
            }
        }
    }
}

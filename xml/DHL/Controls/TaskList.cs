using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using Common.Logger;
using DevExpress.XtraEditors;
using GalvaDex.LocalSettings;
using GalvaDex.Model;
using GalvaDex.Model.DHL;
using GalvaDex.Model.DHL.Config;
using GalvaDex.PrintClient.DHL;
using GalvaDex.WebService.Utility;
using wcf.gardevia.com.Areas.GalvaDex.Controllers;

namespace xml.DHL.Controls
{
    /// <summary>
    /// 正在制单 / 制单成功 / 制单出错: the queue of DHL shipments being sent. Each added task is kept in
    /// Temp\DHL (TaskInfo), sent in turn with ShippingV10, and when it gets its waybill its label
    /// and invoice are printed as its TorravioAdditional asks.
    /// </summary>
    public class TaskList : XtraUserControl
    {
        private static readonly LogHelper _log = LogHelper.GetCurrentClassLogger();
        private readonly IDHLController _dhlService = Hessian.Create<IDHLController>();
        private readonly DataGridView _grid = new DataGridView();
        private readonly DataTable _table = new DataTable("tasks");
        private readonly object _lock = new object();
        private Task _last = Task.FromResult(0);
        private int _index;

        public TaskList()
        {
            _table.Columns.Add("序号", typeof(int));
            _table.Columns.Add("参考号");
            _table.Columns.Add("收件公司");
            _table.Columns.Add("运单号");
            _table.Columns.Add("状态");
            _table.Columns.Add("信息");
            _grid.Dock = DockStyle.Fill;
            _grid.ReadOnly = true;
            _grid.AllowUserToAddRows = false;
            _grid.RowHeadersVisible = false;
            _grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            _grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            _grid.DataSource = _table;
            Controls.Add(_grid);
            TaskInfo.Clear();
        }

        /// <summary>Raised on the UI thread when a task has been sent (successfully or not).</summary>
        public event EventHandler<TaskModel> TaskCompleted;

        /// <summary>The tasks in the list, oldest first (rows of 序号, 参考号, 收件公司, 运单号, 状态, 信息).</summary>
        public DataTable Tasks => _table;

        /// <summary>
        /// Queues a shipment: it is stored, shown as 正在制单 and sent after the tasks before it.
        /// The returned task ends when it was sent and printed.
        /// </summary>
        public Task Add(TaskModel model)
        {
            var info = new TaskInfo { index = ++_index, CompanyName = model.CompanyName };
            model.ActionNote = ActionNoteType.Wait;
            info.Save(model);
            DataRow row = _table.NewRow();
            row["序号"] = info.index;
            row["参考号"] = model.ReferenceID1;
            row["收件公司"] = model.CompanyName;
            row["状态"] = "正在制单";
            _table.Rows.Add(row);
            // The form shown on the UI thread: results and printing go back to it.
            Form ui = FindForm();
            lock (_lock)
            {
                _last = _last.ContinueWith(t => Send(model, info, row, ui), TaskScheduler.Default);
                return _last;
            }
        }

        private void Send(TaskModel model, TaskInfo info, DataRow row, Form ui)
        {
            try
            {
                model.ActionNote = ActionNoteType.Running;
                var rs = _dhlService.ShippingV10(model.Request);
                model.ActionNote = rs.ActionNote;
                model.cemo = rs.cemo;
                model.airwaybill = rs.airwaybill;
                model.labelprintID = rs.labelprintID;
            }
            catch (WebException e)
            {
                model.ActionNote = ActionNoteType.Exception;
                model.cemo = string.Format("DHL 远端服务器连接失败。异常信息：{0}", e.Message);
            }
            catch (TimeoutException e)
            {
                model.ActionNote = ActionNoteType.TimeoutException;
                model.cemo = string.Format("处理超时,请重试：{0}", e.Message);
            }
            catch (Exception e)
            {
                model.ActionNote = ActionNoteType.Exception;
                model.cemo = string.Format("异常：{0}", e.Message);
            }
            info.Save(model);
            // Printing runs on the UI thread (GDI+ printing is not safe beside the UI's drawing).
            UI(ui, () =>
            {
                if (model.labelprintID > 0)
                {
                    Print(model, DHLSetting.Instance.UseEPL2Label);
                }
                row["运单号"] = model.airwaybill;
                row["状态"] = model.labelprintID > 0 ? "制单成功" : "制单出错";
                row["信息"] = model.cemo;
                TaskCompleted?.Invoke(this, model);
            });
        }

        /// <summary>
        /// Prints the label and/or the invoice of a sent shipment, as the request asks; epl2 (斑马热敏): the
        /// label as EPL2 commands for a Zebra printer. A failure is added to the task's cemo.
        /// </summary>
        internal static void Print(TaskModel model, bool epl2)
        {
            var extra = model.Request?.TorravioAdditional;
            try
            {
                if (extra == null || extra.printLabel)
                {
                    using (var print = new DHLLabelPrintClient())
                    {
                        var printer = LocalPrinterSetting.GetLocalPrint(PrintType.DhlLabelPrin);
                        print.Print(new PrintSetting_Copies
                        {
                            label_printId = model.labelprintID,
                            file_type = epl2 ? "EPL2" : null,
                            lbPrinter = printer.Printer,
                            lbCopies = 1,
                            ArchiveDOCCopies = 1,
                            CustomCopyCopies = 0
                        });
                    }
                }
                if (extra != null && extra.printInvoice)
                {
                    DataSet ds = Hessian.Create<IDHLController>().GetInvoiceInfo(model.labelprintID);
                    new DHLInvoicePrint(ds).Print(new PrintSetting_Copies { label_printId = model.labelprintID, InvoiceCopies = 1 });
                }
            }
            catch (Exception ex)
            {
                _log.Error("DHL打印异常：" + model.airwaybill + " " + ex);
                model.cemo = (model.cemo + " 打印失败：" + ex.Message).Trim();
            }
        }

        private static void UI(Form ui, Action action)
        {
            if (ui != null && ui.IsHandleCreated && !ui.IsDisposed) ui.Invoke(action);
            else action();
        }
    }
}

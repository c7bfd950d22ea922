/*
 * Submits express shipments one at a time and lists each with its status. Add saves the DTO into a
 * TaskInfo, inserts a row at the top, starts the single worker thread on first use, and enqueues
 * the task. The worker takes tasks in order and runs Process. Process calls the server method
 * chosen by Mode, saves the result back into the task, prints documents on success, and updates
 * the row. Process runs on the worker thread, so every row change and event is routed through
 * OnUi. Double-clicking a failed row returns its saved DTO for editing.
 */
using Common.LocalSettings;
using DevExpress.XtraEditors;
using GalvaDex.BLL.Express;
using GalvaDex.LocalSettings;
using GalvaDex.Model.Base;
using GalvaDex.Model.Express;
using GalvaDex.WebService.Utility;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace xml.Express.Controls
{
    /// <summary>
    /// 快件提交队列：逐票提交到服务端（内部/预报/高级预报），取回单据并按本地打印设置打印，列出每票结果
    /// </summary>
    [ToolboxItem(true)]
    public class ucTaskList : XtraUserControl
    {
        /// <summary>队列处理方式</summary>
        public enum ProcessMode { Intra, PreAlert, PreAlertAdvanced }

        /// <summary>
        /// CompleteAdding is never called here, so the worker's loop waits for new tasks for the
        /// life of the control.
        /// </summary>
        private readonly BlockingCollection<TaskInfo> _queue = new BlockingCollection<TaskInfo>();
        private readonly BindingList<TaskRow> _rows = new BindingList<TaskRow>();
        private readonly DataGridView _grid = new DataGridView();
        /// <summary>
        /// Created lazily, either by EnsureWorker or by the first direct call to Process.
        /// </summary>
        private Iffa_expressBLL _ffa_expressBLL;
        private Thread _worker;
        /// <summary>
        /// Incremented with Interlocked, so the first task gets 1, the next 2, and so on. The same
        /// number is written into the DTO and the row.
        /// </summary>
        private int _index;

        /// <summary>提交方式（frmExpress: Intra；frmPreAlert: PreAlert；frmPreAlertAdvanced: PreAlertAdvanced）</summary>
        public ProcessMode Mode { get; set; } = ProcessMode.Intra;

        /// <summary>一票处理完成（成功或失败）后在界面线程上触发</summary>
        public event Action<ffa_express_dto> ExpressCompleted;

        /// <summary>双击失败的行：把该票数据交回录入界面修改</summary>
        public event Action<object> EditData;

        /// <summary>处理过程的提示信息</summary>
        public event Action<string> MessageHandle;

        public ucTaskList()
        {
            _grid.Dock = DockStyle.Fill;
            _grid.ReadOnly = true;
            _grid.AllowUserToAddRows = false;
            _grid.AllowUserToDeleteRows = false;
            _grid.RowHeadersVisible = false;
            _grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            _grid.AutoGenerateColumns = false;
            AddColumn("index", "序号", 40);
            AddColumn("refno", "参考号", 110);
            AddColumn("trackingno", "追踪号", 120);
            AddColumn("receiver_company", "收件公司", 120);
            AddColumn("status", "状态", 60);
            AddColumn("message", "结果", 200);
            _grid.DataSource = _rows;
            _grid.CellDoubleClick += Grid_CellDoubleClick;
            Controls.Add(_grid);
        }

        private void AddColumn(string field, string caption, int width)
        {
            _grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = field, HeaderText = caption, Width = width, Name = field });
        }

        /// <summary>处理中或排队中的票数</summary>
        public int PendingCount => _rows.Count(x => x.Task != null && x.status != "成功" && x.status != "失败");

        /// <summary>列表中的所有任务行</summary>
        public IList<TaskRow> Rows => _rows;

        /// <summary>
        /// 加入队列：先缓存到本地（TaskInfo），再由后台线程提交
        /// </summary>
        public void Add(ffa_express_dto express)
        {
            if (express == null) return;
            var task = new TaskInfo { index = Interlocked.Increment(ref _index) };
            express.index = task.index;
            // The DTO is saved before enqueueing because the worker reads it back through
            // task.Get() rather than from this parameter.
            task.Save(express);
            var row = new TaskRow { Task = task, index = task.index, refno = express.refno, receiver_company = express.receiver_company, status = "排队中" };
            _rows.Insert(0, row);
            // The worker is started before the task is added. The collection holds the task until
            // the worker reaches it either way.
            EnsureWorker();
            _queue.Add(task);
        }

        private void EnsureWorker()
        {
            // Only one worker is ever started, so shipments are submitted strictly one after
            // another, in the order they were added.
            if (_worker != null) return;
            _ffa_expressBLL = _ffa_expressBLL ?? Hessian.Create<Iffa_expressBLL>();
            _worker = new Thread(Work) { IsBackground = true, Name = "ucTaskList" };
            _worker.Start();
        }

        private void Work()
        {
            // Blocks while the queue is empty and resumes as soon as Add supplies a task.
            foreach (var task in _queue.GetConsumingEnumerable())
            {
                Process(task);
            }
        }

        /// <summary>
        /// 提交一票：发布到服务端，成功后取单据并打印；结果写回任务行与缓存
        /// </summary>
        public ffa_express_dto Process(TaskInfo task)
        {
            // The row is found by task reference. When Process is called for a task that has no
            // row, row is null and UpdateRow ignores it.
            var row = _rows.FirstOrDefault(x => x.Task == task);
            UpdateRow(row, "处理中", "");
            var express = task.Get();
            ffa_express_dto result;
            try
            {
                var bll = _ffa_expressBLL ?? (_ffa_expressBLL = Hessian.Create<Iffa_expressBLL>());
                switch (Mode)
                {
                    case ProcessMode.PreAlert:
                        result = bll.PreAlertProcessShipment(express);
                        break;
                    case ProcessMode.PreAlertAdvanced:
                        result = bll.PreAlertAdvancedProcessShipment(express);
                        break;
                    default:
                        result = bll.IntraProcessShipment(express, 0);
                        break;
                }
                if (result == null)
                {
                    // A null reply is turned into a failure carrying the original input, so the
                    // row and the cache still record a result.
                    result = express;
                    result.Errors = new List<Error> { new Error { Message = "服务端无返回" } };
                }
            }
            catch (Exception ex)
            {
                result = express;
                result.Errors = new List<Error> { new Error { Message = ex.Message } };
            }
            // 保留录入界面的打印选项，失败时双击可以带回重新编辑
            result.PrintRequest = result.PrintRequest ?? express.PrintRequest;
            // The saved result overwrites the cached input. A later double-click edit therefore
            // gets the server's version, or the input plus its errors.
            task.Errors = result.Errors;
            task.Save(result);

            string message;
            if (result.Ack)
            {
                // A print problem does not mark the shipment as failed. The row still says 成功, and
                // the print message becomes its result text.
                message = Print(result);
                task.task_result = string.IsNullOrWhiteSpace(message) ? "成功！" : message;
                UpdateRow(row, "成功", task.task_result, result.trackingno);
                RaiseMessage($"{result.refno} 提交成功，追踪号：{result.trackingno}" + (string.IsNullOrWhiteSpace(message) ? "" : "；" + message));
            }
            else
            {
                message = string.Join(";", result.Errors.Select(x => x.Message));
                task.task_result = message;
                UpdateRow(row, "失败", message);
                RaiseMessage($"{result.refno} 提交失败：{message}");
            }
            // Raised after the row updates have been queued to the UI thread, with the same result
            // object that Process returns.
            OnUi(() => ExpressCompleted?.Invoke(result));
            return result;
        }

        /// <summary>
        /// 取单据并打印；返回错误信息，无错误返回空串
        /// </summary>
        private string Print(ffa_express_dto express)
        {
            var request = express.PrintRequest;
            // When the print request has no document types, nothing is printed and an empty string
            // means no error.
            if (request == null || request.types == null || request.types.Count == 0)
                return "";
            try
            {
                // The request is filled with the id and order number of the server result, not of
                // the input.
                request.express_id = express.id;
                request.orderno = express.orderno;
                var documents = _ffa_expressBLL.GetDocuments(request, true);
                if (documents == null) return "没有可打印的单据";
                if (!documents.Ack) return string.Join(";", documents.Errors.Select(x => x.Message));
                var printSetting = LocalSettings<LocalPrinterSetting>.GetObject(LocalPrinterSetting.Express);
                if (printSetting == null) return "未设置打印机";
                using (var client = new GalvaDex.PrintClient.Express.PrintClient())
                {
                    // The print call is waited on synchronously, so the worker does not start the
                    // next shipment until printing finishes.
                    return client.Print(documents, printSetting).GetAwaiter().GetResult();
                }
            }
            catch (Exception ex)
            {
                return "打印失败：" + ex.Message;
            }
        }

        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= _rows.Count) return;
            var row = _rows[e.RowIndex];
            // Only failed rows can be sent back for editing; double-clicks on queued, running or
            // successful rows are ignored.
            if (row.status != "失败") return;
            var express = row.Task.Get();
            if (express != null) EditData?.Invoke(express);
        }

        private void UpdateRow(TaskRow row, string status, string message, string trackingno = null)
        {
            if (row == null) return;
            OnUi(() =>
            {
                row.status = status;
                row.message = message;
                if (trackingno != null) row.trackingno = trackingno;
                // TaskRow raises no change notifications, so ResetItem is what makes the grid
                // redraw the updated row.
                var i = _rows.IndexOf(row);
                if (i >= 0) _rows.ResetItem(i);
            });
        }

        private void RaiseMessage(string message)
        {
            OnUi(() => MessageHandle?.Invoke(message));
        }

        private void OnUi(Action action)
        {
            if (IsHandleCreated && InvokeRequired)
            {
                // BeginInvoke can throw if the control is disposed between the check and the call;
                // the update is then dropped.
                try { BeginInvoke(action); } catch (ObjectDisposedException) { }
            }
            else
            {
                action();
            }
        }

        /// <summary>列表中的一行</summary>
        public class TaskRow
        {
            /// <summary>
            /// This property is internal, so it is not bound as a grid column, but it links the row
            /// to its queued task.
            /// </summary>
            internal TaskInfo Task { get; set; }
            public int index { get; set; }
            public string refno { get; set; }
            public string trackingno { get; set; }
            public string receiver_company { get; set; }
            public string status { get; set; }
            public string message { get; set; }
        }
    }
}

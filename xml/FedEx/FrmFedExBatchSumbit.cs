/*
 * Submits each FedExRequestModel in mienu_FedExRequests to a Hessian-created FedEx service, at
 * most five at a time, and writes the returned labels and invoices as PNG files under the
 * application's base directory. Load starts the clock timer and runs Submit on a background task,
 * which calls SubmitRequest once per request. Workers report progress into txt_Info through
 * UpdateInfo and UpdateInfoLine, and they record failed request numbers in the shared
 * mlst_ErrIndex and mb_isErr. Once the batch ends, the buttons copy or save the log, or copy the
 * failed rows of m_cells into a new Excel workbook.
 */
using Common.Sync;
using DevExpress.XtraEditors;
using GalvaDex.Model.FedEx.API;
using GalvaDex.WebService.Utility;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using wcf.gardevia.com.Areas.GalvaDex.Controllers;

namespace xml.FedEx
{
    public partial class FrmFedExBatchSumbit : XtraForm
    {

        #region 变量定义
        /// <summary>
        /// 判断是否有错误信息
        /// </summary>
        private bool mb_isErr;
        /// <summary>
        /// 判断是否停止
        /// </summary>
        private bool mb_isStop;
        /// <summary>
        /// 判断是否提交完成
        /// </summary>
        private bool mb_isSubmit;

       /// <summary>
       /// Created as a SynchronizedCollection in SysStart because parallel workers add to it at the
       /// same time; it holds 1-based request numbers in the order the failures happened, not in
       /// sheet order.
       /// </summary>
       private  ICollection<int> mlst_ErrIndex;

        /// <summary>
        /// 秒表计数器
        /// </summary>
        public static int currentCount = 0;

        private readonly IFedExController _service = GalvaDex.WebService.Utility.Hessian.Create<IFedExController>();

        #endregion

        #region 属性
        /// <summary>
        /// Source sheet: row 0 is the header and row n is request n; only the Excel export reads
        /// it.
        /// </summary>
        public Aspose.Cells.Cells m_cells { get; set; }


        /// <summary>
        /// Must be set before the form loads, because Load starts enumerating it on a background
        /// task right away.
        /// </summary>
        public IEnumerable<FedExRequestModel> mienu_FedExRequests { get; set; }

        #endregion

        public FrmFedExBatchSumbit()
        {
            InitializeComponent();
            // Runs in the constructor, so mb_isSubmit is already true before the window shows and
            // closing asks for confirmation from the start.
            SysStart();
        }

        private void btn_copy_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(this.txt_Info.Text))
            {
                Clipboard.SetDataObject(this.txt_Info.Text);
            }
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_exportExcel_Click(object sender, EventArgs e)
        {
            // With no failures recorded, nothing is exported and no dialog opens.
            if (mlst_ErrIndex.Count <= 0)
            {
                return;
            }
            var workbook = new Aspose.Cells.Workbook();
            // 获取第一个工作表的Cells  
            Aspose.Cells.Cells cells = workbook.Worksheets[0].Cells;
            int start = 0;
            // The header row always goes to row 0, so the failed rows follow from row 1 on.
            cells.CopyRow(m_cells, 0, start);

            foreach(var index in mlst_ErrIndex )
            {
                // Row 0 of m_cells is the header, so the 1-based index from SubmitRequest is the
                // failed request's own sheet row; e.g. failed request 3 copies source row 3.
                cells.CopyRow(m_cells, index, ++start);
            }
            string filePath = "";
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "Excel文件|*.xlsx;*.xls";
                if (dlg.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                filePath += dlg.FileName;
            }
            workbook.Save(filePath);
        }

        private void btn_Exporttxt_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(this.txt_Info.Text))
            {
                string filePath = "";
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    dlg.Filter = "文本文件|*.txt";
                    if (dlg.ShowDialog() == DialogResult.Cancel)
                    {
                        return;
                    }
                    filePath += dlg.FileName;
                }

                // Writes the whole log to the chosen path and replaces any existing file there.
                File.WriteAllText(filePath, this.txt_Info.Text);
            }
        }

        private void btn_stop_Click(object sender, EventArgs e)
        {
            mb_isStop = true;
            // The message begins with a line break, and UpdateInfo adds none after it.
            this.UpdateInfo(Environment.NewLine + "终止提交指令已发送，本条发送完成后将停止提交。");
        }

        private void FrmBatchSumbit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (mb_isSubmit)
            {
                // Answering Yes lets the close go ahead; mb_isStop is not set here.
                if (XtraMessageBox.Show("程序运行中，关闭将会丢失数据，是否强行停止", "", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void FrmBatchSumbit_Load(object sender, EventArgs e)
        {
            
            this.timer1.Enabled = true;
            // Submit runs off the UI thread because the workers call UpdateInfoLine, whose Invoke
            // waits for the UI thread; running it on the UI thread would block.
            Task.Factory.StartNew(Submit);
        }

        /// <summary>
        /// 开始提交
        /// </summary>
        private void Submit()
        {
            var parallelOpt = new ParallelOptions();
            parallelOpt.MaxDegreeOfParallelism = 5;
            //批量提交Request
            Action<FedExRequestModel, ParallelLoopState, long> action = SubmitRequest;
             // Blocks until every started iteration finishes, including those still running after
             // state.Stop.
             Parallel.ForEach(mienu_FedExRequests, parallelOpt, action);
            // From here on, closing the form no longer asks for confirmation.
            mb_isSubmit = false;
            if (mb_isErr)
            {
                this.UpdateInfoLine($"\r\n \r\n  所有数据提交结束,有异常数据");
            }
            else
            {
                this.UpdateInfoLine($"\r\n \r\n  所有数据提交结束");
            }
            this.timer1.Enabled = false;
        }


        private void SubmitRequest(FedExRequestModel request, ParallelLoopState state, long i)
        {
            // The parallel loop passes a 0-based position; the log and mlst_ErrIndex use this
            // 1-based number, which btn_exportExcel_Click uses as the sheet row (the header is
            // row 0).
            long index = i + 1;
            try
            {
                // After a stop this request is not sent, and iterations not yet started are
                // skipped. Requests already running on other workers finish.
                if (mb_isStop)
                {
                    state.Stop();
                    return;
                }
                this.UpdateInfoLine($"\r\n准备提交第{index}条数据");
                this.UpdateInfoLine($"第{index}条数据准备提交联邦信息。。。");
                // The worker thread waits here for the service result.
                FedExResponseModel response = SyncBridge.Run(() => _service.GetFedExResult(request));
                // A service-reported error counts as a failure; its ErrInfo is logged and no files
                // are written.
                if (response.IsError)
                {
                    mb_isErr = true;
                    mlst_ErrIndex.Add((int)index);
                    this.UpdateInfoLine($"第{index}条数据提交完成,但有错误");
                    this.UpdateInfoLine(response.ErrInfo);
                    return;
                }             
                this.UpdateInfoLine($"第{index}条数据提交主单保存完成");
                this.UpdateInfoLine($"第{index}条数据准备保存标签");

                // Each request checks and creates the folders itself, so the first successful
                // request makes them.
                string labelDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FedEx\\Label");
                string invoiceDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FedEx\\Invoice");
                if (!Directory.Exists(labelDir))
                {
                    Directory.CreateDirectory(labelDir);
                }
                if (!Directory.Exists(invoiceDir))
                {
                    Directory.CreateDirectory(invoiceDir);
                }
                
                string TrackNumber = response.TrackNumber;
                // Files are named by tracking number, so a repeated tracking number overwrites the
                // earlier file.
                string labelPath = Path.Combine(labelDir, $"{TrackNumber}.{"png"}");
                this.UpdateInfoLine($"第{index}条数据准备保存主标签,追踪号;{TrackNumber}");
                File.WriteAllBytes(labelPath, response.Label);
                // Child labels are saved by SequenceNumber into the same label folder, each named
                // by its own tracking number.
                foreach (FedExLabelModel childLabel in response.ChildLabels.AsEnumerable().OrderBy((childLabel) => childLabel.SequenceNumber))
                {
                    var CtrackingNumber = childLabel.cTrackingNumber;
                    this.UpdateInfoLine($"第{index}条数据准备保存子标签,追踪号;{CtrackingNumber}");
                    File.WriteAllBytes(Path.Combine(labelDir, $"{CtrackingNumber}.{"png"}"), childLabel.Label);
                }

                string invoicePath = Path.Combine(invoiceDir, $"{TrackNumber}.{"png"}");
                this.UpdateInfoLine($"第{index}条数据准备保存发票,追踪号;{TrackNumber}");
                // A missing or empty invoice is only logged and does not mark the request as
                // failed.
                if (response.Invoice == null || response.Invoice.Length == 0)
                {
                    this.UpdateInfoLine($"第{index}条数据没有形式发票,追踪号;{TrackNumber}");
                }
                else
                {
                    File.WriteAllBytes(invoicePath, response.Invoice);
                }
                
                this.UpdateInfoLine($"第{index}条数据提交结束");
            }
            catch (SoapException ex)
            {
                mb_isErr = true;
                mlst_ErrIndex.Add((int)index);
                // A SOAP fault logs the text of its detail element, or its message when it has none.
                // It is written with UpdateInfo, so no line break is added after it.
                this.UpdateInfo(ex.Detail?.InnerText ?? ex.Message);
            }
            catch (Exception ex)
            {
                // Covers service and file errors alike; any labels written before the throw stay
                // on disk.
                mb_isErr = true;
                mlst_ErrIndex.Add((int)index);
                this.UpdateInfo(ex.Message);
            }

        }
        /// <summary>
        /// 系统启动其它的一些初始的参数
        /// </summary>
       private void SysStart()
        {
            mb_isStop = false;
            mb_isSubmit = true;
            mb_isErr = false;
            // mlst_ErrIndex must exist before Load starts the workers, which add to it.
            mlst_ErrIndex = new SynchronizedCollection<int>();

        }

        /// <summary>
        /// Holds the last displayed text; checking it for a colon makes the colon blink from tick
        /// to tick.
        /// </summary>
        private string show = "";
        private void timer1_Tick(object sender, EventArgs e)
        {
            System.Timers.Timer timer = new System.Timers.Timer(1000);
            timer.AutoReset = true;
            // currentCount is static, so it is shared by every instance of this form, and SysStart
            // does not reset it. Example: at 125, seconds are 125 % 60 = 5, giving "05", and
            // minutes are 125 / 60 % 60 = 2, giving "02".
            currentCount++;
            string str_miao = (currentCount % 60).ToString();
            string str_fen = ((currentCount / 60) % 60).ToString();
            if (int.Parse(str_miao) < 10)
            {
                str_miao = "0" + str_miao;
            }
            if (int.Parse(str_fen) < 10)
            {
                str_fen = "0" + str_fen;
            }
            // With the values above, the gauge alternates between "02:05" and "0205"; minutes wrap
            // after 59, and hours are not shown.
            if (show.Contains(":"))
            {
                show = str_fen + str_miao;
            }
            else
            {
                show = str_fen + ":" + str_miao;
            }
            this.digitalGauge1.Text = show;
        }


        /// <summary>
        /// 更新数据
        /// 主要是为了跨线程使用 
        /// <param name="strInfo"></param>
        private void UpdateInfo(string strInfo)
        {
            // Posts the update and returns without waiting, so it can be called from any thread;
            // no line break is appended.
            this.BeginInvoke(new Action(() =>
            {
                this.txt_Info.Text += strInfo;
                this.txt_Info.SelectionStart = this.txt_Info.Text.Length;
                this.txt_Info.ScrollToCaret();
            }));
        }

        /// <summary>
        /// 更新数据
        /// 主要是为了跨线程使用 
        /// <param name="strInfo"></param>
        private void UpdateInfoLine(string strInfo)
        {
            // Invoke waits until the UI thread has appended the line, so each worker pauses on
            // every log line; each append rebuilds the whole Text and moves the caret to the end
            // so the box scrolls down.
            this.Invoke(new Action(() =>
            {
                this.txt_Info.Text += (strInfo + Environment.NewLine);
                this.txt_Info.SelectionStart = this.txt_Info.Text.Length;
                this.txt_Info.ScrollToCaret();
            }));
        }



        
    }
}

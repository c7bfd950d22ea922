/*
 * Submits a prepared FedEx request once, when the form is first shown, then stores and prints what
 * comes back. The caller fills _request, Fedex_id and the two print flags before showing it.
 * Submit calls the remote service behind a progress box and keeps the answer in Response. It
 * writes the main label, the child labels and any invoice under the application folder, then
 * prints them if asked. Every step is appended to the log box, and OK is enabled only when the
 * carrier returned no error, even if saving or printing then failed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Common.Sync;
using GalvaDex.Model.FedEx.API;
using GalvaDex.PrintClient.FedEx;
using GlobalControl;

namespace xml.FedEx
{
    /// <summary>
    /// 提交 FedEx运单: sends the shipment built by FrmFedExShipment (GetFedExResult), writes the label(s) to
    /// FedEx\Label\{track}.png and the invoice to FedEx\Invoice\{track}.{type}, prints them as chosen, and shows the
    /// tracking number. OK (确定) is offered only after a successful submit.
    /// </summary>
    public class FrmFedExSubmit : XtraForm
    {
        /// <summary>The pre-entry (预录) the shipment was reloaded from; 0 when none.</summary>
        public int Fedex_id = 0;
        /// <summary>
        /// Must be set before the form is shown; when it is null, Submit does nothing.
        /// </summary>
        public FedExRequestModel _request;
        /// <summary>
        /// Prints every saved label, main first and then the children, after a successful submit.
        /// </summary>
        public bool mb_PrintLabel;
        /// <summary>
        /// Prints the invoice; ignored when the answer carries no invoice bytes.
        /// </summary>
        public bool mb_PrintInvoice;

        /// <summary>The carrier's answer once submitted (null before).</summary>
        public FedExResponseModel Response { get; private set; }

        private readonly wcf.gardevia.com.Areas.GalvaDex.Controllers.IFedExController _service = GalvaDex.WebService.Utility.Hessian.Create<wcf.gardevia.com.Areas.GalvaDex.Controllers.IFedExController>();
        private readonly Common.Logger.LogHelper _log = Common.Logger.LogHelper.GetCurrentClassLogger();

        private IContainer components;
        private MemoEdit txt_Info;
        private LabelControl lbl_TrackNumber;
        private PanelControl panelControl1;
        private SimpleButton btn_OK;
        private SimpleButton btn_Cancel;

        public FrmFedExSubmit()
        {
            InitializeComponent();
        }

        private void FrmFedExSubmit_Shown(object sender, EventArgs e)
        {
            Submit();
        }

        /// <summary>Sends the request once; the answer and every file written are listed in the log box.</summary>
        public void Submit()
        {
            // Once any answer arrives, with or without an error, later calls return at once; after
            // an exception Response stays null, so Submit may run again.
            if (_request == null || Response != null) return;
            // The pre-entry id travels as Rid, so the server marks that pre-entry as sent.
            if (Fedex_id > 0) _request.Rid = Fedex_id;
            // Fills in the client IP only when the request does not carry one already.
            if (string.IsNullOrWhiteSpace(_request.LocalIP)) _request.LocalIP = Common.Utils.GetClientInternetIP();
            UpdateInfoLine("准备提交联邦信息。。。参考号:" + _request.References01);

            // The service call runs inside UserTaskBox with 提交中 shown; a thrown exception comes
            // back in rtn.Exception rather than escaping here.
            FuncWorkResult<FedExResponseModel> rtn = UserTaskBox.Start<FedExResponseModel>(
                (ProcessEventArges arg) => SyncBridge.Run(() => _service.GetFedExResult(_request)), "提交中....");
            if (rtn.Exception != null)
            {
                _log.Error($"FedEx提交异常 {_request.References01} {rtn.Exception}");
                UpdateInfoLine("提交出现异常：" + rtn.Exception.Message);
                return;
            }
            Response = rtn.Data;
            if (Response.IsError)
            {
                UpdateInfoLine("提交完成,但有错误：");
                UpdateInfoLine(Response.ErrInfo);
                return;
            }

            string track = Response.TrackNumber;
            lbl_TrackNumber.Text = "追踪号: " + track;
            UpdateInfoLine("提交主单保存完成,追踪号:" + track);
            try
            {
                string labelDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FedEx\\Label");
                string invoiceDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FedEx\\Invoice");
                // CreateDirectory does nothing when the folder exists, so these can run on every
                // submit.
                Directory.CreateDirectory(labelDir);
                Directory.CreateDirectory(invoiceDir);

                // The main tracking number comes first and the child numbers follow; this is the
                // list handed to PrintLabels.
                var tracks = new List<string> { track };
                File.WriteAllBytes(Path.Combine(labelDir, $"{track}.png"), Response.Label);
                UpdateInfoLine("保存主标签:" + Path.Combine(labelDir, $"{track}.png"));
                // Child labels are written in SequenceNumber order, e.g. sequences 3 and 2 are
                // saved and printed as 2 then 3; a null ChildLabels counts as none.
                foreach (FedExLabelModel childLabel in (Response.ChildLabels ?? new FedExLabelModel[0]).OrderBy(childLabel => childLabel.SequenceNumber))
                {
                    File.WriteAllBytes(Path.Combine(labelDir, $"{childLabel.cTrackingNumber}.png"), childLabel.Label);
                    tracks.Add(childLabel.cTrackingNumber);
                    UpdateInfoLine("保存子标签,追踪号:" + childLabel.cTrackingNumber);
                }

                // An empty invoice array counts as no invoice, so neither an invoice file nor an
                // invoice print happens.
                bool hasInvoice = Response.Invoice != null && Response.Invoice.Length > 0;
                if (hasInvoice)
                {
                    // The extension is InvoiceType lower-cased, or pdf when it is blank; e.g.
                    // "PDF" gives {track}.pdf.
                    string invoicePath = Path.Combine(invoiceDir, $"{track}.{(string.IsNullOrWhiteSpace(Response.InvoiceType) ? "pdf" : Response.InvoiceType.ToLower())}");
                    File.WriteAllBytes(invoicePath, Response.Invoice);
                    UpdateInfoLine("保存发票:" + invoicePath);
                }
                else
                {
                    UpdateInfoLine("没有形式发票,追踪号:" + track);
                }

                var printClient = new FedExLabelPrintClient();
                if (mb_PrintLabel)
                {
                    UpdateInfoLine("打印标签：" + printClient.PrintLabels(tracks));
                }
                // PrintInvoice gets only the main tracking number, which also names the invoice
                // file written above.
                if (mb_PrintInvoice && hasInvoice)
                {
                    UpdateInfoLine("打印发票：" + printClient.PrintInvoice(track));
                }
            }
            catch (Exception ex)
            {
                // A failure in any file or print step skips the steps after it, but the submit
                // still finishes below, because a tracking number was already issued.
                _log.Error($"FedEx保存标签异常 {track} {ex}");
                UpdateInfoLine("保存或打印标签出现异常：" + ex.Message);
            }
            UpdateInfoLine("提交结束");
            btn_OK.Enabled = true;
            btn_OK.Focus();
        }

        private void UpdateInfoLine(string line)
        {
            // Appends to the whole text, so the log reads in step order.
            txt_Info.Text += line + Environment.NewLine;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            txt_Info = new MemoEdit();
            lbl_TrackNumber = new LabelControl();
            panelControl1 = new PanelControl();
            btn_OK = new SimpleButton();
            btn_Cancel = new SimpleButton();
            ((ISupportInitialize)txt_Info.Properties).BeginInit();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            SuspendLayout();
            // 
            // lbl_TrackNumber
            // 
            lbl_TrackNumber.Appearance.Font = new Font("微软雅黑", 14F, FontStyle.Bold);
            lbl_TrackNumber.Appearance.ForeColor = Color.Blue;
            lbl_TrackNumber.Dock = DockStyle.Top;
            lbl_TrackNumber.Name = "lbl_TrackNumber";
            lbl_TrackNumber.Size = new Size(560, 32);
            lbl_TrackNumber.Text = "追踪号:";
            // 
            // txt_Info
            // 
            txt_Info.Dock = DockStyle.Fill;
            txt_Info.Name = "txt_Info";
            txt_Info.Properties.ReadOnly = true;
            txt_Info.Size = new Size(560, 280);
            txt_Info.TabIndex = 0;
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(btn_OK);
            panelControl1.Controls.Add(btn_Cancel);
            panelControl1.Dock = DockStyle.Bottom;
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(560, 40);
            // 
            // btn_OK
            // 
            btn_OK.DialogResult = DialogResult.OK;
            btn_OK.Enabled = false;
            btn_OK.Location = new Point(330, 8);
            btn_OK.Name = "btn_OK";
            btn_OK.Size = new Size(100, 24);
            btn_OK.TabIndex = 1;
            btn_OK.Text = "确定";
            // 
            // btn_Cancel
            // 
            btn_Cancel.DialogResult = DialogResult.Cancel;
            btn_Cancel.Location = new Point(445, 8);
            btn_Cancel.Name = "btn_Cancel";
            btn_Cancel.Size = new Size(100, 24);
            btn_Cancel.TabIndex = 2;
            btn_Cancel.Text = "关闭";
            // 
            // FrmFedExSubmit
            // 
            AcceptButton = btn_OK;
            CancelButton = btn_Cancel;
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(560, 352);
            Controls.Add(txt_Info);
            Controls.Add(lbl_TrackNumber);
            Controls.Add(panelControl1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmFedExSubmit";
            StartPosition = FormStartPosition.CenterParent;
            Text = "提交FedEx运单";
            Shown += FrmFedExSubmit_Shown;
            ((ISupportInitialize)txt_Info.Properties).EndInit();
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}

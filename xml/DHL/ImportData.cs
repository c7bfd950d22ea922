/*
 * Holds one batch submission: the source worksheet cells, the parsed sender rows and invoice
 * details, and the settings that apply to the whole batch. The submit form reads WorkCells and
 * DHLSenders from it when exporting failures.
 */
using Aspose.Cells;
using GlobalControl;
using GalvaDex.Model;
using GalvaDex.Model.DHL.BatchImport;
using GalvaDex.Model.Express;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Windows.Forms;

namespace xml.DHL
{
    public class ImportData
    {
        /// <summary>
        /// Source sheet cells; each DHLSender.ExcelRowIndex points to a row here, which the failure
        /// export copies.
        /// </summary>
        public Cells WorkCells { get; set; }
        public List<DHLSender> DHLSenders { get; set; }
        public List<DHLInvoiceDetail> DHLInvoiceDetails { get; set; }
        public string AccountClass { get; set; }
        public DateTime SendDate { get; set; }
        /// <summary>
        /// 付款方式
        /// </summary>
        public string DutyTpte { get; set; }
        /// <summary>
        /// 第三方ID
        /// 付款方式 dutytpte 为 THIRD_PTY 此项必填
        /// </summary>
        public string DutyThirdPartAccountNumber { get; set; }
        /// <summary>
        /// Shown in the submit form's log when the batch is opened.
        /// </summary>
        public string BatchNo { get; set; }
        public bool Use_dhl_invoice { get; set; }
        public int UserId { get; set; }
        public bool NotSubmitRemoteArea { get; set; }
        public bool UseEPL2Label { get; set; }
        public bool  IsPredictionWeight{ get; set; }
        public bool IsReceivingWeight { get; set; }
        public string CompanyAccount { get; set; }
    }
}

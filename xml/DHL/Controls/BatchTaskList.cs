/*
 * Sends an imported batch one row at a time on a background task and keeps one grid row per sender
 * up to date. Add fills _table and _rows and queues the rows without import errors. Run takes the
 * rows in order, and Send builds each request with BuildShipment then ApplyAccount before calling
 * ShippingV10. Every grid or label change goes through UI so it runs on the control's thread.
 * Failed rows whose request was built wait in _failedTasks, paired with their sender in _senders
 * under one lock, until TransferFailed passes them to frmTransferEditor and marks the ones it
 * sent.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using Common.Logger;
using DevExpress.XtraEditors;
using GalvaDex.Model;
using GalvaDex.Model.DHL;
using GalvaDex.Model.DHL.BatchImport;
using GalvaDex.Model.DHL.dataType;
using GalvaDex.Model.Express;
using ActionNoteType = GalvaDex.Model.DHL.ActionNoteType;
using GalvaDex.WebService.Utility;
using wcf.gardevia.com.Areas.GalvaDex.Controllers;

namespace xml.DHL.Controls
{
    /// <summary>
    /// 批量提交: the rows of one imported workbook, sent one after another with ShippingV10. Rows that
    /// failed the import checks are shown as errors and not sent; a refused or failed send adds its
    /// reason to the row's Errors, so the failed-row export carries it. A sent row's label (and, unless
    /// its invoice goes paperless, its invoice) prints as TaskList prints it. _taskQueue holds the rows
    /// still to send.
    /// </summary>
    public class BatchTaskList : XtraUserControl
    {
        private static readonly LogHelper _log = LogHelper.GetCurrentClassLogger();
        private readonly IDHLController _dhlService = Hessian.Create<IDHLController>();
        private readonly DataGridView _grid = new DataGridView();
        private readonly Label _lblProgress = new Label();
        private readonly ContextMenuStrip _menu = new ContextMenuStrip();
        private readonly DataTable _table = new DataTable("batch");
        /// <summary>
        /// The grid row of each imported sender. Add fills it, and it is used whenever a row's
        /// status changes.
        /// </summary>
        private readonly Dictionary<DHLSender, DataRow> _rows = new Dictionary<DHLSender, DataRow>();
        /// <summary>
        /// Written by the background loop and read by the menu on the UI thread; both of them lock
        /// this list.
        /// </summary>
        private readonly List<TaskModel> _failedTasks = new List<TaskModel>();
        /// <summary>
        /// Maps a failed request back to its sender, so a successful transfer can update the right
        /// grid row.
        /// </summary>
        private readonly Dictionary<TaskModel, DHLSender> _senders = new Dictionary<TaskModel, DHLSender>();
        private ImportData _importData;
        /// <summary>
        /// _total counts the queued rows and _done the rows already sent, for the progress label.
        /// Rows with import errors count in neither.
        /// </summary>
        private int _total;
        private int _done;

        /// <summary>The rows waiting to be sent.</summary>
        public ConcurrentQueue<DHLSender> _taskQueue = new ConcurrentQueue<DHLSender>();

        public BatchTaskList()
        {
            // The column names also serve as the grid headers, because the grid is bound to this
            // table.
            _table.Columns.Add("行号", typeof(int));
            _table.Columns.Add("参考号");
            _table.Columns.Add("收件公司");
            _table.Columns.Add("国家");
            _table.Columns.Add("状态");
            _table.Columns.Add("运单号");
            _table.Columns.Add("信息");
            _grid.Dock = DockStyle.Fill;
            _grid.ReadOnly = true;
            _grid.AllowUserToAddRows = false;
            _grid.RowHeadersVisible = false;
            _grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            _grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            _grid.DataSource = _table;
            _lblProgress.Dock = DockStyle.Bottom;
            _lblProgress.Height = 20;
            _menu.Items.Add("服务转单(失败的数据)", null, (s, e) => TransferFailed());
            _grid.ContextMenuStrip = _menu;
            Controls.Add(_grid);
            // The label is added last, so it docks to the bottom first and the grid fills the
            // space above it.
            Controls.Add(_lblProgress);
        }

        /// <summary>Raised on the UI thread when the queue has run empty.</summary>
        public event EventHandler Completed;

        /// <summary>The rows of the list (行号, 参考号, 收件公司, 国家, 状态, 运单号, 信息).</summary>
        public DataTable Tasks => _table;

        /// <summary>The sent rows that did not get a waybill, as their requests (for 服务转单).</summary>
        public List<TaskModel> FailedTasks => _failedTasks;

        /// <summary>
        /// Shows the imported rows and starts sending those without import errors. The returned task
        /// ends when the last one was sent.
        /// </summary>
        public Task Add(ImportData importData)
        {
            // Kept for ShowResult, which reads UseEPL2Label when printing.
            _importData = importData;
            foreach (var sender in importData.DHLSenders)
            {
                DataRow row = _table.NewRow();
                row["行号"] = sender.ExcelRowIndex;
                row["参考号"] = sender.Reference1;
                row["收件公司"] = sender.CompanyName;
                row["国家"] = sender.CountryCode;
                _table.Rows.Add(row);
                _rows[sender] = row;
                // A row with import errors gets its cemo as the message and is neither queued nor
                // counted, so it does not reach Send.
                if (sender.Errors.Count > 0)
                {
                    sender.ActionNote = ActionNoteType.Error;
                    row["状态"] = "数据错误";
                    row["信息"] = sender.cemo;
                    continue;
                }
                sender.ActionNote = ActionNoteType.Wait;
                row["状态"] = "等待处理";
                _taskQueue.Enqueue(sender);
                _total++;
            }
            ShowProgress();
            // Progress is drawn once before sending starts. LongRunning asks the scheduler for a
            // dedicated thread, because Run blocks on one server call per row.
            return Task.Factory.StartNew(() => Run(importData), TaskCreationOptions.LongRunning);
        }

        /// <summary>
        /// Works through the queue in order until it is empty. Every server call is made here, off
        /// the UI thread, and only grid and label updates are marshalled through UI.
        /// </summary>
        private void Run(ImportData importData)
        {
            // A row leaves the queue only once it is sent, so the closing warning sees it until then.
            while (_taskQueue.TryPeek(out DHLSender sender))
            {
                // UI uses Invoke, which waits for the update, so the row shows 发送中 before its send
                // starts.
                UI(() => { _rows[sender]["状态"] = "发送中"; });
                sender.ActionNote = ActionNoteType.Running;
                TaskModel task = Send(importData, sender);
                // Removes the head of the queue, which is the row just peeked as long as nothing
                // else dequeues; the out value is discarded.
                _taskQueue.TryDequeue(out _);
                _done++;
                // _done has already been raised, so the progress label drawn by ShowResult counts
                // this row, e.g. 已提交 4/10 after the fourth send.
                UI(() => ShowResult(sender, task));
                // Kept for transfer: a row that got no label but whose request was built. A null
                // task (remote area), or a row whose request failed inside BuildShipment, has no
                // request to resend and is left out.
                if (task != null && task.labelprintID <= 0 && task.Request != null)
                {
                    lock (_failedTasks) { _failedTasks.Add(task); _senders[task] = sender; }
                }
            }
            // Completed is raised once the loop ends, including when Add queued no rows at all.
            UI(() => Completed?.Invoke(this, EventArgs.Empty));
        }

        /// <summary>A row's result in the list; a sent row's label and invoice print as its request asks (斑马热敏: EPL2).</summary>
        private void ShowResult(DHLSender sender, TaskModel task)
        {
            // Runs on the UI thread as soon as the result is known. A null task, or a task with no
            // label id, prints nothing.
            if (task?.labelprintID > 0) TaskList.Print(task, _importData.UseEPL2Label);
            DataRow row = _rows[sender];
            // Any state but Yes shows 失败, including a timeout and a remote-area row.
            row["状态"] = sender.ActionNote == ActionNoteType.Yes ? "成功" : "失败";
            row["运单号"] = sender.airwaybill;
            // Uses the task's cemo first and falls back to the sender's when no task came back.
            row["信息"] = task?.cemo ?? sender.cemo;
            ShowProgress();
        }

        /// <summary>Sends one row; failures go into its Errors with their reason.</summary>
        private TaskModel Send(ImportData importData, DHLSender sender)
        {
            // The task is created before the try, so the catch branches can still return it, with
            // Request set if it had been built.
            var task = new TaskModel();
            try
            {
                // The remote-area check runs only when the batch asks for it. Such a row returns
                // null, so it is neither sent nor kept for transfer.
                if (importData.NotSubmitRemoteArea && _dhlService.RemoteArea(sender.CountryCode, sender.PostalCode))
                {
                    Fail(sender, "偏远地区,不提交");
                    return null;
                }
                // The request is kept even when no account is found for it, so 服务转单 can still send it
                // under another service.
                task.Request = BuildShipment(importData, sender);
                // Must follow BuildShipment, because it overwrites the product codes BuildShipment
                // set and fills in the header and billing account.
                ApplyAccount(task.Request, importData, sender);
                var rs = _dhlService.ShippingV10(task.Request);
                task.ActionNote = rs.ActionNote;
                task.cemo = rs.cemo;
                task.airwaybill = rs.airwaybill;
                task.labelprintID = rs.labelprintID;
                // A label id above zero marks success. Anything else fails the row with the
                // returned cemo.
                if (rs.labelprintID > 0)
                {
                    sender.airwaybill = rs.airwaybill;
                    sender.ActionNote = ActionNoteType.Yes;
                }
                else
                {
                    Fail(sender, rs.cemo);
                }
            }
            catch (WebException e)
            {
                Fail(sender, string.Format("DHL 远端服务器连接失败。异常信息：{0}", e.Message));
            }
            catch (TimeoutException e)
            {
                // A timeout gets its own state instead of Error, though the grid still shows it as
                // 失败.
                sender.ActionNote = ActionNoteType.TimeoutException;
                sender.Errors.Add(new Error { Message = string.Format("处理超时,请重试：{0}", e.Message) });
            }
            catch (Exception e)
            {
                // Only unexpected exceptions are logged. Connection failures and timeouts are
                // recorded on the row alone.
                _log.Error("DHL批量提交异常：" + e);
                Fail(sender, string.Format("异常：{0}", e.Message));
            }
            // In every path that returns a task, its message is replaced by the sender's, so the
            // grid and the transfer both show the sender's cemo.
            task.cemo = sender.cemo;
            return task;
        }

        /// <summary>
        /// Every failure except a timeout goes through here, so all of them end in
        /// ActionNoteType.Error.
        /// </summary>
        private static void Fail(DHLSender sender, string message)
        {
            sender.ActionNote = ActionNoteType.Error;
            sender.Errors.Add(new Error { Message = message });
        }

        /// <summary>
        /// The shipment of one row: the system shipper of the user (with the sheet's shipper company, name and
        /// phone when given), the consignee, references, pieces, duty value and invoice of the row.
        /// </summary>
        private ShipmentValidateRequestAP BuildShipment(ImportData importData, DHLSender sender)
        {
            // Fills a fresh request in a fixed order: consignee, references, details with pieces,
            // duty, additional data, and last the shipper fetched from the server. A missing
            // shipper therefore throws after the rest is built, and Send records no request for
            // that row.
            var ap = new ShipmentValidateRequestAP();
            // Cargo type 文件 makes a document shipment (product D, cargotype 0); any other value
            // makes a parcel (P, 1).
            bool isDocument = sender.Cargotype == "文件";
            var consignee = ap.Consignee;
            consignee.CompanyName = sender.CompanyName;
            consignee.AddressLine1 = sender.Address1;
            // Empty optional address lines, and a blank postal code or email, are set to null
            // rather than to empty strings.
            consignee.AddressLine2 = string.IsNullOrEmpty(sender.Address2) ? null : sender.Address2;
            consignee.AddressLine3 = string.IsNullOrEmpty(sender.Address3) ? null : sender.Address3;
            consignee.City = sender.City;
            // A blank division code is replaced by the country code, e.g. a blank division with US
            // gives US.
            consignee.DivisionCode = string.IsNullOrWhiteSpace(sender.DivisionCode) ? sender.CountryCode : sender.DivisionCode;
            consignee.PostalCode = string.IsNullOrWhiteSpace(sender.PostalCode) ? null : sender.PostalCode;
            consignee.CountryCode = sender.CountryCode;
            consignee.CountryName = sender.CountryName;
            consignee.Contact = new _Contact
            {
                PersonName = sender.PersonName,
                PhoneNumber = sender.PhoneNumber,
                Email = string.IsNullOrWhiteSpace(sender.Email) ? null : sender.Email
            };

            ap.Reference = new List<_Reference>();
            // Only non-blank references are added, in order, each with type St; three blank
            // references give an empty list.
            foreach (var reference in new[] { sender.Reference1, sender.Reference2, sender.Reference3 })
            {
                if (!string.IsNullOrWhiteSpace(reference))
                {
                    ap.Reference.Add(new _Reference { ReferenceID = reference, ReferenceType = "St" });
                }
            }

            var details = ap.ShipmentDetails;
            // Provisional codes; ApplyAccount later sets both from the account.
            details.GlobalProductCode = isDocument ? "D" : "P";
            details.LocalProductCode = details.GlobalProductCode;
            details.CurrencyCode = "USD";
            details.PackageType = "EE";
            details.DimensionUnit = "C";
            details.WeightUnit = "K";
            details.Date = importData.SendDate.ToString("yyyy-MM-dd");
            details.Contents = sender.Contents;
            // The weight is split evenly over the pieces and the last piece takes the rounding
            // remainder, as the single-shipment screens do.
            decimal allWeight = (decimal)sender.Weight;
            // At least one piece is sent, even when the sheet gives zero or less.
            int pieces = Math.Max(sender.NumberOfPieces, 1);
            decimal weight = Common.Utils.Round(allWeight / pieces, 3);
            for (int i = 1; i <= pieces; i++)
            {
                if (i == pieces && pieces > 1)
                {
                    // Worked example: 10 kg over 3 pieces gives 3.333 per piece if Round keeps
                    // three places. The last piece becomes 3.333 + (10 - 9.999) = 3.334, so the
                    // pieces add up to 10.
                    weight += allWeight - weight * pieces;
                }
                // Each piece is sent with 1x1x1 dimensions and its weight in invariant culture, so
                // the decimal separator is always a dot.
                details.Pieces.piece.Add(new Piece
                {
                    Weight = weight.ToString(CultureInfo.InvariantCulture),
                    Depth = "1",
                    Width = "1",
                    Height = "1"
                });
            }

            // The declared value is written with two decimals, e.g. 12.5 becomes 12.50.
            ap.Dutiable = new Dutiable
            {
                DeclaredValue = sender.DeclaredValue.ToString("0.00", CultureInfo.InvariantCulture),
                DeclaredCurrency = sender.DeclaredCurrency
            };

            var extra = ap.TorravioAdditional;
            extra.uid = importData.UserId;
            extra.ChinaDesc = sender.ChinaDesc;
            extra.cctype = sender.Cctype;
            extra.ElectriInfo = sender.ElectriInfo;
            extra.cargotype = isDocument ? 0 : 1;
            extra.batchInsertIden = importData.BatchNo;
            // The label always prints; the invoice on paper only when it doesn't go paperless (无纸化发票).
            extra.printLabel = true;
            // A null InvoiceDetails makes the lifted comparison false, so a row without invoice
            // lines never asks for a paper invoice.
            extra.printInvoice = !importData.Use_dhl_invoice && sender.InvoiceDetails?.Count > 0;
            if (sender.InvoiceDetails != null && sender.InvoiceDetails.Count > 0)
            {
                var goods = sender.InvoiceDetails.Select(d => new invoiceGoods
                {
                    code = d.Code,
                    describe = d.Describe,
                    unitType = d.UnitType,
                    packageCount = d.PackageCount,
                    unitCount = d.UnitCount,
                    unitPrice = d.UnitPrice,
                    commodityCode = d.CommodityCode,
                    unitValue = d.UnitValue,
                    grossWeight = d.GrossWeight,
                    makeCountry = d.MakeCountry
                }).ToList();
                // The invoice amount is the sum of the line values plus OtherCost, with a missing
                // line value counting as zero. Lines of 20, null and 30 with OtherCost 5 give 55.
                extra.InvoiceDetail = new invoiceDetail
                {
                    Invoice = new invoiceInfo
                    {
                        outType = sender.OutType,
                        tradeTerm = sender.TradeTerm,
                        pCurrency = sender.Currency,
                        otherCost = sender.OtherCost,
                        invoiceAmount = goods.Sum(g => g.unitValue ?? 0) + sender.OtherCost,
                        ptime = importData.SendDate.ToString("yyyy-MM-dd")
                    },
                    InvoiceGoods = goods
                };
            }

            // The shipper is looked up per row from the user and the row's references, consignee
            // and electric type, with no account number.
            var shipper = _dhlService.GetDHLBatchShiper(new DHLShipperCondition
            {
                user_id = importData.UserId,
                refno = sender.Reference1,
                refno1 = sender.Reference2,
                AccountNumber = null,
                Shippment_Man = sender.PersonName,
                Shippment_Company = sender.CompanyName,
                Shippment_CountryCode = sender.CountryCode,
                Shippment_PostalCode = sender.PostalCode,
                Electrtype = sender.ElectriInfo
            });
            // A missing shipper, or one without a company name, stops this row with an exception
            // that Send records as its error.
            if (shipper == null || string.IsNullOrWhiteSpace(shipper.CompanyName))
            {
                throw new ApplicationException("发件人未创建,用户:" + importData.UserId);
            }
            // The sheet's shipper company, name and phone replace the stored ones only when they
            // are not blank. The address and country always come from the stored shipper.
            ap.Shipper.CompanyName = string.IsNullOrWhiteSpace(sender.shPersonCompany) ? shipper.CompanyName : sender.shPersonCompany;
            ap.Shipper.CountryName = shipper.CountryName;
            ap.Shipper.AddressLine1 = shipper.Address1;
            ap.Shipper.AddressLine2 = string.IsNullOrEmpty(shipper.Address2) ? null : shipper.Address2;
            ap.Shipper.AddressLine3 = string.IsNullOrEmpty(shipper.Address3) ? null : shipper.Address3;
            ap.Shipper.City = shipper.City;
            ap.Shipper.PostalCode = shipper.PostalCode;
            ap.Shipper.DivisionCode = shipper.CountryCode;
            ap.Shipper.CountryCode = shipper.CountryCode;
            ap.Shipper.Contact.PersonName = string.IsNullOrWhiteSpace(sender.ShPersonName) ? shipper.PersonName : sender.ShPersonName;
            ap.Shipper.Contact.PhoneNumber = string.IsNullOrWhiteSpace(sender.ShPhoneNumber) ? shipper.PhoneNumber : sender.ShPhoneNumber;

            return ap;
        }

        /// <summary>
        /// The account of one row: the chosen service (or the split-order class of its reference), its
        /// account and credentials, and who pays the duty.
        /// </summary>
        private void ApplyAccount(ShipmentValidateRequestAP ap, ImportData importData, DHLSender sender)
        {
            // Freight is always paid by the shipper. The duty payer comes from DutyTpte: 发件人 gives
            // S, 第三方 gives T with the batch's third-party account, and any other value gives R.
            ap.Billing.ShippingPaymentType = "S";
            switch (importData.DutyTpte)
            {
                case "发件人": ap.TorravioAdditional.DutyTaxPaymentType = "S"; break;
                case "第三方":
                    ap.TorravioAdditional.DutyTaxPaymentType = "T";
                    ap.Billing.DutyAccountNumber = importData.DutyThirdPartAccountNumber;
                    break;
                default: ap.TorravioAdditional.DutyTaxPaymentType = "R"; break;
            }
            string aclass = importData.AccountClass;
            // For 分单选择 the class is looked up per reference. A result without an account number
            // throws; otherwise its classname is used for pricing.
            if (aclass == "分单选择")
            {
                var fenDan = _dhlService.GetAccontFenDanClass(importData.UserId.ToString(), sender.Reference1, "DHL");
                if (string.IsNullOrWhiteSpace(fenDan?.AccountNumber))
                {
                    throw new ApplicationException("分单账号不存在：" + sender.Reference1);
                }
                aclass = fenDan.classname;
            }
            bool isDocument = sender.Cargotype == "文件";
            // The service's lowest-price account, priced at the weight the batch takes (取收货重量 / 取预报重量).
            var price = _dhlService.GetMinPriceAccount(new DHLMinPriceAccountRequest
            {
                UserId = importData.UserId,
                CompanyAccount = importData.CompanyAccount,
                Fweight = (decimal)sender.Weight,
                CountryCode = sender.CountryCode,
                Nitemtype = isDocument ? 1 : 2,
                Dsysdate = importData.SendDate,
                Reference = sender.Reference1,
                IsReceivingWeight = importData.IsReceivingWeight,
                IsPredictionWeight = importData.IsPredictionWeight,
                Electrtype = sender.ElectriInfo,
                Classname = aclass
            });
            // A missing account throws here, after the request was built, so Send keeps the
            // request and the row can still be transferred.
            if (string.IsNullOrWhiteSpace(price.AccountNumber))
            {
                throw new ApplicationException("账号不存在：" + aclass);
            }
            // The class that was actually priced replaces the requested one, and its id must be
            // non-zero before the account is fetched.
            aclass = price.Classname;
            int classId = _dhlService.GetAccountClassId(aclass);
            if (classId == 0)
            {
                throw new ApplicationException("账号类别ID不存在：" + aclass);
            }
            var account = _dhlService.GetDHLAccountInfo(new DHLAccountRequest
            {
                classid = classId.ToString(CultureInfo.InvariantCulture),
                CountryCode = sender.CountryCode,
                Weight = sender.Weight,
                cargoType = isDocument ? "0" : "1",
                Ref = sender.Reference1
            });

            // The header carries the account's site credentials and a new message reference: a
            // GUID without dashes, 32 hexadecimal characters.
            ap.Request.ServiceHeader = new _ServiceHeader
            {
                SiteID = account.SiteID,
                Password = account.Password,
                MessageReference = Guid.NewGuid().ToString().Replace("-", ""),
                MessageTime = DateTime.Now.ToString("yyy-MM-ddTHH:mm:ss.fff-08:00", CultureInfo.InvariantCulture)
            };

            // The same shipper account number is used for billing and as the ShipperID.
            ap.Billing.ShipperAccountNumber = account.ShipperAccountNumber;

            ap.Shipper.ShipperID = account.ShipperAccountNumber;
            // These replace the D/P codes BuildShipment set, so the account decides the product.
            ap.ShipmentDetails.GlobalProductCode = account.GlobalProductCode;
            ap.ShipmentDetails.LocalProductCode = account.LocalProductCode;
        }

        /// <summary>服务转单: hands the failed rows to frmTransferEditor to send under another service.</summary>
        private void TransferFailed()
        {
            List<TaskModel> failed;
            // Takes a copy under the lock, because the background loop may still be adding failed
            // rows.
            lock (_failedTasks) failed = _failedTasks.ToList();
            if (failed.Count == 0)
            {
                XtraMessageBox.Show("没有发送失败的数据", "提示");
                return;
            }
            // frmTransferEditor receives the same TaskModel objects, so whatever it writes into a
            // task is visible here after it closes.
            using (var frm = new frmTransferEditor { TaskModels = failed })
            {
                frm.StartPosition = FormStartPosition.CenterParent;
                // Shown modally over the containing form, so the loop below runs only after the
                // dialog closes.
                frm.ShowDialog(FindForm());
            }
            // The rows the transfer sent: shown as sent, out of the failed rows and the failed-row export.
            foreach (var task in failed.Where(t => t.labelprintID > 0))
            {
                // Only tasks that now have a label id are treated as sent. The others stay in the
                // failed list for another try.
                DHLSender sender;
                lock (_failedTasks) { _failedTasks.Remove(task); sender = _senders[task]; }
                // Clearing the old errors and setting Yes makes ShowResult show 成功 with the new
                // waybill and print the label.
                sender.Errors.Clear();
                sender.ActionNote = ActionNoteType.Yes;
                sender.airwaybill = task.airwaybill;
                ShowResult(sender, task);
            }
        }

        private void ShowProgress()
        {
            // Shows sent rows against queued rows, e.g. 已提交 3/10, then refits the columns to the
            // new cell text.
            _lblProgress.Text = string.Format("已提交 {0}/{1}", _done, _total);
            _grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        private void UI(Action action)
        {
            // Before the handle exists, or when already on the UI thread, the action runs directly
            // on the calling thread.
            if (IsHandleCreated && InvokeRequired) Invoke(action);
            else action();
        }
    }
}

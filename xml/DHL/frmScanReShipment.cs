/*
 * Turns each scanned waybill number into a shipment validate request and queues it as a task for
 * the task list panel. Pressing Enter in the text box calls Scan, which fetches the stored label
 * through _dhlService, lets SetData rebuild the consignee, shipper, piece and invoice data from
 * the stored shipment row, then fills in the header, the account credentials and the references
 * before adding the task. AirwayBillNumberList is the only state kept between scans. It stops a
 * number from being processed twice while the form is open. Every step is logged to the memo box
 * through UpdateInfoLine.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

using System.Windows.Forms;
using Common;
using Dapper;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using GalvaDex.Model;
using GalvaDex.Model.DHL;
using GalvaDex.Model.DHL.dataType;
using GalvaDex.WebService.Utility;

using wcf.gardevia.com.Areas.GalvaDex.Controllers;

#endregion

namespace xml.DHL
{
    public partial class frmScanReShipment : XtraForm
    {
        /// <summary>
        /// One remote service proxy, created with the form, serves every lookup: label, account,
        /// shipment row, invoice and reference barcode.
        /// </summary>
        private readonly IDHLController _dhlService = Hessian.Create<IDHLController>();
        /// <summary>
        /// Numbers already scanned in this form instance. It is never cleared, so a number that
        /// once failed can only be retried after the form is reopened.
        /// </summary>
        private List<string> AirwayBillNumberList = new List<string>();

        public frmScanReShipment()
        {
            InitializeComponent();
        }

        #region 私有方法、事件

        private void txt_AirwayBillNumber_KeyUp(object sender, KeyEventArgs e)
        {
            // Only Enter triggers a scan, so a scanner that ends each code with a return submits
            // it at once.
            if (e.KeyCode == Keys.Return)
            {
                Scan(txt_AirwayBillNumber.Text.Trim());
                // The box is emptied and refocused after each scan, so the next code can be read
                // without touching the mouse.
                txt_AirwayBillNumber.Text = "";
                txt_AirwayBillNumber.Focus();
            }
        }

        /// <summary>
        /// Each early return leaves nothing in the task list. Only a duplicate gets its own log
        /// line; a missing label or shipment row adds nothing after the scan line.
        /// </summary>
        private void Scan(string str_AirwayBillNumber)
        {
            if (string.IsNullOrWhiteSpace(str_AirwayBillNumber))
            {
                return;
            }

            str_AirwayBillNumber = str_AirwayBillNumber.Trim();

            UpdateInfoLine("扫描转单号：" + str_AirwayBillNumber);

            // List.Contains is an exact, case-sensitive match, so "abc" and "ABC" count as
            // different numbers.
            if (AirwayBillNumberList.Contains(str_AirwayBillNumber))
            {
                UpdateInfoLine("转单号" + str_AirwayBillNumber + " 重复扫描");
                return;
            }

            // The number is recorded before the label lookup, so it is blocked as a duplicate even
            // if the lookup or SetData then fails.
            AirwayBillNumberList.Add(str_AirwayBillNumber);

            var label = _dhlService.GetLabel_Print(str_AirwayBillNumber);

            // A missing label or a non-positive Id is the sign that the stored shipment was not
            // found.
            if (label == null || label.Id <= 0)
            {
                return;
            }

            var requestData = SetData(label.Id);
            if (requestData == null)
            {
                return;
            }

            // The "-08:00" offset is literal text, so it is written the same whatever the
            // machine's own time zone. The "yyy" pattern still prints all four digits of a year
            // such as 2024.
            requestData.Request.ServiceHeader.MessageTime =
                DateTime.Now.ToString("yyy-MM-ddTHH:mm:ss.fff-08:00", CultureInfo.InvariantCulture);
            // A GUID with its dashes removed gives a 32-character hex reference for each request.
            requestData.Request.ServiceHeader.MessageReference = Guid.NewGuid().ToString().Replace("-", "");
            requestData.ShipmentDetails.GlobalProductCode = label.ShipmentDetail_GlobalProductCode;
            requestData.ShipmentDetails.LocalProductCode = label.ShipmentDetail_GlobalProductCode; //本地产品，同全球产品代码一样
            string account = label.Account;
            requestData.Billing.ShipperAccountNumber = account; //WorldWide Account
            requestData.Shipper.ShipperID = account; //Account Number

            // SiteID and Password for the header are looked up per account, so different labels
            // can be sent under different credentials.
            DHLAccount accountInfo = GetAccountInfo(account);

            requestData.Request.ServiceHeader.SiteID = accountInfo.SiteID;
            requestData.Request.ServiceHeader.Password = accountInfo.Password;

            //reference

            requestData.Reference = new List<_Reference>();
            if (!string.IsNullOrWhiteSpace(label.ReferenceID))
            {
                var reference = new _Reference();
                // By default the first reference is the label's reference and its waybill number
                // joined by '#', e.g. "R1" and "123" give "R1#123".
                reference.ReferenceID = label.ReferenceID + "#" + label.AirwayBillNumber;

                // chkList_Refno allows one checked item, so this runs at most once. It replaces
                // the default value with the one the service builds for that type: 0 to 5, for the
                // original, transfer, reference, customs, child or converted barcode number.
                foreach (CheckedListBoxItem item in chkList_Refno.CheckedItems)
                {
                    var type = Convert.ToInt32(item.Value);
                    reference.ReferenceID = _dhlService.RescanBarcodeCoverage(str_AirwayBillNumber, type);
                    UpdateInfoLine("更新参考号为：" + item.Description + reference.ReferenceID);
                }

                reference.ReferenceType = "St";
                requestData.Reference.Add(reference);
            }

            // The second and third references are copied unchanged, and each is added only when
            // non-empty. Their order in the list follows the field order.
            if (!string.IsNullOrWhiteSpace(label.ReferenceID2))
            {
                var reference = new _Reference();
                reference.ReferenceID = label.ReferenceID2;
                reference.ReferenceType = "St";
                requestData.Reference.Add(reference);
            }

            if (!string.IsNullOrWhiteSpace(label.ReferenceID3))
            {
                var reference = new _Reference();
                reference.ReferenceID = label.ReferenceID3;
                reference.ReferenceType = "St";
                requestData.Reference.Add(reference);
            }

            requestData.ShipmentDetails.CurrencyCode = label.ShipmentDetail_CurrencyCode;
            requestData.ShipmentDetails.DimensionUnit = label.ShipmentDetail_DimensionUnit;

            // The ship date is today's local date, not a date stored with the shipment.
            requestData.ShipmentDetails.Date = DateTime.Now.ToString("yyy-MM-dd"); //出货日期

            // A stored payment type "O" is sent as "T"; every other value passes through. SetData
            // maps an empty field to "", so Equals is never called on null here.
            if (requestData.TorravioAdditional.DutyTaxPaymentType.Equals("O"))
            {
                requestData.TorravioAdditional.DutyTaxPaymentType = "T";
            }

            //add task
            var taskModel = new TaskModel();

            // The task carries the current user and the two print choices as they stand at scan
            // time, so later checkbox changes do not affect tasks already queued.
            requestData.TorravioAdditional.uid = CurrentSession.uid;
            requestData.TorravioAdditional.printLabel = chkprintLabel.Checked;
            requestData.TorravioAdditional.printInvoice = chkPrintInvoice.Checked;

            taskModel.Request = requestData;
            // Scan only adds the task; what happens to it after that is left to the task list
            // control.
            taskList1.Add(taskModel);
        }
        #endregion

        // 根据account获取account的密钥，id数据
        private DHLAccount GetAccountInfo(string str_account)
        {
            return _dhlService.GetAccountInfo(str_account);
        }


        private void btn_ClearInfo_Click(object sender, EventArgs e)
        {
            memo_Info.Text = "";
        }

        /// <summary>
        /// Builds the request body from the first row of the stored shipment query, plus the
        /// invoice tables if the service returns any. It returns null when there is no row, or
        /// after showing the text of any exception in a message box, so a bad field never reaches
        /// Scan as an exception.
        /// </summary>
        public ShipmentValidateRequestAP SetData(int id)
        {
            try
            {
                var shipment = new ShipmentValidateRequestAP();

                var tb = _dhlService.queryShippmentAllInfo(id);


                if (tb == null) return null;
                // Only row 0 is read; any further rows are ignored.
                if (tb.Rows.Count == 0 || tb.Rows[0] == null) return null;

                DataRow row = tb.Rows[0];

                // DBNull.ToString() gives "", so a NULL column and an empty one are treated alike.
                // Each field maps them to either null or "" as written, and the choice differs
                // from field to field.
                shipment.Consignee.CompanyName = string.IsNullOrEmpty(row["Shippment_Company"].ToString())
                    ? null
                    : row["Shippment_Company"].ToString();

                string Shippment_add1 = string.IsNullOrEmpty(row["Shippment_add1"].ToString())
                    ? ""
                    : row["Shippment_add1"].ToString();
                string Shippment_add2 = string.IsNullOrEmpty(row["Shippment_add2"].ToString())
                    ? ""
                    : row["Shippment_add2"].ToString();
                string Shippment_add3 = string.IsNullOrEmpty(row["Shippment_add3"].ToString())
                    ? ""
                    : row["Shippment_add3"].ToString();
                shipment.Consignee.AddressLine1 = Shippment_add1;
                shipment.Consignee.AddressLine2 = Shippment_add2;
                shipment.Consignee.AddressLine3 = Shippment_add3;
                shipment.Consignee.City =
                    string.IsNullOrEmpty(row["Shippment_City"].ToString()) ? "" : row["Shippment_City"].ToString();
                shipment.Consignee.stateName =
                    string.IsNullOrEmpty(row["Shippment_zhongsheng"].ToString())
                        ? ""
                        : row["Shippment_zhongsheng"].ToString();

                shipment.Consignee.CountryName = string.IsNullOrEmpty(row["Shippment_CountryName"].ToString())
                    ? ""
                    : row["Shippment_CountryName"].ToString();
                shipment.Consignee.PostalCode = string.IsNullOrEmpty(row["Shippment_PostalCode"].ToString())
                    ? null
                    : row["Shippment_PostalCode"].ToString();

                shipment.Consignee.CountryCode = string.IsNullOrEmpty(row["Shippment_CountryCode"].ToString())
                    ? ""
                    : row["Shippment_CountryCode"].ToString();
                shipment.Consignee.Contact.PersonName = string.IsNullOrEmpty(row["Shippment_Man"].ToString())
                    ? null
                    : row["Shippment_Man"].ToString();
                shipment.Consignee.Contact.PhoneNumber = string.IsNullOrEmpty(row["Shippment_PhoneNumber"].ToString())
                    ? null
                    : row["Shippment_PhoneNumber"].ToString();
                shipment.Consignee.Contact.FaxNumber = string.IsNullOrEmpty(row["Shippment_FaxNumber"].ToString())
                    ? null
                    : row["Shippment_FaxNumber"].ToString();
                shipment.TorravioAdditional.DutyTaxPaymentType = string.IsNullOrEmpty(row["DutyPaymentType"].ToString())
                    ? ""
                    : row["DutyPaymentType"].ToString();
                shipment.Billing.DutyAccountNumber = string.IsNullOrEmpty(row["DutyAccountNumber"].ToString())
                    ? ""
                    : row["DutyAccountNumber"].ToString();
                shipment.Dutiable = new Dutiable();
                shipment.Dutiable.DeclaredValue = string.IsNullOrEmpty(row["DeclaredValue"].ToString())
                    ? null
                    : row["DeclaredValue"].ToString();
                shipment.Dutiable.DeclaredCurrency = string.IsNullOrEmpty(row["DeclaredCurrency"].ToString())
                    ? null
                    : row["DeclaredCurrency"].ToString();

                //重量

                int numberOfPieces = Convert.ToInt32(row["ShipmentDetail_NumberOfPieces"].ToString());
                // A piece count that is not an integer throws and ends in the catch block. A
                // weight that cannot be parsed leaves allWeight at 0, and every piece is then sent
                // with weight 0.
                decimal.TryParse(row["ShipmentDetail_Whight"].ToString(), out decimal allWeight);

                // A piece count of 0 makes this division throw DivideByZeroException, which the
                // catch block reports.
                decimal weight = Common.Utils.Round(allWeight / numberOfPieces, 3);
                for (int i = 1; i <= numberOfPieces; i++)
                {
                    // The last piece takes the rounding remainder so the pieces add up to the
                    // total. For example, 10 kg over 3 pieces: if the rounded share is 3.333, the
                    // last piece gets 3.333 + (10 - 9.999) = 3.334, and 3.333 + 3.333 + 3.334 =
                    // 10.
                    if (i == numberOfPieces && numberOfPieces > 1)
                    {
                        weight += allWeight - weight * numberOfPieces;
                    }

                    var piece = new Piece();
                    // The invariant culture keeps the decimal point a '.' whatever the machine's
                    // regional settings. Each piece is given fixed 1x1x1 dimensions.
                    piece.Weight = weight.ToString(CultureInfo.InvariantCulture); //重量kg
                    piece.Depth = "1";
                    piece.Width = "1";
                    piece.Height = "1";
                    shipment.ShipmentDetails.Pieces.piece.Add(piece);
                }

                //承运品名
                shipment.ShipmentDetails.Contents = string.IsNullOrEmpty(row["ShipmentDetail_Contents"].ToString())
                    ? null
                    : row["ShipmentDetail_Contents"].ToString();

                // All three references are added even when empty, with a null ID, but Scan
                // replaces this list before sending.
                var reference1 = new _Reference();
                reference1.ReferenceID = string.IsNullOrEmpty(row["ReferenceID"].ToString())
                    ? null
                    : row["ReferenceID"].ToString();
                shipment.Reference.Add(reference1);
                var reference2 = new _Reference();
                reference2.ReferenceID = string.IsNullOrEmpty(row["ReferenceID2"].ToString())
                    ? null
                    : row["ReferenceID2"].ToString();
                shipment.Reference.Add(reference2);
                var reference3 = new _Reference();
                reference3.ReferenceID = string.IsNullOrEmpty(row["ReferenceID3"].ToString())
                    ? null
                    : row["ReferenceID3"].ToString();
                shipment.Reference.Add(reference3);
                shipment.Shipper.CompanyName = string.IsNullOrEmpty(row["Shipper_CompanyName"].ToString())
                    ? ""
                    : row["Shipper_CompanyName"].ToString();
                shipment.Shipper.CountryName = string.IsNullOrEmpty(row["Shipper_CountryName"].ToString())
                    ? ""
                    : row["Shipper_CountryName"].ToString();

                string Shipper_add1 = string.IsNullOrEmpty(row["Shipper_add1"].ToString())
                    ? ""
                    : row["Shipper_add1"].ToString();
                string Shipper_add2 = string.IsNullOrEmpty(row["Shipper_add2"].ToString())
                    ? ""
                    : row["Shipper_add2"].ToString();
                string Shipper_add3 = string.IsNullOrEmpty(row["Shipper_add3"].ToString())
                    ? ""
                    : row["Shipper_add3"].ToString();

                shipment.Shipper.AddressLine1 = Shipper_add1;
                shipment.Shipper.AddressLine2 = Shipper_add2;
                shipment.Shipper.AddressLine3 = Shipper_add3;

                shipment.TorravioAdditional.ChinaDesc =
                    string.IsNullOrEmpty(row["ChinaDesc"].ToString()) ? null : row["ChinaDesc"].ToString();
                shipment.Shipper.City = string.IsNullOrEmpty(row["Shipper_City"].ToString())
                    ? null
                    : row["Shipper_City"].ToString();
                shipment.Shipper.PostalCode = string.IsNullOrEmpty(row["Shipper_PostalCode"].ToString())
                    ? null
                    : row["Shipper_PostalCode"].ToString();
                shipment.Shipper.CountryCode = string.IsNullOrEmpty(row["Shipper_CountryCode"].ToString())
                    ? null
                    : row["Shipper_CountryCode"].ToString();
                shipment.Shipper.Contact.PersonName = string.IsNullOrEmpty(row["Shipper_Linkman"].ToString())
                    ? null
                    : row["Shipper_Linkman"].ToString();
                shipment.Shipper.Contact.PhoneNumber = string.IsNullOrEmpty(row["Shipper_PhoneNumber"].ToString())
                    ? null
                    : row["Shipper_PhoneNumber"].ToString();
                shipment.Shipper.Contact.FaxNumber = string.IsNullOrEmpty(row["Shipper_FaxNumber"].ToString())
                    ? null
                    : row["Shipper_FaxNumber"].ToString();

                // cctype is copied as is, with no empty check, unlike the fields around it.
                shipment.TorravioAdditional.cctype = row["cctype"].ToString(); //文件类型
                // The emptiness test trims the value, but the untrimmed value is what gets stored.
                shipment.TorravioAdditional.ElectriInfo =
                    string.IsNullOrEmpty(row["electrInfo"].ToString().Trim()) ? "" : row["electrInfo"].ToString();

                // If cargotype cannot be read as an integer, Utils.ObjToInt falls back to 1.
                shipment.TorravioAdditional.cargotype = Utils.ObjToInt(row["cargotype"], 1); //货物类型：文件或物品

                var invoice = _dhlService.GetInvoiceInfo(id);
                if (invoice != null)
                {
                    // Table 0 holds the invoice header, and only its first row is used (null if it
                    // is empty). Table 1 holds all the goods lines.
                    var info = invoice.Tables[0].AsEnumerable<invoiceInfo>().FirstOrDefault();
                    var goods = invoice.Tables[1].AsEnumerable<invoiceGoods>().ToList();
                    shipment.TorravioAdditional.InvoiceDetail = new invoiceDetail()
                    {
                        Invoice = info,
                        InvoiceGoods = goods
                    };
                }

                return shipment;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString());
                return null;
            }
        }

        private void UpdateInfoLine(string strInfo)
        {
            // Invoke runs the update on the thread that owns the form, so this can be called from
            // any thread; a call from the UI thread runs it straight away.
            Invoke(
                new System.Action(() =>
                {
                    memo_Info.Text = memo_Info.Text + strInfo + Environment.NewLine;
                    // Moving the caret to the end before ScrollToCaret keeps the newest line in
                    // view.
                    memo_Info.SelectionStart = memo_Info.Text.Length;
                    memo_Info.ScrollToCaret(); //滚动条自动下滚
                }));
        }

        /// <summary>
        /// Feeds a fixed sample number through the same path as a real scan.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Scan("6780905176#0815");
        }
    }
}

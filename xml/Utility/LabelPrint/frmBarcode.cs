/*
 * Prints shipment barcode labels from an order number and piece count, which are either typed in
 * or read row by row from the first sheet of an Excel file. Each order is checked against the back
 * end and then passed to PrintBarcode. PrintBarcode records the order through the business-layer
 * proxy, which returns the barcode rows to print, and then runs up to three print jobs: one page
 * per returned row, one page per invoice, and an optional conversion page. Each page is drawn
 * twice, once on the printer and once on a bitmap that is shown centred in the preview box. The
 * printer name and paper size come from the locally stored barcode printer setting.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Common;
using Common.LocalSettings;
using GalvaDex.LocalSettings;
using GalvaDex.LocalSettings.Models;
using GalvaDex.WebService.Utility;
using BarcodePrint = GalvaDex.LocalSettings.Models.BarcodePrint;

namespace xml.Utility.LabelPrint
{
    public partial class frmBarcode : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Created once per form and shared by both existence checks and by the insert in
        /// GetBarcodeData.
        /// </summary>
        private readonly GalvaDex.BLL.Garmerex.Iop_scan_cnumBLL _op_scan_cnumBLL = Hessian.Create<GalvaDex.BLL.Garmerex.Iop_scan_cnumBLL>();

        public frmBarcode()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Puts a 1×1 bitmap in the form's background colour into the preview box, so the box shows
        /// an image before anything has been printed.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            var bitmap = new Bitmap(1, 1);
            bitmap.SetPixel(0, 0, BackColor);
            picBarcode.Image = bitmap;
        }

        /// <summary>
        /// Re-centres the preview box inside groupBox2 with the same formula as SetPicBox. With a
        /// group width of 567 and a box width of 552, the box's x is 0 + 283 − 276 = 7.
        /// </summary>
        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            picBarcode.Location = new Point(groupBox2.Location.X + groupBox2.Width / 2 - picBarcode.Width / 2,
                groupBox2.Location.Y + groupBox2.Height / 2 - picBarcode.Height / 2);
        }

        /// <summary>
        /// Reads the first table name from the provider's table list and queries that sheet. Only
        /// the first result table is returned.
        /// </summary>
        public System.Data.DataTable ExcelDataSouce(string fileName)
        {
            Common.DataProvider.IProvider provider = Common.DataProvider.ProviderFactory.Instance(fileName, Common.DataProvider.ProviderType.Excel);
            System.Data.DataSet tableNames = provider.GetTableName();
            return provider.Query(tableNames.Tables[0].Rows[0]["TABLE_NAME"].ToString()).Tables[0];
        }

        /// <summary>
        /// Spaces are stripped before the lookup. A failed lookup shows the error and returns true,
        /// so callers treat the order as already existing.
        /// </summary>
        private bool ExistsCum(string strCnum)
        {
            try
            {
                return _op_scan_cnumBLL.ExistsCum(strCnum.Replace(" ", ""));
            }
            catch (Exception exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exception.Message);
                return true;
            }
        }

        /// <summary>
        /// On error this shows the message and returns true. Print_Click stops only when this
        /// method returns false.
        /// </summary>
        private bool ExistsCumByUserName(string strCnum)
        {
            try
            {
                return _op_scan_cnumBLL.ExistsCumByUserName(strCnum, CurrentSession.UserName);
            }
            catch (Exception exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exception.Message);
                return true;
            }
        }
        /// <summary>
        /// Enter moves focus along the entry chain: order number, then piece count, then invoice
        /// count, then the Print button.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtitem.Focus();
            }
        }
        private void txtitem_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtENum.Focus();
            }
        }

        private void btnInPut_Click(object sender, EventArgs e)
        {
            OpenFile();
        }

        /// <summary>
        /// Processes the import one row at a time and stops at the first order that already exists
        /// or fails to print. Rows printed before that point stay printed.
        /// </summary>
        private void OpenFile()
        {
            openFileDialog1.Filter = "Excel files (*.xls;*.xlsx)|*.xls;*.xlsx";
            openFileDialog1.Title = "请选择一个文件";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string fileName = openFileDialog1.FileName; //文件路径

                System.Data.DataTable dtimport = ExcelDataSouce(fileName);
                foreach (System.Data.DataRow drimport in dtimport.Rows)
                {
                    // Column 0 holds the order number and column 1 the piece count. Both are
                    // written into the input boxes, so the last processed row stays visible.
                    txtData.Text = drimport[0].ToString();
                    txtitem.Text = drimport[1].ToString();
                    var txtBarcode = txtData.Text.Trim();
                    int quantity;
                    // A count that can't be parsed becomes 0, so that row is skipped rather than
                    // treated as an error.
                    int.TryParse(txtitem.Text, out quantity);
                    if (quantity > 0 && this.txtitem.Text != "")
                    {
                        if (ExistsCum(txtData.Text))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("单号已存在,生成条码失败，本次打印将终止！");
                            return;
                        }
                        try
                        {
                            PrintBarcode(txtBarcode, quantity);
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("生成条码失败，本次打印将终止！异常："
                                + ex.Message);
                            return;
                        }
                    }
                }
            }
        }


        private void txtENum_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                Print.Focus();
            }
        }

        /// <summary>
        /// The image is cloned because DrawBarcodePage disposes its bitmap as soon as this method
        /// returns.
        /// </summary>
        private void SetPicBox(Image img)
        {
            img = (Image)img.Clone();
            //调整picBarcode大小
            picBarcode.Width = img.Width;
            picBarcode.Height = img.Height;
            picBarcode.Location = new Point(groupBox2.Location.X + groupBox2.Width / 2 - picBarcode.Width / 2,
                groupBox2.Location.Y + groupBox2.Height / 2 - picBarcode.Height / 2);
            picBarcode.Image = img;
        }

        private void lbPrintSetting_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LocalSettings<LocalPrinterSetting>.ShowUI(LocalPrinterSetting.Barcode);
        }

        /// <summary>
        /// Records the order with its piece count and the user's full name. The returned Barcodes
        /// table decides how many barcode pages are printed, and its inv value is the barcode on
        /// the conversion page.
        /// </summary>
        private GalvaDex.Model.Garmerex.op_scan_cnum_dto GetBarcodeData(string barcode, int iitem, string fullName)
        {
            return _op_scan_cnumBLL.InsertTodb(barcode, iitem, fullName);
        }


        private void Print_Click(object sender, EventArgs e)
        {
            string errorMessage = string.Empty;
            // Accepts one or more printable ASCII characters from '!' to '~'. Spaces and Chinese
            // characters fail the check.
            Regex rx = new System.Text.RegularExpressions.Regex("^[!-~]+$",
    System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Multiline
    | System.Text.RegularExpressions.RegexOptions.Singleline | System.Text.RegularExpressions.RegexOptions.CultureInvariant);
            if (!rx.Match(this.txtData.Text).Success)
            {
                errorMessage += "运单号无法生成条码,请不要输入中文字符。\n";
            }

            // All three checks append to one message, so every input error is shown in a single
            // dialog.
            int quantity;
            if (!int.TryParse(txtitem.Text, out quantity))
            {
                errorMessage += "件数不正确。\n";
            }

            int invoiceCount;
            if (!int.TryParse(txtENum.Text, out invoiceCount))
            {
                errorMessage += "发票数量不正确。\n";
            }

            if (!string.IsNullOrWhiteSpace(errorMessage))
            {
                MessageBox.Show(errorMessage, "输入错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (txtData.Text.Trim() == "" || txtitem.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("不允许输入空值！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (this.txtData.Text.Trim() == "")
                {
                    this.txtData.Focus(); return;
                }
                else
                    this.txtitem.Focus(); return;
            }

            var txtBarcode = txtData.Text.Trim();
            if (quantity > 0 && this.txtitem.Text != "")
            {
                // A false result blocks printing outright. If ExistsCum then finds the order, the
                // user is asked whether to print it again.
                if (!ExistsCumByUserName(txtBarcode))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("单号已存在,请更换单号！", "提示！"); return;
                }

                if(ExistsCum(txtBarcode))
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("单号已存在,是否继续打印", "提示！", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                }
                PrintBarcode(txtBarcode, quantity);
                // The inputs are cleared only after a successful print path, ready for the next
                // order.
                this.txtData.Text = "";
                this.txtitem.Text = "";
                this.txtData.Focus();
            }
        }

        private void PrintBarcode(string txtBarcode, int quantity)
        {
            var printSetting =
            LocalSettings<LocalPrinterSetting>.GetObject<BarcodePrint>(LocalPrinterSetting.Barcode);
            // Without a saved printer setting, nothing is recorded or printed.
            if (printSetting == null)
            {
                MessageBox.Show("您还未设置打印机，请先设置打印机！", "提示"); return;
            }
            var zoom = printSetting.ZoomBarcode;
            // This inserts the order before any page is drawn. If the returned table has no rows,
            // the barcode job is skipped, but the invoice and conversion jobs still run.
            var printData = GetBarcodeData(txtBarcode, quantity, CurrentSession.FullName);
            if (printData.Barcodes.Rows.Count > 0)
            {
                int BarCodePageIndex = 0; //打印页序列，用来打印多张
                // StandardPrintController prints without the progress dialog that PrintDocument
                // shows by default.
                var pc = new System.Drawing.Printing.StandardPrintController();
                var printDocument = new System.Drawing.Printing.PrintDocument();
                printDocument.PrintController = pc;

                printDocument.PrintPage +=
                    delegate (object obj, System.Drawing.Printing.PrintPageEventArgs ev)
                    {
                        var printableArea = PageInPoints(ev);
                        var pageSize = new Rectangle(0, 0, (int)printableArea.Width, (int)printableArea.Height);
                        // The page index is captured by the closure and advanced after each page.
                        // The barcode is lowercased, and its display text drops the spaces and
                        // everything from the last "*" on.
                        var barcode = printData.Barcodes.Rows[BarCodePageIndex]["cserviceno"].ToString().ToLower();
                        var displayText = barcode.Replace(" ", "");
                        displayText = displayText.Substring(0, displayText.LastIndexOf("*", StringComparison.Ordinal));

                        DrawBarcodePage(ev.Graphics, pageSize, barcode, displayText, zoom);

                        // Setting HasMorePages to true makes the print job raise PrintPage again
                        // for the next row.
                        ev.HasMorePages = ++BarCodePageIndex < printData.Barcodes.Rows.Count; //还有页数
                };
                DoPrint(printDocument, printSetting);
            }

            // Each invoice page encodes the order number with a 1-based suffix. For order AB12 and
            // a count of 2, the pages are AB12-1 and AB12-2.
            int invoicePageCount = Convert.ToInt32(txtENum.Text);
            if (invoicePageCount > 0)
            {
                int invoicePageIndex = 0; //打印页序列，用来打印多张
                var pc = new System.Drawing.Printing.StandardPrintController();
                var printDocument = new System.Drawing.Printing.PrintDocument();
                printDocument.PrintController = pc;
                printDocument.PrintPage += delegate (object obj, System.Drawing.Printing.PrintPageEventArgs ev)
                {
                    var printableArea = PageInPoints(ev);
                    var pageSize = new Rectangle(0, 0, (int)printableArea.Width, (int)printableArea.Height);

                    var barcode = txtBarcode + "-" + (invoicePageIndex + 1);
                    DrawBarcodePage(ev.Graphics, pageSize, barcode, barcode, zoom);
                    ev.HasMorePages = ++invoicePageIndex < invoicePageCount; //还有页数
                };
                DoPrint(printDocument, printSetting);
            }

            // HasMorePages is never set here, so this job prints a single page. The order number
            // appears above the inv value in the text under the barcode.
            if (cbCon.Checked)
            {
                var pc = new System.Drawing.Printing.StandardPrintController();
                var printDocument = new System.Drawing.Printing.PrintDocument();
                printDocument.PrintController = pc;
                printDocument.PrintPage += delegate (object obj, System.Drawing.Printing.PrintPageEventArgs ev)
                {
                    var printableArea = PageInPoints(ev);
                    var pageSize = new Rectangle(0, 0, (int)printableArea.Width, (int)printableArea.Height);
                    var barcode = printData.inv;
                    var displayText = txtBarcode + "\n" + barcode;
                    DrawBarcodePage(ev.Graphics, pageSize, barcode, displayText, zoom);
                };
                DoPrint(printDocument, printSetting);
            }
        }

        /// <summary>
        /// The page's printable area in points, with the page graphics drawing in points: Windows
        /// takes the printer graphics' default unit as 1/100 inch, Mono's printing as points, and
        /// points are the same on both. Mono leaves PrintableArea empty (Common.Printer.PrintArea).
        /// </summary>
        private static System.Drawing.RectangleF PageInPoints(System.Drawing.Printing.PrintPageEventArgs ev)
        {
            ev.Graphics.PageUnit = System.Drawing.GraphicsUnit.Point;
            var area = Common.Printer.PrintArea.Of(ev);
            // Converts hundredths of an inch to points (72 per inch). For example, a width of 400
            // (4 inches) gives 288 points.
            return new System.Drawing.RectangleF(area.X * 0.72f, area.Y * 0.72f, area.Width * 0.72f, area.Height * 0.72f);
        }

        /// <summary>
        /// Draws first on the printer graphics and then, with the same page size, on a bitmap for
        /// the on-screen preview. The preview therefore shows the last page printed.
        /// </summary>
        private void DrawBarcodePage(System.Drawing.Graphics graphics, System.Drawing.Rectangle pageSize, string barcode, string displayText, bool zoomBarcode)
        {
            DrawBarcodePageCore(graphics, pageSize, barcode, displayText, zoomBarcode);

            using (var bitmap = new Bitmap(pageSize.Width, pageSize.Height))
            {
                using (var g = System.Drawing.Graphics.FromImage(bitmap))
                {
                    DrawBarcodePageCore(g, pageSize, barcode, displayText, zoomBarcode);
                }
                SetPicBox(bitmap);
            }
        }

        /// <summary>
        /// The page is cleared to white, and the text block sits 10 units above the bottom edge
        /// with its height measured as wrapped to the page width. The barcode fills the space above
        /// the text.
        /// </summary>
        private void DrawBarcodePageCore(System.Drawing.Graphics g, System.Drawing.Rectangle pageSize, string barcode, string displayText, bool zoomBarcode)
        {
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            var rec = new System.Drawing.Rectangle(0, 0, pageSize.Width, pageSize.Height);
            var recSize = new System.Drawing.Size(pageSize.Width, pageSize.Height);

            var bitmap = CreateBarCode(barcode, recSize.Width, recSize.Height);
            var stdFont = new Font("Microsoft Sans Serif", 13, FontStyle.Bold);
            var beginRecY = rec.Height - 10;
            g.FillRectangle(Brushes.White, rec);

            var format = new System.Drawing.StringFormat();

            format.Alignment = StringAlignment.Center;
            var strHeight = (int)g.MeasureString(displayText, stdFont, rec.Width).Height;
            int barcodeWidth;
            int barcodeLeft;
            if (zoomBarcode)
            {
                // With zoom on, the barcode is stretched to the page width less 20 units on each
                // side.
                barcodeWidth = rec.Width - 40;
                barcodeLeft = 20;
            }
            else
            {
                // The natural width is kept, but at least 40 units are always left for margins.
                // For a 288-wide page, a 200-wide bitmap is centred with left 44, and a 270-wide
                // bitmap is shrunk to 248 with left 20.
                barcodeWidth = Math.Min(bitmap.Width, rec.Width);
                // 增加保护，防止条码过长
                if (rec.Width - barcodeWidth < 40)
                    barcodeWidth = rec.Width - 40;

                barcodeLeft = (rec.Width - barcodeWidth) / 2;
            }
            var beginDisplayTextY = beginRecY - strHeight;

            // The barcode is drawn from x = barcodeLeft, y = 2, with width barcodeWidth and
            // height reaching up to the text block.
            g.DrawImage(bitmap, barcodeLeft, 2, barcodeWidth, beginDisplayTextY);
            // The text is drawn centred on x = width / 2 because the format's alignment is Center.
            g.DrawString(displayText, stdFont, new SolidBrush(ForeColor), rec.Width / 2, beginRecY + 3 - strHeight, format);
            bitmap.Dispose();
        }

        /// <summary>
        /// First asks CalcBarcodeSize for the size the bars actually occupy at the requested page
        /// size, then renders a Code 128 image at exactly that size with no margin.
        /// </summary>
        public System.Drawing.Bitmap CreateBarCode(string barcode, int width, int height)
        {
            var pageSize = new System.Drawing.Size
            {
                Width = width,
                Height = height
            };
            pageSize = CalcBarcodeSize(pageSize, barcode);

            var writer = new ZXing.BarcodeWriter
            {
                Format = ZXing.BarcodeFormat.CODE_128,
                Options = new ZXing.Common.EncodingOptions
                {
                    Width = pageSize.Width,
                    Height = pageSize.Height,
                    Margin = 0,
                    PureBarcode = true //除去空白
                }
            };
            return writer.Write(barcode);
        }
        //Reference API : http://zxingnet.codeplex.com/
        private System.Drawing.Size CalcBarcodeSize(System.Drawing.Size pageSize, string barcode)
        {
            var writer = new ZXing.BarcodeWriter
            {
                Format = ZXing.BarcodeFormat.CODE_128,
                Options = new ZXing.Common.EncodingOptions
                {
                    Width = pageSize.Width,
                    Height = pageSize.Height,
                    Margin = 0,
                    PureBarcode = true //除去空白
                }
            };
            var result = writer.Encode(barcode);
            var rectangle = result.getEnclosingRectangle();
            // The enclosing rectangle holds left, top, width and height, so only entries 2 and 3
            // are used.
            return new System.Drawing.Size(rectangle[2], rectangle[3]);
        }

        /// <summary>
        /// The paper size is copied to DefaultPageSettings as well, so the page size takes effect
        /// for this document.
        /// </summary>
        public void DoPrint(System.Drawing.Printing.PrintDocument printDocument, BarcodePrint printSetting)
        {
            var printerSetting = GetPrintSetting(printSetting);
            printDocument.PrinterSettings = printerSetting;
            printDocument.DefaultPageSettings.PaperSize = printerSetting.DefaultPageSettings.PaperSize;
            printDocument.Print();
        }

        public System.Drawing.Printing.PrinterSettings GetPrintSetting(BarcodePrint printSetting)
        {
            System.Drawing.Printing.PrinterSettings printerSetting = new System.Drawing.Printing.PrinterSettings();
            if (printSetting != null)
            {
                printerSetting.PrinterName = printSetting.Printer;
                // A custom paper size is built only when a width or height is set. Both values are
                // in hundredths of an inch, and the size is named after PrintForm or, if that is
                // blank, PrintName.
                if (printSetting.PageWith != 0 || printSetting.PageHeight != 0)
                {
                    int rawKind = 256;
                    System.Drawing.Printing.PaperSize paperSize = new System.Drawing.Printing.PaperSize(string.IsNullOrWhiteSpace(printSetting.PrintForm) ? printSetting.PrintName : printSetting.PrintForm, printSetting.PageWith, printSetting.PageHeight);
                    paperSize.RawKind = rawKind;
                    printerSetting.DefaultPageSettings.PaperSize = paperSize;
                }
            }
            return printerSetting;
        }
    }
}

/*
 * Displays the images attached to one shipment record, fetched through _wxPictrueBLL, either the
 * next pending record for the channel and user or one found by barcode. GetImage replaces
 * WxPictrue and shows its first page. DownPageImage then downloads and shows the page at the
 * 1-based _pageIndex. The paging, rotate, crop-to-OCR, find, no-ship and auto-poll handlers all
 * work on that shared record and index. OnLoad must run first, because it stores the parent dock
 * panel whose title the loaders set to the barcode. A one-second timer shows the process's memory
 * use in the bar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Common;
using Common.ImageLib;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using GlobalControl.Tasks;
using Common.Logger;
using Common.Sync;
using Common.Net.Http;
using GalvaDex.Model.WxPictrue;
using xml.Controls.OCR;
using xml.DHL.PictureViewers;
using xml.Model.WxPictrue;
using xml.Properties;
using System.Diagnostics;

namespace xml.Controls.PictureViewer
{
    public partial class PictureViewer : DevExpress.XtraEditors.XtraUserControl
    {
        #region Property

        /// <summary>
        /// The record being viewed; its imageFiles list is indexed by _pageIndex - 1. GetImage,
        /// Clear (with an empty model) and the auto-refresh loop replace it.
        /// </summary>
        public WxPictruePreReportModel WxPictrue { get; set; }
        /// <summary>
        /// FilePathName of each image whose FileName contains "-". GetImage fills it and Clear sets
        /// it back to null.
        /// </summary>
        public List<string> InvocieUrls { get; set; }

        [Description("渠道类型")]
        public string ChangeType
        {
            get { return _changeType; }
            // A null or whitespace value falls back to the built-in default channel, and any other
            // value is trimmed, so " ABC " is stored as "ABC". The getter returns null until
            // something is assigned.
            set { _changeType = string.IsNullOrWhiteSpace(value) ? "DHL" : value.Trim(); }
        }

        #endregion

        #region Event

        /// <summary>
        /// Raised with true after a record's first page is shown, while btnShippingByPicture is
        /// checked.
        /// </summary>
        [Description("按图打单执行事件")]
        public event ShippingByPictureHandler ShippingByPictureChanged;

        /// <summary>
        /// Raised on every toggle of btnShippingByPicture, passing the check item itself.
        /// </summary>
        [Description("是否按图选项执行事件")]
        public event IsShippingByPictureHandler IsShippingByPictureChanged;

        #endregion

        #region Private Field

        /// <summary>
        /// Static, so every viewer instance shares one client for page downloads.
        /// </summary>
        private static readonly HttpClient _httpClient = new HttpClient();
        public PictureViewer()
        {
            InitializeComponent();
        }

        readonly WxPictrueBLL _wxPictrueBLL = new WxPictrueBLL();
        /// <summary>
        /// 1-based page number. Clear resets it to 1, and the prev/next handlers keep it within
        /// 1..imageFiles.Count.
        /// </summary>
        int _pageIndex = 1;

        /// <summary>
        /// Alpha 78 of 255, so the canvas snapshot stays visible but dimmed outside the crop
        /// selection.
        /// </summary>
        static readonly SolidBrush _cutBoldBrush = new System.Drawing.SolidBrush(Color.FromArgb(78, 30, 30, 30));
        static readonly Cursor _cutArrowCursor = new System.Windows.Forms.Cursor(Resources.Arrow_M.Handle);
        /// <summary>
        /// Outlines the crop rectangle while it is being dragged.
        /// </summary>
        readonly System.Drawing.Pen _cutAreaBold = new Pen(Color.Red, 2);

        /// <summary>
        /// Two levels above this control, found in OnLoad. Its Text shows the current barcode.
        /// </summary>
        DockPanel _parentPanel;
        string _changeType;

        /// <summary>
        /// Degrees turned on the current page, growing by 90 per rotate and not wrapped, so four
        /// turns give 360. Page changes reset it to 0, and SubmitPicRotate sends it.
        /// </summary>
        int _pageAngle = 0;

        /// <summary>
        /// Crop session state. The flag stays true from the crop button until the left mouse button
        /// is released, which also stops a second session from attaching the mouse handlers twice.
        /// </summary>
        bool _isCutingImage;
        bool _isMouseDown;
        Point _cutStartPoint;
        System.Drawing.Rectangle _cutArea;
        /// <summary>
        /// Undimmed snapshot of the canvas. It is the source both for redrawing the selection and
        /// for the OCR crop, and it is disposed when the session ends.
        /// </summary>
        Bitmap _clearDisplayImage;

        /// <summary>
        /// Static, so it serializes GetImage calls from the next-barcode button across all viewer
        /// instances.
        /// </summary>
        static readonly object _objLock = new object();

        /// <summary>
        /// When the last next-barcode load finished. It is the basis of that button's 800 ms
        /// debounce.
        /// </summary>
        DateTime _lastTime;
        static readonly LogHelper _log = LogHelper.GetCurrentClassLogger();
        private static readonly SemaphoreSlim _authSemaphore = new SemaphoreSlim(1, 1);
        #endregion

        #region Method

        /// <summary>
        /// Looks up the record for barCode and the current user, then submits its Id. If the lookup
        /// returns null, nothing is submitted. No control is touched after the
        /// ConfigureAwait(false) awaits.
        /// </summary>
        public async Task SubmitOrder(string barCode = null)
        {
            WxPictruePreReportModel reportModel = await _wxPictrueBLL.GetPictruePreReportByBarCode(barCode, CurrentSession.FullName).ConfigureAwait(false);
            if (reportModel != null)
            {
                await _wxPictrueBLL.SubmitID(reportModel.Id).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Sends the current page's image entry with the accumulated angle. Nothing is sent when
        /// there are no files or _pageIndex is past the end; with 3 files and page 3, entry 2 is
        /// sent.
        /// </summary>
        public async Task SubmitPicRotate()
        {
            if (WxPictrue?.imageFiles != null && WxPictrue.imageFiles.Count >= _pageIndex)
            {
                int imageFilesIndex = _pageIndex - 1;
                await _wxPictrueBLL.SubmitPicRotate(WxPictrue.imageFiles[imageFilesIndex], this._pageAngle).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// 获取图片
        /// </summary>
        public void GetImage(string barCode = null, bool isFireShippingByPicture = true)
        {
            // Before the control's handle exists there is nothing to draw into, so the call does
            // nothing.
            if (!Created) return;
            try
            {
                // Taken before Clear, because Clear replaces WxPictrue with a new model and the
                // previous Id would be lost.
                var currentId = WxPictrue?.Id ?? 0;
                Clear();
                // A blank barcode asks for the next shipment for the channel and user, given the
                // previous Id. Otherwise the record is looked up by barcode. SyncBridge.Run hands
                // back the awaited result here.
                if (string.IsNullOrWhiteSpace(barCode))
                    WxPictrue = SyncBridge.Run(() => _wxPictrueBLL.GetShipmentImage(ChangeType, CurrentSession.FullName, currentId));
                else
                    WxPictrue = SyncBridge.Run(() => _wxPictrueBLL.GetPictruePreReportByBarCode(barCode, CurrentSession.FullName));

                // A rejected request shows the server's error text as the picture. The find box,
                // title and page caption keep the cleared state.
                if (!WxPictrue.Ack)
                {
                    pictureBox.Image = ImageHelper.TextToBitmap(WxPictrue.Error, Brushes.Gold);
                    return;
                }
                this.txtFind.EditValue = WxPictrue.BarCode;
                // Only images whose FileName contains "-" end up in this list.
                InvocieUrls = WxPictrue.imageFiles.Where(a => a.FileName.Contains("-")).Select(a => a.FilePathName).ToList();
                this._parentPanel.Text = "单号：" + WxPictrue.BarCode;
                // A record with no images shows a placeholder text, and ShippingByPictureChanged
                // is not raised.
                if (WxPictrue.imageFiles.Count <= 0)
                {
                    pictureBox.Image = ImageHelper.TextToBitmap("此单无图", Brushes.Blue);
                    return;
                }
                DownPageImage(_pageIndex);
                // _pageIndex is 1 after Clear, so page one is already shown when the event fires.
                // Callers can pass false to suppress it.
                if (this.btnShippingByPicture.Checked && isFireShippingByPicture)
                {
                    ShippingByPictureChanged?.Invoke(new ShippingByPictureArgs(true));
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and shown, and the viewer stays in the state Clear left it
                // in.
                _log.Error(ex);
                XtraMessageBox.Show(ex.Message, "收货图片异常");
            }
        }

        /// <summary>
        /// Shows page pageIndex (1-based) of WxPictrue. ResetCurrentPage runs first, so every
        /// page's cached image is disposed and the page is fetched again. An index outside the list
        /// throws, which the catch turns into the failure picture.
        /// </summary>
        void DownPageImage(int pageIndex)
        {
            if (!Created) return;
            if (WxPictrue.imageFiles == null || WxPictrue.imageFiles.Count == 0) return;
            try
            {
                ResetCurrentPage();
                int imageFilesIndex = pageIndex - 1;
                Image image = null;
                string rotateType = "/";

                WxPicturePerReportImage reportImage = WxPictrue.imageFiles[imageFilesIndex];
                if (reportImage.Image == null)
                {
                    image = Image.FromStream(SyncBridge.Run(() => _httpClient.GetStreamAsync(reportImage.FilePathName)));
                    reportImage.Image = image;
                }
                else
                {
                    rotateType = "|";
                    image = reportImage.Image;
                }

                // The picture box gets a clone, so the image cached on the entry remains a
                // separate object that rotation can replace.
                Image pageImage = (Image)image.Clone();
                // Each side is clamped to the canvas on its own. A 1200x800 page on a 791x653
                // canvas gives a 791x653 box, and the box's Zoom mode keeps the aspect inside it.
                Size aspectRatioSize = pageImage.Size;
                if (aspectRatioSize.Width > pnlCanvas.Width)
                    aspectRatioSize.Width = pnlCanvas.Width;
                if (aspectRatioSize.Height > pnlCanvas.Height)
                    aspectRatioSize.Height = pnlCanvas.Height;

                pictureBox.Size = aspectRatioSize;
                pictureBox.KeepCenter(pnlCanvas, 10);
                pictureBox.Image = pageImage;

                // Shows, for example, "(2/5)" for page 2 of 5.
                lbPage.Caption = $"({pageIndex}{rotateType}{WxPictrue.imageFiles.Count})";
            }
            catch (Exception ex)
            {
                _log.Error($"图片获取异常: {CurrentSession.FullName} 条码号: {WxPictrue.BarCode} {ex}");
                pictureBox.Image = ImageHelper.TextToBitmap("图片获取失败", Brushes.Red);
            }
        }

        /// <summary>
        /// Scales both sides by percent, so 0.5 turns 2000x1000 into 1000x500.
        /// </summary>
        public Image ShrinkImage(double percent, Image sourceImage)
        {
            try
            {
                Image.GetThumbnailImageAbort myCallback = new Image.GetThumbnailImageAbort(() => true);
                var imgSmall = sourceImage.GetThumbnailImage(Convert.ToInt32(sourceImage.Width * percent), Convert.ToInt32(
                                                sourceImage.Height * percent), myCallback, IntPtr.Zero);
                // The source is disposed only on success, so callers must not use it afterward. On
                // failure it is left alone and an error bitmap is returned.
                sourceImage.Dispose();
                return imgSmall;
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                return ImageHelper.TextToBitmap("图片过大，处理失败", Brushes.Red);
            }
        }

        /// <summary>
        /// Zeroes the angle, clears the display and disposes the cached image of every page of the
        /// current record.
        /// </summary>
        void ResetCurrentPage()
        {
            _pageAngle = 0;
            // After a rotation the box shows the very object cached on the entry. Detaching it
            // before the disposal below keeps it from painting a disposed image.
            if (pictureBox.Image != null)
                pictureBox.Image = null;
            if (WxPictrue?.imageFiles != null)
                foreach (var image in WxPictrue?.imageFiles)
                {
                    image.Image?.Dispose();
                    image.Image = null;
                }
        }
        public void Clear()
        {
            ResetCurrentPage();
            InvocieUrls = null;
            _pageIndex = 1;
            _pageAngle = 0;
            // The panel is known once the viewer has loaded (it never loads while its dock panel stays hidden).
            if (_parentPanel != null) _parentPanel.Text = "";
            lbPage.Caption = "0";
            // After this, WxPictrue is never null, though it holds no record.
            WxPictrue = new WxPictruePreReportModel();
        }

        public void OnLoad(object sender, EventArgs e)
        {
            if (GetService(typeof(System.ComponentModel.Design.IDesignerHost)) != null || LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;
            // This cast throws if the control is not nested two levels inside a DockPanel.
            _parentPanel = (DockPanel)Parent.Parent;
            _parentPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            _parentPanel.FloatSize = new Size(600, 630);
            // While the picture box is being moved, the cursor is confined to the canvas's area on
            // screen.
            pictureBox.MouseMove += (a, b) =>
            {
                if (pictureBox.IsMove)
                    System.Windows.Forms.Cursor.Clip = pnlCanvas.RectangleToScreen(new System.Drawing.Rectangle(0, 0, pnlCanvas.Width, pnlCanvas.Height));
            };
        }

        private void btnShippingByPicture_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            IsShippingByPictureChanged?.Invoke((BarCheckItem)sender);
        }

        private void btnPrevPage_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Page 1 is the lower bound, so pressing this on the first page does nothing.
            if (_pageIndex > 1)
            {
                _pageIndex--;
                DownPageImage(_pageIndex);
            }
        }

        private void btnNextPage_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With 3 files, page 3 stays put. A null list makes the lifted comparison false, so
            // nothing happens.
            if (_pageIndex < WxPictrue.imageFiles?.Count)
            {
                _pageIndex++;
                DownPageImage(_pageIndex);
            }

        }

        /// <summary>
        /// Rotates the current page 90 degrees clockwise, in place of its cached image. Nothing
        /// happens when that page has no cached image.
        /// </summary>
        private void btnRotate_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (WxPictrue != null)
                {
                    if (WxPictrue.imageFiles?.Count > 0)
                    {
                        //开始 改变图片的显示处理（会实时保存到内存中）
                        int imageFilesIndex = this._pageIndex - 1;
                        WxPicturePerReportImage reportImage = WxPictrue.imageFiles[imageFilesIndex];

                        if (reportImage.Image != null)
                        {
                            // Cloned before disposing, because the rotated page must come from the
                            // old image's pixels.
                            Image image = reportImage.Image, newImage = (Image)image.Clone();
                            image.Dispose();

                            newImage.RotateFlip(RotateFlipType.Rotate90FlipNone);
                            this._pageAngle += 90;

                            //放置图片
                            Point point = new Point
                            {
                                X = pictureBox.Location.X + pictureBox.Width / 2 - pictureBox.Height / 2,
                                Y = pictureBox.Location.Y + pictureBox.Height / 2 - pictureBox.Width / 2
                            };
                            // Width and height swap about the same centre. A box at (100,50) sized
                            // 400x300 moves to (150,0) sized 300x400, and both keep the centre
                            // (300,200).
                            pictureBox.Location = point;
                            pictureBox.Size = new Size(pictureBox.Height, pictureBox.Width);
                            //必要操作 用于保存图片的修改再点变量中
                            reportImage.Image = newImage;
                            pictureBox.Image = newImage;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                XtraMessageBox.Show(ex.ToString(), "错误");
            }
        }

        /// <summary>
        /// Loads the next pending record. Page navigation and crop state are reset through
        /// GetImage.
        /// </summary>
        private async void btnNextBarcode_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Measured from when the last load finished: a load that ends at 1.2 s ignores a click
            // at 1.5 s.
            if ((DateTime.Now - _lastTime).TotalMilliseconds < 800)
                return;
            lock (_objLock)
            {
                GetImage(null, true);
            }
            _lastTime = DateTime.Now;
        }

        /// <summary>
        /// With global capture checked, the crop is handed to OCRProvider.CaptureImage. Otherwise a
        /// snapshot of the canvas becomes a dimmed background for dragging a region, which
        /// pnlCanvas_MouseUp then sends to OCR.
        /// </summary>
        private void btnCutImage_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btnGlobalCapture.Checked)
            {
                OCRProvider.CaptureImage();
                return;
            }
            if (!_isCutingImage)
            {
                try
                {
                    // Taken before the picture box is hidden, so the snapshot includes the page as
                    // shown.
                    Bitmap bitmap = new Bitmap(pnlCanvas.Width, pnlCanvas.Height);
                    this.pnlCanvas.DrawToBitmap(bitmap, pnlCanvas.ClientRectangle);
                    this._clearDisplayImage = bitmap;
                    pictureBox.Hide();
                    // The clone gets dimmed and becomes the background, while the original stays
                    // clear for the selection and the crop.
                    Bitmap canvasBitmap = bitmap.Clone() as Bitmap;
                    DrawMaskLayerToBitmap(canvasBitmap);
                    pnlCanvas.BackgroundImage = canvasBitmap;
                    // Detached again in pnlCanvas_MouseUp, so each crop session attaches them
                    // once.
                    pnlCanvas.MouseDown += pnlCanvas_MouseDown;
                    pnlCanvas.MouseUp += pnlCanvas_MouseUp;
                    pnlCanvas.MouseMove += pnlCanvas_MouseMove;
                    pnlCanvas.Cursor = _cutArrowCursor;
                    _isCutingImage = true;
                }
                catch (Exception ex)
                {
                    _log.Error(ex);
                    XtraMessageBox.Show("启动截图失败！" + ex, "提示");
                }
            }
        }
        /// <summary>
        /// Darkens the whole bitmap in place with the translucent brush.
        /// </summary>
        private void DrawMaskLayerToBitmap(Bitmap bitmap)
        {
            Graphics g = Graphics.FromImage(bitmap);
            g.FillRectangle(_cutBoldBrush, 0, 0, bitmap.Width, bitmap.Height);
            g.Dispose();
        }

        private void pnlCanvas_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                this._isMouseDown = true;
                this._cutStartPoint = e.Location;
            }
        }

        /// <summary>
        /// Redraws the selection on every move while the left button is held.
        /// </summary>
        private void pnlCanvas_MouseMove(object sender, MouseEventArgs e)
        {
            if (this._isMouseDown)
            {
                // Keeps the drag from leaving the canvas. MouseUp releases the clip.
                System.Windows.Forms.Cursor.Clip = this.pnlCanvas.RectangleToScreen(new System.Drawing.Rectangle(0, 0, this.pnlCanvas.Width, this.pnlCanvas.Height));
                using (Image image = (Image)this.pnlCanvas.BackgroundImage.Clone())
                {
                    using (Graphics graphics = Graphics.FromImage(image))
                    {
                        // Normalized so any drag direction works. Start (200,150) with the mouse
                        // at (120,300) gives x 120, y 150, width 80, height 150.
                        this._cutArea = new System.Drawing.Rectangle(Math.Min(this._cutStartPoint.X, e.X), Math.Min(e.Y, this._cutStartPoint.Y), Math.Abs(e.X - this._cutStartPoint.X), Math.Abs(e.Y - this._cutStartPoint.Y));
                        graphics.DrawRectangle(this._cutAreaBold, this._cutArea);
                        graphics.DrawImage(this._clearDisplayImage, this._cutArea, this._cutArea, GraphicsUnit.Pixel);
                    }
                    // Painted straight onto the panel, not through Paint, so the next repaint
                    // shows the plain dimmed background again.
                    Graphics panelGraph = this.pnlCanvas.CreateGraphics();
                    panelGraph.DrawImage(image, 0, 0);
                    panelGraph.Dispose();
                }
            }
        }

        /// <summary>
        /// Ends the crop session on a left-button release. Releasing another button leaves the
        /// session and its handlers in place.
        /// </summary>
        private void pnlCanvas_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                try
                {
                    Panel currentControl = (Panel)sender;
                    currentControl.MouseMove -= pnlCanvas_MouseMove;
                    currentControl.MouseDown -= pnlCanvas_MouseDown;
                    currentControl.MouseUp -= pnlCanvas_MouseUp;
                    Cursor.Clip = Rectangle.Empty;
                    // A click with no drag gives an empty area, and no OCR runs.
                    if (this._cutArea.Width != 0 && this._cutArea.Height != 0)
                    {
                        // The early returns below still pass through finally, so the picture box
                        // comes back.
                        var container = _parentPanel as ContainerControl;
                        if (container == null) return;
                        var parentForm = container.ParentForm;
                        if (parentForm == null) return;
                        TaskUtils.ShowSplashScreen(parentForm, "文字识别中……", () =>
                        {
                            Bitmap cutBitmap = this._clearDisplayImage.Clone(this._cutArea, System.Drawing.Imaging.PixelFormat.Undefined);
                            OCRProvider.OCRImage(cutBitmap);
                            cutBitmap.Dispose();
                        });


                    }
                }
                catch
                {

                }
                finally
                {
                    // Clears the session, disposes both the snapshot and the dimmed background,
                    // and shows the page again.
                    this._isMouseDown = false;
                    this._isCutingImage = false;
                    this._clearDisplayImage?.Dispose();
                    this._clearDisplayImage = null;
                    pnlCanvas.Cursor = this.DefaultCursor;
                    if (pnlCanvas.BackgroundImage != null)
                    {
                        Image bgImage = pnlCanvas.BackgroundImage;
                        pnlCanvas.BackgroundImage = null;
                        bgImage.Dispose();
                    }

                    pictureBox.Show();
                }
            }
        }

        private void btnFind_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // A blank or whitespace search is refused before any request is made.
                if (this.txtFind.EditValue == null || string.IsNullOrWhiteSpace(this.txtFind.EditValue.ToString()))
                {
                    XtraMessageBox.Show("请输入条码号！");
                    return;
                }
                GetImage(this.txtFind.EditValue.ToString().Trim(), true);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("操作失败：" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnUnShipping_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Asks for confirmation before marking the record as not to ship.
                if (XtraMessageBox.Show("是否将此票设为不打单？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    try
                    {
                        // Sends the current record's Id (0 when there is none) with the user's
                        // uid. On success the next record is loaded.
                        var result = SyncBridge.Run(() => _wxPictrueBLL.UpdateTroublePerReport((WxPictrue?.Id) ?? 0, CurrentSession.uid));
                        if (result.Ack) { GetImage(); }
                        else { XtraMessageBox.Show(result.Error); }
                    }
                    catch (Exception ex)
                    {
                        _log.Error(ex);
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("操作失败：" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void chkAutoRefresh_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Only checking the item starts polling; unchecking it does nothing here.
            var btn = (BarCheckItem)sender;
            if (btn.Checked)
            {
                var swipeSettings = new frmSwipeSettings();
                swipeSettings.point = System.Windows.Forms.Cursor.Position;
                // Cancelling the settings dialog unchecks the item again.
                if (swipeSettings.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        Clear();
                        var wait = new GlobalControl.UserWaitingBox(async (s, arg) =>
                           {
                               try
                               {
                                   // Polls until the server acknowledges a shipment or swipeSettings.time has
                                   // passed, when the waiting box closes.
                                   var deadline = DateTime.Now.AddSeconds(swipeSettings.time);
                                   do
                                   {
                                       WxPictruePreReportModel tmpWxPictrue = await _wxPictrueBLL.GetShipmentImage(this.ChangeType, CurrentSession.FullName, WxPictrue?.Id ?? 0);
                                       // A result that arrives after the deadline is dropped, so
                                       // WxPictrue keeps the last one accepted.
                                       if (DateTime.Now >= deadline) break;
                                       WxPictrue = tmpWxPictrue;
                                       //异步等待（保证是非阻塞的）
                                       await Task.Delay(swipeSettings.speed);
                                   } while (!WxPictrue.Ack && DateTime.Now < deadline);
                               }
                               catch (Exception ex)
                               {
                                   XtraMessageBox.Show("收获图片获取异常" + ex.Message, "提示");
                               }
                           }, swipeSettings.time, $"自动刷单中....{swipeSettings.time}秒后停止", false, true);
                        // When this returns, WxPictrue holds the last accepted poll result, which
                        // may still be unacknowledged.
                        wait.ShowDialog();

                        // Mirrors GetImage's success path for the polled record, starting from
                        // page 1.
                        if (WxPictrue.Ack)
                        {
                            if (WxPictrue.imageFiles.Count > 0)
                            {
                                DownPageImage(_pageIndex);
                                if (this.btnShippingByPicture.Checked)
                                {
                                    ShippingByPictureChanged?.Invoke(new ShippingByPictureArgs(true));
                                }
                            }

                            _parentPanel.Text = "单号：" + WxPictrue.BarCode;
                            this.txtFind.EditValue = WxPictrue.BarCode;
                        }

                    }
                    catch (Exception ex)
                    {
                        _log.Error(ex);
                        // A failure unchecks the item so it can be started again.
                        btn.Checked = false;
                        XtraMessageBox.Show("刷单异常" + ex.Message, "提示");
                    }
                }
                else
                {
                    btn.Checked = false;
                }
            }

        }

        private void btnClipBarcode_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(WxPictrue?.BarCode))
            {
                try
                {
                    // Clipboard access throws when another process holds the clipboard, hence the
                    // catch.
                    Clipboard.SetDataObject(WxPictrue.BarCode);
                }
                catch
                {
                    XtraMessageBox.Show("单号复制失败！", "提示");
                }
            }
        }
        #endregion

        /// <summary>
        /// Runs every 1000 ms. The working set is shown in MiB, so 157286400 bytes show as
        /// "150.0M".
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            using (Process proc = Process.GetCurrentProcess())
            {
                var Physical = proc.WorkingSet64 / 1024.0 / 1024.0;
                barLabel_Raw.Caption = Physical.ToString("0.0M");
            }
        }
    }
}

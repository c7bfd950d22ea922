/*
 * Shows the pictures attached to a bill number one page at a time, with paging and 90-degree
 * rotation. LoadImageByBarcode fetches the page list, and ShowPage downloads a page's bytes the
 * first time it is viewed, then caches the Image on that page object for later views. A version
 * counter is shared by LoadImageByBarcode, Clear and ShowPage: each call captures it, and any
 * completion whose captured value no longer matches is dropped. Awaits use ConfigureAwait(false)
 * and may resume off the UI thread, so all control updates go through OnUi.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Common.ImageLib;
using DevExpress.XtraEditors;
using GalvaDex.Model.WxPictrue;
using xml.Model.WxPictrue;

namespace xml.Express.Controls.Audit
{
    /// <summary>
    /// 审核图片：按单号取收货图片，翻页、旋转
    /// </summary>
    public class ucPictureViewer : XtraUserControl
    {
        /// <summary>
        /// One HttpClient is shared by every viewer instance and reused for all page downloads.
        /// </summary>
        private static readonly System.Net.Http.HttpClient _httpClient = new System.Net.Http.HttpClient();
        private readonly WxPictrueBLL _wxPictrueBLL = new WxPictrueBLL();
        private readonly ToolStrip _toolStrip = new ToolStrip();
        private readonly ToolStripLabel _lbPage = new ToolStripLabel("0");
        private readonly Panel _canvas = new Panel();
        private List<WxPicturePerReportImage> _images = new List<WxPicturePerReportImage>();
        /// <summary>
        /// The page index is 1-based; ShowPage reads _images[pageIndex - 1].
        /// </summary>
        private int _pageIndex = 1;
        /// <summary>
        /// Rotation in degrees relative to the unrotated page. It is reset on page change and on
        /// Clear, because each newly shown page starts unrotated.
        /// </summary>
        private int _angle;
        private int _version;

        /// <summary>翻到上一页后触发</summary>
        public event EventHandler PrevPageChanged;
        /// <summary>翻到下一页后触发</summary>
        public event EventHandler NextPageChanged;
        /// <summary>一页图片下载完成（失败时 Image 为 null）</summary>
        public event EventHandler<ImageDownloadCompletedEventArgs> ImageDownloadCompleted;
        /// <summary>旋转后触发，RotateAngle 为相对原图的角度（0/90/180/270）</summary>
        public event EventHandler<ImageRotatedEventArgs> ImageRotated;

        public ucPictureBox PictureBox { get; } = new ucPictureBox();

        /// <summary>当前单号</summary>
        public string BarCode { get; private set; }

        /// <summary>页数</summary>
        public int PageCount => _images.Count;

        public int PageIndex => _pageIndex;

        public ucPictureViewer()
        {
            _toolStrip.Dock = DockStyle.Top;
            _toolStrip.Items.Add(new ToolStripButton("上一页", null, (s, e) => PrevPage()));
            _toolStrip.Items.Add(new ToolStripButton("下一页", null, (s, e) => NextPage()));
            _toolStrip.Items.Add(new ToolStripButton("旋转", null, (s, e) => Rotate()));
            _toolStrip.Items.Add(_lbPage);
            _canvas.Dock = DockStyle.Fill;
            _canvas.BackColor = Color.White;
            PictureBox.Dock = DockStyle.Fill;
            PictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            _canvas.Controls.Add(PictureBox);
            Controls.Add(_canvas);
            Controls.Add(_toolStrip);
        }

        /// <summary>
        /// 按单号取图片并显示第一页；无图或出错时显示提示图
        /// </summary>
        public async Task LoadImageByBarcode(string barcode)
        {
            // Suppose load A captures 1 and load B then captures 2. If A finishes last, it sees 1
            // != 2 and returns without touching _images or the picture.
            int version = ++_version;
            BarCode = barcode;
            List<WxPicturePerReportImage> images = new List<WxPicturePerReportImage>();
            string error = null;
            try
            {
                WxPictruePreReportModel report = await _wxPictrueBLL.GetPictruePreReportByBarCode(barcode, CurrentSession.FullName).ConfigureAwait(false);
                // A null report gives "查询不到图片". A report with Ack false gives its own Error, or
                // the same fallback text when Error is null.
                if (report == null || !report.Ack)
                    error = report?.Error ?? "查询不到图片";
                else
                    images = report.imageFiles ?? images;
            }
            catch (Exception ex)
            {
                error = "图片获取失败：" + ex.Message;
            }
            // The result is discarded if a newer load or a Clear has run since this call captured
            // its version.
            if (version != _version) return;
            _images = images;
            _pageIndex = 1;
            if (error != null)
            {
                ShowText(error, Brushes.Red);
                return;
            }
            if (_images.Count == 0)
            {
                ShowText("此单无图", Brushes.Blue);
                return;
            }
            await ShowPage(1, version).ConfigureAwait(false);
        }

        /// <summary>清空图片</summary>
        public void Clear()
        {
            // Bumping the version makes any download still in flight discard its result instead of
            // drawing over the cleared view.
            _version++;
            BarCode = null;
            foreach (var image in _images)
            {
                image.Image?.Dispose();
                image.Image = null;
            }
            _images = new List<WxPicturePerReportImage>();
            _pageIndex = 1;
            _angle = 0;
            OnUi(() =>
            {
                PictureBox.Image = null;
                _lbPage.Text = "0";
            });
        }

        public void PrevPage()
        {
            // With 0 or 1 pages, both PrevPage and NextPage return at once, since _pageIndex
            // starts at 1.
            if (_pageIndex <= 1) return;
            _pageIndex--;
            _angle = 0;
            PrevPageChanged?.Invoke(this, EventArgs.Empty);
            // The call is not awaited. It gets the current version, so a Clear or new load during
            // the download drops its result.
            _ = ShowPage(_pageIndex, _version);
        }

        public void NextPage()
        {
            if (_pageIndex >= _images.Count) return;
            _pageIndex++;
            _angle = 0;
            NextPageChanged?.Invoke(this, EventArgs.Empty);
            _ = ShowPage(_pageIndex, _version);
        }

        /// <summary>顺时针旋转 90 度</summary>
        public void Rotate()
        {
            // Only the displayed image is rotated. It is a clone, so the cached page image stays
            // unrotated. Four clicks go 90, 180, 270 and back to 0.
            if (PictureBox.Image == null || _images.Count == 0) return;
            _angle = (_angle + 90) % 360;
            PictureBox.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
            PictureBox.Invalidate();
            ImageRotated?.Invoke(this, new ImageRotatedEventArgs(_angle));
        }

        private async Task ShowPage(int pageIndex, int version)
        {
            WxPicturePerReportImage page = _images[pageIndex - 1];
            Image image = page.Image;
            if (image == null)
            {
                try
                {
                    byte[] data = await _httpClient.GetByteArrayAsync(page.FilePathName).ConfigureAwait(false);
                    // The MemoryStream is left open because GDI+ needs the source stream for as
                    // long as the Image lives.
                    image = Image.FromStream(new MemoryStream(data));
                    page.Image = image;
                }
                catch (Exception)
                {
                    // A failed download leaves page.Image null, so viewing the page again retries
                    // the download.
                    image = null;
                }
            }
            if (version != _version) return;
            // A clone is displayed so that rotation never alters the cached image. On failure, a
            // red text bitmap is shown instead.
            Image shown = image == null ? ImageHelper.TextToBitmap("图片获取失败", Brushes.Red) : (Image)image.Clone();
            OnUi(() =>
            {
                PictureBox.Image = shown;
                // For the second of five pages, this shows "(2/5)".
                _lbPage.Text = $"({pageIndex}/{_images.Count})";
                // This fires for cached pages as well as fresh downloads. It passes the cached
                // original, not the displayed clone, and passes null when the download failed.
                ImageDownloadCompleted?.Invoke(this, new ImageDownloadCompletedEventArgs(image, pageIndex));
            });
        }

        private void ShowText(string text, Brush brush)
        {
            Image image = ImageHelper.TextToBitmap(text, brush);
            OnUi(() =>
            {
                PictureBox.Image = image;
                _lbPage.Text = "0";
            });
        }

        /// <summary>
        /// 界面线程外（加载时调用方同步等待）只投递不等待，避免互相等待
        /// </summary>
        private void OnUi(Action action)
        {
            // Before the handle exists, the action runs directly on the calling thread.
            if (IsHandleCreated && InvokeRequired)
                BeginInvoke(action);
            else
                action();
        }
    }

    /// <summary>
    /// 审核图片框
    /// </summary>
    public class ucPictureBox : PictureBox
    {
    }

    /// <summary>
    /// Image is the cached unrotated page image, or null when the download failed; PageIndex is
    /// 1-based.
    /// </summary>
    public class ImageDownloadCompletedEventArgs : EventArgs
    {
        public ImageDownloadCompletedEventArgs(Image image, int pageIndex)
        {
            Image = image;
            PageIndex = pageIndex;
        }

        public Image Image { get; }

        public int PageIndex { get; }
    }

    public class ImageRotatedEventArgs : EventArgs
    {
        public ImageRotatedEventArgs(int rotateAngle)
        {
            RotateAngle = rotateAngle;
        }

        public int RotateAngle { get; }
    }
}

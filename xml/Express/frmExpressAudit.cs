/*
 * Runs one screen of an audit queue for express records. The user sets filters and fetches a
 * record from a remote audit service; the form renders the record through a Razor template into
 * the browser pane and loads its images by barcode into the picture viewer. Pass and reject send
 * the decision to the service, log it in the history panel and fetch the next record with the same
 * filters. The current record and the time it was fetched are shared with a one-minute timer,
 * which drops a record held for three minutes or more. A second group of members keeps OCR state
 * for the first image page, so words matching clicked receiver text can be boxed on the picture at
 * its current zoom and rotation.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using GalvaDex;
using GalvaDex.BLL;
using GalvaDex.BLL.Garmerex;
using GalvaDex.BLL.Express;
using GalvaDex.Model;
using GalvaDex.Model.Baidu.Aip;
using GalvaDex.Model.Garmerex;
using GalvaDex.WebService.Utility;
using Model.Garmerex;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Common;
using Common.Text;
using Xipton.Razor;
using xml.Express.Controls.Audit;

namespace xml.Express
{
    public partial class frmExpressAudit : XtraForm
    {
        /// <summary>
        /// Service proxies created once per form through Hessian.Create; the form's data loads and
        /// audit actions all call through these fields.
        /// </summary>
        Iffa_expressBLL _ffa_expressBLL = Hessian.Create<GalvaDex.BLL.Express.Iffa_expressBLL>();
        Iffa_express_auditBLL _ffa_express_auditBLL = Hessian.Create<Iffa_express_auditBLL>();
        Itb_usersBLL _tb_usersBLL = Hessian.Create<GalvaDex.BLL.Itb_usersBLL>();
        Iems_kindBLL _ems_kindBLL = Hessian.Create<Iems_kindBLL>();
        Isys_placeBLL _sys_placeBLL = Hessian.Create<Isys_placeBLL>();
        Icheck_pointBLL _check_pointBLL = Hessian.Create<Icheck_pointBLL>();
        Iclient_arcBLL _client_arcBLL = Hessian.Create<Iclient_arcBLL>();

        /// <summary>
        /// Record currently on screen. Null means nothing is held: pass and reject refuse to run,
        /// and the timer skips its check.
        /// </summary>
        express_audit _model;
        /// <summary>
        /// Set only when SetData shows a record successfully, so the three-minute countdown in
        /// tmKeepOnLine_Tick restarts with every fetch.
        /// </summary>
        DateTime _lastGetAuditTime;

        IBaiduOcrService _baiduOcrService = Hessian.Create<IBaiduOcrService>();
        OcrResult _ocrResult; // 识别结果
        string _currentText = ""; // 标黄文字
        int _pageIndex = 1; // 当前页码
        int _currentAngle = 0; // 当前图片旋转角度
        Bitmap _originalImage; // 原始高清图
        int _ocrImgWidth; // OCR 图片宽
        int _ocrImgHeight; // OCR 图片高

        public frmExpressAudit( )
        {
            InitializeComponent();
            webBrowser1.ScriptErrorsSuppressed = true;
            webBrowser1.IsWebBrowserContextMenuEnabled = false;

            // Reopens an entry from the history panel. ReAudit fetches that record again for the
            // current user, and SetData replaces whatever is on screen.
            ucHistoryList1.RefreshParent += ( arg ) =>
            {
                AuditHistory history = arg as AuditHistory;
                if ( history == null )
                {
                    return;
                }
                express_audit model = _ffa_express_auditBLL.ReAudit( CurrentSession.uid, history.id );
                SetData( model );
            };

            // 服务商
            List<op_sell_className> classNameModelList = _ffa_expressBLL.GetAllSpClass();
            this.cbckey.Properties.DisplayMember = "className";
            this.cbckey.Properties.ValueMember = "className";
            this.cbckey.Properties.DataSource = classNameModelList;

            // 打单人
            List<tb_users_dto> usersList = _tb_usersBLL.GetAllUsersByCompanyId( CurrentSession.company_id );
            this.txtcreate_user_id.Properties.DisplayMember = "RealName";
            // The display shows RealName while EditValue carries id, which GetCondiction turns
            // into create_user_id.
            this.txtcreate_user_id.Properties.ValueMember = "id";
            this.txtcreate_user_id.Properties.DataSource = usersList;
            // 站点列表
            List<check_point> checkPointList = _check_pointBLL.GetList();
            this.txtcaddrfrom.Properties.DisplayMember = "cname";
            this.txtcaddrfrom.Properties.ValueMember = "cname";
            this.txtcaddrfrom.Properties.DataSource = checkPointList;

            // 服务类型
            List<ems_kind> emsKindList = _ems_kindBLL.GetAvailableList() ;
            this.txtproduct_code.Properties.DisplayMember = "cemskind";
            this.txtproduct_code.Properties.ValueMember = "cemskind";
            this.txtproduct_code.Properties.DataSource = emsKindList;

            // 目的地国家
            IEnumerable<sys_place> placeModelList = _sys_placeBLL.GetList();
            this.txtreciver_countrycode.Properties.DisplayMember = "carea";
            // Display and value are both carea, so reciver_country_code in the condition receives
            // the carea text.
            this.txtreciver_countrycode.Properties.ValueMember = "carea";
            this.txtreciver_countrycode.Properties.DataSource = placeModelList;

            // 客户
            List<client_arc> client_ArcList = _client_arcBLL.GetALLCustomer();
            this.txticid.Properties.DisplayMember = "cunitname";
            this.txticid.Properties.ValueMember = "icid";
            this.txticid.Properties.DataSource = client_ArcList;
        }

        private void webBrowser1_PreviewKeyDown( object sender, PreviewKeyDownEventArgs e )
        {
            // Browser shortcuts are switched off while F5 is pressed, so the browser does not act
            // on that key. Any other key switches them back on, so the rest of the browser
            // shortcuts keep working.
            if ( e.KeyCode == Keys.F5 )
            {
                webBrowser1.WebBrowserShortcutsEnabled = false;
            }
            else
            {
                webBrowser1.WebBrowserShortcutsEnabled = true;
            }
        }

        private void tmKeepOnLine_Tick( object sender, EventArgs e )
        {
            // The timer fires every 60 seconds. A record fetched at 10:00:00 is dropped on the
            // first tick at or after 10:03:00, so it can be held for up to about four minutes.
            // Clear nulls _model, so later ticks find no cnum and stay quiet until another record
            // is fetched.
            int timeOutMinutes = 3;
            string cnum = _model?.client_rec?.cnum;
            TimeSpan sinceLastGetAuditTime = DateTime.Now - _lastGetAuditTime;
            if ( !string.IsNullOrWhiteSpace( cnum ) && sinceLastGetAuditTime.TotalMinutes >= timeOutMinutes )
            {
                Clear();
                webBrowser1.DocumentText = string.Format( "<html><body>单号：{0} 因停留超过 {1} 分钟已放回队列,请重新取其他单号。 {2}</html></body>", cnum, timeOutMinutes, DateTime.Now.ToString( "yyy-MM-dd HH:mm:ss" ) );
            }
        }

        private void frmExpressAudit_KeyDown( object sender, KeyEventArgs e )
        {
            // KeyPreview is on, so these run before the focused control handles the key. Each
            // check is independent and goes through PerformClick, so the buttons' own handlers,
            // including their disable logic, do the work.
            if ( e.KeyCode == Keys.F4 ) this.btnAutoAuditOrder.PerformClick();
            if ( e.Control && e.KeyCode == Keys.N ) this.btnNext.PerformClick();
            if ( e.Control && e.KeyCode == Keys.F8 ) this.btnOk.PerformClick();
            if ( e.Control && e.KeyCode == Keys.F9 ) this.btnNo.PerformClick();
        }

        private audit_conditon GetCondiction()
        {
            // Empty or non-numeric editor values become 0 through ObjToInt. If GetCheckedValues
            // returns null, the null-conditional chain stops and caddrfroms is null instead of an
            // empty list.
            audit_conditon condiction = new audit_conditon()
            {
                audit_user_id = CurrentSession.uid,
                cnum = this.txtcnum.Text.Trim(),
                ckey = this.cbckey.Text.Trim(),
                create_user_id = Utils.ObjToInt( this.txtcreate_user_id.EditValue , 0 ),
                reciver_country_code = ( string ) this.txtreciver_countrycode.EditValue,
                declared_value_min = Utils.ObjToInt( this.txtdeclared_value_min.EditValue , 0 ),
                declared_value_max = Utils.ObjToInt( this.txtdeclared_value_max.EditValue , 0 ),
                product_code = this.txtproduct_code.Text.Trim(),
                create_time_min = this.dtcreate_time_min.DateTime,
                create_time_max = this.dtcreate_time_max.DateTime,
                caddrfroms = txtcaddrfrom.Properties.Items?.GetCheckedValues()?.Select(x=> x?.ToString()).ToList(),
                icid = Utils.ObjToInt(this.txticid.EditValue , 0),
                acquire_type=Utils.ObjToInt(this.txtacquire_type.EditValue , 0)
            };
            return condiction;
        }

        private async void btnAutoAuditOrder_Click( object sender, EventArgs e )
        {
            try
            {
                audit_conditon condicton = GetCondiction();
                // The button is disabled only while the request is in flight. The finally block
                // turns it back on after success or failure, and errors are shown rather than
                // escaping the async void handler.
                btnAutoAuditOrder.Enabled = false;
                await this.GetAuditOrder( condicton );
            }
            catch ( Exception ex )
            {
                XtraMessageBox.Show( ex.Message , "提示" );
            }
            finally
            {
                btnAutoAuditOrder.Enabled = true;
            }
        }

        private async void btnNext_Click( object sender, EventArgs e )
        {
            try
            {
                audit_conditon condicton = GetCondiction();
                // Passes the audit id of the record on screen, or 0 when none is loaded. This is
                // the only difference from a plain fetch.
                condicton.last_audit_id = _model?.client_rec?.audit_id ?? 0;
                btnNext.Enabled = false;
                await this.GetAuditOrder( condicton );
            }
            catch ( Exception ex )
            {
                XtraMessageBox.Show( ex.Message , "提示" );
            }
            finally
            {
                btnNext.Enabled = true;
            }
        }

        public async Task GetAuditOrder( audit_conditon condiction )
        {
            // The remote call runs on a pool thread. The await resumes on the UI thread, which
            // SetData needs because it updates controls.
            express_audit model = await Task.Run( () =>
            {
                return _ffa_express_auditBLL.GetAuditOrder( condiction );
            } );
            this.SetData( model );
        }

        private void btnQueryAnyNo_Click( object sender, EventArgs e )
        {
        }

        public void SetData( express_audit model )
        {
            // Clearing first means a failed or empty fetch also drops the previously held record.
            this.Clear();
            // The service's error_message wins over any record data. A null model falls through to
            // the not-found page.
            if ( !string.IsNullOrWhiteSpace( model?.error_message ) )
            {
                webBrowser1.DocumentText = "<html><body>" + model.error_message + " " + DateTime.Now.ToString( "yyy-MM-dd HH:mm:ss" ) + "</html></body>";
                return;
            }
            if ( model?.client_rec == null )
            {
                webBrowser1.DocumentText = "<html><body>查询不到任何单号！" + DateTime.Now.ToString( "yyy-MM-dd HH:mm:ss" ) + "</html></body>";
                return;
            }
          
            // .Result waits for the template to render before the browser content is set.
            webBrowser1.DocumentText = RazorHelper.Razor.ExecuteUrl( "~/Resources/Razor/Audit/Content.cshtml" , model ).Result;
            Common.Sync.SyncBridge.Run( () => ucPictureViewer1.LoadImageByBarcode( model?.client_rec?.cnum ) );
            // Stored only after rendering, so error and not-found results leave _model null from
            // Clear.
            _model = model;
            _lastGetAuditTime = DateTime.Now;
        }

        private void Clear()
        {
            _model = null;
            webBrowser1.DocumentText = "<html></html>";
            // Pumps pending messages so the blank page is processed before the viewer is cleared.
            Application.DoEvents( );
            ucPictureViewer1.Clear();
        }

        private void btnOk_Click( object sender, EventArgs e )
        {
            // The null-conditional chain covers a missing model, a missing client_rec and a null
            // audit id.
            if ( _model?.client_rec?.audit_id == null )
            {
                XtraMessageBox.Show( "请先取单！" , "提示" );
                return;
            }
            // An empty or blank result means success. Any text is an error shown to the user, and
            // the record stays on screen for a retry.
            string result = _ffa_express_auditBLL.Ok( _model.client_rec.audit_id , _model.client_rec.irid , CurrentSession.uid, CurrentSession.FullName );
            if (string.IsNullOrWhiteSpace( result ) )
            {
                ucHistoryList1.Add( new AuditHistory() { id = _model.client_rec.audit_id , cnum = _model.client_rec.cnum , cserviceno = _model.client_rec.cserviceno , cunitname = _model.client_rec.cunitname, status = 2 } );
            }

            if ( !string.IsNullOrWhiteSpace( result ) )
            {
                XtraMessageBox.Show( result , "提示" );
                return;
            }
            // After a successful pass, the next record is fetched with the current filters.
            Clear();
            this.btnAutoAuditOrder.PerformClick();
        }

        private void btnNo_Click( object sender, EventArgs e )
        {
            if ( _model?.client_rec?.audit_id == null )
            {
                XtraMessageBox.Show( "请先取单！" , "提示" );
                return;
            }

            // Cancelling the dialog leaves the record loaded and sends nothing. On OK, the text in
            // dialog.Result is sent as the reason and also stored in the history entry.
            frmExpressAuditDialog dialog = new frmExpressAuditDialog();

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string result = _ffa_express_auditBLL.No(_model.client_rec.audit_id, _model.client_rec.cnum, _model.client_rec.irid, CurrentSession.uid, CurrentSession.FullName, dialog.Result);
                if (string.IsNullOrWhiteSpace(result))
                {
                    ucHistoryList1.Add(new AuditHistory() { id = _model.client_rec.audit_id, cnum = _model.client_rec.cnum, cserviceno = _model.client_rec.cserviceno, cunitname = _model.client_rec.cunitname, status = -1, message = dialog.Result });
                }

                if (!string.IsNullOrWhiteSpace(result))
                {
                    XtraMessageBox.Show(result, "提示");
                    return;
                }
                Clear();
                this.btnAutoAuditOrder.PerformClick();
            }
        }



        private void WebBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Completion also fires for sub-documents. Only the event for the top-level page, once
            // fully loaded, goes on to attach handlers.
            if (webBrowser1.ReadyState != WebBrowserReadyState.Complete)
            {
                return;
            }
            if (e.Url.ToString() != webBrowser1.Url.ToString() )
            {
                return;
            }
            HtmlDocument document = webBrowser1.Document;
            if ( document == null)
            {
                return;
            }
            HtmlElementCollection tds = document.GetElementsByTagName( "td" );
            foreach (HtmlElement td in tds)
            {
                // Through the browser's DOM, the class attribute is read under the name className.
                // Cells with class receiverInfo become clickable highlight sources.
                if (td.GetAttribute("className") == "receiverInfo" )
                {
                    td.Click += Td_Click;
                }
            }
        }

        private void Td_Click( object sender, HtmlElementEventArgs e )
        {
            // Highlighting applies only to page 1, the page the OCR state describes.
            if (_pageIndex != 1 )
            {
                return;
            }
            HtmlElement element = sender as HtmlElement;
            if (element != null)
            {
                _currentText = element.InnerText;
                if (string.IsNullOrWhiteSpace(_currentText) )
                {
                    return;
                }
                // Invalidate triggers UcPictureViewer1_Paint, which draws boxes around OCR words
                // that fuzzily match this text.
                ucPictureViewer1.PictureBox.Invalidate();
            }
        }

        private void UcPictureViewer1_PrevPageChanged( object sender, EventArgs e )
        {
            // A newly shown page starts unrotated, so the stored angle goes back to 0 for the
            // rectangle mapping.
            _currentAngle = 0;
        }

        private void UcPictureViewer1_NextPageChanged( object sender, EventArgs e )
        {
            _currentAngle = 0;
        }

        private void UcPictureViewer1_ImageDownloadCompleted( object sender, ImageDownloadCompletedEventArgs e )
        {
            if ( e.Image != null )
            {
                // Keeps the downloaded page's unrotated size for the OCR coordinate mapping. It
                // also keeps an independent copy of the bitmap, so later rotations of the
                // displayed image do not change it.
                _pageIndex = e.PageIndex;
                _ocrImgWidth = e.Image.Width;
                _ocrImgHeight = e.Image.Height;
                _originalImage = new Bitmap( e.Image );
            }
        }

        private void UcPictureViewer1_ImageRotated( object sender, ImageRotatedEventArgs e )
        {
            // The angle is recorded for every page, but the image is only replaced on page 1 once
            // an original exists.
            _currentAngle = e.RotateAngle;
            if ( _pageIndex != 1 )
            {
                return;
            }
            if ( _originalImage == null )
            {
                return;
            }

            ucPictureBox pic = ucPictureViewer1.PictureBox;
            // Rotating a fresh clone by the absolute angle keeps rotations from stacking. For
            // example, two turns to 180 give 180, not 360.
            pic.Image = ( Image ) _originalImage.Clone();
            RotateImage( pic.Image , _currentAngle );
            // Swaps width and height around the same centre. A box at (100,50) sized 400x300
            // becomes (150,0) sized 300x400, and both have their centre at (300,200).
            pic.Location = new Point( pic.Location.X + pic.Width / 2 - pic.Height / 2, pic.Location.Y + pic.Height / 2 - pic.Width / 2 );
            pic.Size = new Size( pic.Height , pic.Width  );
            pic.Invalidate( );
        }

        private void UcPictureViewer1_Paint( object sender, PaintEventArgs e )
        {
            // Nothing is drawn until there is an original image, an OCR result, page 1 on screen
            // and non-blank selected text.
            if ( _originalImage == null || _ocrResult?.words_result == null )
            {
                return;
            }
            if (_pageIndex != 1 )
            {
                return;
            }
            if ( string.IsNullOrWhiteSpace( _currentText ) )
            {
                return;
            }

            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.HighQuality;

            GetZoomTransform( out float scaleX , out float scaleY , out float offsetX , out float offsetY );

            Pen pen = new Pen( Color.Red , 2 );
            Font font = new Font( "Microsoft YaHei" , 10 , FontStyle.Bold );

            var matchedWords = _ocrResult.words_result
                .Where(x => FuzzyMatcher.IsFuzzyMatch(_currentText, x.words, 0.8, 0.75, 10, 6))
                .ToList();

            for ( int i = 0; i < matchedWords.Count; i++ )
            {
                var wr = matchedWords[i];
                // OCR boxes are in unrotated image pixels. They are first mapped into the rotated
                // image, then scaled and offset into control coordinates.
                RectangleF rect = GetRotatedRectangle( wr.location , _ocrImgWidth , _ocrImgHeight , _currentAngle );
                RectangleF scaledRect = new RectangleF( offsetX + rect.Left * scaleX , offsetY + rect.Top * scaleY , rect.Width * scaleX , rect.Height * scaleY );
                g.DrawRectangle( pen , Rectangle.Round( scaledRect ) );
                string number = string.Format( "#{0}" , i + 1 );
                SizeF textSize = g.MeasureString( number , font );
                // Each label sits just above its box and is numbered in match order, starting at
                // #1.
                RectangleF labelRect = new RectangleF( scaledRect.X , scaledRect.Y - textSize.Height - 2 , textSize.Width , textSize.Height );
                g.FillRectangle( Brushes.Red , labelRect );
                g.DrawString( number , font , Brushes.White , labelRect.Location );
            }
        }

        private void GetZoomTransform( out float scaleX , out float scaleY , out float offsetX , out float offsetY )
        {
            ucPictureBox pb = ucPictureViewer1.PictureBox;
            // With no image, every factor is 0, so any drawn rectangle collapses to the offset
            // origin.
            if ( pb?.Image == null )
            {
                scaleX = scaleY = 0;
                offsetX = offsetY = 0;
                return;
            }
            int imageW = pb.Image.Width;
            int imageH = pb.Image.Height;
            int clientW = pb.ClientSize.Width;
            int clientH = pb.ClientSize.Height;

            // SizeMode 为 Zoom 时 缩放比例应该相同
            float ratioX = ( float ) clientW / imageW;
            float ratioY = ( float ) clientH / imageH;
            // The smaller ratio fits the whole image, and the spare space is split evenly. An
            // image of 1000x800 in a 500x500 client gives ratio 0.5, offsetX 0 and offsetY 50.
            float ratio = Math.Min( ratioX, ratioY );
            scaleX = scaleY = ratio;
            offsetX = ( clientW - imageW * ratio ) / 2f;
            offsetY = ( clientH - imageH * ratio ) / 2f;
        }

        private static void RotateImage( Image img , int angle )
        {
            // Rotates in place. Angles other than 90, 180 or 270 leave the image unchanged.
            switch ( angle )
            {
                case 90:
                    img.RotateFlip( RotateFlipType.Rotate90FlipNone );
                    break;
                case 180:
                    img.RotateFlip( RotateFlipType.Rotate180FlipNone );
                    break;
                case 270:
                    img.RotateFlip( RotateFlipType.Rotate270FlipNone );
                    break;
            }
        }

        private static RectangleF GetRotatedRectangle( Location loc  , int origW , int origH , int angle)
        {
            float left = loc.left;
            float top = loc.top;
            float width = loc.width;
            float height = loc.height;

            // Maps a box into the image turned clockwise by angle, with origW and origH as the
            // unrotated size. For 1000x800 and a box at (100,50) sized 200x40, 90 gives (710,100)
            // sized 40x200. Angles that are not listed fall back to the unrotated box.
            switch (angle)
            {
                case 90:
                    return new RectangleF( origH - top - height , left , height , width  );
                case 180:
                    return new RectangleF( origW - left - width , origH - top - height , width , height  );
                case 270:
                    return new RectangleF( top , origW - left - width , height , width );
                default: //  0
                    return new RectangleF( left , top , width , height );
            }
        }

        private void ExtractTextAndLocation()
        {
            // Does nothing without a downloaded original image. Otherwise the image is
            // JPEG-encoded in memory, and the service result replaces any earlier OCR result.
            Bitmap image = _originalImage;
            if (image == null )
            {
                return;
            }

            using ( MemoryStream ms = new MemoryStream() )
            {
                // 将原始 Bitmap 保存到内存流中，使用 Jpeg 格式
                image.Save( ms ,  ImageFormat.Jpeg );
                // 获取保存后的字节数组
                byte[] bitmapBytes = ms.ToArray();
                _ocrResult = _baiduOcrService.Accurate( bitmapBytes );
            }
        }

        private void Reset( )
        {
            // Dropping the OCR result and original makes UcPictureViewer1_Paint return early until
            // new data arrives.
            ucPictureViewer1.PictureBox.Image = null;
            _ocrResult = null;
            _currentText = "";
            _originalImage  = null;
            _ocrImgWidth = 0;
            _ocrImgHeight = 0;
        }
    }
}

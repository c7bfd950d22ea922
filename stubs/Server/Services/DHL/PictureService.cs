// Stand-in for the company's picture service (WxPictrueBLL's HTTP host, not in the tree) and its OCR service (IOcrBLL).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Dapper;
using GalvaDex.Model.Baidu.Aip;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;

namespace Server.Services.DHL
{
    /// <summary>
    /// The picture service's endpoints (api/Xml/…, api/XmlSearchPerReport/…, api/TroublePerReport/…,
    /// api/ScanFileUpload/RotateImage) and the pictures themselves (pictures/&lt;id&gt;.png), answered from
    /// the WxPicturePreReport / WxPicturePerReportImage tables. A picture never stored yet is drawn
    /// from its pre-report (each field as a text line with a QR code of its text) and stored.
    /// </summary>
    public sealed class PictureService : IPathHandler
    {
        public void Started(ServerHost host)
        {
        }

        public bool Handle(HttpListenerContext context)
        {
            SetBase(context);
            string path = context.Request.Url.AbsolutePath.ToLowerInvariant();
            var q = context.Request.QueryString;
            switch (path)
            {
                case "/api/xml/getimagelistbychanneltype":
                    Json(context, NextReport(q["channelType"], q["userName"], int.TryParse(q["id"], out int after) ? after : 0));
                    return true;
                case "/api/xmlsearchperreport/getpictrueprereportbybarcode":
                case "/api/xmlsearchperreport/getpictruepreportbybarcode":
                    Json(context, ReportByBarCode(q["code"]));
                    return true;
                case "/api/xml/updateperreportmakebillstatus":
                    {
                        var body = Body(context);
                        int id = (int?)body["id"] ?? 0;
                        int n = Execute("UPDATE WxPicturePreReport SET MakeBillStatus = 1, MakeBilling = 1, MakeBillingTime = @now WHERE Id = @id", new { id, now = Now() });
                        Json(context, new { Id = id, Error = n == 0 ? "预报不存在：" + id : null });
                        return true;
                    }
                case "/api/troubleperreport/updatetroubleperreport":
                    {
                        var body = Body(context);
                        int id = (int?)body["troubleID"] ?? 0;
                        int n = Execute("UPDATE WxPicturePreReport SET TroublePerReport = 1, NoDaDan = 1, OperationName = @user, OperationTime = @now WHERE Id = @id",
                            new { id, user = Convert.ToString((int?)body["userId"] ?? 0), now = Now() });
                        Json(context, new { Id = id, Error = n == 0 ? "预报不存在：" + id : null });
                        return true;
                    }
                case "/api/scanfileupload/rotateimage":
                    {
                        var body = Body(context);
                        Rotate((string)body["FileUrl"], (int?)body["Angle"] ?? 0);
                        Json(context, new { Error = (string)null });
                        return true;
                    }
            }
            if (path.StartsWith("/pictures/", StringComparison.Ordinal) && path.EndsWith(".png", StringComparison.Ordinal)
                && int.TryParse(path.Substring(10, path.Length - 14), out int imageId))
            {
                byte[] data = Picture(imageId);
                Write(context, data == null ? 404 : 200, "image/png", data ?? Encoding.UTF8.GetBytes("no picture " + imageId));
                return true;
            }
            return false;
        }

        /// <summary>The next pre-report of the channel still to be shipped (after the one shown), queued for the user.</summary>
        private object NextReport(string channelType, string userName, int after)
        {
            using (var db = Db.Open())
            {
                const string open = "ChannelType = @channelType AND IFNULL(MakeBillStatus, 0) = 0 AND IFNULL(TroublePerReport, 0) = 0 AND IFNULL(VoidFlag, 0) = 0";
                // Id 0 comes when the client shows no picture: it then goes on after the one last queued for the user.
                if (after == 0)
                    after = db.ExecuteScalar<int?>("SELECT Id FROM WxPicturePreReport WHERE ChannelType = @channelType AND QueueUser = @userName ORDER BY QueueTime DESC LIMIT 1", new { channelType, userName }) ?? 0;
                int? id = db.ExecuteScalar<int?>("SELECT Id FROM WxPicturePreReport WHERE " + open + " AND Id > @after ORDER BY Id LIMIT 1", new { channelType, after })
                          ?? db.ExecuteScalar<int?>("SELECT Id FROM WxPicturePreReport WHERE " + open + " ORDER BY Id LIMIT 1", new { channelType });
                if (id == null) return new { Error = "没有待打单的图片" };
                db.Execute("UPDATE WxPicturePreReport SET QueueUser = @userName, QueueTime = @now WHERE Id = @id", new { userName, now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"), id });
                return Report(db, id.Value);
            }
        }

        private object ReportByBarCode(string code)
        {
            using (var db = Db.Open())
            {
                int? id = db.ExecuteScalar<int?>("SELECT Id FROM WxPicturePreReport WHERE BarCode = @code", new { code = (code ?? "").Trim() });
                return id == null ? (object)new { Error = "条码不存在：" + code } : Report(db, id.Value);
            }
        }

        private static Dictionary<string, object> Report(System.Data.IDbConnection db, int id)
        {
            var report = ((IDictionary<string, object>)db.Query("SELECT * FROM WxPicturePreReport WHERE Id = @id", new { id }).First())
                .ToDictionary(kv => kv.Key, kv => kv.Value);
            foreach (var flag in new[] { "VoidFlag", "MakeBillStatus", "TroublePerReport", "MakeBilling", "ReceivedGoods", "IsDaMa", "NoDaMa", "NoDaDan", "FromMaking", "FromStatus", "NoFromMake" })
            {
                if (report.TryGetValue(flag, out object v) && v != null) report[flag] = Convert.ToInt64(v) != 0;
            }
            report["imageFiles"] = db.Query("SELECT Id, BarCode, FilePath, FileName, ThumbFilePathName, VoidFlag FROM WxPicturePerReportImage WHERE ReportId = @id AND IFNULL(VoidFlag, 0) = 0 ORDER BY Id", new { id })
                .Select(r => new
                {
                    Id = (int)(long)r.Id,
                    BarCode = (string)r.BarCode,
                    FilePath = (string)r.FilePath,
                    FileName = (string)r.FileName,
                    FilePathName = BaseAddress + "pictures/" + r.Id + ".png",
                    ThumbFilePathName = BaseAddress + "pictures/" + r.Id + ".png",
                    VoidFlag = false,
                }).ToList();
            return report;
        }

        [ThreadStatic] private static string BaseAddress;

        /// <summary>The stored picture; one not drawn yet is drawn from its pre-report and stored.</summary>
        private static byte[] Picture(int imageId)
        {
            using (var db = Db.Open())
            {
                var row = db.Query("SELECT i.Data, i.FileName, r.BarCode, r.Remark, r.cmark, r.caddrfrom FROM WxPicturePerReportImage i JOIN WxPicturePreReport r ON r.Id = i.ReportId WHERE i.Id = @imageId", new { imageId }).FirstOrDefault();
                if (row == null) return null;
                if (row.Data != null) return (byte[])row.Data;
                byte[] data = Draw((string)row.BarCode, (string)row.FileName, (string)row.Remark, (string)row.cmark, (string)row.caddrfrom);
                db.Execute("UPDATE WxPicturePerReportImage SET Data = @data WHERE Id = @imageId", new { data, imageId });
                return data;
            }
        }

        private static byte[] Draw(string barCode, string fileName, string remark, string goods, string from)
        {
            string[] fields = (remark ?? "").Split('|');
            bool invoice = (fileName ?? "").Contains("-");
            string[] lines = invoice
                ? new[] { "INVOICE " + barCode, goods, "QTY 10", "USD 125.00" }
                : new[] { barCode }.Concat(fields).ToArray();
            using (var bitmap = new Bitmap(800, 1000))
            using (var g = Graphics.FromImage(bitmap))
            using (var title = new Font(FontFamily.GenericSansSerif, 20f, FontStyle.Bold))
            using (var font = new Font(FontFamily.GenericSansSerif, 16f))
            {
                g.Clear(Color.White);
                g.DrawString((invoice ? "COMMERCIAL INVOICE" : "DHL 预报单") + "  FROM " + from, title, Brushes.Black, 20, 20);
                var writer = new BarcodeWriter { Format = BarcodeFormat.QR_CODE, Options = new QrCodeEncodingOptions { Width = 170, Height = 170, Margin = 1, CharacterSet = "UTF-8" } };
                for (int i = 0; i < lines.Length; i++)
                {
                    int y = 80 + i * 180;
                    if (y + 170 > bitmap.Height) break;
                    g.DrawString(lines[i], font, Brushes.Black, 20, y + 70);
                    using (Bitmap qr = writer.Write(lines[i] ?? ""))
                    {
                        g.DrawImage(qr, 600, y);
                    }
                }
                using (var ms = new MemoryStream())
                {
                    bitmap.Save(ms, ImageFormat.Png);
                    return ms.ToArray();
                }
            }
        }

        /// <summary>Turns a stored picture (FileUrl: pictures/&lt;id&gt;.png) by the angle, clockwise.</summary>
        private static void Rotate(string fileUrl, int angle)
        {
            string name = Path.GetFileNameWithoutExtension(fileUrl ?? "");
            if (!int.TryParse(name, out int imageId)) return;
            byte[] data = Picture(imageId);
            if (data == null) return;
            int turns = ((angle % 360) + 360) % 360 / 90;
            if (turns == 0) return;
            using (var image = new Bitmap(new MemoryStream(data)))
            using (var ms = new MemoryStream())
            {
                image.RotateFlip(turns == 1 ? RotateFlipType.Rotate90FlipNone : turns == 2 ? RotateFlipType.Rotate180FlipNone : RotateFlipType.Rotate270FlipNone);
                image.Save(ms, ImageFormat.Png);
                Execute("UPDATE WxPicturePerReportImage SET Data = @data WHERE Id = @imageId", new { data = ms.ToArray(), imageId });
            }
        }

        private static int Execute(string sql, object param)
        {
            using (var db = Db.Open()) return db.Execute(sql, param);
        }

        private static string Now() => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

        private static JObject Body(HttpListenerContext context)
        {
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
            {
                string text = reader.ReadToEnd();
                return string.IsNullOrWhiteSpace(text) ? new JObject() : JObject.Parse(text);
            }
        }

        private void Json(HttpListenerContext context, object value)
        {
            Write(context, 200, "application/json", Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(value)));
        }

        private static void Write(HttpListenerContext context, int status, string contentType, byte[] body)
        {
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + context.Request.HttpMethod + " " + context.Request.Url.PathAndQuery + " " + status);
            var response = context.Response;
            response.StatusCode = status;
            response.ContentType = contentType;
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
            response.OutputStream.Close();
        }

        /// <summary>Pictures are addressed on the host the client asked (http://host:port/).</summary>
        internal static void SetBase(HttpListenerContext context)
        {
            BaseAddress = context.Request.Url.GetLeftPart(UriPartial.Authority) + "/";
        }
    }

    /// <summary>
    /// The OCR service (IOcrBLL, on its own port 8098): the text of the QR codes in the image, one
    /// line each, top to bottom. (The real service reads printed text; here the pictures carry each
    /// text line as a QR code beside it.)
    /// </summary>
    [Serves(typeof(IOcrBLL))]
    public class OcrBLL
    {
        public string GeneralBasic(byte[] image)
        {
            using (var bitmap = new Bitmap(new MemoryStream(image)))
            {
                var reader = new BarcodeReader { AutoRotate = true, Options = new DecodingOptions { TryHarder = true, PossibleFormats = new List<BarcodeFormat> { BarcodeFormat.QR_CODE } } };
                Result[] results = reader.DecodeMultiple(bitmap) ?? new Result[0];
                if (results.Length == 0) throw new InvalidOperationException("未识别到文字");
                return string.Join(Environment.NewLine, results
                    .OrderBy(r => r.ResultPoints.Length > 0 ? r.ResultPoints.Min(p => p.Y) : 0)
                    .Select(r => r.Text));
            }
        }
    }

    /// <summary>The OCR service's own port: a second listener on 8098 that the same host answers (skipped when the port is taken).</summary>
    public sealed class OcrPort : IPathHandler
    {
        public const int Port = 8098;
        private static HttpListener s_listener;

        public void Started(ServerHost host)
        {
            if (host.BaseAddress.Port == Port || s_listener != null) return;
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            try { listener.Start(); }
            catch (Exception ex)
            {
                Console.WriteLine("OCR port " + Port + " not opened: " + ex.Message);
                return;
            }
            s_listener = listener;
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (Exception) { break; }
                    ThreadPool.QueueUserWorkItem(_ => host.Handle(context));
                }
            }) { IsBackground = true, Name = "OcrPort" }.Start();
        }

        public bool Handle(HttpListenerContext context) => false;
    }
}

// Stand-in for the company server (not in the tree): the carrier documents of an express shipment, made from its input
// (label, archive copy, report, commercial invoice) as PDF, PNG or EPL2, and served as files over HTTP.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using GalvaDex.Model.Express;

namespace Server.Services.Express
{
    internal static class ExpressDocuments
    {
        public static string Folder => Path.Combine(Path.GetDirectoryName(Db.File), "express_files");

        public static string Extension(string fileType)
        {
            switch (fileType)
            {
                case "PNG": return "png";
                case "JPG": return "jpg";
                case "EPL": case "EPL2": return "epl";
                case "ZPL2": return "zpl";
                default: return "pdf";
            }
        }

        public static void Write(string name, byte[] content)
        {
            Directory.CreateDirectory(Folder);
            File.WriteAllBytes(Path.Combine(Folder, name), content);
        }

        /// <summary>The text lines of a document of this type.</summary>
        public static List<string> Lines(ffa_express_dto e, string type)
        {
            var lines = new List<string>();
            if (type == enum_document_type.INVOICE.Key)
            {
                lines.Add("COMMERCIAL INVOICE  " + (e.customsInfo?.invoice_number ?? ""));
                lines.Add("WAYBILL " + e.trackingno + "   ORDER " + e.orderno);
                lines.Add("SHIPPER: " + e.sender_company + ", " + e.sender_address + ", " + e.sender_city + " " + e.sender_countrycode);
                lines.Add("CONSIGNEE: " + e.receiver_company + ", " + e.receiver + ", " + e.receiver_address + ", " + e.receiver_city + " " + e.receiver_zipcode + " " + e.receiver_countrycode);
                lines.Add("TERMS: " + e.customsInfo?.terms_of_shipment + "   REASON: " + e.customsInfo?.reason_for_export);
                lines.Add("DESCRIPTION / HS CODE / QTY / UNIT VALUE / TOTAL");
                decimal total = 0;
                foreach (var i in e.customsInfo?.items ?? new List<ffa_express_customsitem_dto>())
                {
                    total += i.value * i.quantity;
                    lines.Add(string.Format(CultureInfo.InvariantCulture, "{0} / {1} / {2} {3} / {4:0.00} {5} / {6:0.00}", i.description, i.hscode, i.quantity, i.quantity_unit, i.value, i.currency, i.value * i.quantity));
                }
                lines.Add(string.Format(CultureInfo.InvariantCulture, "TOTAL VALUE {0:0.00} {1}", total, e.declared_currency));
                return lines;
            }
            if (type == enum_document_type.REPORT.Key)
            {
                lines.Add("SHIPMENT REPORT");
                lines.Add("ORDER " + e.orderno + "   WAYBILL " + e.trackingno);
                lines.Add("PRODUCT " + e.product_code + "   CHANNEL " + e.channel_code);
                lines.Add("REF " + e.refno + "   CREATED " + e.create_time.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture) + " BY " + e.create_user);
                lines.Add(string.Format(CultureInfo.InvariantCulture, "PCS {0}  WEIGHT {1} {2}  VALUE {3} {4}", e.quantity, e.weight, e.weight_unit, e.declared_value, e.declared_currency));
                lines.Add(string.Format(CultureInfo.InvariantCulture, "CHARGE {0:0.00} {1}", e.amount, e.sp_amount_currency));
                return lines;
            }
            lines.Add((type == enum_document_type.ARCHIVE.Key ? "ARCHIVE COPY  " : "") + e.channel_code + "  " + e.api_service_name);
            lines.Add("FROM: " + e.sender_company);
            lines.Add("      " + e.sender + " " + e.sender_phone);
            lines.Add("      " + e.sender_address + " " + e.sender_city + " " + e.sender_countrycode);
            lines.Add("TO:   " + e.receiver_company);
            lines.Add("      " + e.receiver + " " + e.receiver_phone);
            lines.Add("      " + e.receiver_address);
            lines.Add("      " + e.receiver_city + " " + e.receiver_provincecode + " " + e.receiver_zipcode + " " + e.receiver_countrycode);
            lines.Add(string.Format(CultureInfo.InvariantCulture, "PCS {0}  WT {1} {2}  REF {3}", e.quantity, e.weight, e.weight_unit, e.refno));
            lines.Add("CONTENTS: " + e.contents);
            lines.Add("TRACKING " + e.trackingno);
            return lines;
        }

        public static byte[] Make(ffa_express_dto e, string type, string fileType, page_zise size)
        {
            var lines = Lines(e, type);
            switch (fileType)
            {
                case "PNG":
                case "JPG":
                    return Picture(lines, size, fileType == "JPG" ? ImageFormat.Jpeg : ImageFormat.Png);
                case "EPL":
                case "EPL2":
                    var epl = new StringBuilder("\nN\nq812\nQ1218,24\n");
                    for (int i = 0; i < lines.Count; i++) epl.AppendFormat(CultureInfo.InvariantCulture, "A30,{0},0,3,1,1,N,\"{1}\"\n", 40 + i * 40, Ascii(lines[i]).Replace("\"", "'"));
                    epl.AppendFormat(CultureInfo.InvariantCulture, "B60,{0},0,1,3,7,160,B,\"{1}\"\nP1\n", 80 + lines.Count * 40, e.trackingno);
                    return Encoding.ASCII.GetBytes(epl.ToString());
                case "ZPL2":
                    var zpl = new StringBuilder("^XA\n");
                    for (int i = 0; i < lines.Count; i++) zpl.AppendFormat(CultureInfo.InvariantCulture, "^FO30,{0}^A0N,28,28^FD{1}^FS\n", 40 + i * 40, Ascii(lines[i]));
                    zpl.AppendFormat(CultureInfo.InvariantCulture, "^FO60,{0}^BCN,160,Y,N,N^FD{1}^FS\n^XZ\n", 80 + lines.Count * 40, e.trackingno);
                    return Encoding.ASCII.GetBytes(zpl.ToString());
                default:
                    return Pdf(lines, size);
            }
        }

        private static string Ascii(string s) => new string((s ?? "").Select(c => c < 128 ? c : '?').ToArray());

        private static byte[] Picture(List<string> lines, page_zise size, ImageFormat format)
        {
            // page sizes are in 1/100 inch: drawn at 2 pixels per unit (200 dpi)
            using (var bitmap = new Bitmap(size.Width * 2, size.Height * 2))
            using (var g = Graphics.FromImage(bitmap))
            using (var font = new Font(FontFamily.GenericSansSerif, 22, GraphicsUnit.Pixel))
            {
                g.Clear(Color.White);
                g.DrawRectangle(Pens.Black, 10, 10, bitmap.Width - 20, bitmap.Height - 20);
                for (int i = 0; i < lines.Count; i++) g.DrawString(lines[i], font, Brushes.Black, 30, 30 + i * 34);
                using (var ms = new MemoryStream())
                {
                    bitmap.Save(ms, format);
                    return ms.ToArray();
                }
            }
        }

        /// <summary>A one-page PDF (Helvetica text, a frame), page size from the 1/100 inch size.</summary>
        private static byte[] Pdf(List<string> lines, page_zise size)
        {
            double w = size.Width * 0.72, h = size.Height * 0.72;
            double fontSize = size.Width >= 800 ? 11 : 9;
            var content = new StringBuilder();
            content.AppendFormat(CultureInfo.InvariantCulture, "1 w 8 8 {0:0.##} {1:0.##} re S\nBT /F1 {2:0.#} Tf {3:0.#} TL 16 {4:0.##} Td\n", w - 16, h - 16, fontSize, fontSize * 1.5, h - 24);
            foreach (var line in lines)
            {
                var text = Ascii(line).Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
                content.Append("(" + text + ") Tj T*\n");
            }
            content.Append("ET\n");
            var body = Encoding.ASCII.GetBytes(content.ToString());
            var objects = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                string.Format(CultureInfo.InvariantCulture, "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0:0.##} {1:0.##}] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>", w, h),
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
            };
            using (var ms = new MemoryStream())
            {
                var offsets = new List<long>();
                void Put(string s) { var b = Encoding.ASCII.GetBytes(s); ms.Write(b, 0, b.Length); }
                Put("%PDF-1.4\n");
                for (int i = 0; i < objects.Count; i++)
                {
                    offsets.Add(ms.Position);
                    Put((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
                }
                offsets.Add(ms.Position);
                Put("5 0 obj\n<< /Length " + body.Length + " >>\nstream\n");
                ms.Write(body, 0, body.Length);
                Put("\nendstream\nendobj\n");
                long xref = ms.Position;
                Put("xref\n0 6\n0000000000 65535 f \n");
                foreach (var o in offsets) Put(o.ToString("D10", CultureInfo.InvariantCulture) + " 00000 n \n");
                Put("trailer\n<< /Size 6 /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
                return ms.ToArray();
            }
        }
    }

    /// <summary>GET /files/express/&lt;name&gt;: the document files made by GetDocuments.</summary>
    public sealed class ExpressFiles : IPathHandler
    {
        private static Uri s_base = new Uri("http://127.0.0.1:8099/");

        public static string Url(string name) => new Uri(s_base, "files/express/" + name).ToString();

        public void Started(ServerHost host) { s_base = host.BaseAddress; }

        public bool Handle(HttpListenerContext context)
        {
            const string prefix = "/files/express/";
            var path = context.Request.Url.AbsolutePath;
            if (context.Request.HttpMethod != "GET" || !path.StartsWith(prefix, StringComparison.OrdinalIgnoreCase)) return false;
            var name = Path.GetFileName(Uri.UnescapeDataString(path.Substring(prefix.Length)));
            var file = Path.Combine(ExpressDocuments.Folder, name);
            var response = context.Response;
            var body = File.Exists(file) ? File.ReadAllBytes(file) : Encoding.UTF8.GetBytes("no file " + name);
            response.StatusCode = File.Exists(file) ? 200 : 404;
            response.ContentType = "application/octet-stream";
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
            response.OutputStream.Close();
            return true;
        }
    }
}

// Stand-in for the company server (not in the tree): the label (PNG, 4x6 inch) and the invoice (one-page PDF) the
// stand-in FedEx host makes from a shipment's input.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using GalvaDex.Model.FedEx.API;
using ZXing;
using ZXing.Common;

namespace Server.Services.FedEx
{
    /// <summary>
    /// Draws the shipping label and the commercial invoice locally from the request in this stub,
    /// whereas FedEx returns label and invoice images made by the carrier in its ship reply. The
    /// label is a 400 by 600 pixel PNG with a Code 128 barcode of the tracking number. The invoice
    /// is a one-page PDF assembled by hand.
    /// </summary>
    internal static class FedExDocuments
    {
        /// <summary>Label of package <paramref name="seq"/> of <paramref name="count"/>: sender, recipient, service, weight, tracking barcode.</summary>
        public static byte[] Label(FedExRequestModel r, string track, int seq, int count)
        {
            using (var bmp = new Bitmap(400, 600))
            using (var g = Graphics.FromImage(bmp))
            using (var small = new Font(FontFamily.GenericSansSerif, 9))
            using (var big = new Font(FontFamily.GenericSansSerif, 14, FontStyle.Bold))
            {
                g.Clear(Color.White);
                g.DrawRectangle(Pens.Black, 2, 2, 395, 595);
                g.DrawString("FedEx  " + r.ServiceType, big, Brushes.Black, 10, 8);
                g.DrawString("FROM: " + string.Join("\n", new[] { r.sCompanyName, r.sPersonName, r.sStreetLine1 + " " + r.sStreetLine2,
                    r.sCity + " " + r.sStateOrProvinceCode + " " + r.sPostalCode + " " + r.sCountryCode, r.sPhoneNumber }), small, Brushes.Black, 10, 40);
                g.DrawLine(Pens.Black, 2, 130, 398, 130);
                g.DrawString("TO: " + string.Join("\n", new[] { r.rCompanyName, r.rPersonName, r.rStreetLine1 + " " + r.rStreetLine2,
                    r.rCity + " " + r.rStateOrProvinceCode + " " + r.rPostalCode, r.rCountryCode, r.rPhoneNumber }), big, Brushes.Black, 10, 140);
                g.DrawLine(Pens.Black, 2, 300, 398, 300);
                g.DrawString(string.Format(CultureInfo.InvariantCulture, "ACCT {0}   PKG {1}/{2}   WT {3:0.##} {4}\nREF {5}   {6}",
                    r.AccountNumber, seq, count, r.tWeight, r.tWeightUnits, r.References01, r.PackagingType), small, Brushes.Black, 10, 308);
                g.DrawString("TRK# " + track, big, Brushes.Black, 10, 350);
                var writer = new BarcodeWriter { Format = BarcodeFormat.CODE_128, Options = new EncodingOptions { Width = 370, Height = 150, Margin = 2 } };
                using (Bitmap barcode = writer.Write(track))
                {
                    g.DrawImage(barcode, 15, 390);
                }
                if (r.IsTest) g.DrawString("TEST LABEL - DO NOT SHIP", big, Brushes.Red, 10, 560);
                using (var ms = new MemoryStream())
                {
                    bmp.Save(ms, ImageFormat.Png);
                    return ms.ToArray();
                }
            }
        }

        /// <summary>A one-page PDF (Helvetica text) listing the parties and the goods.</summary>
        public static byte[] Invoice(FedExRequestModel r, string track)
        {
            var lines = new System.Collections.Generic.List<string>
            {
                (r.InvoiceType ?? "PRO_FORMA_INVOICE").Replace('_', ' '),
                "AWB: " + track + "    DATE: " + DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
                "SHIPPER: " + r.sCompanyName + ", " + r.sPersonName + ", " + r.sStreetLine1 + " " + r.sStreetLine2 + ", " + r.sCity + " " + r.sPostalCode + " " + r.sCountryCode,
                "CONSIGNEE: " + r.rCompanyName + ", " + r.rPersonName + ", " + r.rStreetLine1 + " " + r.rStreetLine2 + ", " + r.rCity + " " + r.rPostalCode + " " + r.rCountryCode,
                "TERMS: " + r.TermsSale + "    PURPOSE: " + r.Purpose + "    CURRENCY: " + r.Currency,
                "",
                "DESCRIPTION | HS CODE | ORIGIN | QTY | UNIT PRICE | AMOUNT"
            };
            foreach (var c in r.Commoditys)
            {
                lines.Add(string.Format(CultureInfo.InvariantCulture, "{0} | {1} | {2} | {3} {4} | {5:0.00} | {6:0.00}",
                    c.Description, c.HarmonizedCode, c.CountryOfManufacture, c.Quantity, c.QuantityUnits, c.UnitPrice, c.Amount));
            }
            lines.Add("");
            lines.Add(string.Format(CultureInfo.InvariantCulture, "TOTAL VALUE: {0:0.00} {1}    FREIGHT: {2:0.00}    WEIGHT: {3:0.##} KG",
                r.Commoditys.Sum(c => c.Amount), r.Currency, r.tFreightValue, r.tWeight));
            if (!string.IsNullOrWhiteSpace(r.DeclarationStatement)) lines.Add(r.DeclarationStatement);

            var content = new StringBuilder("BT /F1 10 Tf 40 800 Td 14 TL\n");
            foreach (var line in lines) content.Append('(').Append(PdfText(line)).Append(") Tj T*\n");
            content.Append("ET");
            var objects = new[]
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>",
                "<< /Length " + Encoding.ASCII.GetByteCount(content.ToString()) + " >>\nstream\n" + content + "\nendstream"
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new int[objects.Length];
            for (int i = 0; i < objects.Length; i++)
            {
                offsets[i] = Encoding.ASCII.GetByteCount(pdf.ToString());
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = Encoding.ASCII.GetByteCount(pdf.ToString());
            pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (var o in offsets) pdf.Append(o.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }

        /// <summary>Printable ASCII only (Helvetica has no CJK glyphs), with PDF string escapes.</summary>
        private static string PdfText(string s)
        {
            var sb = new StringBuilder();
            foreach (char ch in s ?? "")
            {
                if (ch == '(' || ch == ')' || ch == '\\') sb.Append('\\').Append(ch);
                else sb.Append(ch >= 32 && ch < 127 ? ch : '?');
            }
            return sb.ToString();
        }
    }
}

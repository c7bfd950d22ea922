/*
 * Asks LabelInterface for one combined label or invoice PDF covering a list of tracking numbers.
 * The JSON reply carries either an error text or the PDF as base64. On success, the PDF is written
 * under a millisecond timestamp name in FedEx\WEB\Label or FedEx\WEB\Invoice. It is then printed
 * Copies times, with the paper format picked from the type name, and the folder is deleted. The
 * methods return the service's error text, or an empty string after printing; GetLabelTypeList
 * returns the available type names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalvaDex.PrintClient.PrintOpration;
using GalvaDex.PrintClient.LabelInterface;
using Common.Serializer;
using System.Drawing.Printing;

namespace GalvaDex.PrintClient.FedEx
{
    public class FedExMakeLabelPrintClient
    {
        public FedExMakeLabelPrintClient() { }

        /// <summary>
        /// Supplies the Print10_10, Print10_15 and PrintA4 routines that the print loops choose
        /// between.
        /// </summary>
        private PDFPrintOpration PDFPrintopration = new PDFPrintOpration();
        private LabelInterface.LabelInterface labelInterface = new LabelInterface.LabelInterface();
        /// <summary>
        /// Both folders exist only during a print call, because each call deletes its folder once
        /// printing is done.
        /// </summary>
        string LabelPath = AppDomain.CurrentDomain.BaseDirectory + "FedEx\\WEB\\Label";
        string InvoiceFilePath = AppDomain.CurrentDomain.BaseDirectory + "FedEx\\WEB\\Invoice";

        /// <summary>
        /// 打印文件
        /// </summary>
        /// <param name="TypeEnName">标签类型</param>
        /// <param name="Printer">打印机名称</param>
        /// <param name="trackingNos">跟踪号</param>
        /// <param name="Copies">打印份数</param>
        /// <returns>错误信息</returns>
        public string PrintLabel(string TypeEnName,string Printer,List<string> trackingNos,int Copies=1)
        {
            
            // Each tracking number becomes an OrderInfo with only TrackingNo set, and the whole
            // list goes out in one GetParcelLabel request.
            List<OrderInfo> orderInfos = new List<OrderInfo>();
            foreach (var item in trackingNos)
            {
                orderInfos.Add(new OrderInfo() { TrackingNo = item });
            }
            FedExLabelInfo info = JsonHelper.DeserializeObject<FedExLabelInfo>(this.labelInterface.GetParcelLabel(TypeEnName, orderInfos.ToArray()));

            // A non-blank ErrorInfo is returned as-is, before anything is decoded, saved or
            // printed.
            if (!string.IsNullOrWhiteSpace(info.ErrorInfo))
            {
                return info.ErrorInfo;
            }

            //base64解码
            byte[] outputb = Convert.FromBase64String(info.PDF);

            if (!System.IO.Directory.Exists(LabelPath))
            {
                System.IO.Directory.CreateDirectory(LabelPath);
            }

            //保存为文件
            string filepath = LabelPath + "\\" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".pdf"; 
            // File.Create makes or overwrites the file whose name was built from
            // "yyyyMMddHHmmssfff", a 17-digit timestamp down to milliseconds.
            System.IO.FileStream fs = System.IO.File.Create(filepath);
            fs.Write(outputb, 0, outputb.Length);
            fs.Close();
            fs.Dispose();

            //打印文档
            PrinterSettings ps = new PrinterSettings();
            ps.PrinterName = Printer;
            // Each pass prints the whole PDF once, so Copies of 0 or less prints nothing. The
            // paper is chosen by the first match among "10_10", "10_15" and "A4"; a type name with
            // none of these prints nothing.
            for (int i = 0; i < Copies; i++)
            {
                if (TypeEnName.Contains("10_10"))
                {
                    PDFPrintopration.Print10_10(ps, filepath);
                }
                else if (TypeEnName.Contains("10_15"))
                {
                    PDFPrintopration.Print10_15(ps, filepath);
                }
                else if (TypeEnName.Contains("A4"))
                {
                    PDFPrintopration.PrintA4(ps, filepath);
                }
            }

            try
            {
                // Cleanup errors only go to the console, so the method still returns an empty
                // string after a successful print.
                System.IO.Directory.Delete(LabelPath, true);
                System.IO.File.Delete(filepath);
            }
            catch (Exception ex)
            {
                Console.Write(ex.Message);
            }
            return string.Empty;
        }

        /// <summary>
        /// 打印发票
        /// </summary>
        /// <param name="TypeEnName">标签类型</param>
        /// <param name="Printer">打印机名称</param>
        /// <param name="trackingNos">跟踪号</param>
        /// <param name="Copies">打印份数</param>
        /// <returns>错误信息</returns>
        public string PrintInvoice(string TypeEnName, string Printer, List<string> trackingNos, int Copies = 1)
        {

            // Uses the same request, save, print and cleanup flow as PrintLabel, with the invoice
            // folder. TypeEnName again both names the request and picks the paper format.
            List<OrderInfo> orderInfos = new List<OrderInfo>();
            foreach (var item in trackingNos)
            {
                orderInfos.Add(new OrderInfo() { TrackingNo = item });
            }
            FedExLabelInfo info = JsonHelper.DeserializeObject<FedExLabelInfo>(this.labelInterface.GetParcelLabel(TypeEnName, orderInfos.ToArray()));

            if (!string.IsNullOrWhiteSpace(info.ErrorInfo))
            {
                return info.ErrorInfo;
            }

            //base64解码
            byte[] outputb = Convert.FromBase64String(info.PDF);

            if (!System.IO.Directory.Exists(InvoiceFilePath))
            {
                System.IO.Directory.CreateDirectory(InvoiceFilePath);
            }

            //保存为文件
            string filepath = InvoiceFilePath + "\\" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".pdf";
            System.IO.FileStream fs = System.IO.File.Create(filepath);
            fs.Write(outputb, 0, outputb.Length);
            fs.Close();
            fs.Dispose();

            //打印文档
            PrinterSettings ps = new PrinterSettings();
            ps.PrinterName = Printer;
            for (int i = 0; i < Copies; i++)
            {
                if (TypeEnName.Contains("10_10"))
                {
                    PDFPrintopration.Print10_10(ps, filepath);
                }
                else if (TypeEnName.Contains("10_15"))
                {
                    PDFPrintopration.Print10_15(ps, filepath);
                }
                else if (TypeEnName.Contains("A4"))
                {
                    PDFPrintopration.PrintA4(ps, filepath);
                }
            }

            try
            {
                System.IO.Directory.Delete(InvoiceFilePath, true);
                System.IO.File.Delete(filepath);
            }
            catch (Exception ex)
            {
                Console.Write(ex.Message);
            }
            return string.Empty;
        }

        /// <summary>
        /// 获取标签类型列表
        /// </summary>
        /// <returns>标签类型列表</returns>
        public List<FedExLabelTypeClient> GetLabelTypeList()
        {
            try
            {
                // The label types arrive as a JSON list, and any failure in fetching or parsing is
                // rethrown to the caller unchanged.
                string str_label = this.labelInterface.GetLabelType();
                return JsonHelper.DeserializeObject<List<FedExLabelTypeClient>>(str_label);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}

/*
 * Sends raw byte commands to one or more printers, keeping one open spooler document per printer
 * name. WritePageBytes opens the printer and starts a RAW document and page on the first write to
 * a name, then appends every later write for that name to the same page. The page and document are
 * ended and each handle closed only in Dispose, so callers must dispose after their last write.
 */
using GalvaDex.LocalSettings;
using System;
using System.Collections;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using Common.Printer.Zebra;

namespace GalvaDex.PrintClient.Express
{
    public class RawPagePrinter : IPagePrinter
    {
        /// <summary>
        /// Maps each printer name to its open handle; an entry is added only when OpenPrinter
        /// succeeds.
        /// </summary>
        readonly Hashtable _htPrints = new Hashtable();
        IntPtr _hPrinter;

        public void PrintPage(PrinterSettings printerSettings, PrintPageEventHandler pageEventHandler)
        {
            
        }

        public bool WritePageBytes(PrinterSettings printerSettings, byte[] pBytes)
        {
            Int32 dwCount, dwError;
            IntPtr pText;

            if (_htPrints[printerSettings.PrinterName] == null)
            {
                WinDrvPort.DOCINFOA docInfo = new WinDrvPort.DOCINFOA();

                docInfo.pDocName = "Printer Command";
                docInfo.pDataType = "RAW";

                if (WinDrvPort.OpenPrinter(printerSettings.PrinterName, out var hPrinter, IntPtr.Zero))
                {
                    WinDrvPort.StartDocPrinter(hPrinter, 1, docInfo);
                    var bValue = WinDrvPort.StartPagePrinter(hPrinter);
                    _htPrints.Add(printerSettings.PrinterName, hPrinter);
                    // Each write looks up the handle for its own printer name below.
                    _hPrinter = hPrinter;
                    Console.WriteLine(bValue);
                }
            }

            var hEntry = _htPrints[printerSettings.PrinterName];
            // If opening failed, the handle is IntPtr.Zero and the result of the write below is
            // returned as is; the next call for that name tries to open the printer again.
            _hPrinter = hEntry != null ? (IntPtr)hEntry : IntPtr.Zero;

            dwCount = 0;

            int szBuffer = pBytes.Length;
            pText = Marshal.AllocCoTaskMem(szBuffer);
            Marshal.Copy(pBytes, 0, pText, szBuffer);

            var bSuccess = WinDrvPort.WritePrinter(_hPrinter, pText, szBuffer, ref dwCount);

            Marshal.FreeCoTaskMem(pText);

            if (bSuccess == false)
            {
                dwError = Marshal.GetLastWin32Error();
                Console.WriteLine(dwError);
            }
            return bSuccess;
        }


        /// <summary>
        /// Ends and closes every stored handle; an exception stops the loop and is ignored.
        /// </summary>
        public void Dispose()
        {
            try
            {
                foreach (IntPtr itor in _htPrints.Values)
                {
                    WinDrvPort.EndPagePrinter(itor);
                    WinDrvPort.EndDocPrinter(itor);
                    WinDrvPort.ClosePrinter(itor);
                }

            }
            catch (Exception)
            {
                //  ignored
            }
        }


    }



}

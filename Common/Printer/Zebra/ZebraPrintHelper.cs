using System;
using System.Runtime.InteropServices;
using System.Text;
using Common.Logger;

namespace Common.Printer.Zebra
{
    /// <summary>
    /// Sends printer commands (ZPL/EPL) to a label printer as a RAW document through its driver.
    /// </summary>
    public static class ZebraPrintHelper
    {
        private static readonly LogHelper _log = LogHelper.GetCurrentClassLogger();

        /// <summary>
        /// Prints the commands on the named printer; false when the printer can't be opened or written to.
        /// With <paramref name="isWriteLog"/> the commands are also written to the log.
        /// </summary>
        public static bool PrintWithDRV(string data, string printerName, bool isWriteLog)
        {
            if (isWriteLog)
                _log.Info($"{printerName}: {data}");
            byte[] bytes = Encoding.Default.GetBytes(data ?? string.Empty);
            if (!WinDrvPort.OpenPrinter(printerName, out IntPtr hPrinter, IntPtr.Zero))
                return false;
            IntPtr buffer = Marshal.AllocCoTaskMem(Math.Max(bytes.Length, 1));
            try
            {
                var docInfo = new WinDrvPort.DOCINFOA { pDocName = "Zebra Label", pDataType = "RAW" };
                if (WinDrvPort.StartDocPrinter(hPrinter, 1, docInfo) == 0)
                    return false;
                bool written = false;
                if (WinDrvPort.StartPagePrinter(hPrinter))
                {
                    Marshal.Copy(bytes, 0, buffer, bytes.Length);
                    int count = 0;
                    written = WinDrvPort.WritePrinter(hPrinter, buffer, bytes.Length, ref count) && count == bytes.Length;
                    WinDrvPort.EndPagePrinter(hPrinter);
                }
                WinDrvPort.EndDocPrinter(hPrinter);
                return written;
            }
            finally
            {
                Marshal.FreeCoTaskMem(buffer);
                WinDrvPort.ClosePrinter(hPrinter);
            }
        }
    }
}

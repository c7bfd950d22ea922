/*
 * Declares a printer that either draws pages through a handler or writes raw bytes, and is
 * released by Dispose.
 */
using System;
using System.Drawing.Printing;

namespace GalvaDex.PrintClient.Express
{
    public interface IPagePrinter : IDisposable
    {
        void PrintPage(PrinterSettings printerSettings, PrintPageEventHandler pageEventHandler);
        bool WritePageBytes(PrinterSettings printerSettings, byte[] pBytes);
    }
}

// Stands in for the Windows spooler (winspool.drv) RAW printing calls, which don't exist under Mono: the same
// members, done in managed code. Each document sent to a printer is appended, as the raw bytes written, to the
// file <printer name>.prn in the folder %RAW_PRINTER_OUT% (else <temp>/RawPrinter).
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace Common.Printer.Zebra
{
    public static class WinDrvPort
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public class DOCINFOA
        {
            [MarshalAs(UnmanagedType.LPStr)]
            public string pDocName;
            [MarshalAs(UnmanagedType.LPStr)]
            public string pOutputFile;
            [MarshalAs(UnmanagedType.LPStr)]
            public string pDataType;
        }

        private class Job
        {
            public string PrinterName;
            public MemoryStream Data;
            public int JobId;
        }

        private static readonly ConcurrentDictionary<IntPtr, Job> Handles = new ConcurrentDictionary<IntPtr, Job>();
        private static int _lastHandle;
        private static int _lastJob;
        private static readonly object FileLock = new object();

        /// <summary>The folder the printers' files are written to.</summary>
        public static string OutputFolder
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable("RAW_PRINTER_OUT");
                return string.IsNullOrEmpty(folder) ? Path.Combine(Path.GetTempPath(), "RawPrinter") : folder;
            }
        }

        /// <summary>The file a printer's output goes to.</summary>
        public static string OutputFile(string printerName)
        {
            string name = printerName;
            foreach (char c in Path.GetInvalidFileNameChars())
                name = name.Replace(c, '_');
            return Path.Combine(OutputFolder, name + ".prn");
        }

        public static bool OpenPrinter(string szPrinter, out IntPtr hPrinter, IntPtr pd)
        {
            hPrinter = IntPtr.Zero;
            if (string.IsNullOrWhiteSpace(szPrinter))
                return false;
            hPrinter = new IntPtr(Interlocked.Increment(ref _lastHandle));
            Handles[hPrinter] = new Job { PrinterName = szPrinter };
            return true;
        }

        public static bool ClosePrinter(IntPtr hPrinter)
        {
            return Handles.TryRemove(hPrinter, out _);
        }

        /// <summary>Starts a document; gives its job id, 0 when the handle is not open.</summary>
        public static int StartDocPrinter(IntPtr hPrinter, int level, DOCINFOA di)
        {
            if (!Handles.TryGetValue(hPrinter, out Job job))
                return 0;
            job.Data = new MemoryStream();
            job.JobId = Interlocked.Increment(ref _lastJob);
            return job.JobId;
        }

        /// <summary>Ends the document: its bytes go to the printer's file.</summary>
        public static bool EndDocPrinter(IntPtr hPrinter)
        {
            if (!Handles.TryGetValue(hPrinter, out Job job) || job.Data == null)
                return false;
            lock (FileLock)
            {
                Directory.CreateDirectory(OutputFolder);
                using (var file = new FileStream(OutputFile(job.PrinterName), FileMode.Append, FileAccess.Write))
                    job.Data.WriteTo(file);
            }
            job.Data = null;
            return true;
        }

        public static bool StartPagePrinter(IntPtr hPrinter)
        {
            return Handles.TryGetValue(hPrinter, out Job job) && job.Data != null;
        }

        public static bool EndPagePrinter(IntPtr hPrinter)
        {
            return Handles.TryGetValue(hPrinter, out Job job) && job.Data != null;
        }

        public static bool WritePrinter(IntPtr hPrinter, IntPtr pBytes, int dwCount, ref int dwWritten)
        {
            dwWritten = 0;
            if (!Handles.TryGetValue(hPrinter, out Job job) || job.Data == null || dwCount < 0)
                return false;
            var buffer = new byte[dwCount];
            Marshal.Copy(pBytes, buffer, 0, dwCount);
            job.Data.Write(buffer, 0, dwCount);
            dwWritten = dwCount;
            return true;
        }
    }
}

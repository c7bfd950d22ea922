/*
 * Reads three settings from the appSettings section of the application configuration. A missing
 * key gives null, which is replaced by a fixed default file name or, for the download address, by
 * an empty string.
 */
using System.Configuration;

namespace GalvaDex.Bootstrapper
{
    public static class AppConfig
    {
        public static string DownloadUrl
        {
            get { return ConfigurationManager.AppSettings["NetFrameworkDownloadUrl"] ?? string.Empty; }
        }

        public static string InstallerFileName
        {
            get { return ConfigurationManager.AppSettings["InstallerFileName"] ?? "NDP48-x86-x64-AllOS-ENU.exe"; }
        }

        public static string MainAppExeName
        {
            get { return ConfigurationManager.AppSettings["MainAppExeName"] ?? "GalvaDex.exe"; }
        }
    }
}

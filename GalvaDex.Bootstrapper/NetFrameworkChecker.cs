/*
 * Reports whether the local machine's framework is new enough by reading the Release number under
 * the framework setup registry key. Callers get only true or false.
 */
using System;
using Microsoft.Win32;

namespace GalvaDex.Bootstrapper
{
    public static class NetFrameworkChecker
    {
        public static bool IsNet48Installed()
        {
            try
            {
                using (RegistryKey? key = Registry.LocalMachine.OpenSubKey(
                    @"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full"))
                {
                    if (key != null)
                    {
                        object? releaseObj = key.GetValue("Release");
                        if (releaseObj != null)
                        {
                            int release = Convert.ToInt32(releaseObj);
                            // A Release value at or above 528040 counts as installed: 528049 gives
                            // true, and 461808 gives false.
                            return release >= 528040;
                        }
                    }
                }
            }
            catch { }

            // A missing key, a missing value, or any exception while reading (such as denied
            // access or a non-numeric value) ends here as false.
            return false;
        }
    }
}

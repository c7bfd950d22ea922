// Stand-in for the .NET Framework 4.8 offline installer (NDP48-x86-x64-AllOS-ENU.exe): registers the 4.8 release in the registry (under Mono: Mono's registry store) and reports it by exit code.
using System;
using Microsoft.Win32;

namespace NetFxInstaller
{
    static class Program
    {
        const string NdpKey = @"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full";
        const int Release48 = 528040;

        // Exit codes as the real installer reports them: 0 installed, 1603 fatal error during installation (a parent on
        // Linux sees only an exit status's low byte: 67).
        static int Main(string[] args)
        {
            // The bootstrapper passes /q /norestart /ChainingPackage <name>: quiet, no restart, so nothing to ask.
            Console.WriteLine(".NET Framework 4.8 setup " + string.Join(" ", args));
            try
            {
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(NdpKey))
                {
                    key.SetValue("Release", Release48, RegistryValueKind.DWord);
                }
                Console.WriteLine("Installed: release " + Release48);
                return 0;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("Setup failed: " + ex.Message);
                return 1603;
            }
        }
    }
}

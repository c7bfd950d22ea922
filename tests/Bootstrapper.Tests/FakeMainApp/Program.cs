// Test double of the main program (GalvaDex.exe) for the bootstrapper tests: writes the file named by BOOTSTRAPPER_TEST_MARK.
using System;
using System.IO;

static class Program
{
    static void Main()
    {
        File.WriteAllText(Environment.GetEnvironmentVariable("BOOTSTRAPPER_TEST_MARK"), "started");
    }
}

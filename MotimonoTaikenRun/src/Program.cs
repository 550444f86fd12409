using System.Diagnostics;
using System.IO;

namespace MotimonoTaikenRun
{
    class Program
    {
        static void Main(string[] args)
        {
            // Relative path, so it resolves against the directory the launcher was started in.
            Directory.SetCurrentDirectory(@"Mines_Demo");
            if (Process.GetProcessesByName(@"MinesApp001_Main").Length < 1)
            {
                Process proc = Process.Start(@"MinesApp001_Main.exe");
                // Blocks until the new process can take input; throws if it has no message loop.
                proc.WaitForInputIdle();
                // Under Mono WaitForInputIdle returns at once; waiting for the program's end keeps the
                // launcher (and a display started for it, such as xvfb-run's) alive while it runs.
                proc.WaitForExit();
            }
        }
    }
}

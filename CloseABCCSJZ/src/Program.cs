/*
 * Terminates every running process named ABCCSZJ in two passes separated by a short pause,
 * swallowing all errors so the program exits silently.
 */
using System.Diagnostics;
using System.Threading;

namespace CloseABCCSJZ
{
    class Program
    {
        static void Main(string[] args)
        {
            try
            {
                Process currentProcess = new Process();
                int myPid = Process.GetCurrentProcess().Id;

                // Returns an empty array when no such process runs, leaving the loop idle.
                Process[] processes = Process.GetProcessesByName("ABCCSZJ");
                foreach (var p in processes)
                {
                    try
                    {
                        // Kill throws if the process already exited or access is denied; the empty
                        // catch skips to the next.
                        p.Kill();
                    }
                    catch { }
                }

            }
            catch { }

            // The 100 ms pause lets the second pass catch instances still running or newly
            // started.
            Thread.Sleep(100);
             try
            {
                Process currentProcess = new Process();
                int myPid = Process.GetCurrentProcess().Id;

                Process[] processes = Process.GetProcessesByName("ABCCSZJ");
                foreach (var p in processes)
                {
                    try
                    {
                        p.Kill();
                    }
                    catch { }
                }

            }
            catch { }
        }
    }
}

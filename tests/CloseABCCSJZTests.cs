/*
 * Starts two copies of the system sleep program under the names ABCCSZJ and ABCCSZJX in a
 * temporary folder, runs CloseABCCSJZ.exe under mono, and checks that only the first one ends. The
 * finally block kills whichever survived and deletes the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tax.Tests
{
    public class CloseABCCSJZTests
    {
        static Process StartNamed(string dir, string name)
        {
            string exe = Path.Combine(dir, name);
            // Copying sleep under a new file name gives a process that runs under that name for 60
            // seconds.
            File.Copy("/bin/sleep", exe, true);
            return Process.Start(new ProcessStartInfo(exe, "60") { UseShellExecute = false });
        }

        [Fact]
        public void EndsEveryABCCSZJProcessAndLeavesOthers()
        {
            string dir = Path.Combine(Path.GetTempPath(), "close-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Process target = StartNamed(dir, "ABCCSZJ");
            // This name only starts with the target's, so this process must survive.
            Process other = StartNamed(dir, "ABCCSZJX");
            try
            {
                var psi = new ProcessStartInfo("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CloseABCCSJZ.exe")) { UseShellExecute = false };
                psi.EnvironmentVariables["MONO_IOMAP"] = "all";
                using (Process close = Process.Start(psi))
                {
                    Assert.True(close.WaitForExit(30000));
                }
                Assert.True(target.WaitForExit(5000));
                Assert.False(other.HasExited);
            }
            finally
            {
                if (!other.HasExited) other.Kill();
                if (!target.HasExited) target.Kill();
                Directory.Delete(dir, true);
            }
        }
    }
}

using System;
using System.Windows.Forms;
using Xunit;

namespace Tax.Tests
{
    /// <summary>The message loop that a test runs between its steps, as the program's own loop would run.</summary>
    internal static class MessageLoop
    {
        /// <summary>Runs the loop until done holds; fails after 30 seconds.</summary>
        public static void RunUntil(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }
    }
}

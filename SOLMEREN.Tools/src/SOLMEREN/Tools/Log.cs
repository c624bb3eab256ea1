// Own code of 019 missing from the first commit, written from its callers: SOLMEREN.Tools.Log, a file
// log kept through SolmerenTextListener (daily files under Logs).
using System;

namespace SOLMEREN.Tools
{
    public static class Log
    {
        private static SolmerenTextListener listener = new SolmerenTextListener();

        public static void Write(Exception ex)
        {
            listener.WriteLine(ex, "Error");
        }

        public static void Write(string msg)
        {
            listener.WriteLine(msg);
        }

        public static void Info(string msg)
        {
            listener.WriteLine(msg, "Info");
        }

        public static void Warning(string msg)
        {
            listener.WriteLine(msg, "Warning");
        }
    }
}

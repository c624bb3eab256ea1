/*
 * Process-level helpers for timestamp parsing, administrator checks with an elevated relaunch, and
 * single-instance activation that finds a top-level window by title and brings it forward,
 * launching or killing processes as needed.
 */
using Newtonsoft.Json.Linq;

using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Security.Principal;

namespace SOLMEREN.Tools
{
    public static class Funs
    {
        /// <summary>
        /// A purely numeric string is returned as is. Otherwise a parsed date becomes milliseconds
        /// since the Unix epoch, and unparseable input gives 0. Times without a zone count as
        /// local, so on a UTC+8 machine eight o'clock on the epoch day gives 0.
        /// </summary>
        public static long GetTime1970(string time)
        {
            long ret;
            if (!long.TryParse(time, out ret))
            {
                DateTime dt;
                if (DateTime.TryParse(time, out dt))
                    ret = (long)((dt.ToUniversalTime() - DateTime.Parse("1970-01-01")).TotalMilliseconds + 0.5);
                else ret = 0;
            }
            return ret;
        }

        /// <summary>
        /// Returns true only when the process is already elevated. Otherwise it relaunches exePath
        /// with the runas verb and the args joined by spaces, asks the application to exit and
        /// returns false. If the launch throws, for instance when the prompt is declined, it logs
        /// and returns false without exiting.
        /// </summary>
        public static bool UseAdmin(string[] args,string exePath)
        {
            // 当前系统管理员身份运行程序
            WindowsIdentity wi = WindowsIdentity.GetCurrent();
            WindowsPrincipal wp = new WindowsPrincipal(wi);
            if (!wp.IsInRole(WindowsBuiltInRole.Administrator))
            {
                try
                {
                    // 重新启动
                    ProcessStartInfo psi = new ProcessStartInfo { FileName = exePath, Verb = "runas",Arguments= string.Join(" ", args) };
                    Process.Start(psi);
                    Application.Exit();
                    return false;
                }
                catch (Exception ex)
                {
                    Log.Write(ex);
                }
                return false;
            }
            return true;
        }



        public static bool IsAdmin()
        {

            // 当前系统管理员身份运行程序
            WindowsIdentity wi = WindowsIdentity.GetCurrent();
            WindowsPrincipal wp = new WindowsPrincipal(wi);
            return wp.IsInRole(WindowsBuiltInRole.Administrator);
        }


        /// <summary>
        /// Walks top-level windows in z-order from the desktop's first child and returns the first
        /// whose title, read up to 1000 characters, contains WindowTitle case-sensitively; returns
        /// IntPtr.Zero if none matches.
        /// </summary>
        public static IntPtr HasWindows(string WindowTitle)
        {
            IntPtr hwd = Win32.GetDesktopWindow(); //获取桌面窗口
            IntPtr cwd = Win32.GetWindow(hwd, GetWindowCmd.GW_CHILD); //取桌面第一个子窗口  
            while (cwd != IntPtr.Zero)
            {
                System.Text.StringBuilder buf = new System.Text.StringBuilder(1000);
                Win32.GetWindowText(cwd, buf, 1000); //获取窗口标题
                if (buf.ToString().Contains(WindowTitle))
                {
                    return cwd;
                }
                cwd = Win32.GetWindow(cwd, GetWindowCmd.GW_HWNDNEXT); //取下一个窗口
            }
            return IntPtr.Zero;
        }

        /// <summary>
        /// Activates an existing window with that title (1 is SW_SHOWNORMAL) and returns true.
        /// Otherwise, or if the lookup throws, it starts path and returns false.
        /// </summary>
        public static bool Sing(string WindowTitle, string path)
        {
            try
            {
                Process cur = Process.GetCurrentProcess();
                IntPtr hwd = HasWindows(WindowTitle);
                if (hwd != IntPtr.Zero)
                {
                    Win32.ShowWindowAsync(hwd, 1);
                    Win32.SetForegroundWindow(hwd);
                    return true;
                }
            }
            catch (Exception ex) { Log.Write(ex); }
            Process.Start(path);

            return false;

        }


        /// <summary>
        /// For each other process sharing this process's name, it looks for a window with the title
        /// anywhere on the desktop, not only in that process. If one is found, it activates it and
        /// returns true. If not, that process is killed and the loop continues, so the result ends
        /// false. Exceptions are logged and give false.
        /// </summary>
        public static bool Sing(string WindowTitle)
        {

            try
            {
                Process cur = Process.GetCurrentProcess();
                bool ret = false;
                foreach (Process p in Process.GetProcessesByName(cur.ProcessName))
                {
                    if (p.Id != cur.Id)
                    {
                        ret = true;
                        IntPtr hwd = HasWindows(WindowTitle);
                        if (hwd != IntPtr.Zero)
                        {
                            Win32.ShowWindowAsync(hwd, 1);
                            Win32.SetForegroundWindow(hwd);
                            return true;
                        }
                        ret = false;
                        p.Kill();
                    }
                }
                return ret;
            }
            catch (Exception ex) { Log.Write(ex); }
            return false;

        }
    }
}

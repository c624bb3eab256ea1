/*
 * Starts the Windows Forms app. It sets rendering defaults and sends UI-thread exceptions to a
 * handler that shows and logs them, then looks for another process with the same name. With none,
 * the main form runs through SingleInstance.Run only after the Login dialog returns OK; otherwise
 * the main form runs with no login step. Startup exceptions are logged, and any left over are
 * swallowed.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using Linus.Lib;

namespace RenvaNex
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                Application.EnableVisualStyles();
                // This must be called before any window is created, so it comes ahead of the Login
                // form.
                Application.SetCompatibleTextRenderingDefault(false);
                // The handler is registered before any form runs, so exceptions on the UI thread
                // reach OnAppException instead of the default error dialog.
                Application.ThreadException += new ThreadExceptionEventHandler(OnAppException);
                try
                {
                    // A null result means no other process with this name was found.
                    if (Program.RunningInstance() == null)
                    {
                        Login loginform = new Login();

                        // Any result other than OK lets Main end without showing the main form.
                        if (loginform.ShowDialog() == DialogResult.OK)
                            Linus.Lib.SingleInstance.Run(ZZMainForm.GetInstance());
                    }
                    else
                    {
                        Linus.Lib.SingleInstance.Run(ZZMainForm.GetInstance());
                    }
                }
                catch (Exception ex)
                {
                    milera.common.LogHelper.WriteLog(ex);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 应用程序异常捕获/日志
        /// </summary>
        private static void OnAppException(object sender, ThreadExceptionEventArgs e)
        {
            MessageBox.Show(string.Format("系统发生异常：{0}", e.Exception.Message), "ABC财税专家", MessageBoxButtons.OK, MessageBoxIcon.Error);
            milera.common.LogHelper.WriteLog(e.Exception);//记录日志
        }

        public static Process RunningInstance()
        {
            Process current = Process.GetCurrentProcess();
            // The list includes the current process as well, which is why it is skipped by Id
            // below.
            Process[] processes = Process.GetProcessesByName(current.ProcessName);
            for (int i = 0; i < processes.Length; i++)
            {
                Process process = processes[i];
                if (process.Id != current.Id)
                {
                    // With several other instances, the one returned is simply the first in the
                    // list.
                    return process;
                }
            }
            return null;
        }
    }
}

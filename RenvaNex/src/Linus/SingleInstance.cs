using System.Diagnostics;
using System.Windows.Forms;

namespace Linus.Lib
{
    /// <summary>
    /// Runs the main form's message loop for the one instance of the program.
    /// </summary>
    public static class SingleInstance
    {
        public static void Run(Form form)
        {
            // Called again from inside the running loop (log out, then log in again): the hidden
            // form only comes back.
            if (Application.MessageLoop)
            {
                form.Show();
                form.Activate();
                return;
            }
            // Another process of this program keeps its own window; this one ends.
            Process current = Process.GetCurrentProcess();
            foreach (Process process in Process.GetProcessesByName(current.ProcessName))
            {
                if (process.Id != current.Id)
                {
                    return;
                }
            }
            Application.Run(form);
        }
    }
}

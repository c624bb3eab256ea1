using System;
using System.Windows.Forms;

namespace RenvaNex
{
    /// <summary>
    /// A web page in a dialog, opened by a page of the main window (ShowWeb); the page's script
    /// reaches the main form as window.external, as in the main window.
    /// </summary>
    public class ShowDialogFormNew : DevComponents.DotNetBar.Metro.MetroForm
    {
        private WebBrowser wb;
        private ZZMainForm p_MainForm;

        public ShowDialogFormNew(string url, string width, string height, string title)
        {
            int w, h;
            wb = new WebBrowser();
            wb.Dock = DockStyle.Fill;
            wb.ScriptErrorsSuppressed = true;
            wb.IsWebBrowserContextMenuEnabled = false;
            Controls.Add(wb);
            ClientSize = new System.Drawing.Size(int.TryParse(width, out w) ? w : 800, int.TryParse(height, out h) ? h : 600);
            StartPosition = FormStartPosition.CenterParent;
            Text = title;
            wb.Navigate(url);
        }

        public ZZMainForm P_MainForm
        {
            set { p_MainForm = value; wb.ObjectForScripting = value; }
            get { return p_MainForm; }
        }
    }
}

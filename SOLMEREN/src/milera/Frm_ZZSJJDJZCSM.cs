/*
 * Opens a centred 1024 by 768 window whose browser, below a custom title bar, loads the address
 * passed to the constructor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using milera.common;

namespace milera
{
    /// <summary>
    /// 加计抵减声明：the tax bureau's page at the address the main window passes (ZZS_JJDJ_URL and the
    /// encrypted taxpayer number), shown in the form's browser.
    /// </summary>
    public class Frm_ZZSJJDJZCSM : DevComponents.DotNetBar.Metro.MetroForm
    {
        private UserMinTitle userMinTitle1;
        private WebBrowser webBrowser1;

        public Frm_ZZSJJDJZCSM(string url)
        {
            InitializeComponent();
            this.userMinTitle1.EventWin_Close += delegate { this.Close(); };
            // Navigate returns before the page has loaded, and script errors on the page are
            // suppressed.
            this.webBrowser1.Navigate(url);
        }

        private void InitializeComponent()
        {
            this.userMinTitle1 = new UserMinTitle();
            this.webBrowser1 = new WebBrowser();
            this.SuspendLayout();
            this.userMinTitle1.Dock = DockStyle.Top;
            this.userMinTitle1.Size = new Size(1024, 26);
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.ClientSize = new Size(1024, 768);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.userMinTitle1);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "加计抵减声明";
            this.ResumeLayout(false);
        }
    }
}

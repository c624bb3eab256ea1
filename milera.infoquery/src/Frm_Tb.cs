/*
 * Window that shows one report page from a given URL in a CefBrowser, under a custom title bar,
 * sized to the primary screen's working area.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using milera.common;

namespace milera.infoquery
{
    /// <summary>
    /// 查看报表：在线申报查询页面（znsb.openTb）打开的一张报表页面，在浏览器中显示；页面的打印、导出经
    /// CefBrowser 提供的 external/loc 函数完成。
    /// </summary>
    public class Frm_Tb : DevComponents.DotNetBar.Metro.MetroForm
    {
        private UserMinTitle userMinTitle1;
        private CefBrowser chromiumWebBrowser1;

        public Frm_Tb(string url, string title)
        {
            InitializeComponent();
            this.Text = title;
            // The title goes into the label markup unescaped.
            this.userMinTitle1.lb_Tile.Text = "<font color=\"#FFFFFF\">" + title + "</font>";
            this.userMinTitle1.EventWin_Close += delegate { this.Close(); };
            this.userMinTitle1.Must_ShowMin = false;
            // This runs after InitializeComponent, so it replaces the 1024x768 design size.
            this.Size = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
            this.chromiumWebBrowser1.LoadUrl(url);
        }

        /// <summary>
        /// The title bar is added last, so it docks first and the browser fills what remains below
        /// it.
        /// </summary>
        private void InitializeComponent()
        {
            this.userMinTitle1 = new UserMinTitle();
            this.chromiumWebBrowser1 = new CefBrowser();
            this.SuspendLayout();
            this.userMinTitle1.Dock = DockStyle.Top;
            this.userMinTitle1.Size = new Size(1024, 26);
            this.chromiumWebBrowser1.Dock = DockStyle.Fill;
            this.chromiumWebBrowser1.BackColor = Color.White;
            this.chromiumWebBrowser1.Name = "chromiumWebBrowser1";
            this.ClientSize = new Size(1024, 768);
            this.Controls.Add(this.chromiumWebBrowser1);
            this.Controls.Add(this.userMinTitle1);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}

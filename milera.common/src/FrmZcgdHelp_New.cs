/*
 * Shows a help window whose panel holds two browsers and a message panel, and switches which of
 * the three is visible once the help page finishes loading. The constructor sizes the form, moves
 * the button strip into the title bar, starts both navigations and shows webBrowser2 first. The
 * DocumentCompleted handler for wb_Help then shows wb_Help if the loaded URL matches the expected
 * help address, and the panel_SBJS message panel if it does not. On Load, SetPF swaps the button
 * images by colour scheme name. The buttons open external addresses or an about dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using belbelix.Model;
using DevComponents.DotNetBar;
using milera.print;
using System.Windows.Threading;
using belbelix.BLL;
using System.Diagnostics;
using Ionic.Zip;
using DevComponents.DotNetBar.Office2007;
using DevComponents.DotNetBar.Metro;
using System.Data.SQLite;

namespace milera.common
{
    public partial class FrmZcgdHelp_New : MetroAppForm
    {
        public FrmZcgdHelp_New()
        {

            InitializeComponent();
            // The form is 1024x768, shrunk on each axis to the primary screen's working area; for
            // example, a 1366x728 working area gives a 1024x728 form.
            Int32 Width = 1024;
            Int32 Height = 768;
            if (Screen.PrimaryScreen.WorkingArea.Height < 768)
                Height = Screen.PrimaryScreen.WorkingArea.Height;
            if (Screen.PrimaryScreen.WorkingArea.Width < 1024)
                Width = Screen.PrimaryScreen.WorkingArea.Width;
            this.Size = new Size(Width, Height);
            this.userControlTitle1.Must_TitleImage = global::milera.common.Properties.Resources.zxbzdt;
            this.userControlTitle1.re_Title.Size = this.userControlTitle1.Must_TitleImage.Size;
            // Closing from the title bar goes through btn_GB_Click, which closes this form.
            this.userControlTitle1.CloseClick += new EventHandler(btn_GB_Click);
            // Adding the strip to panel_Top moves it out of the form into the title's top panel,
            // so the Location set next is relative to that panel, not to the form.
            this.userControlTitle1.panel_Top.Controls.Add(this.itemPanel_Button);
            this.itemPanel_Button.Location = new Point(710, 14);
            this.wb_Help.ScriptErrorsSuppressed = true;
            this.wb_Help.IsWebBrowserContextMenuEnabled = false;
            this.wb_Help.WebBrowserShortcutsEnabled = false;
            this.wb_Help.AllowWebBrowserDrop = false;
            // wb_Help stays hidden until wb_Help_DocumentCompleted checks whether the load reached
            // this address.
            wb_Help.Navigate(string.Format("{0}/mini/gdzchelp", GlobalValue.WLDZ));


            // A new Guid as the query string makes each opening of the form request a distinct
            // URL.
            string htmlPath = GlobalValue.RenvaNex + "/sbjs/sbjsclient.html?" + Guid.NewGuid().ToString();
            this.webBrowser2.Navigate(htmlPath);
            this.webBrowser2.ScriptErrorsSuppressed = true;
            this.webBrowser2.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser2.WebBrowserShortcutsEnabled = false;
            this.webBrowser2.AllowWebBrowserDrop = false;
            this.webBrowser2.ScrollBarsEnabled = false;


            // Only webBrowser2 is visible at start; all three views share panelMain's area, and
            // every branch of the load handler leaves exactly one of them visible.
            this.wb_Help.Visible = false;
            this.panel_SBJS.Visible = false;

            this.webBrowser2.Visible = true;
        }
        /// <summary>
        /// The about dialog is kept between clicks and reused until it is disposed.
        /// </summary>
        private AboutBoxNew aboutbox = null;
        private void btn_GB_Click(object sender, EventArgs e)
        {
            
            this.Close();
        }

        private void FrmHelp_New_Load(object sender, EventArgs e)
        {
            SetPF();
            
        }

        private void SetPF()
        {
            // Only "pf2" and "pf1" change anything; any other name keeps the images set in
            // InitializeComponent. In "pf2" the pressed images are cleared, while "pf1" sets them.
            if (GlobalValue.InitColorName == "pf2")
            {
                this.btn_SYBZ.Image = global::milera.common.Properties.Resources.sybz1;
                this.btn_SYBZ.HotTrackingStyle = eHotTrackingStyle.Image;
                this.btn_SYBZ.HoverImage = global::milera.common.Properties.Resources.sybzl;
                this.btn_SYBZ.PressedImage = null;

                this.btn_ZXDY.Image = global::milera.common.Properties.Resources.zxdy1;
                this.btn_ZXDY.HotTrackingStyle = eHotTrackingStyle.Image;
                this.btn_ZXDY.HoverImage = global::milera.common.Properties.Resources.zxdyl;
                this.btn_ZXDY.PressedImage = null;

                this.btn_LXWM.Image = global::milera.common.Properties.Resources.lxwm1;
                this.btn_LXWM.HotTrackingStyle = eHotTrackingStyle.Image;
                this.btn_LXWM.HoverImage = global::milera.common.Properties.Resources.lxwml;
                this.btn_LXWM.PressedImage = null;

                this.btn_GY.Image = global::milera.common.Properties.Resources.gy1;
                this.btn_GY.HotTrackingStyle = eHotTrackingStyle.Image;
                this.btn_GY.HoverImage = global::milera.common.Properties.Resources.gyl;
                this.btn_GY.PressedImage = null;


                this.userControlTitle1.panel_Top.Style.BackgroundImage = global::milera.common.Properties.Resources.top1;
            }
            else if (GlobalValue.InitColorName == "pf1")
            {
                this.btn_SYBZ.Image = global::milera.common.Properties.Resources.sybz;
                this.btn_SYBZ.HotTrackingStyle = eHotTrackingStyle.Image;
                this.btn_SYBZ.HoverImage = global::milera.common.Properties.Resources.sybz;
                this.btn_SYBZ.PressedImage = global::milera.common.Properties.Resources.sybzl;

                this.btn_ZXDY.Image = global::milera.common.Properties.Resources.zxdy;
                this.btn_ZXDY.HotTrackingStyle = eHotTrackingStyle.Image;
                this.btn_ZXDY.HoverImage = global::milera.common.Properties.Resources.zxdy2;
                this.btn_ZXDY.PressedImage = global::milera.common.Properties.Resources.zxdy2;

                this.btn_LXWM.Image = global::milera.common.Properties.Resources.lxwm;
                this.btn_LXWM.HotTrackingStyle = eHotTrackingStyle.Image;
                this.btn_LXWM.HoverImage = global::milera.common.Properties.Resources.lxwm2;
                this.btn_LXWM.PressedImage = global::milera.common.Properties.Resources.lxwm2;

                this.btn_GY.Image = global::milera.common.Properties.Resources.gy;
                this.btn_GY.HotTrackingStyle = eHotTrackingStyle.Image;
                this.btn_GY.HoverImage = global::milera.common.Properties.Resources.gy2;
                this.btn_GY.PressedImage = global::milera.common.Properties.Resources.gy2;
                this.userControlTitle1.panel_Top.Style.BackgroundImage = global::milera.common.Properties.Resources.top;
            }
            // Refresh and RecalcLayout make the panel redraw and re-measure its items after their
            // images changed.
            this.itemPanel_Button.Refresh();
            this.itemPanel_Button.RecalcLayout();
        }


        private void btn_ZXDY_Click(object sender, EventArgs e)
        {
            // If the default handler fails to start, the error is only logged; the user sees
            // nothing and it is not rethrown.
            try
            {
                System.Diagnostics.Process.Start("http://wpa.qq.com/msgrd?v=3&uin=1000000000&site=qq&menu=yes");


            }
            catch (Exception logex)
            {
                LogHelper.WriteLog("企业QQ启动连接出错:" + logex.Message.ToString());
            }
        }

        private void btn_LXWM_Click(object sender, EventArgs e)
        {
            try
            {
                // The address is built from GlobalValue.CSWDZ, and failures are logged the same
                // way as above.
                System.Diagnostics.Process.Start(string.Format("{0}/article/lxwm.html", GlobalValue.CSWDZ));
            }
            catch (Exception logex)
            {
                LogHelper.WriteLog("启动网站帮助出错：" + logex.Message.ToString());
            }
        }

        private void btn_GY_Click(object sender, EventArgs e)
        {
            // A form closed after ShowDialog is hidden rather than disposed, so the same instance
            // is shown again; a new one is made only when none exists or it was disposed.
            if (aboutbox == null || aboutbox.IsDisposed)
            {
                aboutbox = new AboutBoxNew();
            }
            aboutbox.ShowDialog(this);
        }

        private void wb_Help_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {

            // A null Url counts as a failed load and shows the message panel.
            if (wb_Help.Url != null)
            {
                // The expected address is built from the same format as the Navigate call.
                // The loaded URL is lower-cased before the substring test.
                string zszx = string.Format("{0}/mini/gdzchelp", GlobalValue.WLDZ);
                // Any other URL hides both browsers and shows panel_SBJS. A match shows wb_Help
                // and hides webBrowser2, and nothing in this form shows webBrowser2 again.
                if (!wb_Help.Url.ToString().ToLower().Contains(zszx))
                {
                    this.webBrowser2.Visible = false;
                    this.wb_Help.Visible = false;
                    this.panel_SBJS.Visible = true;
                }
                else
                {
                    this.panel_SBJS.Visible = false;
                    this.webBrowser2.Visible = false;
                    this.wb_Help.Visible = true;
                }
            }
            else
            {
                this.webBrowser2.Visible = false;
                this.wb_Help.Visible = false;
                this.panel_SBJS.Visible = true;
            }
        }
    }
}

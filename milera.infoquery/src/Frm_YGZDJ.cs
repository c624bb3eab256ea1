/*
 * Taxpayer-status registration window. webBrowser2 shows the local waiting page at once. On Load,
 * webBrowser1 navigates to the remote page and stays hidden until a document completes, when the
 * two swap visibility. Page script reaches this form through ObjectForScripting and calls Login,
 * which hands the message and webBrowser1 to WebAccess. When WebAccess raises OnCancel, the form
 * closes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using milera.common;

namespace milera.infoquery
{
    /// <summary>
    /// 纳税人身份界定（营改增认定信息登记）：税务机关的登记页面（NetWorkURL2 下 gdzc/zxbb/ygzrdxx/rdxx），
    /// 与数据采集页面一样先显示本地的等待页面，页面载入后显示；页面以本窗体的 Login 取得登录参数
    /// （WebAccess），取消登录时关闭窗体。
    /// </summary>
    [ComVisible(true)]
    public class Frm_YGZDJ : DevComponents.DotNetBar.Metro.MetroForm
    {
        private UserMinTitle userMinTitle1;
        /// <summary>
        /// Remote registration page; hidden until its first document completes.
        /// </summary>
        private WebBrowser webBrowser1;
        /// <summary>
        /// Local waiting page shown while webBrowser1 loads.
        /// </summary>
        private WebBrowser webBrowser2;
        /// <summary>
        /// Created in Load, before the page is navigated, so it exists by the time page script can
        /// call Login.
        /// </summary>
        private WebAccess webAccess;

        public Frm_YGZDJ()
        {
            InitializeComponent();
            this.userMinTitle1.lb_Tile.Text = "<font color=\"#FFFFFF\">纳税人身份界定</font>";
            this.userMinTitle1.EventWin_Close += delegate { this.Close(); };
            this.webBrowser2.Navigate(Path.Combine(GlobalValue.RenvaNex, "sbjs", "sbjsclient.html"));
            // Setting this needs the class to be ComVisible; it exposes the public Login to the
            // page as window.external.
            this.webBrowser1.ObjectForScripting = this;
            this.webBrowser1.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            this.webBrowser1.Visible = false;
        }

        private void Frm_YGZDJ_Load(object sender, EventArgs e)
        {
            this.webAccess = new WebAccess();
            this.webAccess.OnCancel += delegate { this.Close(); };
            // A new Guid is appended on every load of the form.
            this.webBrowser1.Navigate(GlobalValue.NetWorkURL2 + "/gdzc/zxbb/ygzrdxx/rdxx/index.action?nsrsbh=" + GlobalValue.NSRSBH + "&guid=" + Guid.NewGuid().ToString());
        }

        /// <summary>
        /// This can fire more than once, for example once per frame; repeating the visibility swap
        /// is harmless.
        /// </summary>
        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            this.webBrowser1.Visible = true;
            this.webBrowser2.Visible = false;
        }

        /// <summary>
        /// Called from the page: the login parameters go to the page through WebAccess.
        /// </summary>
        public void Login(string msg)
        {
            this.webAccess.Login(msg, this.webBrowser1);
        }

        /// <summary>
        /// webBrowser1 is added before webBrowser2, so it sits in front once it becomes visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.userMinTitle1 = new UserMinTitle();
            this.webBrowser1 = new WebBrowser();
            this.webBrowser2 = new WebBrowser();
            this.SuspendLayout();
            this.userMinTitle1.Dock = DockStyle.Top;
            this.userMinTitle1.Size = new Size(1024, 26);
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser2.Dock = DockStyle.Fill;
            this.webBrowser2.ScriptErrorsSuppressed = true;
            this.webBrowser2.IsWebBrowserContextMenuEnabled = false;
            this.ClientSize = new Size(1024, 768);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.webBrowser2);
            this.Controls.Add(this.userMinTitle1);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "纳税人身份界定";
            this.Load += new EventHandler(this.Frm_YGZDJ_Load);
            this.ResumeLayout(false);
        }
    }
}

/*
 * Provides the settings dialog that mirrors persisted options into its controls and writes them
 * back. On Load, values are read from the App settings store, the Vars store and the current
 * user's Run registry key into the switches, proxy check box and browser radio buttons. The
 * confirm button calls UpdateSet, which writes each option back and applies safe mode and proxy
 * changes to the running process before closing. The connectivity test validates the proxy text
 * boxes with Val, then runs TestProxy on a thread-pool thread, which reports back to the UI
 * thread.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using SOLMEREN.Tools;
using ALLETRO.Controls;
using ALLETRO.Domain;
using IEProxyManagment;
using Microsoft.Win32;
using System.Net;

namespace ALLETRO
{
    public partial class Frm_Set : Frm_MetroBase
    {
        /// <summary>
        /// The spinner is started and then hidden, so showing it later for the proxy test shows it
        /// already spinning. LoadColor must follow InitializeComponent because it recolors buttons
        /// created there.
        /// </summary>
        public Frm_Set()
        {
            InitializeComponent();
            circularProgress1.IsRunning = true;
            circularProgress1.Hide();
            LoadColor();
            rad_browser_cef.ForeColor = Color.Black;
        }

        /// <summary>
        /// An empty skin or one starting with '#' falls back to "mr", and an unknown key leaves the
        /// designer colors. For example, a map value " #00BCD5 " is trimmed to "00BCD5" and split
        /// into "00", "BC" and "D5", giving RGB (0, 188, 213). A value shorter than six characters
        /// makes Substring throw, and the empty catch keeps the designer colors.
        /// </summary>
        public void LoadColor()
        {
            try
            {
                string skin = App.Get("", "skin", "");

                if (string.IsNullOrEmpty(skin) || skin.StartsWith("#"))
                {
                    skin = "mr";
                }

                if (!App.SkinMap.ContainsKey(skin))
                {
                    return;
                }

                var color = App.SkinMap[skin];
                color = color.Trim().Trim('#');

                byte red = Safe.FromHex(color.Substring(0, 2))[0];
                byte green = Safe.FromHex(color.Substring(2, 2))[0];
                byte blue = Safe.FromHex(color.Substring(4, 2))[0];

                var c = System.Drawing.Color.FromArgb(red, green, blue);
                buttonX1.BackColor = c;
                buttonX2.BackColor = c;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure with an error box. The port must parse
        /// and satisfy 0 &lt; port &lt; 65535: "8080" passes, while "0", "65535" and "abc" fail.
        /// </summary>
        private bool Val()
        {
            if (Txt_Server.Text.Trim().Length == 0)
            {
                Msg.Error("代理服务器地址不能为空！");
                return false;
            }

            if (!Txt_Server.Text.Trim().Contains("."))
            {
                Msg.Error("代理服务器地址应该是域名或者ip地址！");
                return false;
            }

            if (Txt_Port.Text.Trim().Length == 0)
            {
                Msg.Error("代理服务器端口不能为空！");
                return false;
            }

            int port;
            if (!int.TryParse(Txt_Port.Text.Trim(), out port) || port <= 0 || port >= 65535)
            {
                Msg.Error("代理服务器端口应该大于1小于65535！");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns true on every path, so buttonX1_Click always closes the form after saving. Safe
        /// mode is applied through Config before its flag is stored as "1" or "0".
        /// </summary>
        private bool UpdateSet()
        {
            if (Switch_Safe.Value)
            {
                Config.ApplySafe();
                App.Set("", "Safe-Mode", "1", "");
            }
            else
            {
                Config.ApplyNorm();
                App.Set("", "Safe-Mode", "0", "");
            }

            if (Switch_Exit.Value)
            {
                App.Set("", "Close-Exit", "1", "");
            }
            else
            {
                App.Set("", "Close-Exit", "0", "");
            }

            // Turning autostart on writes the quoted executable path only when no value exists
            // yet. Turning it off deletes the value, and the exception DeleteValue throws when the
            // value is absent is swallowed.
            if (Switch_Auto.Value)
            {
                try
                {
                    var hkm = Registry.CurrentUser;
                    var key = hkm.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
                    var appkey = key.GetValue("ABCCSZJ");
                    if (appkey == null)
                    {
                        key.SetValue("ABCCSZJ", "\"" + Application.ExecutablePath + "\"");
                    }
                }
                catch
                {
                }
            }
            else
            {
                try
                {
                    var hkm = Registry.CurrentUser;
                    var key = hkm.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
                    key.DeleteValue("ABCCSZJ");
                }
                catch
                {
                }
            }
            // The proxy address comes from Config, not from the text boxes tested by TestProxy.
            // Setting DefaultWebProxy affects later WebRequests created by this process. If
            // Int32.Parse throws here, the browser choice below is not saved, because it shares
            // this try block.
            try
            {
                //设置IE代理
                if (chk_SetProxy.Checked)
                {
                    Vars.Set("ProxyMode", "1");
                    IEProxySetting.SetProxyWebBrowser(Config.PROXY_SERVER + ":" + Config.PROXY_PORT);
                    System.Net.WebRequest.DefaultWebProxy = new WebProxy(Config.PROXY_SERVER, Int32.Parse(Config.PROXY_PORT));
                }
                else
                {
                    Vars.Set("ProxyMode", "0");
                    IEProxySetting.UnsetWebBrowserProxy();
                    System.Net.WebRequest.DefaultWebProxy = null;
                }

                // Browser codes are "1" for the default button, "2" for cef and "3" for ie.
                // Frm_Set_Load maps them back, and any other value selects the default button.
                App.Set("", "Ds_Browser", rad_browser_def.Checked ? "1" : rad_browser_cef.Checked ? "2" : "3");
            }
            catch
            {
            }

            return true;
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (!UpdateSet())
            {
                return;
            }
            
            this.Close();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each group sits in its own try, so a failure reading one setting does not stop the
        /// others from loading.
        /// </summary>
        private void Frm_Set_Load(object sender, EventArgs e)
        {
            try
            {
                var safe_mode = App.Get("", "Safe-Mode", "");
                bool b_safe_mode = safe_mode == "1";
                if (b_safe_mode)
                {
                    Switch_Safe.Value = true;
                }
                else
                {
                    Switch_Safe.Value = false;
                }

                var close_exit = App.Get("", "Close-Exit", "");
                Switch_Exit.Value = close_exit == "1";
            }
            catch
            {
            }

            try
            {
                var hkm = Registry.CurrentUser;
                // CreateSubKey opens the Run key, creating it if it is missing, and the switch is
                // on exactly when the app's value exists.
                var key = hkm.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
                var appkey = key.GetValue("ABCCSZJ");
                if (appkey != null)
                {
                    Switch_Auto.Value = true;
                }
                else
                {
                    Switch_Auto.Value = false;
                }
            }
            catch
            {
            }

            try
            {
                chk_SetProxy.Checked = Vars.Get<string>("ProxyMode") == "1" ? true : false;

                var v = App.Get("", "Ds_Browser", "");
                (v == "2" ? rad_browser_cef : v == "3" ? rad_browser_ie : rad_browser_def).Checked = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Both proxy check boxes are wired to this handler, but it reads only chk_SetProxy,
        /// whichever one raised the event.
        /// </summary>
        private void chk_SetProxy_CheckValueChanged(object sender, EventArgs e)
        {
            Txt_Port.Enabled = chk_SetProxy.Checked;
            Txt_Server.Enabled = chk_SetProxy.Checked;
            if (chk_SetProxy.Checked)
            {
                Txt_Server.Focus();
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread, so every UI change is marshalled through SafeBeginInvoke.
        /// A failure to connect within the 6-second timeouts, a bad port or any other exception
        /// shows the warning instead. Both paths re-enable the form and hide the spinner.
        /// </summary>
        public void TestProxy()
        {
            try
            {
                var challenge = System.Net.WebRequest.Create("http://www.tax-portal.example/") as HttpWebRequest;
                challenge.Proxy = new WebProxy(Txt_Server.Text.Trim(), int.Parse(Txt_Port.Text.Trim()));
                challenge.ReadWriteTimeout = 6000;
                challenge.Timeout = 6000;
                using (var response = challenge.GetResponse())
                using (response.GetResponseStream())
                {
                }
                this.SafeBeginInvoke(new InvokeCall(() =>
                {
                    Enabled = true;
                    circularProgress1.Hide();
                    Msg.Info("代理服务器可用！");
                }));
            }
            catch (Exception)
            {
                this.SafeBeginInvoke(new InvokeCall(() =>
                {
                    Enabled = true;
                    circularProgress1.Hide();
                    Msg.Warn("代理服务器无法使用！");
                }));
            }
        }

        /// <summary>
        /// Val runs first, so the int.Parse calls in TestProxy receive a port that already parsed.
        /// BeginInvoke on the delegate queues TestProxy to the thread pool and returns at once,
        /// keeping the UI responsive.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            if (!Val())
            {
                return;
            }

            circularProgress1.Show();
           new Action(TestProxy).BeginInvoke(null, null);
        }

        private void circularProgress1_ValueChanged(object sender, EventArgs e)
        {

        }

        private void chk_SetProxy_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBoxX1_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}

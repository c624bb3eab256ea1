/*
 * Shows a popup notice for a single message inside a CEF browser form, sliding it in from the
 * right edge of the primary screen. The constructor takes the first message from
 * CsppMessage.GetOne and registers three script functions for the page. When a page load ends, the
 * current message is injected as window.message, a sound plays, and the slide-in animation starts.
 * Closing the form hides it, marks the message as read on the server in the background, raises
 * OnReaded and clears CsppMessage. ShowMsg reloads the page to run this sequence again on the same
 * instance.
 */
using Chromium.Remote;
using Chromium.Remote.Event;
using System;
using System.Media;
using System.Windows.Forms;
using CEFCallBack = Chromium.Remote.Event.CfrV8HandlerExecuteEventHandler;

using SOLMEREN.Tools;
using Chromium;
using Chromium.Event;
using ALLETRO.Domain;
using Newtonsoft.Json;
using ALLETRO.Controls;
using Chromium.WebBrowser;

namespace ALLETRO
{
    public partial class Frm_Notice : Frm_CefBrowser
    {
        public Frm_Notice(string url) : base(url)
        {
            InitializeComponent();
            // Msg is set before any page load, so LoadHandler_OnLoadEnd has a message to inject.
            this.Msg = ALLETRO.Domain.CsppMessage.GetOne();
            timer = new Timer { Interval = 20 };
            timer.Tick += Timer_Tick;
            // These handlers hang off the browser's "loc" global object, so page script calls them
            // as loc.NextMsg(), loc.ReadMsg() and loc.OpenUrl(url).
            JSObject loc = Browser.GlobalObject["loc"] as JSObject;
            loc.AddFunction("NextMsg").Execute += CefBrowser_NextMsg;
            loc.AddFunction("ReadMsg").Execute += CefBrowser_ReadMsg;
            loc.AddFunction("OpenUrl").Execute += Frm_Notice_Execute;
            Browser.LoadHandler.OnLoadEnd += LoadHandler_OnLoadEnd;
        }

        private JavaScriptObject currentMsg;

        public JavaScriptObject Msg
        {
            get { return currentMsg; }
            set { currentMsg = value; }
        }

        private string pageUrl;

        public string PageUrl
        {
            get { return pageUrl; }
            set { pageUrl = value; }
        }
        
        /// <summary>
        /// 窗口打开后通知CEF获取消息读取状态回调
        /// </summary>
        private void CefBrowser_NextMsg(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                JavaScriptObject msg = ALLETRO.Domain.CsppMessage.GetOne();
                // When no message is available, no return value is set and the script call gets
                // nothing back.
                if (msg != null)
                {
                    e.SetReturnValue(CfrV8Value.CreateString(SOLMEREN.Tools.JSON.ToJSON(msg)));
                }
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }
        }

        private void CefBrowser_ReadMsg(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                // Msg is replaced before UpdateMsg starts, because UpdateMsg reads this.Msg when
                // it runs on the background thread.
                this.Msg = ALLETRO.Domain.CsppMessage.GetOne();
                new Action(UpdateMsg).BeginInvoke(null, null);
                ALLETRO.Domain.CsppMessage.Read(null);
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }
        }

        public event Action<string> OpenUrl;

        private void Frm_Notice_Execute(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                // The first script argument is the URL. If nothing subscribes to OpenUrl, the call
                // is ignored.
                string url = App.GetCefArg(e, 0);
                if (this.OpenUrl != null)
                {
                    this.OpenUrl(url);
                }
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }
        }

        /// <summary>
        /// 是否是用户与用户间的消息
        /// </summary>
        public bool IsUser2User()
        {
            if (this.Msg != null)
            {
                return this.Msg.ContainsKey("toUserId");
            }
            // With no current message, the form treats it as a user-to-user message.
            return true;
        }


        /// <summary>
        /// 加载完成消息
        /// </summary>
        private void LoadHandler_OnLoadEnd(object sender, CfxOnLoadEndEventArgs e)
        {
            JavaScriptObject message = new JavaScriptObject();
            // User-to-user messages are always sent to the page as type "3", whatever their own
            // type field says.
            message["type"] = IsUser2User() ? "3" : GetStringValue(this.Msg, "type");
            message["dateStr"] = GetStringValue(this.Msg, "createTime");
            message["content"] = GetStringValue(this.Msg, "content");
            message["url"] = GetStringValue(this.Msg, "url");
            message["total"] = GetStringValue(this.Msg, "total");


            if (IsUser2User())
                message["nickname"] = GetStringValue(this.Msg, "nickname");

            var json = JavaScriptConvert.SerializeObject(message);
            Browser.ExecuteJavascript(" window.message =  " + json);

            // The sound and slide-in run only for a real page, not for the blank placeholder
            // frame.
            if (e.Frame.Url != "about:blank")
            {
                try
                {
                    SoundPlayer sp = new SoundPlayer(ALLETRO.Properties.Resources.dd);
                    // PlaySync returns only after the sound finishes, so the animation starts
                    // after it.
                    sp.PlaySync();
                }
                catch (Exception ex)
                {

                    Log.Write(ex);
                }
                this.SafeBeginInvoke(() =>
                {
                    AnimaShow();
                });
            }
        }

        public string GetStringValue(JavaScriptObject msg, string key)
        {
            string value = string.Empty;
            // A null message, a missing key or a null value all give an empty string.
            if (msg != null && msg.ContainsKey(key))
            {
                value = msg[key] == null ? "" :msg[key].ToString();
            }
            return value;
        }

        /// <summary>
        /// 消息窗口关闭时回调，通知CEF消息阅读状况
        /// </summary>
        public event Action<JavaScriptObject> OnReaded;

        private void Frm_Notice_Load(object sender, EventArgs e)
        {
        }

        public void ShowMsg()
        {
            this.ShowInTaskbar = true;

            if (Browser != null && Browser.Browser != null)
            {
                // Reloading triggers LoadHandler_OnLoadEnd again, which re-injects window.message
                // and replays the sound and animation.
                Browser.Browser.ReloadIgnoreCache();
            }

            Application.DoEvents();
        }

        private Timer timer;
        private int i;
        private int s;

        public void AnimaShow()
        {
            // The form is placed 10 pixels above the bottom of the working area, with its left
            // edge at the right screen edge so it starts off-screen.
            this.Top = Screen.PrimaryScreen.WorkingArea.Height - this.Height - 10;
            this.Left = Screen.PrimaryScreen.WorkingArea.Width;
            this.Show();
            timer.Start();
        }

        /// <summary>
        /// 动画该监听事件
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            // The slide distance grows quadratically with the tick count. For a width of 348, i=14
            // gives s=313, which is not past 353. i=15 gives s=360, which stops the timer on the
            // 16th tick, about 320 ms at 20 ms per tick.
            s = (int)(1.6 * i * i);
            this.Left = Screen.PrimaryScreen.WorkingArea.Width - s;

            if (s > this.Width + 5)
            {
                timer.Stop();
                // The counters are reset so the next AnimaShow slides in from the screen edge
                // again.
                i = 0;
                s = 0;
            }

            i++;
        }

        /// <summary>
        /// 关闭窗口回调
        /// </summary>
        private void Frm_Notice_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form is hidden first so it disappears at once, while the read update and
            // callbacks follow.
            this.Hide();
            new Action(UpdateMsg).BeginInvoke(null, null);

            if (OnReaded != null)
            {
                OnReaded(this.Msg);
            }

            ALLETRO.Domain.CsppMessage.Clear();

            // Cancelling the close keeps the form alive, so closing only hides it and the same
            // instance can show the next message, unless the application or system is ending.
            e.Cancel = e.CloseReason != CloseReason.ApplicationExitCall
                && e.CloseReason != CloseReason.WindowsShutDown
                && e.CloseReason != CloseReason.TaskManagerClosing;
        }

       

        /// <summary>
        /// 更新阅读状态消息
        /// </summary>
        private void UpdateMsg()
        {

            try
            {
                if (this.Msg != null)
                {
                    JavaScriptObject obj;
                    if (IsUser2User())
                    {
                     // User-to-user messages are marked through a GET on their id, and business
                     // messages through a PUT with an empty body. Any failure, such as a message
                     // without an id, is only logged.
                     obj = SOLMEREN.Tools.SOAClient.GetInstance(Vars.UserToken).Get(App.BuildSOAUrl("message/user/msg/" + this.Msg["id"].ToString()));
                    }
                    else
                    {
                        obj = SOLMEREN.Tools.SOAClient.GetInstance(Vars.UserToken).Put(App.BuildSOAUrl("message/business/" + this.Msg["id"].ToString()), new JavaScriptObject());
                    }
                }
            }
            catch (System.Exception ex)
            {
                Log.Write(ex);
            }
        }
    }
}

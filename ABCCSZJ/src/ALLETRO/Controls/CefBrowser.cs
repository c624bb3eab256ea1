// Own code of 020 missing from the first commit, written from its callers (the service windows, Frm_CefBrowser,
// Frm_CefTabs, Frm_IETabs, Frm_IEBrowser): the browser controls of the shell. CefBrowser is ChromiumFX's browser
// with the page objects every window extends ("loc", "external"): the page keeps its values and tokens in the local
// store (app_store/app_token, by the page's host) through loc.Set/Get/Del and loc.SetToken/GetToken, and the window
// reads them back with Get. IEBrowser is the Internet Explorer control. Both can run script in the window that
// opened them (ParentBrowser).
using System;
using System.Windows.Forms;
using ALLETRO.Domain;
using Chromium.Remote;
using Chromium.Remote.Event;
using Chromium.WebBrowser;

namespace ALLETRO.Controls
{
    /// <summary>
    /// 可执行脚本的浏览器（Cef 或 IE）
    /// </summary>
    public interface IBrowser
    {
        void ExeJs(string js);

        /// <summary>
        /// 在打开本页的浏览器中执行脚本
        /// </summary>
        void ExeJsInParent(string js);
    }

    public class CefBrowser : ChromiumWebBrowser, IBrowser
    {
        public CefBrowser(Form owner)
        {
            JSObject loc = GlobalObject.AddObject("loc");
            GlobalObject.AddObject("external");
            loc.AddFunction("Set").Execute += (s, e) => App.Set(Domain, App.GetCefArg(e, 0), App.GetCefArg(e, 1), App.GetCefArg(e, 2));
            loc.AddFunction("Get").Execute += (s, e) => e.SetReturnValue(CfrV8Value.CreateString(Get(App.GetCefArg(e, 0)) ?? ""));
            loc.AddFunction("Del").Execute += (s, e) => App.Del(Domain, App.GetCefArg(e, 0));
            loc.AddFunction("SetToken").Execute += (s, e) => App.SetToken(App.GetCefArg(e, 0), App.GetCefArg(e, 1), App.GetCefArg(e, 2), App.GetCefArg(e, 3), App.GetCefArg(e, 4));
            loc.AddFunction("GetToken").Execute += (s, e) => e.SetReturnValue(CfrV8Value.CreateString(App.GetToken(App.GetCefArg(e, 0), App.GetCefArg(e, 1), App.GetCefArg(e, 2)) ?? ""));
        }

        public CefBrowser(Form owner, string url) : this(owner)
        {
            LoadUrl(url);
        }

        /// <summary>
        /// 打开本页的浏览器
        /// </summary>
        public IBrowser ParentBrowser { get; set; }

        /// <summary>
        /// 固定窗口（不可拖动改变大小）
        /// </summary>
        public bool Fixed { get; set; }

        /// <summary>
        /// 按住页面顶部可拖动窗口
        /// </summary>
        public bool DragTop { get; set; }

        /// <summary>
        /// 所在窗口
        /// </summary>
        public IntPtr WindowHandle { get; set; }

        /// <summary>
        /// 当前页面的域名，本地存储按域名区分
        /// </summary>
        public string Domain
        {
            get
            {
                Uri uri;
                return Url != null && Uri.TryCreate(Url, UriKind.Absolute, out uri) ? uri.DnsSafeHost : "";
            }
        }

        /// <summary>
        /// 读取页面存入本地存储的值
        /// </summary>
        public string Get(string name)
        {
            return App.Get(Domain, name, "");
        }

        public void CloseBrowser()
        {
            BrowserHost.CloseBrowser(true);
        }

        public void ExeJs(string js)
        {
            ExecuteJavascript(js);
        }

        public void ExeJsInParent(string js)
        {
            if (ParentBrowser != null)
            {
                ParentBrowser.ExeJs(js);
            }
        }
    }

    public class IEBrowser : WebBrowser, IBrowser
    {
        public IEBrowser(Form owner)
        {
        }

        public IBrowser ParentBrowser { get; set; }

        public void ExeJs(string js)
        {
            if (Document != null)
            {
                Document.InvokeScript("eval", new object[] { js });
            }
        }

        public void ExeJsInParent(string js)
        {
            if (ParentBrowser != null)
            {
                ParentBrowser.ExeJs(js);
            }
        }
    }
}

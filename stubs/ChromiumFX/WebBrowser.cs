// Stand-in for the ChromiumFX WinForms browser control (namespace Chromium.WebBrowser:
// ChromiumWebBrowser, JSObject, JSValue, JSInvokeMode). It renders nothing and runs no script; the
// page's frames and elements are read from its HTML text (Remote.cs).
// Loading an address keeps it in Url and in the history, then raises, on the UI thread, the load
// start, title change and load end (or load error, for a missing local file) as a browser would.
// Objects and functions that the program adds to GlobalObject are kept; Invoke calls one as the
// page's script would (InvokeFunction by path), raising the program's Execute handler with the
// arguments.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Chromium.Event;
using Chromium.Remote;
using Chromium.Remote.Event;

namespace Chromium.WebBrowser
{
    public enum JSInvokeMode
    {
        Inherit
    }

    public class ChromiumWebBrowser : Control
    {
        private readonly List<string> history = new List<string>();
        private int current = -1;
        private bool loadPending;

        /// <summary>The browser as the page's process sees it.</summary>
        protected readonly CfrBrowser remoteBrowser = new CfrBrowser();

        public ChromiumWebBrowser()
        {
            GlobalObject = new JSObject();
            Browser = new CfxBrowser(this);
            LoadHandler = new CfxLoadHandler();
            DisplayHandler = new CfxDisplayHandler();
            LifeSpanHandler = new CfxLifeSpanHandler();
            ContextMenuHandler = new CfxContextMenuHandler();
            KeyboardHandler = new CfxKeyboardHandler();
            DownloadHandler = new CfxDownloadHandler();
            DragHandler = new CfxDragHandler();
            JsDialogHandler = new CfxJsDialogHandler();
        }

        public CfxBrowser Browser { get; private set; }

        public CfxBrowserHost BrowserHost
        {
            get { return Browser.Host; }
        }

        /// <summary>The script's global object; what the program adds to it the page's script can call.</summary>
        public JSObject GlobalObject { get; private set; }

        /// <summary>On which thread the program's functions are called from script; here always the caller's.</summary>
        public JSInvokeMode RemoteCallbackInvokeMode { get; set; }

        public CfxLoadHandler LoadHandler { get; private set; }
        public CfxDisplayHandler DisplayHandler { get; private set; }
        public CfxLifeSpanHandler LifeSpanHandler { get; private set; }
        public CfxContextMenuHandler ContextMenuHandler { get; private set; }
        public CfxKeyboardHandler KeyboardHandler { get; private set; }
        public CfxDownloadHandler DownloadHandler { get; private set; }
        public CfxDragHandler DragHandler { get; private set; }
        public CfxJsDialogHandler JsDialogHandler { get; private set; }

        /// <summary>The address of the page shown, or null.</summary>
        public string Url
        {
            get { return current >= 0 ? history[current] : null; }
        }

        internal bool HasDocument { get; private set; }

        internal bool CanGoBack
        {
            get { return current > 0; }
        }

        internal bool CanGoForward
        {
            get { return current < history.Count - 1; }
        }

        public void LoadUrl(string url)
        {
            history.RemoveRange(current + 1, history.Count - current - 1);
            history.Add(url);
            current = history.Count - 1;
            BeginLoad();
        }

        /// <summary>Runs a script in the page; there is no script engine here, so nothing runs.</summary>
        public void ExecuteJavascript(string code)
        {
        }

        /// <summary>Runs a script and hands its result or error to callback; with no script engine here, the error says so.</summary>
        public void EvaluateJavascript(string code, Action<CfrV8Value, CfrV8Exception> callback)
        {
            callback(null, new CfrV8Exception("No script engine."));
        }

        /// <summary>Hands the document of the frame (of the page when null) to callback.</summary>
        public void VisitDom(CfrFrame frame, Action<CfrDomDocument, CfrBrowser> callback)
        {
            callback(new CfrDomDocument(CfrBrowser.Read(frame != null ? frame.Url : Url)), remoteBrowser);
        }

        internal void GoBack()
        {
            if (CanGoBack)
            {
                current--;
                BeginLoad();
            }
        }

        internal void GoForward()
        {
            if (CanGoForward)
            {
                current++;
                BeginLoad();
            }
        }

        internal void Reload()
        {
            if (current >= 0)
            {
                BeginLoad();
            }
        }

        internal void Close()
        {
            history.Clear();
            current = -1;
            loadPending = false;
            HasDocument = false;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            LifeSpanHandler.RaiseAfterCreated(new CfxOnAfterCreatedEventArgs(Browser));
            if (loadPending)
            {
                BeginInvoke(new MethodInvoker(CompleteLoad));
            }
        }

        private void BeginLoad()
        {
            loadPending = true;
            HasDocument = false;
            if (IsHandleCreated)
            {
                BeginInvoke(new MethodInvoker(CompleteLoad));
            }
            else if (SynchronizationContext.Current != null)
            {
                // A hidden browser has no window yet but loads all the same.
                SynchronizationContext.Current.Post(delegate { CompleteLoad(); }, null);
            }
        }

        private void CompleteLoad()
        {
            if (!loadPending)
            {
                return;
            }
            loadPending = false;
            string url = Url;
            remoteBrowser.Url = url;
            CfxFrame frame = new CfxFrame(true, url);
            LoadHandler.RaiseLoadStart(new CfxOnLoadStartEventArgs(Browser, frame));
            Uri address;
            string file = Uri.TryCreate(url, UriKind.Absolute, out address) && address.IsFile ? address.LocalPath : null;
            if (file != null && !File.Exists(file))
            {
                LoadHandler.RaiseLoadError(new CfxOnLoadErrorEventArgs(Browser, frame));
                return;
            }
            DisplayHandler.RaiseTitleChange(new CfxOnTitleChangeEventArgs(Browser, TitleOf(file) ?? url));
            HasDocument = true;
            LoadHandler.RaiseLoadEnd(new CfxOnLoadEndEventArgs(Browser, frame));
        }

        private static string TitleOf(string file)
        {
            if (file == null)
            {
                return null;
            }
            Match title = Regex.Match(File.ReadAllText(file), "<title[^>]*>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            return title.Success ? WebUtility.HtmlDecode(title.Groups[1].Value.Trim()) : null;
        }
    }

    /// <summary>A value in the page's script; a function added by the program raises Execute when called.</summary>
    public class JSValue
    {
        public event CfrV8HandlerExecuteEventHandler Execute;

        /// <summary>Calls the value as the page's script would, and gives what the program's handler returned.</summary>
        public CfrV8Value Invoke(params string[] arguments)
        {
            CfrV8Value[] values = Array.ConvertAll(arguments, CfrV8Value.CreateString);
            CfrV8HandlerExecuteEventArgs e = new CfrV8HandlerExecuteEventArgs(values);
            if (Execute == null)
            {
                throw new InvalidOperationException("Not a function.");
            }
            Execute(this, e);
            return e.ReturnValue;
        }
    }

    /// <summary>A script object holding named values.</summary>
    public class JSObject : JSValue
    {
        private readonly Dictionary<string, JSValue> members = new Dictionary<string, JSValue>();

        /// <summary>The member of that name, or null.</summary>
        public JSValue this[string name]
        {
            get
            {
                JSValue value;
                return members.TryGetValue(name, out value) ? value : null;
            }
        }

        public bool ContainsKey(string name)
        {
            return members.ContainsKey(name);
        }

        /// <summary>Adds an object member; a name can be added once.</summary>
        public JSObject AddObject(string name)
        {
            JSObject member = new JSObject();
            members.Add(name, member);
            return member;
        }

        /// <summary>Adds a function member, which raises Execute when the script calls it; a name can be added once.</summary>
        public JSObject AddFunction(string name)
        {
            return AddObject(name);
        }

        /// <summary>Calls the function at path (such as "loc.GetTime") as the page's script would.</summary>
        public CfrV8Value InvokeFunction(string path, params string[] arguments)
        {
            JSValue target = this;
            foreach (string name in path.Split('.'))
            {
                JSObject holder = target as JSObject;
                target = holder != null ? holder[name] : null;
                if (target == null)
                {
                    throw new KeyNotFoundException(path);
                }
            }
            return target.Invoke(arguments);
        }
    }
}

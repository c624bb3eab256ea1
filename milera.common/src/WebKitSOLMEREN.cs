using System;
using System.Windows.Forms;
using System.Text;
using System.Reflection;
using System.Collections.Generic;
using System.Drawing;

/// <summary>
/// webkitbrowser 
/// </summary>
namespace milera.common
{
    public class WebKitSOLMEREN : WebKit.WebKitBrowser
    {

        /// <summary>
        /// Holds the script-side names of registered methods, without the App_ prefix. Names are
        /// added on every non-null set of ObjectForScripting and never removed.
        /// </summary>
        public List<string> ExternalMethods = new List<string>();
        /// <summary>
        /// 初始化时在加载的js
        /// </summary>
        private StringBuilder IniScript = new StringBuilder(@"
var __return__,
external = {};

function _call(title){
    var _title = document.title;
    document.title = title;
    document.title = _title;
}

function alert(msg){
    msg = msg || 'null';
    _call('appinner://Alert___' + msg);
}

var taga = document.getElementsByTagName('a');
for(var i in taga){
    var a = taga[i];
    a.target=='_blank' && a.addEventListener && a.addEventListener('click',function(){
        _call('appinner://CallTagAClick___' + this.href);
    });
}

");

        /// <summary>
        /// IgnoreCase lets script names match regardless of case. NonPublic also exposes private
        /// App_ methods.
        /// </summary>
        private const BindingFlags GETMETHDOFLAG = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.IgnoreCase;
        private object _ObjectForScripting;


        #region 构造函数

        public WebKitSOLMEREN()
        {
            Ini();
        }
        #endregion

        #region APP调用属性及方法
        /// <summary>
        /// 对象
        /// </summary>
        public object ObjectForScripting
        {
            get
            {
                return _ObjectForScripting;
            }
            set
            {
                // A null value is ignored and the previous object stays. The stubs are appended to
                // the injected script, which runs only on the next DocumentCompleted.
                if (value != null)
                {
                    _ObjectForScripting = value;
                    RegisterMethod();
                }
            }
        }

        /// <summary>
        /// 调用外部脚本的方法
        /// </summary>
        /// <param name="name">方法名</param>
        /// <param name="args">参数列表</param>
        public void InvokeScript(String name, object[] args)
        {
            // Every argument becomes a single-quoted string, and null becomes ''. With name f and
            // args {"a'b", 5, null}, this runs f('a\'b','5',''). args must not be null.
            StringBuilder Argument = new StringBuilder();
            foreach (var obj in args)
            {
                Argument.AppendFormat("'{0}',", obj != null ? EscapeScriptString(obj.ToString()) : "");
            }
            this.ExexuteJavaScript(String.Format("{0}({1})", name, Argument.ToString().TrimEnd(new char[] { ',' })));
        }

        /// <summary>
        /// 注册方法
        /// </summary>
        private void RegisterMethod()
        {
            MethodInfo[] methodInfos = ObjectForScripting.GetType().GetMethods(GETMETHDOFLAG);

            foreach (var methodInfo in methodInfos)
            {
                if (methodInfo.Name.StartsWith("App_"))
                {
                    // App_Print becomes external.Print, and its arguments are joined with ---. The
                    // stub returns __return__, so the host must set it while handling the title
                    // change, before _call returns.
                    IniScript.AppendFormat(@"external.{0}=function(){{
    var args = Array.prototype.slice.call(arguments);
    __return__ = null;
    _call('app://{1}___'+args.join('---'));
    return __return__;
}}
", methodInfo.Name.Substring(4), methodInfo.Name);

                    ExternalMethods.Add(methodInfo.Name.Substring(4));
                }
            }
        }

        private void CallNative(String method, object tagObject)
        {

            method = method.Trim('/');
            // "App_Print___a---b" gives the method App_Print with args ["a","b"]. Only the first
            // ___ separates the name; the rest is split into at most as many pieces as the method
            // has parameters, the last piece keeping any further separators. A call whose piece
            // count does not match the parameter count is not invoked.
            var methodstrs = method.Split(new string[] { "___" }, 2, StringSplitOptions.None);
            var methodName = methodstrs[0].Trim('/');
            Object[] args = null;

            MethodInfo methodInfo = tagObject.GetType().GetMethod(methodName, GETMETHDOFLAG);
            if (methodInfo != null && !IsScriptCallable(methodInfo, tagObject))
            {
                methodInfo = null;
            }
            if (methodInfo != null)
            {
                int paramCount = methodInfo.GetParameters().Length;
                if (methodstrs.Length == 2 && paramCount > 0)
                {
                    args = methodstrs[1].Split(new string[] { "---" }, paramCount, StringSplitOptions.None);
                }
                if ((args == null ? 0 : args.Length) != paramCount)
                {
                    Console.WriteLine(string.Format("{0}参数个数不匹配", methodName));
                    return;
                }
                var ret = methodInfo.Invoke(tagObject, args);
                // Whatever the return type, the script gets back either a quoted string or null.
                ExexuteJavaScript(String.Format(" __return__ = {0};", (ret != null ? "'" + EscapeScriptString(ret.ToString()) + "'" : "null")));
            }
            else
            {
                Console.WriteLine(string.Format("{0}没有找到{1}方法", ObjectForScripting, methodName));
            }
        }

        private static string EscapeScriptString(string s)
        {
            return s.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n")
                .Replace("\u2028", "\\u2028").Replace("\u2029", "\\u2029");
        }

        /// <summary>
        /// 页面脚本只能调用已注册的App_方法及内部的Alert、CallTagAClick方法
        /// </summary>
        private bool IsScriptCallable(MethodInfo methodInfo, object tagObject)
        {
            if (ReferenceEquals(tagObject, ObjectForScripting) && methodInfo.Name.StartsWith("App_", StringComparison.Ordinal))
            {
                return true;
            }
            if (ReferenceEquals(tagObject, this) && methodInfo.DeclaringType == typeof(WebKitSOLMEREN))
            {
                return methodInfo.Name == "Alert" || methodInfo.Name == "CallTagAClick";
            }
            return false;
        }

        #endregion

        private void Ini()
        {
            DocumentTitleChanged += new EventHandler(WebKitSOLMEREN_DocumentTitleChanged);
            DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(WebKitSOLMEREN_DocumentCompleted);
        }
        private void WebKitSOLMEREN_DocumentTitleChanged(object sender, EventArgs e)
        {
            var title = DocumentTitle;
            if (title.StartsWith("appinner://"))
            {
                var method = title.Substring(11);
                CallNative(method, this);
            }
            else if (title.StartsWith("app://"))
            {
                if (ObjectForScripting != null)
                {
                    var method = title.Substring(6);
                    CallNative(method, ObjectForScripting);
                }

            }
        }

        #region 打开新窗体事件
        public event System.EventHandler NewWindowRequest;

        private void CallTagAClick(String url)
        {
            if (this.NewWindowRequest != null)
            {
                this.NewWindowRequest(this, new WebKit.NewWindowRequestEventArgs(url));
            }
        }

        private void Alert(String msg)
        {
            MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion

        private void WebKitSOLMEREN_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // This runs on every load because a new document does not keep the bridge script from
            // the previous one.
            this.IsScriptingEnabled = true;

            this.ExexuteJavaScript(IniScript.ToString());
        }

        #region 执行JavaScript event

        /// <summary>
        /// OnScriptError
        /// </summary>
        private event EventHandler OnScriptError;

        #endregion
        public void ExexuteJavaScript(string script)
        {
            try
            {
                this.StringByEvaluatingJavaScriptFromString(script.ToString());
            }
            catch (Exception ex)
            {
                if (OnScriptError != null)
                    this.OnScriptError(script, null);
            }

        }


        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = "WebKitSOLMEREN";
            this.Size = new System.Drawing.Size(565, 388);
            this.ResumeLayout(false);

        }



    }

}

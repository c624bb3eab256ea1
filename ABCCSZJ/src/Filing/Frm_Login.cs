using SOLMEREN.Tools;
using ALLETRO;
using ALLETRO.Controls;
using ALLETRO.Domain;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ALLETRO.Znsb
{
    public partial class Frm_Login : Frm_CefBrowser
    {
        public event Action<Dictionary<string, string>> Success;
        public event Action<Object> OnLogined;
        public Frm_Login(string initUrl = "", Dictionary<string, string> pars = null, IBrowser parent = null)
            : base(initUrl, pars, parent)
        {
            InitializeComponent();
            // LoadPars runs before Browser is configured, after the designer has built the base
            // controls.
            LoadPars();
            Browser.Fixed = true;
            this.Text = "切换用户";
            // The page's global object must already hold a "loc" entry of type JSObject. Otherwise
            // the as-cast yields null and the next line throws inside the constructor.
            var locObj = Browser.GlobalObject["loc"] as Chromium.WebBrowser.JSObject;
            locObj.AddFunction("Success").Execute += new Chromium.Remote.Event.CfrV8HandlerExecuteEventHandler(Frm_Login_Execute);
        }

        void Frm_Login_Execute(object sender, Chromium.Remote.Event.CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                // Arguments are positional: index 0 is the uid, index 1 is snsrsbh, and index 3 is
                // never read.
                String snsrsbh = App.GetCefArg(e, 1);
                String uid = App.GetCefArg(e, 0);
                String stoken = App.GetToken(uid, "1");
                String bakDest = App.GetCefArg(e, 2);
                bakDest = bakDest.StartsWith("http://") ? bakDest : null;
                String gsdjxh = App.GetCefArg(e, 4);
                String dsdjxh = App.GetCefArg(e, 5);
                String ver = App.GetCefArg(e, 6);
                String gszzhbz = App.GetCefArg(e, 7);
                String dszzhbz = App.GetCefArg(e, 8);
                String loginToken = App.GetCefArg(e, 9);
                string nsrmc = App.GetCefArg(e, 10);//纳税人名称
                string dqr = App.GetCefArg(e, 11); //当前日

                Dictionary<string, string> userInfo = new Dictionary<string, string>();
                userInfo["uid"] = uid;
                userInfo["snsrsbh"] = snsrsbh;
                // The stoken entry carries the page-supplied token from argument 9.
                userInfo["stoken"] = loginToken;
                userInfo["gsdjxh"] = gsdjxh;
                userInfo["dsdjxh"] = dsdjxh;
                userInfo["ver"] = ver;
                userInfo["gszzhbz"] = gszzhbz;
                userInfo["dszzhbz"] = dszzhbz;
                userInfo["dszzhbz"] = dszzhbz;
                userInfo["nsrmc"] = nsrmc;
                userInfo["dqr"] = dqr;
                // Success is raised before the close is queued, so subscribers get the dictionary
                // while the form still exists.
                Success(userInfo);
                // BeginInvoke posts Close to the form's UI thread, where it runs after this
                // browser callback returns.
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
            catch (Exception ex)
            {
                // On any exception the error is logged, and the form neither raises Success nor
                // closes.
                Log.Write(ex);
            }
        }

        void Frm_Login_Execute_SetUserInfo(object sender, Chromium.Remote.Event.CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                var userInfo = App.GetCefArg(e, 1);
                // Argument 1 is a JSON string that is parsed into a JavaScriptObject and passed to
                // the lambda as o.
                var userInfoObj = JSON.Parse<JavaScriptObject>(userInfo);
                if (this.OnLogined != null)
                {
                    this.SafeInvoke(o =>
                        {
                            this.OnLogined(o);
                            // On a form shown with ShowDialog, setting DialogResult ends the
                            // dialog and returns OK to the caller.
                            this.DialogResult = DialogResult.OK;
                        }, userInfoObj);
                }
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }
        }

        void Frm_Login_SoaToDo(object sender, Chromium.Remote.Event.CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                new Action(ToDo).BeginInvoke(null, null);
            }
            catch { }
        }

        public void ToDo()
        {
            try
            {
                // The server response is not read further. Failures from building the URL or from
                // the GET are logged in the catch below.
                var json = SOAClient.GetInstance(Vars.UserToken).Get(App.BuildSOAUrl("uc/login/todo"));
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }
        }

        private void Frm_Login_Load(object sender, EventArgs e)
        {
            // Pending window messages are processed first, so the form has been shown before
            // Activate brings it to the front.
            Application.DoEvents();
            this.Activate();
        }
    }
}

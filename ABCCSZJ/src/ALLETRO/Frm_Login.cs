namespace ALLETRO
{
    using SOLMEREN.Tools;
    using Chromium.Remote.Event;
    using Chromium.WebBrowser;
    using ALLETRO.Controls;
    using ALLETRO.Domain;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Frm_Login : Frm_CefBrowser
    {
        private IContainer components = null;

        public Frm_Login(string initUrl = "", Dictionary<string, string> pars = null, ALLETRO.Controls.IBrowser parent = null) : base(App.BuildServerUrl("login.html"), pars, parent)
        {
            this.InitializeComponent();
            base.LoadPars();
            base.Browser.Fixed = true;
            this.Text = "用户登录";
            // The as-cast gives null if the global object has no loc entry, so the AddFunction
            // calls below depend on the base browser registering it.
            JSObject loc = base.Browser.GlobalObject["loc"] as JSObject;
            loc.AddFunction("SetUserInfo").Execute += new CfrV8HandlerExecuteEventHandler(this.Frm_Login_Execute_SetUserInfo);
            loc.AddFunction("SoaToDo").Execute += new CfrV8HandlerExecuteEventHandler(this.Frm_Login_SoaToDo);
            loc.AddFunction("Success").Execute += new CfrV8HandlerExecuteEventHandler(this.Frm_Login_Execute);
        }

        public event Action<Dictionary<string, string>> Success;

        private void Frm_Login_Execute(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                // Arguments are read by position: 0 is the user id, 1 the taxpayer number, and 4
                // to 8 fill the remaining dictionary keys.
                string nsrsbh = App.GetCefArg(e, 1);
                string uid = App.GetCefArg(e, 0);
                string token = App.GetToken(uid, "1", "", "");
                // Only this second token, built from type "2" and the taxpayer number, is put into
                // the dictionary.
                string stoken = App.GetToken(uid, "2", nsrsbh, "");
                string url = App.GetCefArg(e, 2);
                if (!url.StartsWith("http://"))
                {
                    url = null;
                }
                string arg3 = App.GetCefArg(e, 3);
                string gsdjxh = App.GetCefArg(e, 4);
                string dsdjxh = App.GetCefArg(e, 5);
                string ver = App.GetCefArg(e, 6);
                string gszzhbz = App.GetCefArg(e, 7);
                string dszzhbz = App.GetCefArg(e, 8);
                Dictionary<string, string> user = new Dictionary<string, string>();
                user["uid"] = uid;
                user["snsrsbh"] = nsrsbh;
                user["stoken"] = stoken;
                user["gsdjxh"] = gsdjxh;
                user["dsdjxh"] = dsdjxh;
                user["ver"] = ver;
                user["gszzhbz"] = gszzhbz;
                user["dszzhbz"] = dszzhbz;
                this.Success(user);
                // BeginInvoke queues the close on the form's thread, so it runs after the Success
                // handlers have returned.
                base.BeginInvoke(new MethodInvoker(base.Close));
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }
        }

        private void Frm_Login_Execute_SetUserInfo(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                string userJson = App.GetCefArg(e, 1);
                // Parsing comes first, so malformed JSON throws into the catch before anything is
                // saved.
                JavaScriptObject user = JSON.Parse<JavaScriptObject>(userJson);
                string dnsSafeHost = new Uri(Config.SERVERURL).DnsSafeHost;
                // Keying by DnsSafeHost keeps the saved user separate for each configured server.
                App.Set(dnsSafeHost, "u", userJson, "");
                if (this.OnLogined != null)
                {
                    UIHelper.SafeInvoke<JavaScriptObject>(this, o => this.OnLogined(o), user);
                }
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }
        }

        private void Frm_Login_Load(object sender, EventArgs e)
        {
            // Pending window messages are handled first so the form is fully painted before it
            // takes focus.
            Application.DoEvents();
            base.Activate();
        }

        private void Frm_Login_SoaToDo(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                new Action(this.ToDo).BeginInvoke(null, null);
            }
            catch
            {
            }
        }

        /// <summary>
        /// The designer components are released only on explicit disposal, while the base class is
        /// disposed in both branches.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            else
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// The title set here is replaced by the one assigned in the constructor after this call.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm_Login));
            base._Pan_Head.SuspendLayout();
            base.SuspendLayout();
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x4b0, 800);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.Name = "Frm_Login";
            this.Text = "登陆";
            this.Load += new EventHandler(this.Frm_Login_Load);
            base._Pan_Head.ResumeLayout(false);
            base._Pan_Head.PerformLayout();
            base.ResumeLayout(false);
        }

        public event Action<object> OnLogined;

        public void ToDo()
        {
            try
            {
                SOAClient.GetInstance(Vars.UserToken).Get(App.BuildSOAUrl("uc/login/todo"));
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }
        }
    }
}

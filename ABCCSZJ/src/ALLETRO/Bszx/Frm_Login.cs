/*
 * Shows a login page in a CEF browser form and passes the user info that the page reports back to
 * the client. The base constructor applies the parameters and loads the page. This constructor
 * then re-runs InitializeComponent and LoadPars and adds a LoginBszxSuccess function to the page's
 * loc object. When the page calls it, the JSON argument is parsed and handed to OnLogined
 * subscribers on the form's thread, and the dialog then closes with OK.
 */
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

namespace ALLETRO.Bszx
{
    /// <summary>
    /// 办税中心登录页面
    /// </summary>
    public class Frm_Login : Frm_CefBrowser
    {

        /// <summary>
        /// 办税中心登录页面
        /// </summary>
        public Frm_Login(string initUrl = "", Dictionary<string, string> pars = null,IBrowser parent = null)
            : base(initUrl, pars,parent)
        {
            this.InitializeComponent();
            // LoadPars runs again because this class's InitializeComponent resets ClientSize to
            // 1200x800 and Text, which overwrites the width, height and title applied by the base
            // constructor.
            this.LoadPars();
            this.Browser.Fixed = true;
            // This is set after LoadPars, so this caption replaces any title parameter.
            this.Text = "用户登录";

            var loc = this.Browser.GlobalObject["loc"] as JSObject;
            // Calls from the page to loc.LoginBszxSuccess arrive in Frm_Login_Execute_SetUserInfo.
            JSValue SetUserInfo = loc.AddFunction("LoginBszxSuccess");
            SetUserInfo.Execute += Frm_Login_Execute_SetUserInfo;
        }


        private void Frm_Login_SoaToDo(object sender, CfrV8HandlerExecuteEventArgs e)
        {

            try
            {
                Action t = ToDo;
                t.BeginInvoke(null, null);
            }
            catch { }
        }

        /// <summary>
        /// 提醒办税中心登录完成
        /// </summary>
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

        /// <summary>
        /// 登录成功回调方法
        /// </summary>
        public event Action<object> OnLogined;

        #region 设置通过网页设置在客户端的用户信息
        /// <summary>
        /// 网页登录成功后回传用户信息（JSON格式）
        /// </summary>
        private void Frm_Login_Execute_SetUserInfo(object sender, Chromium.Remote.Event.CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                // The JSON payload is the second argument (index 1) of the JavaScript call.
                string args = App.GetCefArg(e, 1);
                //参数格式：JSON格式
                var obj = JSON.Parse<Newtonsoft.Json.JavaScriptObject>(args);
                // With no subscriber nothing happens: DialogResult is not set and the form stays
                // open.
                if (this.OnLogined != null)
                {
                    UIHelper.SafeInvoke(this, o =>
                    {
                        this.OnLogined(o);
                        // Setting DialogResult on a modal form closes it, so this happens after
                        // the handler has received the user info.
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }, obj);
                }
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }
        }
        #endregion

        private void Frm_Login_Load(object sender, EventArgs e)
        {
            // Pending messages are processed before Activate brings the form to the foreground.
            Application.DoEvents();
            this.Activate();
        }

        #region Windows 窗体设计器生成的代码


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Login));
            this._Pan_Head.SuspendLayout();
            this.SuspendLayout();
            // 
            // Frm_Login
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 800);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Frm_Login";
            this.Text = "登陆";
            this.Load += new System.EventHandler(this.Frm_Login_Load);
            this._Pan_Head.ResumeLayout(false);
            this._Pan_Head.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

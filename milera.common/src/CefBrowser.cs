/*
 * Hosts a Chromium browser control that gives page script two objects, external and loc, whose
 * functions print report markup, export Excel files, sign text, and return the time and a token.
 * The constructor creates the component container, registers those functions, then attaches CEF
 * handlers for keys, downloads, drag, load, creation and JavaScript dialogs. The print calls find
 * the first frame whose name starts with layui-layer-iframe and read element markup from its DOM
 * through VisitDom. They then queue the printing onto this control with UIHelper.SafeBeginInvoke.
 * Script arguments are read by position through GetCefArg, so any missing argument arrives as an
 * empty string.
 */
using Chromium;
using Chromium.Event;
using Chromium.Remote;
using Chromium.Remote.Event;
using Chromium.WebBrowser;
using ALLETRO.Controls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using milera.print;
using System.Text.RegularExpressions;
using RSA;
using Tools;
using System.IO;

namespace milera.common
{
    public class CefBrowser : ChromiumWebBrowser
    {
        private System.ComponentModel.IContainer components = null;

        public CefBrowser()
        {
            this.InitializeComponent(); 
            this.Init(); 
        }

        private void AddEvent()
        {
            // Each handler is added once per instance from the constructor path, so calling
            // AddEvent again would make every callback run twice.
            KeyboardHandler.OnKeyEvent += new CfxOnKeyEventEventHandler(this.KeyboardHandler_OnKeyEvent);
            DownloadHandler.OnBeforeDownload += new CfxOnBeforeDownloadEventHandler(this.DownloadHandler_OnBeforeDownload);
            DownloadHandler.OnDownloadUpdated += new CfxOnDownloadUpdatedEventHandler(this.DownloadHandler_OnDownloadUpdated);
            DragHandler.OnDragEnter += new CfxOnDragEnterEventHandler(this.DragHandler_OnDragEnter);
            LoadHandler.OnLoadError += new CfxOnLoadErrorEventHandler(this.LoadHandler_OnLoadError);
            LoadHandler.OnLoadEnd += new CfxOnLoadEndEventHandler(this.LoadHandler_OnLoadEnd);
            LifeSpanHandler.OnAfterCreated += new CfxOnAfterCreatedEventHandler(this.LifeSpanHandler_OnAfterCreated);
            JsDialogHandler.OnJsDialog += new CfxOnJsDialogEventHandler(this.JsDialogHandler_OnJsDialog);
        }

        private void LoadHandler_OnLoadEnd(object sender, Chromium.Event.CfxOnLoadEndEventArgs e)
        {
            // The layout work is queued onto this control rather than run inside the CEF callback.
            // If Parent is null, the resulting exception is caught and logged.
            UIHelper.SafeBeginInvoke<CefBrowser>(this, delegate(CefBrowser t)
            {
                try
                {
                    t.Parent.PerformLayout();
                    t.PerformLayout();
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog(ex);
                }
            }, this); 
            
        }

        private void JsDialogHandler_OnJsDialog(object sender, CfxOnJsDialogEventArgs e)
        {
            // Alert and Confirm are answered with a native message box and reported as handled by
            // returning true. Prompt returns false so CEF applies its default handling.
            if (e.DialogType == CfxJsDialogType.Alert)
            {
                MessageBox.Show(e.MessageText, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                e.Callback.Continue(true, "");
                e.SetReturnValue(true);
                return;
            }
            if (e.DialogType == CfxJsDialogType.Confirm)
            {
                // OK resumes the page's confirm() with true; any other result, such as Cancel or
                // closing the box, resumes it with false.
                if (MessageBox.Show(e.MessageText, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                {
                    e.Callback.Continue(true, "");
                    e.SetReturnValue(true);
                    return;
                }
                e.Callback.Continue(false, "");
                e.SetReturnValue(true);
                return;
            }
            else if (e.DialogType == CfxJsDialogType.Prompt)
            {
                e.SetReturnValue(false);
            }
        }
        private void LifeSpanHandler_OnAfterCreated(object sender, CfxOnAfterCreatedEventArgs e)
        {
            // Gives keyboard focus to each newly created browser, including popups, as soon as its
            // host exists.
            e.Browser.Host.SetFocus(true);
        }

        private void LoadHandler_OnLoadError(object sender, Chromium.Event.CfxOnLoadErrorEventArgs e)
        {
        }

        private void DragHandler_OnDragEnter(object sender, CfxOnDragEnterEventArgs e)
        {
            // Returning true tells CEF to cancel the drag, so content dragged onto the browser is
            // refused.
            e.SetReturnValue(true);
        }

        private void DownloadHandler_OnDownloadUpdated(object sender, CfxOnDownloadUpdatedEventArgs e)
        {
            // A popup that only served a download is force-closed once the item completes;
            // downloads in the main browser leave it open.
            if (e.DownloadItem.IsComplete && e.Browser.IsPopup && e.Browser.HasDocument)
            {
                e.Browser.Host.CloseBrowser(true);
            }
        }

        private void DownloadHandler_OnBeforeDownload(object sender, CfxOnBeforeDownloadEventArgs e)
        {
            // Continues every download, passing the item's URL as the path argument and true as
            // the show-dialog flag.
            e.Callback.Continue(e.DownloadItem.Url, true);
        }

        private void Init()
        {
            // Functions are registered before the event handlers are attached. The check inside
            // AddFunction skips registration while the control is in design mode.
            this.AddFunction();
            this.AddEvent();
        }

        public void AddFunction()
        {
            if (!this.DesignMode)
            {
                // Page script reaches these as external.ReportPrint / external.PrintView and
                // loc.GetTime, loc.GetToken, loc.ExportExcel, loc.Sign.
                JSObject jSObject = base.GlobalObject.AddObject("external");
                jSObject.AddFunction("ReportPrint").Execute += new CfrV8HandlerExecuteEventHandler(this.CefBrowser_ReportPrint);
                jSObject.AddFunction("PrintView").Execute += new CfrV8HandlerExecuteEventHandler(this.CefBrowser_PrintView);
                JSObject jSObject2 = GlobalObject.AddObject("loc");
                jSObject2.AddFunction("GetTime").Execute += new CfrV8HandlerExecuteEventHandler(this.UserControlSbcx_CefWeb_GetTime);
                jSObject2.AddFunction("GetToken").Execute += new CfrV8HandlerExecuteEventHandler(this.UserControlSbcx_GetToken);
                jSObject2.AddFunction("ExportExcel").Execute += new CfrV8HandlerExecuteEventHandler(this.CefBrowser_ExportExcel);
                jSObject2.AddFunction("Sign").Execute += new CfrV8HandlerExecuteEventHandler(this.UserControlSbcx_Sign);
            }
        }
        private void CefBrowser_ExportExcel(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                // Script calls this as ExportExcel(bm, content, fileName); the third argument only
                // pre-fills the save dialog's file name.
                string bma = GetCefArg(e, 0);
                string content = GetCefArg(e, 1);
                string file = GetCefArg(e, 2);

                // The dialog and file write run in the queued delegate, and the three strings are
                // passed in as its arguments.
                UIHelper.SafeBeginInvoke(this, (bm, contenta, file1) => 
                {
                    try
                    {
                        FileDialog f = new SaveFileDialog();
                        f.Filter = "excel 文件(*.xls)|*.xls";
                        f.FileName = file1;
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            BuildExcelUtil bu = new BuildExcelUtil();
                            // FileMode.Create overwrites any existing file at the chosen path. The
                            // using block closes the stream after export returns or throws.
                            using (Stream str = new FileStream(f.FileName, FileMode.Create))
                            {
                                bu.export(str, bm, contenta);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex);
                    }
                },bma,content,file);
                
            }
            catch (Exception ex)
            { LogHelper.WriteLog(ex); }
            
        }

        private void UserControlSbcx_CefWeb_GetTime(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            // Returns local time as a string in the 24-hour yyyy-MM-dd HH:mm:ss format.
            e.SetReturnValue(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
        }

        /// <summary>
        /// token
        /// </summary>
        private void UserControlSbcx_GetToken(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            e.SetReturnValue(GlobalValue.BelbelixToken);
        }

        private void UserControlSbcx_Sign(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            // A call without an argument signs the empty string, because GetCefArg returns
            // string.Empty.
            string xx = GetCefArg(e, 0);            
            e.SetReturnValue(DataCertificate.Sign(xx));
        
        }

        /// <summary>
        /// Returns the string value of argument i. If the argument list is null or has i or fewer
        /// entries, it returns string.Empty instead of throwing.
        /// </summary>
        public static string GetCefArg(CfrV8HandlerExecuteEventArgs e, int i)
        {
            var args = e.Arguments;
            var id = string.Empty;
            if (args != null && args.Length > i)
            {
                id = args[i].StringValue;
            }
            return id;
        }

        private void CefBrowser_ReportPrint(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            // Any exception here is discarded without logging, unlike ExportExcel.
            try
            {
                var id = GetCefArg(e, 0);
                var cssURL = GetCefArg(e, 1);
                ReportPrint(id, cssURL);
            }
            catch
            {
            }
        }

        private void CefBrowser_PrintView(object sender, CfrV8HandlerExecuteEventArgs e)
        {
            try
            {
                var id = GetCefArg(e, 0);
                var cssURL = GetCefArg(e, 1);
                PrintView(id, cssURL);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="id"></param>
        /// <param name="cssURL"></param>
        public void PrintView(string id, string cssURL)
        {
            // Only the first frame whose name starts with layui-layer-iframe is used. If none
            // matches, the empty name is passed to GetFrame.
            var frameNames = remoteBrowser.GetFrameNames();
            var layui_frame_id = "";
            foreach (var name in frameNames)
            {
                if (name != null && name.StartsWith("layui-layer-iframe"))
                {
                    layui_frame_id = name;
                    break;
                }
            }

            var iframe = remoteBrowser.GetFrame(layui_frame_id);
            if (iframe != null)
            {
                VisitDom(iframe, (document, b) =>
                {
                    var content = "";
                    // Only the part before the first colon is an element id. For example, "rep1:2"
                    // looks up rep1, while the full id string still goes to the print helper.
                    var divId = id.Split(':')[0];
                    {
                        var divNode = document.GetElementById(divId);
                        if (divNode != null)
                        {
                            // AsMarkup includes the element's own tag. If the element is missing,
                            // nothing is printed and no error is raised.
                            content = divNode.AsMarkup;

                            UIHelper.SafeBeginInvoke(this, delegate()
                            {
                                SOLMERENPrint helper = new SOLMERENPrint(GlobalValue.RenvaNex);
                                // Pending window messages are processed before the print view
                                // opens.
                                Application.DoEvents();
                                helper.PrintView(id, cssURL, content);
                            });
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Maps each '|'-separated entry's text before its first ':' to an empty string. For
        /// example, "a:1|b:2|a:3" yields keys a and b, because duplicates collapse into one key.
        /// </summary>
        private Dictionary<string, string> GetReports(string ids)
        {
            var result = new Dictionary<string, string>();
            var ss = ids.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var id in ss)
            {
                var code = id.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries)[0];
                result[code] = "";
            }
            return result;
        }

        public void ReportPrint(string id, string cssURL)
        {
            var frameNames = remoteBrowser.GetFrameNames();
            var layui_frame_id = "";
            foreach (var name in frameNames)
            {
                if (name != null && name.StartsWith("layui-layer-iframe"))
                {
                    layui_frame_id = name;
                    break;
                }
            }
            // Keys are copied into a list so that the DOM callback can assign reports[cc] while
            // iterating over the list instead of the dictionary's own key collection.
            var reports = GetReports(id);
            var ss = new List<string>();
            foreach (var key in reports.Keys)
            {
                ss.Add(key);
            }
            var iframe = remoteBrowser.GetFrame(layui_frame_id);
            if (iframe != null)
            {
                VisitDom(iframe, (document, b) =>
                {
                    //循环给content页面中报表附值
                    foreach (var cc in ss)
                    {
                        var divNode = document.GetElementById(cc);
                        if (divNode != null)
                        {
                            // Removes only the first opening div tag and puts a bare <div> in its
                            // place. For example, <div id="a" class="x"><p>t</p></div> becomes
                            // <div><p>t</p></div>, so the outer element's attributes are dropped.
                            var regex = new Regex("<div[^>]*>", RegexOptions.Compiled);
                            var val = divNode.AsMarkup;
                            reports[cc] = "<div>" + regex.Replace(val, "", 1);
                        }
                    }
                    // Reports whose element was not found still reach the helper with an empty
                    // string.
                    UIHelper.SafeBeginInvoke(this, delegate()
                    {
                        SOLMERENPrint helper = new SOLMERENPrint(GlobalValue.RenvaNex);
                        Application.DoEvents();
                        helper.ReportPrint(id, cssURL, reports);
                    });
                });
            }
        }

        /// <summary>
        /// Set to 1 once key code 123 arrives with the required modifiers. It is reset after the
        /// dev tools open or when any event arrives without exactly that modifier value.
        /// </summary>
        private int FTyp = 0;
        private void KeyboardHandler_OnKeyEvent(object sender, CfxOnKeyEventEventArgs e)
        {
            // Only a modifier value of exactly 14 qualifies; key code 123 followed by key code 68
            // while still armed opens the dev tools.
            if (e.Event.Modifiers == 14u)
            {
                if (e.Event.WindowsKeyCode == 123)
                {
                    FTyp = 1;
                }
                if (FTyp == 1 && e.Event.WindowsKeyCode == 68)
                {
                    var windowInfo = new CfxWindowInfo();
                    windowInfo.Style = WindowStyle.WS_VISIBLE | WindowStyle.WS_THICKFRAME | WindowStyle.WS_SYSMENU | WindowStyle.WS_MINIMIZEBOX | WindowStyle.WS_MAXIMIZEBOX | WindowStyle.WS_CAPTION | WindowStyle.WS_CLIPCHILDREN | WindowStyle.WS_CLIPSIBLINGS;
                    // A zero parent handle gives the dev tools their own 800 by 600 top-level
                    // window.
                    windowInfo.ParentWindow = IntPtr.Zero;
                    windowInfo.Height = 600;
                    windowInfo.Width = 800;
                    windowInfo.WindowName = "Dev Tools";
                    this.BrowserHost.ShowDevTools(windowInfo,new CfxClient(), new CfxBrowserSettings(), null);
                    FTyp = 0;
                }
            }
            else
            {
                FTyp = 0;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the container created in InitializeComponent before the base browser
            // disposes itself.
            if (disposing && this.components != null)
            {
                this.components.Dispose(); 
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        { 
            this.components = new System.ComponentModel.Container(); 
        }

    }
}

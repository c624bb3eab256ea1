/*
 * Hosts the application's main window. It sizes itself to the screen and moves the top button bar
 * into the title control. Every top-level button runs through one shared command, and the stored
 * skin and per-taxpayer flags are restored from MyRegedit records. Load stamps the login on the
 * user record and starts a one-shot timer, while SetStatusBar refreshes the taxpayer details
 * through GXZJMXX and redraws the filing-period countdown; Load, the dialog cases of ButtonClick
 * and QHNSR all call it. Switching taxpayers disposes the other open forms and reloads that state
 * from GlobalValue, which most methods read and write as shared state. Closing goes through
 * CloseMain, which may run a data backup guarded by the key checks and then kills the process.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Web;
using System.Windows.Forms;

using Microsoft.Win32;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;

using belbelix.BLL;
using belbelix.Model;

using milera.common;
using ElvaBex.Common;
using milera.declare;
using milera.infoquery;
using milera.setting;
using milera.system;
using milera.userinfo;
// The progress forms this window keeps open while switching taxpayers: in this process that is
// milera.common's FrmProgressLoad, which the declaration screens show.
using FrmProgress = milera.common.FrmProgressLoad;
using FrmProgressNew = milera.common.FrmProgressLoad;

namespace milera
{
    /// <summary>
    /// Main window. The constructor reads per-user and per-taxpayer settings from MyRegedit
    /// records, Load records the login, and CloseMain handles the backup and ends the process.
    /// </summary>
    public class FrmMain_New : MetroAppForm
    {
        /// <summary>
        /// Set only by GetInstance.
        /// </summary>
        private static FrmMain_New frmmain;


        /// <summary>
        /// 系统皮肤样式
        /// </summary>
        public DevComponents.DotNetBar.StyleManager styleManager1;

        /// <summary>
        /// Holds the two commands built in the constructor. ChangeMetroTheme runs
        /// ChangeMetroThemeExecuted, and ButtonClick is set on each top-level button and runs
        /// ButtonClick. The field is null until the constructor has run.
        /// </summary>
        public SOLMEREN4000Commands _Commands = null;



        #region 窗体变量

        /// <summary>
        /// 系统管理
        /// </summary>
        FrmSysManage frmSys = null;

        /// <summary>
        /// 在线帮助
        /// </summary>
        FrmHelp_New frmhelpNew = null;

        /// <summary>
        /// 申报管理
        /// </summary>
        FrmReportManage_New frmrepmanage = null;


        #endregion 窗体变量

        #region 面板

        /// <summary>
        /// Fills the form and holds the title control, the footer, the centre panel and the button
        /// bar. The constructor later moves the button bar into the title control's panel_Top.
        /// </summary>
        private PanelEx panel_Main;


        /// <summary>
        /// 顶部按钮区域
        /// </summary>
        public ItemPanel itemPanel_Button;

        /// <summary>
        /// 征信办证 按钮
        /// </summary>
        private ButtonItem btn_ZXBZ;

        /// <summary>
        ///  切换纳税人 按钮
        /// </summary>
        private ButtonItem btn_QHNSR;

        /// <summary>
        /// 系统管理 按钮
        /// </summary>
        private ButtonItem btn_XTGL;

        /// <summary>
        /// 信息查询 按钮
        /// </summary>
        private ButtonItem btn_XXCX;

        /// <summary>
        /// 数据采集 按钮
        /// </summary>
        private ButtonItem btn_SJCJ;

        /// <summary>
        /// 申报缴税 按钮
        /// </summary>
        private ButtonItem btn_SBJS;

        /// <summary>
        /// 企业信息 按钮
        /// </summary>
        private ButtonItem btn_QYXX;

        /// <summary>
        /// 清爽版 按钮
        /// </summary>
        private ButtonItem btn_HF2;

        /// <summary>
        /// 五彩缤纷 按钮
        /// </summary>
        private ButtonItem btn_HF1;

        /// <summary>
        /// balloonTipFocus
        /// </summary>
        private BalloonTip balloonTipFocus;

        /// <summary>
        /// The constructor hooks this title control's skin, close and minimise events and places
        /// the button bar inside its panel_Top. SetPf swaps panel_Top's background image with the
        /// skin.
        /// </summary>
        private milera.common.UserControlTitle userControlTitle1;

        /// <summary>
        /// The constructor sets isMainFrm to true on this footer control.
        /// </summary>
        private milera.common.UserControlBottom userControlBottom1;

        /// <summary>
        ///  定时器
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Sub-item of btn_SJCJ, hidden at design time. Its Click handler runs the resource check
        /// and then opens Frm_SJCJ.
        /// </summary>
        private ButtonItem btn_SJCJHG;
        /// <summary>
        /// Sub-item of btn_SJCJ whose Click handler runs the resource check and then opens
        /// Frm_ZCSJCJ.
        /// </summary>
        private ButtonItem btn_SJCJGDZC;
        private PanelEx panel_Center;
        /// <summary>
        /// SetStatusBar rewrites this label with the current month's entry from GlobalValue.sbqx on
        /// each refresh.
        /// </summary>
        private LabelX lbl_SBQX;
        private LabelX labelX10;
        private LabelX lbl_SBQJZ0;
        /// <summary>
        /// Holds the number of days left in the filing period. SetStatusBar writes it, and clears
        /// it on the last day or after the period has ended.
        /// </summary>
        private LabelX lbl_SBQJZ;
        private LinkLabel link_YH;
        /// <summary>
        /// NewSetRJDQR or SetRJDQR fills this label with the expiry date or the expired text and
        /// colours it. It is hidden at design time.
        /// </summary>
        private LabelX lblDQR;
        /// <summary>
        /// NewSetRJDQR fills this label with the SYZT status from GlobalValue.NSRBDList and colours
        /// it to match the date label.
        /// </summary>
        private LabelX lblDQZT;
        /// <summary>
        /// Read-only box that GXZJMXX fills with GlobalValue.SHXYDM, or with 无 when that value is
        /// empty.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtSHXYDM;
        private LabelX labelX2;
        /// <summary>
        /// Read-only multiline box that GXZJMXX fills with GlobalValue.NSRMC. The designer text is
        /// placeholder sample text that is replaced on the first refresh.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX lbl_NSRMC;
        /// <summary>
        /// Read-only box that GXZJMXX fills with GlobalValue.NSRSBH. The one-shot timer writes the
        /// same value into it again.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX lbl_NSSBH;
        /// <summary>
        /// Clicking this label opens the version balloon built in lbl_BBSM_Click. It is hidden at
        /// design time.
        /// </summary>
        private LabelX lbl_BBSM;
        private LabelX labelX4;
        private LabelX lbl_SBQJZ1;
        private LabelX labelX18;
        private LabelX labelX15;
        /// <summary>
        /// GXZJMXX sets this label to V followed by the client version, replacing the designer's
        /// V4.0.0.
        /// </summary>
        private LabelX lbl_BBH;
        private LabelX labelX17;
        private LabelX labelX14;
        private LabelX labelX8;
        private LabelX labelX7;
        private LabelX labelX1;
        /// <summary>
        /// Sub-item of btn_SJCJ, hidden at design time and hidden again by Load. Its Click handler
        /// asks the server and then either opens Frm_YGZDJ or reports that registration is already
        /// done.
        /// </summary>
        private ButtonItem btn_YGZDJ;
        /// <summary>
        /// Clickable image whose Click handler opens an external page with Process.Start and
        /// ignores any failure.
        /// </summary>
        private PictureBox pictureBox1;
        /// <summary>
        /// Clickable image, handled like pictureBox1, that opens a different external page.
        /// </summary>
        private PictureBox pictureBox2;
        /// <summary>
        /// Sub-item of btn_SJCJ, hidden at design time. It opens Frm_ZZSJJDJZCSM with an address
        /// carrying the encrypted NSRSBH.
        /// </summary>
        private ButtonItem button_1;

        #endregion 面板

        /// <summary>
        /// InitializeComponent assigns a fresh container to this field. The commands are created
        /// after that call, so they live in the same container as timer1 and are disposed together
        /// with it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 登录标识, 1:普通登录, 2:ABC登录
        /// </summary>
        public int LogState { get; set; }

        /// <summary>
        /// Order matters here. InitializeComponent must create the controls before the panel is
        /// moved and the commands attached, and SetPf runs last, after the stored skin is read.
        /// Each settings block has its own empty catch, so one failure does not stop the others.
        /// </summary>
        public FrmMain_New()
        {
            this.components = new System.ComponentModel.Container();
            this.InitializeComponent();

            #region 机械的调用 主窗体大小

            // Start from the design size of 1024 by 768. The window is never made larger than this
            // here, only smaller on a small working area.
            int width = 1024;
            int height = 768;
            // The size is clamped to the primary working area, so on a 1366 by 728 area the window
            // becomes 1024 by 728.
            if (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height < 768) height = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;
            // Width is clamped on its own, separately from height. On a 1280 by 720 working area,
            // for example, the window becomes 1024 by 720.
            if (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width < 1024) width = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
            // Size includes the window frame, unlike the designer's ClientSize. Setting it here
            // replaces the size InitializeComponent applied.
            this.Size = new Size(width, height);


            #endregion


            #region 机械的调用 title菜单的多个按钮

            // The button panel moves from panel_Main into the title panel. Its position is set
            // after the move, so the coordinates are relative to panel_Top.
            this.userControlTitle1.panel_Top.Controls.Add(itemPanel_Button);
            this.itemPanel_Button.Location = new Point(370, 14);
            // _Commands must exist before the loop below assigns its ButtonClick command to the
            // buttons.
            this._Commands = new SOLMEREN4000Commands();
            // The commands are created in components so they are disposed with the form.
            this._Commands.ChangeMetroTheme = new DevComponents.DotNetBar.Command(this.components, ChangeMetroThemeExecuted);
            // ButtonClick casts its sender to ButtonItem and reads its Tag, so it relies on the
            // command passing the clicked item as the sender.
            this._Commands.ButtonClick = new DevComponents.DotNetBar.Command(this.components, ButtonClick);

            // Only top-level items get the shared command, so the sub-items of btn_SJCJ keep their
            // own Click handlers. Every entry in Items must be a ButtonItem or the cast in the
            // foreach throws.
            foreach (ButtonItem button in this.itemPanel_Button.Items)
                button.Command = this._Commands.ButtonClick;

            #endregion

            // ChangeMetroThemeExecuted ignores sender and e and works only from
            // GlobalValue.InitColorName. The title control's skin event therefore applies whatever
            // that value holds at the moment the event is raised.
            this.userControlTitle1.Must_ShowSkin = true;
            this.userControlTitle1.ChangeSkin += new System.EventHandler(this.ChangeMetroThemeExecuted);
            // The title control's close button goes through btn_Close_Click to CloseMain, the same
            // path as closing the window by the user.
            this.userControlTitle1.CloseClick += new System.EventHandler(this.btn_Close_Click);
            this.userControlTitle1.MinClick += new System.EventHandler(this.btn_Min_Click);
            this.userControlBottom1.isMainFrm = true;

            try
            {
                // ReadOne returns a record or null. A record whose RegeditCode is empty is treated
                // the same as no record.
                MyRegedit pfModel = new MyRegedit();
                // The skin choice is stored per user name, and any stored value other than pf1 is
                // applied at once.
                pfModel = pfModel.ReadOne("ELBELIAPF", GlobalValue.UserName);
                if (pfModel != null && pfModel.RegeditCode != "")
                {
                    // When no stored skin is found, InitColorName keeps the value it already had.
                    GlobalValue.InitColorName = pfModel.RegeditValue;
                }
                if (GlobalValue.InitColorName != "pf1")
                {
                    // Passing null for both arguments is enough because ChangeMetroThemeExecuted
                    // never reads them. For a non-default skin SetPf runs twice, once inside this
                    // call and once at the end of the constructor.
                    ChangeMetroThemeExecuted(null, null);
                }
            }
            catch (Exception)
            {

            }

            try
            {
                MyRegedit shModel = new MyRegedit();
                // The BLL is only called in the branch where no cached SOLMEREN4000SH record
                // exists.
                UserFunctionBLL ufBLL = new UserFunctionBLL();
                shModel = shModel.ReadOne("SOLMEREN4000SH", GlobalValue.NSRSBH);
                // The flag is cached per NSRSBH. GetSFSH is asked only when no SOLMEREN4000SH record
                // exists, and its Y or N answer is stored, so later launches reuse that value
                // without asking again.
                if (shModel != null && shModel.RegeditCode != "")
                {
                    GlobalValue.SOLMEREN4000SH = shModel.RegeditValue;
                }
                else
                {
                    shModel.RegeditCode = "SOLMEREN4000SH";
                    // GetSFSH receives both the user name and NSRSBH, but the stored record is
                    // keyed by NSRSBH alone. A later launch for the same taxpayer under another
                    // user reads this stored value.
                    shModel.RegeditValue = ufBLL.GetSFSH(GlobalValue.UserName, GlobalValue.NSRSBH) ? "Y" : "N";
                    shModel.UserId = GlobalValue.NSRSBH;
                    shModel.Insert(shModel);
                    GlobalValue.SOLMEREN4000SH = shModel.RegeditValue;
                }
            }
            catch (Exception)
            {

            }


            #region 浏览器控件对应的注册表

            try
            {
                MyRegedit ieModel = new MyRegedit();
                ieModel = ieModel.ReadOne("ELBELIAIE", GlobalValue.NSRSBH);
                // The browser setting is written once per NSRSBH. The record is inserted only
                // after openregedit returns, so if the registry write throws nothing is stored and
                // the next launch tries again.
                if (ieModel != null && ieModel.RegeditCode != "")
                {

                }
                else
                {
                    ieModel.RegeditCode = "ELBELIAIE";
                    // openregedit returns Y on success and throws otherwise, so any record
                    // inserted here always holds Y.
                    ieModel.RegeditValue = openregedit();
                    ieModel.UserId = GlobalValue.NSRSBH;
                    ieModel.Insert(ieModel);
                }
            }
            catch (Exception)
            {

            }

            try
            {
                MyRegedit broserModel = new MyRegedit();
                // This setting is read per user name. Unlike the two records above, nothing is
                // inserted when it is missing, so GlobalValue.SOLMEREN4000BROWSER keeps the value
                // it already had.
                broserModel = broserModel.ReadOne("SOLMEREN4000BROWSER", GlobalValue.UserName);
                if (broserModel != null && broserModel.RegeditCode != "")
                {
                    GlobalValue.SOLMEREN4000BROWSER = broserModel.RegeditValue;
                }
            }
            catch (Exception)
            {

            }

            #endregion

            // When SHXYDM is null or empty, the footer shows 无 in its place. GXZJMXX builds the
            // same text, and the two must stay in step.
            GlobalValue.BottomText = "社会信用代码：" + (GlobalValue.SHXYDM != null && GlobalValue.SHXYDM.Length > 0 ? GlobalValue.SHXYDM : "无") + "    纳税人识别号：" + GlobalValue.NSRSBH + "    纳税人名称：" + GlobalValue.NSRMC;

            this.SetPf();
        }

        /// <summary>
        /// Public. The constructor calls it only when no ELBELIAIE record exists for NSRSBH, inside
        /// a catch that swallows whatever this method rethrows.
        /// </summary>
        public string openregedit()
        {
            // FEATURE_BROWSER_EMULATION holds one DWORD per executable name, and WebBrowser
            // controls in that process read it. Writing under LocalMachine needs write access to
            // the key. Any failure, including a missing key or Version value, is rethrown to the
            // caller.
            RegistryKey reg = Registry.LocalMachine;
            string IEVersion = "";
            // Default value, kept when the Version value splits into two or fewer dot-separated
            // parts.
            int Value = 8000;

            try
            {
                RegistryKey reg1 = reg.OpenSubKey(@"SOFTWARE\Microsoft\Internet Explorer");
                // A Version of 9.11.19041.0 splits into 9, 11, 19041 and 0, so IEV[1] is 11 and
                // Value stays 8000. A Version of 8.0.7600.16385 gives IEV[1] of 0, which sets
                // 7000.
                IEVersion = reg1.GetValue("Version").ToString();
                string[] IEV = IEVersion.Split('.');
                // The second part of the Version value picks the number: more than 8 keeps 8000,
                // otherwise 7000. With two or fewer parts Value stays 8000.
                if (IEV.Length > 2)
                {
                    // int.Parse throws on a non-numeric second part, and that exception is
                    // rethrown to the caller.
                    if (int.Parse(IEV[1]) > 8)
                    {
                        Value = 8000;
                    }
                    else
                    {
                        Value = 7000;
                    }
                }

                // The second argument opens the key writable. OpenSubKey returns null when the key
                // does not exist, and the SetValue call on the next line then throws into the
                // catch.
                RegistryKey regedit11 = reg.OpenSubKey(@"SOFTWARE\Microsoft\Internet Explorer\MAIN\FeatureControl\FEATURE_BROWSER_EMULATION", true);
                // The value name is the executable file name, so the setting applies only to a
                // process running as ELBELIA.exe.
                regedit11.SetValue("ELBELIA.exe", Value, RegistryValueKind.DWord);
                regedit11.Close();
                reg.Close();
                reg1.Close();
                return "Y";
            }
            catch (Exception)
            {
                // A bare throw rethrows the same exception with its original stack trace.
                throw;
            }
            finally
            {
                // The finally block closes the root key on every path, including after the
                // rethrow.
                reg.Close();
            }
        }

        /// <summary>
        /// 主题风格切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ChangeMetroThemeExecuted(object sender, EventArgs e)
        {
            // Placeholder with no Tag. It is replaced only when a sub-item's Tag matches
            // InitColorName.
            ButtonItem subItem = new ButtonItem();

            // InitColorName must equal the Tag of one of btn_HF's sub-items, and every sub-item
            // needs a Tag. Otherwise subItem keeps its null Tag and ToString throws below.
            foreach (ButtonItem item in this.userControlTitle1.btn_HF.SubItems)
            {
                // Each sub-item is set either way: those whose Tag equals InitColorName are
                // checked and all others unchecked. If several sub-items match, subItem ends up as
                // the last of them.
                if (GlobalValue.InitColorName == item.Tag.ToString())
                {
                    subItem = item;
                    item.Checked = true;
                }
                else
                    item.Checked = false;
            }

            // Both comparisons read the Tag of the item matched in the loop and then write
            // InitColorName.
            if (subItem.Tag.ToString() == "pf1" && GlobalValue.InitColorName != "pf1")
                GlobalValue.InitColorName = "pf1";

            if (subItem.Tag.ToString() == "pf2" && GlobalValue.InitColorName != "pf2")
                GlobalValue.InitColorName = "pf2";

            //设置按钮得皮肤
            this.SetPf();
        }

        /// <summary>
        /// 按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ButtonClick(object sender, EventArgs e)
        {
            try
            {
                // A sender that is not a ButtonItem makes this cast throw, and the outer catch
                // then shows the repair message.
                ButtonItem subItem = (ButtonItem)sender;

                // A button with a null Tag also throws here and ends in the outer catch.
                string ss = subItem.Tag.ToString();

                // Dispatch is on the Tag text set in InitializeComponent. A tag with no matching
                // case does nothing.
                switch (ss)
                {
                    case "企业信息":
                        // A new FrmNSRXXNew is created for every click. SetStatusBar runs after
                        // the dialog closes, so the panel reloads NSRXX for the current NSRSBH.
                        var frmNSRXX = new FrmNSRXXNew();
                        frmNSRXX.ShowDialog(this);
                        SetStatusBar();
                        break;
                    case "申报缴税":
                        try
                        {
                            // Helper resources are regenerated when the sbjs folder is missing or
                            // holds fewer than 13 files. The same check appears in
                            // btn_SJCJHG_Click, btn_SJCJGDZC_Click and ShowYGZ, and all four must
                            // stay in step. A failure here returns before the dialog opens.
                            string tmpRenvaNex = Path.Combine(GlobalValue.RenvaNex, "sbjs");
                            if (!Directory.Exists(tmpRenvaNex))
                            {
                                FacadeSBJS.DrawRes(GlobalValue.RenvaNex);
                            }
                            else
                            {
                                int fileCount = FileStore.GetFileCount(tmpRenvaNex);
                                if (fileCount < 13)
                                    FacadeSBJS.DrawRes(GlobalValue.RenvaNex);
                            }

                        }
                        catch (System.Exception ex)
                        {
                            // Logging, warning and returning here means neither the filing dialog
                            // nor SetStatusBar runs after a resource failure.
                            LogHelper.WriteLog(ex);
                            MsgHelper.ShowWarning("文件初始化失败，请联系客服人员!");
                            return;
                        }
                        // The filing dialog is reused across clicks until it has been disposed,
                        // while system management gets a new form each time.
                        if (frmrepmanage == null || frmrepmanage.IsDisposed)
                            frmrepmanage = new FrmReportManage_New();
                        // The dialog is modal. SetStatusBar runs after it closes, whatever result
                        // it returns.
                        if (frmrepmanage.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                        {
                        }
                        SetStatusBar();
                        break;
                    case "数据采集":
                        // btn_SJCJ has ShowSubItems set to false, so its sub-menu opens only by
                        // setting Expanded here.
                        btn_SJCJ.Expanded = true;
                        break;
                    case "信息查询":
                        // A new query form is created for every click, and SetStatusBar runs after
                        // it closes.
                        var frmquery = new FrmProcessResultQuery_New();
                        frmquery.ShowDialog(this);
                        SetStatusBar();
                        break;
                    case "系统管理":
                        // frmSys is replaced on every click, and the status bar is not refreshed
                        // after this dialog.
                        frmSys = new FrmSysManage();
                        frmSys.ShowDialog(this);
                        break;
                    case "切换纳税人":
                        // SetStatusBar shows this button only when SFWSBS is false and LogState is
                        // 2, which matches the LogState check inside QHNSR.
                        QHNSR();
                        break;
                    case "在线帮助":
                        if (frmhelpNew == null || frmhelpNew.IsDisposed)
                        {
                            // The help form is created again only when it has not been made yet or
                            // has been disposed.
                            frmhelpNew = new FrmHelp_New();
                        }
                        frmhelpNew.ShowDialog(this);
                        break;
                }
            }
            catch (System.Exception ex)
            {
                // Exceptions from the dialogs or from SetStatusBar land here. The 申报缴税 case
                // catches its own resource step separately, so this handler sees only what comes
                // after it.
                LogHelper.WriteLog(ex);
                MsgHelper.ShowWarning("系统异常，请按以下步骤进行系统修复：\n1、请关闭所有杀毒软件；\n2、进入系统管理，点击系统修复-立即修复；\n3、修复完成后，请退出整个软件后再重新登录ABC财税专家。\n\n如按以上步骤处理完以后仍无法正常使用，请联系客服。");
                return;
            }
        }

        /// <summary>
        /// 切换纳税人
        /// </summary>
        private void QHNSR()
        {
            // Switching happens only for LogState 2, and any other value does nothing. A No result
            // reports a failure, while Cancel returns without a message.
            if (LogState == 2)
            {
                // The picker gets SourceState 1 and the user name. Everything after an OK result
                // reads GlobalValue, so the new taxpayer must already be stored there when the
                // picker returns.
                var frmXZDLNSRNew = new FrmXZDLNSRNew();
                frmXZDLNSRNew.SourceState = 1;
                frmXZDLNSRNew.UID = GlobalValue.UserName;
                var dialog = frmXZDLNSRNew.ShowDialog(this);
                if ((dialog) == System.Windows.Forms.DialogResult.OK)
                {
                    // Cleared only on a successful switch, before the other forms are disposed.
                    GlobalValue.CertSN = string.Empty;

                    #region 关闭打开的窗口

                    // Forms are collected first and disposed afterwards. Disposing a form removes
                    // it from OpenForms, which would shift the indexes of a loop running over that
                    // collection. The main window and both progress forms are kept.
                    var openFormList = new System.Collections.ArrayList();
                    for (int i = 0; i < System.Windows.Forms.Application.OpenForms.Count; i++)
                    {
                        if ((System.Windows.Forms.Application.OpenForms[i].GetType() != typeof(FrmMain_New))
                            && (System.Windows.Forms.Application.OpenForms[i].GetType() != typeof(FrmProgress))
                            && (System.Windows.Forms.Application.OpenForms[i].GetType() != typeof(FrmProgressNew)))
                        {
                            // Only forms whose exact type is not the main form or a progress form
                            // are collected. A subclass of those types would be collected and
                            // disposed.
                            openFormList.Add(System.Windows.Forms.Application.OpenForms[i]);
                        }
                    }
                    while (openFormList.Count > 0)
                    {
                        ((Form)openFormList[0]).Dispose();
                        openFormList.RemoveAt(0);
                    }

                    #endregion

                    // SetStatusBar updates the switch button, the taxpayer labels and the filing
                    // countdown for the new NSRSBH.
                    this.SetStatusBar();

                    #region 根据版本状态给出提示!

                    if (GlobalValue.GetVersion(GlobalValue.NSRSBH).Length == 0)
                    {
                    }

                    #endregion

                    // Queries SBXX again for the newly selected NSRSBH.
                    SBXXLoad();
                    GXZJMXX();
                }
                else
                    if (dialog == System.Windows.Forms.DialogResult.No)
                    {
                        MsgHelper.ShowError("纳税人切换失败！");
                    }
            }
        }

        /// <summary>
        /// 因为调用的方法统一处理，故此有点乱
        /// 实名认证,调用WEBSERVICE接口，检查传入纳税人识别号的企业实名是否在税务系统已登记
        /// </summary>
        private static void SMRZPD()
        {
            // Holds the SMRZException message, which is shown in the error box for state 4.
            string msg = string.Empty;

            #region 判断网络申报人员实名制办税认证是否通过

            //FRSMZRZ==4,实名制接口调用失败
            //FRSMZRZ==1,已进行实名制办税登记，
            //FRSMZRZ==0,未进行实名制办税登记，

            GlobalValue.FRSMZRZ = 0;
            // The state is reset to 0 first, so the service is queried on every call. Any
            // exception other than SMRZException sets 2, which is logged but shows no message.
            SMRZ.NSRSBH = GlobalValue.NSRSBH;
            try
            {
                // FRSMZRZ has just been set to 0, so this test passes and IsFRYRZ is called every
                // time.
                if (GlobalValue.FRSMZRZ != 1)
                {
                    // A true answer gives 1 and a false answer gives 0. The codes 4 and 2 come
                    // only from the two catches.
                    if (SMRZ.IsFRYRZ())
                    {
                        GlobalValue.FRSMZRZ = 1;
                    }
                    else
                    {
                        GlobalValue.FRSMZRZ = 0;
                    }
                }
            }
            catch (SMRZException sme)
            {
                // The exception's Msg text is kept for the message box shown after the try block.
                msg = sme.Msg;
                GlobalValue.FRSMZRZ = 4;
            }
            catch (Exception other)
            {
                GlobalValue.FRSMZRZ = 2;
                LogHelper.WriteLog("网上申报时获取纳税人实名制认证信息出错：" + other.ToString());
            }
            // Only states 0 and 4 show a message. State 1 returns without any prompt.
            if (GlobalValue.FRSMZRZ == 0)
            {
                MsgHelper.ShowWarning("根据国家税务总局湖南省税务局实名制办税工作要求，您的法人信息还没有在税务系统中进行实名登记，不能办理申报业务，请法人到税务大厅办理实名信息登记以后，再进行网上申报。\n\n注：实名办税登记信息请在【企业信息】窗口查看。");
            }
            else if (GlobalValue.FRSMZRZ == 4)
            {
                MsgHelper.ShowError("实名认证信息有误：\r\n" + msg);
            }

            #endregion
        }

        /// <summary>
        /// 更新单位相关信息PT1
        /// </summary>
        private void GXZJMXX()
        {
            // cvObj may be null. NewSetRJDQR, SetRJDQR and the version switch below all check for
            // that.
            ClientVersionBLL cvBLL = new ClientVersionBLL();
            ClientVersion cvObj = cvBLL.GetModel(GlobalValue.NSRSBH);
            NSRXXBLL nsrxxBLL = new NSRXXBLL();
            NSRXX nsrxx = nsrxxBLL.GetModel(GlobalValue.NSRSBH);

            // GetModel must find a record for NSRSBH, because nsrxx is used here without a null
            // check.
            GlobalValue.SHXYDM = nsrxx.SHXYDM;
            // DALNSRSBH takes the NSRSBH stored in the NSRXX record, not the value in GlobalValue.
            GlobalValue.DALNSRSBH = nsrxx.NSRSBH;

            // The box follows the same 无 rule as the footer text built at the end of this method.
            txtSHXYDM.Text = string.IsNullOrEmpty(GlobalValue.SHXYDM) ? "无" : GlobalValue.SHXYDM;
            // AssemblyVersion also fills desc, which lbl_BBSM_Click shows as the balloon text.
            string clientVersion = GlobalValue.AssemblyVersion(out desc);

            // This call must come after AssemblyVersion, because the version text decides between
            // the status-list path and SetRJDQR.
            NewSetRJDQR(clientVersion, nsrxx, cvObj);
            if (cvObj != null)
            {
                // Only 20 is kept as it is. A missing record or any other value gives 10.
                switch (cvObj.Version)
                {
                    case "10":
                        GlobalValue.SysVersion = "10";
                        break;
                    case "20":
                        GlobalValue.SysVersion = "20";
                        break;
                    default:
                        GlobalValue.SysVersion = "10";
                        break;
                }
            }
            else
            {
                GlobalValue.SysVersion = "10";
            }

            // A clientVersion of 5.7.6 shows as V5.7.6.
            lbl_BBH.Text = "V" + clientVersion;
            // The name and number come from GlobalValue, not from the nsrxx record, so they show
            // whatever the login or the taxpayer switch stored.
            lbl_NSRMC.Text = GlobalValue.NSRMC;
            lbl_NSSBH.Text = GlobalValue.NSRSBH;

            GlobalValue.BottomText = "社会信用代码：" + (GlobalValue.SHXYDM != null && GlobalValue.SHXYDM.Length > 0 ? GlobalValue.SHXYDM : "无") + "    纳税人识别号：" + GlobalValue.NSRSBH + "    纳税人名称：" + GlobalValue.NSRMC;
        }

        /// <summary>
        /// 窗体载入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMain_New_Load(object sender, EventArgs e)
        {
            try
            {
                // CreateDirectory also creates any missing parent folders of TempPath.
                if (!System.IO.Directory.Exists(GlobalValue.TempPath))
                {
                    System.IO.Directory.CreateDirectory(GlobalValue.TempPath);
                }

                // SetStatusBar runs before the login update. An exception from its parsing
                // therefore skips the login record, SBXXLoad and the timer as well.
                SetStatusBar();

                this.btn_YGZDJ.Visible = false;

                UserInfoBLL ub = new UserInfoBLL();
                // The login flag is reset before this user's record is set to Y with the login
                // time and dlcs. GetModel must find the record for UserName and NSRSBH. Otherwise
                // the exception is logged and the rest of the load is skipped, including the
                // timer.
                ub.UpdateDLZTtoN();
                UserInfo ui = ub.GetModel(GlobalValue.UserName, GlobalValue.NSRSBH);
                // The login time is stored as 24-hour text with dashes and colons.
                ui.DLSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                ui.DLZT = "Y";
                // dlcs has to be set by the code that creates the form before Load runs, otherwise
                // null is stored.
                ui.DLCS = this.dlcs;
                ub.Update(ui);

                // Runs after the login update and before the start log entry and the timer.
                this.SBXXLoad();

                LogHelper.WriteLog("4000已启动" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

                // The timer starts last, so it runs only when every step above has succeeded.
                timer1.Start();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// Acts only when FRSMZRZ is 0. Every other state returns without doing anything.
        /// </summary>
        void ShowSMRZXX(string s1)
        {
            if (GlobalValue.FRSMZRZ == 0)
            {
                // Invoke runs the warning on the UI thread, so this method can be called from a
                // worker thread. The string argument is not used.
                this.Invoke(new Action<string>((string s) =>
                    {
                        // Invoke waits until this delegate has finished on the UI thread, so a
                        // worker thread calling the method stays blocked while the warning is
                        // open.
                        MsgHelper.ShowWarning("根据国家税务总局湖南省税务局实名制办税工作要求，您的法人信息还没有在税务系统中进行实名登记，请法人到税务大厅进行实名信息登记，否则将无法办理申报业务。\n\n注：实名办税登记信息请在【企业信息】窗口查看。");
                    }), new object[] { "" });
            }
        }

        /// <summary>
        /// 补充权限表数据
        /// </summary>
        private void frm_RefreshStateEvent()
        {
            // The query filters on DLZH and NSRSBH for the current user and taxpayer.
            USERQXBBLL qxBLL = new USERQXBBLL();
            // Single quotes are doubled in both values before they go into the filter text, and
            // null becomes an empty string.
            List<USERQXB> qxList = qxBLL.GetModelList(string.Format(" DLZH = '{0}' and NSRSBH='{1}'", (GlobalValue.UserName ?? string.Empty).Replace("'", "''"), (GlobalValue.NSRSBH ?? string.Empty).Replace("'", "''")));
            // A default row is added only when the query returns an empty list. A null result adds
            // nothing.
            if ((qxList != null) && (qxList.Count == 0))
            {
                // The default row grants QXBM 1 for the current user and taxpayer.
                USERQXB qx = new USERQXB();
                qx.DLZH = GlobalValue.UserName;
                qx.NSRSBH = GlobalValue.NSRSBH;
                qx.QXBM = "1";
                qxBLL.Add(qx);
            }
        }

        /// <summary>
        /// 关闭 按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.CloseMain();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        public void CloseMain()
        {
            try
            {
                // The message box is owned by this form. Answering No returns before any backup or
                // shutdown step, and OnFormClosing then cancels the close.
                DialogResult result = System.Windows.Forms.MessageBox.Show(this, "是否退出ELBELIA电子申报缴税系统?", "信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.No)
                    return;
                // RYW keeps the retry loop below running while it is true.
                Boolean RYW = true; ;
                // Backup is offered only when a key is linked to the current NSRSBH. Declining the
                // backup, or having no linked key, goes straight to shutdown.
                if (JALRINIX.UKeyHelper.IfJoinUKey(milera.common.GlobalValue.NSRSBH))
                {
                    if (MsgHelper.ShowConfirm("是否将您的电子申报数据保存至财税专用盘中？\r\n如果选择'是',请先插入财税专用盘;\r\n如果选择'否',系统将只会把电子申报数据保存至本机上。") == DialogResult.Yes)
                    {
                        milera.common.LogHelper.WriteLog("ELBELIA退出数据备份提醒，用户选择'是'");
                        // Worked example: if CheckUKey returns 3 and the user presses OK, the key
                        // is checked again; a second result of 0 then runs the backup on the next
                        // pass, and the loop ends.
                        Int32 i = JALRINIX.UKeyHelper.CheckUKey(true);
                        // Each disk-error branch either checks the disk again and loops (RYW true)
                        // or gives up (RYW false). Code 0 runs the backup once and leaves the
                        // loop. Any code other than 0, 1, 3 or 5 leaves the loop with no prompt.
                        // Exit then continues in every case except the early return below.
                        do
                        {
                            if (i == 0)
                            {
                                // When OperateCheck fails the method returns before any shutdown
                                // step, so the window stays open.
                                if (!JALRINIX.UKeyHelper.OperateCheck(milera.common.GlobalValue.NSRSBH))
                                {
                                    return;
                                }
                                milera.system.FrmDataBackup_New FMDB = new milera.system.FrmDataBackup_New();
                                // The backup form is shown modally with no owner. RYW is set to
                                // false afterwards, whatever the form returns.
                                FMDB.ShowDialog();
                                RYW = false;
                            }
                            else if (i == 1)
                            {
                                // Unlike the prompts for codes 3 and 5, this one keeps the default
                                // button texts. The message uses br tags for line breaks.
                                JALRINIX.AlertFrm_New afrm_1 = new JALRINIX.AlertFrm_New();
                                afrm_1.Text = "提示信息";
                                afrm_1.Msg = "财税专用盘不属于当前纳税号，请插入当前税号<br/>所对应的财税专用盘！<br/><br/><br/>是否重试？";
                                DialogResult DR = afrm_1.ShowDialog();
                                if (DR == DialogResult.OK)
                                {
                                    milera.common.LogHelper.WriteLog("专用盘验证失败提示：财税专用盘不属于当前纳税号否重试，用户选择'是'");
                                    // The new code is evaluated on the next pass of the loop.
                                    i = JALRINIX.UKeyHelper.CheckUKey(true);
                                    RYW = true;
                                }
                                else
                                {
                                    milera.common.LogHelper.WriteLog("专用盘验证失败提示：财税专用盘不属于当前纳税号否重试，用户选择'否'");
                                    RYW = false;
                                }
                            }
                            else if (i == 5)
                            {
                                JALRINIX.AlertFrm_New afrm_2 = new JALRINIX.AlertFrm_New();
                                afrm_2.Text = "提示信息";
                                afrm_2.Msg = "您接入了多个财税专用盘，请接入当前税号所绑<br/>定的财税专用盘否重试，以后重试！";
                                afrm_2.btnOK.Text = "重试";
                                afrm_2.btnCancel.Text = "取消";
                                DialogResult DR = afrm_2.ShowDialog();
                                if (DR == DialogResult.OK)
                                {
                                    milera.common.LogHelper.WriteLog("专用盘验证失败提示：接入了多个财税专用盘否重试，用户选择'是'");
                                    // The new code from the re-check decides which branch the next
                                    // pass takes.
                                    i = JALRINIX.UKeyHelper.CheckUKey(true);
                                    RYW = true;
                                }
                                else
                                {
                                    milera.common.LogHelper.WriteLog("专用盘验证失败提示：接入了多个财税专用盘否重试，用户选择'否'");
                                    RYW = false;
                                }
                            }
                            else if (i == 3)
                            {
                                JALRINIX.AlertFrm_New afrm_3 = new JALRINIX.AlertFrm_New();
                                afrm_3.Text = "提示信息";
                                afrm_3.Msg = "只有插入财税专用盘以后才能进行数据备份<br/><br/>请插入财税专用盘以后重试！";
                                afrm_3.btnOK.Text = "重试";
                                afrm_3.btnCancel.Text = "取消";
                                DialogResult DR = afrm_3.ShowDialog();
                                if (DR == DialogResult.OK)
                                {
                                    milera.common.LogHelper.WriteLog("专用盘验证失败提示：没插盘否重试，用户选择'是'");
                                    // Once the key is inserted, the re-check usually yields a
                                    // different code, which leaves this branch on the next pass.
                                    i = JALRINIX.UKeyHelper.CheckUKey(true);
                                    RYW = true;
                                }
                                else
                                {
                                    milera.common.LogHelper.WriteLog("专用盘验证失败提示：没插盘否重试，用户选择'否'");
                                    RYW = false;
                                }
                            }
                            else
                            {
                                RYW = false;
                            }
                        } while (RYW);
                    }
                    else
                    {
                        milera.common.LogHelper.WriteLog("ELBELIA退出数据备份提醒，用户选择'否'");
                    }
                }

                #region 关闭helper

                try
                {
                    if (Process.GetProcessesByName("RenvaNex").Length != 0)
                    {
                        // The helper executable is started again from the program folder (every
                        // program of the build is in one folder) only when a helper process is
                        // already running. Errors are ignored so exit continues.
                        Process.Start(Path.Combine(Application.StartupPath, "RenvaNex.exe"));
                    }
                }
                catch (Exception)
                { }

                #endregion 关闭helper

                #region 结束进程

                try
                {
                    // Hide, Dispose and Close run in that order before Application.Exit. An
                    // exception anywhere in this block skips the remaining steps, including Kill.
                    Hide();
                    Dispose();
                    Close();

                    Application.Exit();

                    // Kill ends the process even if threads are still running after
                    // Application.Exit. The process name is the entry assembly's simple name, the
                    // text before the first comma of FullName.
                    Process process = Process.GetProcessesByName(Assembly.GetEntryAssembly().FullName.Split(',')[0])[0];
                    // Kill on the current process ends it at once, so nothing after this line
                    // takes effect.
                    process.Kill();
                }
                catch (Exception) { }

                #endregion
            }
            catch (Exception)
            {
                // An exception in the dialogs or the backup still ends in an attempt to kill the
                // process here.
                try
                {
                    // Kill is attempted here as well, so the process ends even when the backup or
                    // the dialogs throw.
                    Process process = Process.GetProcessesByName(Assembly.GetEntryAssembly().FullName.Split(',')[0])[0];
                    process.Kill();
                }
                catch (Exception)
                {
                }
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The base call runs first, so FormClosing handlers attached elsewhere see the event
            // before CloseMain runs.
            base.OnFormClosing(e);
            // A close started by the user goes through CloseMain and is then cancelled, so
            // answering No keeps the window open. When the user confirms, CloseMain ends the
            // process itself. Other close reasons pass through with no prompt.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                this.CloseMain();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 最小化按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Min_Click(object sender, EventArgs e)
        {
            // Minimises the window for the title control's minimise button.
            base.WindowState = FormWindowState.Minimized;
        }

        #region 一些变量

        /// <summary>
        /// Load copies this value into the user record as DLCS.
        /// </summary>
        public string dlcs { get; set; }

        /// <summary>
        /// 是否已经下载过纳税人信息
        /// </summary>
        public bool IsDownLoadNsrxx
        {
            get;
            set;
        }

        #endregion 一些变量

        /// <summary>
        /// Filled by GXZJMXX from AssemblyVersion, and empty until that method runs.
        /// </summary>
        private string desc = "";

        /// <summary>
        /// 获取主窗体
        /// </summary>
        /// <returns></returns>
        public static FrmMain_New GetInstance()
        {
            // The shared main window is created on the first call. A form built with the public
            // constructor is not stored here.
            if (frmmain == null)
                frmmain = new FrmMain_New();
            return frmmain;
        }

        /// <summary>
        /// Sets Image, HoverImage and PressedImage for the seven top buttons, and the title
        /// background, from the common resources for the current InitColorName.
        /// </summary>
        private void SetPf()
        {
            // Only pf2 selects the alternate image set and clears PressedImage. Every other value,
            // including an unknown one, gets the default set.
            if (GlobalValue.InitColorName == "pf2")
            {
                this.btn_QYXX.Image = milera.common.Properties.Resources.qyxx1;
                // With HotTrackingStyle set to Image, hovering swaps the button to its HoverImage
                // instead of drawing a highlight.
                this.btn_QYXX.HotTrackingStyle = eHotTrackingStyle.Image;
                this.btn_QYXX.HoverImage = milera.common.Properties.Resources.qyxx1l;
                this.btn_QYXX.PressedImage = null;

                this.btn_SBJS.Image = milera.common.Properties.Resources.sbjs1;
                this.btn_SBJS.HotTrackingStyle = eHotTrackingStyle.Image;
                this.btn_SBJS.HoverImage = milera.common.Properties.Resources.sbjs1l;
                this.btn_SBJS.PressedImage = null;

                this.btn_SJCJ.Image = milera.common.Properties.Resources.sjcj1;
                this.btn_SJCJ.HotTrackingStyle = eHotTrackingStyle.Image;
                this.btn_SJCJ.HoverImage = milera.common.Properties.Resources.sjcj1l;
                this.btn_SJCJ.PressedImage = null;

                this.btn_XTGL.Image = milera.common.Properties.Resources.xtgl1;
                this.btn_XTGL.HotTrackingStyle = eHotTrackingStyle.Image;
                this.btn_XTGL.HoverImage = milera.common.Properties.Resources.xtgl1l;
                this.btn_XTGL.PressedImage = null;

                this.btn_XXCX.Image = milera.common.Properties.Resources.xxcx1;
                this.btn_XXCX.HotTrackingStyle = eHotTrackingStyle.Image;
                this.btn_XXCX.HoverImage = milera.common.Properties.Resources.xxcx1l;
                this.btn_XXCX.PressedImage = null;

                this.btn_QHNSR.Image = milera.common.Properties.Resources.qhnsr1;
                this.btn_QHNSR.HotTrackingStyle = eHotTrackingStyle.Image;
                this.btn_QHNSR.HoverImage = milera.common.Properties.Resources.qhnsr1l;
                this.btn_QHNSR.PressedImage = null;

                this.btn_ZXBZ.Image = milera.common.Properties.Resources.zxbz1;
                this.btn_ZXBZ.HotTrackingStyle = eHotTrackingStyle.Image;
                this.btn_ZXBZ.HoverImage = milera.common.Properties.Resources.zxbz1l;
                this.btn_ZXBZ.PressedImage = null;

                // The title panel background changes with the same set as the button images.
                this.userControlTitle1.panel_Top.Style.BackgroundImage = milera.common.Properties.Resources.top1;
            }
            else
            {
                this.btn_QYXX.Image = milera.common.Properties.Resources.qyxx;
                this.btn_QYXX.HotTrackingStyle = eHotTrackingStyle.Image;
                this.btn_QYXX.HoverImage = milera.common.Properties.Resources.qyxxl;
                // In the default set the hover image is also used as the pressed image.
                this.btn_QYXX.PressedImage = milera.common.Properties.Resources.qyxxl;

                this.btn_SBJS.Image = milera.common.Properties.Resources.sbjs;
                this.btn_SBJS.HotTrackingStyle = eHotTrackingStyle.Image;
                this.btn_SBJS.HoverImage = milera.common.Properties.Resources.sbjsl;
                this.btn_SBJS.PressedImage = milera.common.Properties.Resources.sbjsl;

                this.btn_SJCJ.Image = milera.common.Properties.Resources.sjcj;
                this.btn_SJCJ.HotTrackingStyle = eHotTrackingStyle.Image;
                this.btn_SJCJ.HoverImage = milera.common.Properties.Resources.sjcjl;
                this.btn_SJCJ.PressedImage = milera.common.Properties.Resources.sjcjl;

                this.btn_XTGL.Image = milera.common.Properties.Resources.xtgl;
                this.btn_XTGL.HotTrackingStyle = eHotTrackingStyle.Image;
                this.btn_XTGL.HoverImage = milera.common.Properties.Resources.xtgll;
                this.btn_XTGL.PressedImage = milera.common.Properties.Resources.xtgll;

                this.btn_XXCX.Image = milera.common.Properties.Resources.xxcx;
                this.btn_XXCX.HotTrackingStyle = eHotTrackingStyle.Image;
                this.btn_XXCX.HoverImage = milera.common.Properties.Resources.xxcxl;
                this.btn_XXCX.PressedImage = milera.common.Properties.Resources.xxcxl;

                this.btn_QHNSR.Image = milera.common.Properties.Resources.qhnsr;
                this.btn_QHNSR.HotTrackingStyle = eHotTrackingStyle.Image;
                this.btn_QHNSR.HoverImage = milera.common.Properties.Resources.qhnsrl;
                this.btn_QHNSR.PressedImage = milera.common.Properties.Resources.qhnsrl;

                this.btn_ZXBZ.Image = milera.common.Properties.Resources.zxbz;
                this.btn_ZXBZ.HotTrackingStyle = eHotTrackingStyle.Image;
                this.btn_ZXBZ.HoverImage = milera.common.Properties.Resources.zxbzl;
                this.btn_ZXBZ.PressedImage = milera.common.Properties.Resources.zxbzl;

                this.userControlTitle1.panel_Top.Style.BackgroundImage = milera.common.Properties.Resources.top;
            }

            // Refresh and RecalcLayout make the panel redraw and remeasure after its images
            // change.
            this.itemPanel_Button.Refresh();
            this.itemPanel_Button.RecalcLayout();
        }

        /// <summary>
        /// Public. Load and QHNSR call it to query SBXX for the current NSRSBH, selecting BBZT and
        /// SBJSZT a second time under the aliases BBZTMC and SBJSZTMC.
        /// </summary>
        public void SBXXLoad()
        {
            //载入申报信息
            SBXXBLL bll = new SBXXBLL();
            string strsql = string.Empty;
            string strWhere = string.Empty;

            // strWhere starts with and, so it can be appended directly after the NSRSBH condition.
            strWhere += " and SBJSZTMC = '3'";

            // NSRSBH is quoted the same way, and only rows with SBJSZTMC 3 are selected.
            strsql = "select SBXXID,SZ,SBZLMC,SBZLCODE,SSQQ,SSQZ,BBZT,BBZT as BBZTMC,SBJSZT as SBJSZTMC,SBJSZT,TBSJ,SLSJ,CLSJ,JSSJ,SBFSSJ,FileName,SBSE FROM SBXX where NSRSBH='" + (GlobalValue.NSRSBH ?? string.Empty).Replace("'", "''") + "' " + strWhere;
            // A null DataSet or an empty first table both mean there are no matching rows.
            System.Data.DataSet ds = bll.GetListBySQL(strsql);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
            }
        }

        /// <summary>
        /// 设置软件到期日
        /// </summary>
        /// <param name="nsrxx">纳税人信息</param>
        /// <param name="cvObj">ClientVersion对象</param>
        private void SetRJDQR(NSRXX nsrxx, ClientVersion cvObj)
        {
            // Both labels are cleared first, so they stay blank for any A4KYHLX other than 00.
            // NFYDQ 1 marks expiry whether or not DQSJ is set. With DQSJ and a ClientVersion
            // record, 2 is also shown in red and any other value in blue.
            lblDQR.Text = "";
            lblDQZT.Text = "";
            if (GlobalValue.A4KYHLX == "00")
            {
                // With a null nsrxx, both labels stay blank.
                if (nsrxx != null)
                {
                    if (nsrxx.NFYDQ == "1")
                    {
                        // NFZT is written to GlobalValue so that other code can read the expiry
                        // state.
                        GlobalValue.NFZT = "1";
                        lblDQR.Text = "已过期";
                        lblDQR.ForeColor = Color.Red;
                    }
                    else if (!string.IsNullOrEmpty(nsrxx.DQSJ) && nsrxx.DQSJ.Trim().Length > 0)
                    {
                        lblDQR.Text = nsrxx.DQSJ;

                        if (cvObj != null)
                        {
                            if (nsrxx.NFYDQ.Equals("1"))
                            {
                                GlobalValue.NFZT = "1";
                                lblDQR.ForeColor = Color.Red;
                            }
                            else if (nsrxx.NFYDQ.Equals("2"))
                            {
                                GlobalValue.NFZT = "2";
                                lblDQR.ForeColor = Color.Red;
                            }
                            else
                            {
                                // A blue colour from RGB 3, 98 and 151, used for a date that has
                                // not expired.
                                Color color = Color.FromArgb(3, 98, 151);
                                lblDQR.ForeColor = color;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// ClientVersion is the assembly version text passed in by GXZJMXX.
        /// </summary>
        private void NewSetRJDQR(string ClientVersion, NSRXX nsrxx, ClientVersion cvObj)
        {
            string cVersion = ClientVersion.Replace(".", "");
            // Dots are removed and the rest is compared as one integer. 5.7.6 becomes 576 and uses
            // the status list below, while 5.7.5 becomes 575 and falls back to SetRJDQR. The parts
            // are joined, not weighted, so 4.10.0 becomes 4100. A non-numeric part makes int.Parse
            // throw.
            if (!string.IsNullOrEmpty(cVersion) && int.Parse(cVersion) > 575)
            {
                lblDQR.Text = "";
                lblDQR.ForeColor = Color.Black;
                lblDQZT.Text = "";
                lblDQZT.ForeColor = Color.Black;

                if (GlobalValue.A4KYHLX == "00")
                {
                    // NSRBDList must be a DataTable with NSRSBH, RJDQR and SYZT columns. A missing
                    // column makes the row indexer throw.
                    foreach (System.Data.DataRow dr in GlobalValue.NSRBDList.Rows)
                    {
                        // Every matching row is applied in turn, so the last row for NSRSBH wins.
                        // A status other than the three below keeps the black set above.
                        if (GlobalValue.NSRSBH == dr["NSRSBH"].ToString())
                        {
                            lblDQR.Text = dr["RJDQR"].ToString();
                            lblDQZT.Text = dr["SYZT"].ToString();

                            if (lblDQZT.Text == "使用中")
                            {
                                lblDQZT.ForeColor = Color.Green;
                                lblDQR.ForeColor = Color.Green;
                            }
                            else if (lblDQZT.Text == "欠费")
                            {
                                lblDQZT.ForeColor = Color.Red;
                                lblDQR.ForeColor = Color.Red;
                            }
                            else if (lblDQZT.Text == "延期使用中")
                            {
                                lblDQZT.ForeColor = Color.OrangeRed;
                                lblDQR.ForeColor = Color.OrangeRed;
                            }
                        }
                    }
                }
                else
                {
                    // When A4KYHLX is not 00, only this text appears in lblDQR and lblDQZT stays
                    // blank.
                    this.lblDQR.Text = "非ELBELIA用户";
                }
            }
            else
            {
                // Versions of 575 and below use the record-based rules in SetRJDQR.
                this.SetRJDQR(nsrxx, cvObj);
            }
        }

        /// <summary>
        /// 设置申报信息栏
        /// </summary>
        private void SetSBXXZT()
        {
        }

        /// <summary>
        /// 设置状态栏
        /// </summary>
        public void SetStatusBar()
        {
            // The switch button is hidden for SFWSBS users whatever LogState is. Otherwise
            // LogState 1 hides it, 2 shows it, and any other value leaves it as it was.
            if (GlobalValue.SFWSBS)//如微申报用户，屏蔽功能按钮
            {
                this.btn_QHNSR.Visible = false;
            }
            else
            {
                if (this.LogState == 1)
                {
                    this.btn_QHNSR.Visible = false;
                }
                if (this.LogState == 2)
                {
                    this.btn_QHNSR.Visible = true;
                }
            }

            // GXZJMXX runs on every status refresh, so the taxpayer details and footer text follow
            // the current NSRSBH.
            this.GXZJMXX();

            #region 申报期设置

            // Month runs from 1 to 12, so month - 1 indexes entries 0 to 11 of sbqx.
            int month = DateTime.Now.Month;
            // sbqx holds one period per month, separated by semicolons, with January at index 0.
            // It needs an entry for every month up to the current one or the index is out of
            // range.
            string sbq = GlobalValue.sbqx.Split(';')[month - 1];
            // The label shows the raw entry, for example 1日至18日.
            lbl_SBQX.Text = sbq;

            // The four period labels get a white background on every refresh.
            lbl_SBQX.BackColor = Color.White;
            labelX10.BackColor = Color.White;
            lbl_SBQJZ0.BackColor = Color.White;
            lbl_SBQJZ.BackColor = Color.White;

            // The day count comes from the two characters after 至. With the text 1日至18日 that is
            // 18, so on the 15th leftDate is 3, and on the 18th it is 0, which shows the last-day
            // notice. The entry must have two digits right after 至 or int.Parse throws. Any day
            // after the end day shows the period as finished.
            int toDay = int.Parse(sbq.Substring(sbq.IndexOf('至') + 1, 2));
            // Uses today's day of the month, so the count changes only when the date changes, not
            // on each call.
            int leftDate = toDay - System.DateTime.Now.Day;
            if (leftDate >= 0)
            {
                if (leftDate == 0)
                {
                    // On the last day the number and the day unit are cleared, and lbl_SBQJZ0
                    // carries the whole notice as markup.
                    lbl_SBQJZ.Text = "";
                    lbl_SBQJZ1.Text = "";
                    lbl_SBQJZ0.Text = "<b><font color=\"#DB5625\">本月申报期还有最后一天!</font></b>";
                }
                else
                {
                    // Only the number is written in this branch. lbl_SBQJZ0 and lbl_SBQJZ1 keep
                    // whatever text they already have.
                    lbl_SBQJZ.Text = leftDate.ToString();
                    lbl_SBQJZ.ForeColor = Color.Red;
                }
            }
            else
            {
                // After the end day, lbl_SBQJZ0 shows the finished notice in place of the
                // countdown.
                lbl_SBQJZ.Text = "";
                lbl_SBQJZ1.Text = "";
                lbl_SBQJZ0.Text = "<font color=\"#ED1C24\">本月申报期已结束!</font>";
            }

            #endregion
        }

        /// <summary>
        /// True while a version balloon is open. lbl_BBSM_Click sets it and b_CloseButtonClick
        /// clears it.
        /// </summary>
        bool isshowBall = false;

        /// <summary>
        /// 版本说明
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbl_BBSM_Click(object sender, EventArgs e)
        {

            #region 使用气泡显示

            // The flag stops a second balloon from opening, and only the close button handler
            // clears it.
            if (!isshowBall)
            {
                isshowBall = true;
                // The designer leaves balloonTipFocus disabled. It is enabled here, when the first
                // balloon is shown.
                balloonTipFocus.Enabled = true;
                Balloon balloon1 = new Balloon();
                balloon1.CloseButtonClick += new EventHandler(b_CloseButtonClick);
                balloon1.Style = eBallonStyle.Office2007Alert;
                // The image is cloned so the balloon holds its own image instead of the one owned
                // by balloonTipFocus.
                balloon1.CaptionImage = balloonTipFocus.CaptionImage.Clone() as Image;
                balloon1.CaptionText = "版本说明";
                // desc is empty until GXZJMXX has run, which happens through SetStatusBar during
                // Load.
                balloon1.Text = desc;
                balloon1.AlertAnimation = eAlertAnimation.TopToBottom;
                balloon1.AlertAnimationDuration = 100;
                balloon1.AutoResize();

                balloon1.AutoScroll = true;
                balloon1.AutoClose = true;
                balloon1.Owner = this;

                // The balloon colours follow the current Metro colour parameters of styleManager1.
                balloon1.BackColor = this.styleManager1.MetroColorParameters.BaseColor;
                balloon1.BackColor2 = this.styleManager1.MetroColorParameters.CanvasColor;
                balloon1.Show(this.lbl_BBSM, false);

            }

            #endregion
        }

        void b_CloseButtonClick(object sender, EventArgs e)
        {
            isshowBall = false;
        }

        private void lbl_NSSBH_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// 联系我们
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void link_YH_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // GetCswLoginedUrl receives the address with NSRSBH appended as a query value, and its
            // result is the URL opened below.
            var url = CSPTClient.GetCswLoginedUrl(string.Format("https://uc.vendor.example/ays/4b3c11e80df94436809332bf5fbb6331?nsrsbh={0}", GlobalValue.NSRSBH));
            // Process.Start with a URL opens it with the default handler for that scheme.
            System.Diagnostics.Process.Start(url);
        }

        /// <summary>
        /// 定时器事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopping on the first tick makes the timer fire once, so one second after load the
            // taxpayer number is written again.
            timer1.Stop();

            lbl_NSSBH.Text = GlobalValue.NSRSBH;
        }

        /// <summary>
        /// 数据采集-海关
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_SJCJHG_Click(object sender, EventArgs e)
        {
            try
            {
                string tmpRenvaNex = Path.Combine(GlobalValue.RenvaNex, "sbjs");
                if (!Directory.Exists(tmpRenvaNex))
                {
                    FacadeSBJS.DrawRes(GlobalValue.RenvaNex);
                }
                else
                {
                    int fileCount = FileStore.GetFileCount(tmpRenvaNex);
                    if (fileCount < 13)
                        FacadeSBJS.DrawRes(GlobalValue.RenvaNex);
                }

            }
            catch (System.Exception ex)
            {
                LogHelper.WriteLog(ex);
                MsgHelper.ShowWarning("文件初始化失败，请联系客服人员!");
                return;
            }
            // This line is reached only after the resource step succeeded. The form is centred on
            // the screen and shown modally over the main window.
            milera.infoquery.Frm_SJCJ frmhg = new infoquery.Frm_SJCJ();
            frmhg.StartPosition = FormStartPosition.CenterScreen;
            frmhg.ShowDialog(this);
        }

        /// <summary>
        /// 数据采集-固定资产折旧采集
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_SJCJGDZC_Click(object sender, EventArgs e)
        {
            try
            {
                string tmpRenvaNex = Path.Combine(GlobalValue.RenvaNex, "sbjs");
                if (!Directory.Exists(tmpRenvaNex))
                {
                    FacadeSBJS.DrawRes(GlobalValue.RenvaNex);
                }
                else
                {
                    int fileCount = FileStore.GetFileCount(tmpRenvaNex);
                    if (fileCount < 13)
                        FacadeSBJS.DrawRes(GlobalValue.RenvaNex);
                }

            }
            catch (System.Exception ex)
            {
                LogHelper.WriteLog(ex);
                MsgHelper.ShowWarning("文件初始化失败，请联系客服人员!");
                return;
            }
            // As for the other sub-item, this line is reached only after the resource check. The
            // form is centred and shown modally over the main window.
            milera.infoquery.Frm_ZCSJCJ frmzcsjcj = new infoquery.Frm_ZCSJCJ();
            frmzcsjcj.StartPosition = FormStartPosition.CenterScreen;
            frmzcsjcj.ShowDialog(this);
        }

        private void btn_YGZDJ_Click(object sender, EventArgs e)
        {
            // Built from NetWorkURL2 and the check path, with NSRSBH added as a query value.
            string Url2 = GlobalValue.NetWorkURL2 + "/gdzc/zxbb/ygzrdxx/rdxx/check.action?nsrsbh=" + GlobalValue.NSRSBH;
            string strResultKS = "";
            try
            {
                // The response text is decoded as UTF-8 and compared with 1 below.
                strResultKS = Facade.GetWebJsonContentByHttpRequest(Url2, System.Text.Encoding.UTF8, 5000);
            }
            catch (Exception)
            {
                try
                {
                    strResultKS = Facade.GetWebJsonContentByHttpRequest(Url2, System.Text.Encoding.UTF8, 5000);
                }
                catch (Exception)
                {

                }
            }
            // Anything except exactly 1 opens the form, including an empty result after both
            // requests failed. A failed first request is tried once more.
            if (strResultKS != "1")
            {
                this.ShowYGZ();
            }
            else
            {
                // An information box owned by the main window, shown only when the server answered
                // exactly 1.
                System.Windows.Forms.MessageBox.Show(this, "您已登记,无需再次登记!", "提示",
                  MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        private void ShowYGZ()
        {
            // The form is created only after the resource check passes.
            milera.infoquery.Frm_YGZDJ frmhg;
            try
            {
                string tmpRenvaNex = Path.Combine(GlobalValue.RenvaNex, "sbjs");
                if (!Directory.Exists(tmpRenvaNex))
                {
                    FacadeSBJS.DrawRes(GlobalValue.RenvaNex);
                }
                else
                {
                    int fileCount = FileStore.GetFileCount(tmpRenvaNex);
                    if (fileCount < 13)
                        FacadeSBJS.DrawRes(GlobalValue.RenvaNex);
                }

            }
            catch (System.Exception ex)
            {
                LogHelper.WriteLog(ex);
                MsgHelper.ShowWarning("文件初始化失败，请联系客服人员!");
                return;
            }

            frmhg = new infoquery.Frm_YGZDJ();

            frmhg.StartPosition = FormStartPosition.CenterScreen;
            frmhg.ShowDialog(this);
        }

        private void pictureBox1_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Any failure from Process.Start, such as no handler for the link, is ignored so
                // the click cannot raise an error.
                System.Diagnostics.Process.Start("http://q.url.cn/cdw9YS?_type=wpa&qidian=true");
            }
            catch
            {
            }
        }

        private void button_1_Click(object sender, EventArgs e)
        {
            // The encrypted NSRSBH is URL-encoded so it travels as a single query value.
            string urlTIP = GlobalValue.ZZS_JJDJ_URL + System.Web.HttpUtility.UrlEncode(RSA.DataCertificate.RSAEncrypt(GlobalValue.NSRSBH));
            // The encoded value is appended directly to ZZS_JJDJ_URL, so that URL must end where
            // the query value belongs. The dialog is shown modally with no owner.
            new Frm_ZZSJJDJZCSM(urlTIP).ShowDialog();
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://www.vendor.example/products/91dcd452f5a74e058729e4ac9fc0b58a.html?from=elbelia");
            }
            catch
            {

            }
        }

        private void btn_QHNSR_Click(object sender, EventArgs e)
        {

        }

        private void btn_QYXX_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// components holds timer1 and the commands, so disposing it releases them with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Disposing the container also disposes every component that was added to it.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. ButtonClick dispatches on the Tag values set here, so a changed Tag
        /// must still match a case there. btn_QYXX, btn_SJCJ and btn_ZXBZ start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain_New));
            this.panel_Main = new DevComponents.DotNetBar.PanelEx();
            this.userControlBottom1 = new milera.common.UserControlBottom();
            this.itemPanel_Button = new DevComponents.DotNetBar.ItemPanel();
            this.btn_QYXX = new DevComponents.DotNetBar.ButtonItem();
            this.btn_SBJS = new DevComponents.DotNetBar.ButtonItem();
            this.btn_SJCJ = new DevComponents.DotNetBar.ButtonItem();
            this.btn_SJCJHG = new DevComponents.DotNetBar.ButtonItem();
            this.btn_SJCJGDZC = new DevComponents.DotNetBar.ButtonItem();
            this.btn_YGZDJ = new DevComponents.DotNetBar.ButtonItem();
            this.button_1 = new DevComponents.DotNetBar.ButtonItem();
            this.btn_XXCX = new DevComponents.DotNetBar.ButtonItem();
            this.btn_XTGL = new DevComponents.DotNetBar.ButtonItem();
            this.btn_QHNSR = new DevComponents.DotNetBar.ButtonItem();
            this.btn_ZXBZ = new DevComponents.DotNetBar.ButtonItem();
            this.userControlTitle1 = new milera.common.UserControlTitle();
            this.panel_Center = new DevComponents.DotNetBar.PanelEx();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lbl_SBQJZ1 = new DevComponents.DotNetBar.LabelX();
            this.lbl_SBQX = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.lbl_SBQJZ0 = new DevComponents.DotNetBar.LabelX();
            this.lbl_SBQJZ = new DevComponents.DotNetBar.LabelX();
            this.link_YH = new System.Windows.Forms.LinkLabel();
            this.lblDQR = new DevComponents.DotNetBar.LabelX();
            this.lblDQZT = new DevComponents.DotNetBar.LabelX();
            this.txtSHXYDM = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.lbl_NSRMC = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbl_NSSBH = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbl_BBSM = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.lbl_BBH = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btn_HF1 = new DevComponents.DotNetBar.ButtonItem();
            this.btn_HF2 = new DevComponents.DotNetBar.ButtonItem();
            this.balloonTipFocus = new DevComponents.DotNetBar.BalloonTip();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel_Main.SuspendLayout();
            this.panel_Center.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_Main.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_Main.Controls.Add(this.userControlBottom1);
            this.panel_Main.Controls.Add(this.itemPanel_Button);
            this.panel_Main.Controls.Add(this.userControlTitle1);
            this.panel_Main.Controls.Add(this.panel_Center);
            this.panel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Main.Location = new System.Drawing.Point(0, 0);
            this.panel_Main.Name = "panel_Main";
            this.panel_Main.Size = new System.Drawing.Size(1024, 768);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            // 
            // userControlBottom1
            // 
            this.userControlBottom1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userControlBottom1.ForeColor = System.Drawing.Color.Black;
            this.userControlBottom1.Location = new System.Drawing.Point(0, 742);
            this.userControlBottom1.Name = "userControlBottom1";
            this.userControlBottom1.Size = new System.Drawing.Size(1024, 26);
            this.userControlBottom1.TabIndex = 40;
            // 
            // itemPanel_Button
            // 
            this.itemPanel_Button.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.itemPanel_Button.AutoScroll = true;
            this.itemPanel_Button.BackColor = System.Drawing.Color.Transparent;
            this.itemPanel_Button.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel_Button.BackgroundStyle.BorderBottomWidth = 2;
            this.itemPanel_Button.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel_Button.BackgroundStyle.BorderLeftWidth = 2;
            this.itemPanel_Button.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel_Button.BackgroundStyle.BorderRightWidth = 2;
            this.itemPanel_Button.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel_Button.BackgroundStyle.BorderTopWidth = 2;
            this.itemPanel_Button.BackgroundStyle.Class = "";
            this.itemPanel_Button.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanel_Button.ContainerControlProcessDialogKey = true;
            this.itemPanel_Button.ForeColor = System.Drawing.Color.Black;
            this.itemPanel_Button.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_QYXX,
            this.btn_SBJS,
            this.btn_SJCJ,
            this.btn_XXCX,
            this.btn_XTGL,
            this.btn_QHNSR,
            this.btn_ZXBZ});
            this.itemPanel_Button.ItemSpacing = 0;
            this.itemPanel_Button.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.itemPanel_Button.Location = new System.Drawing.Point(366, 8);
            this.itemPanel_Button.Margin = new System.Windows.Forms.Padding(0);
            this.itemPanel_Button.Name = "itemPanel_Button";
            this.itemPanel_Button.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.itemPanel_Button.Size = new System.Drawing.Size(585, 92);
            this.itemPanel_Button.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.itemPanel_Button.TabIndex = 39;
            // 
            // btn_QYXX
            // 
            this.btn_QYXX.Enabled = false;
            this.btn_QYXX.HotForeColor = System.Drawing.Color.White;
            this.btn_QYXX.Image = ((System.Drawing.Image)(resources.GetObject("btn_QYXX.Image")));
            this.btn_QYXX.ImagePaddingHorizontal = 0;
            this.btn_QYXX.ImagePaddingVertical = 0;
            this.btn_QYXX.Name = "btn_QYXX";
            this.btn_QYXX.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btn_QYXX.Tag = "企业信息";
            this.btn_QYXX.Click += new System.EventHandler(this.btn_QYXX_Click);
            // 
            // btn_SBJS
            // 
            this.btn_SBJS.HotForeColor = System.Drawing.Color.White;
            this.btn_SBJS.Image = ((System.Drawing.Image)(resources.GetObject("btn_SBJS.Image")));
            this.btn_SBJS.ImagePaddingHorizontal = 0;
            this.btn_SBJS.ImagePaddingVertical = 0;
            this.btn_SBJS.Name = "btn_SBJS";
            this.btn_SBJS.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btn_SBJS.Tag = "申报缴税";
            // 
            // btn_SJCJ
            // 
            this.btn_SJCJ.Enabled = false;
            this.btn_SJCJ.HotForeColor = System.Drawing.Color.White;
            this.btn_SJCJ.Image = ((System.Drawing.Image)(resources.GetObject("btn_SJCJ.Image")));
            this.btn_SJCJ.ImagePaddingHorizontal = 0;
            this.btn_SJCJ.ImagePaddingVertical = 0;
            this.btn_SJCJ.Name = "btn_SJCJ";
            this.btn_SJCJ.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btn_SJCJ.ShowSubItems = false;
            this.btn_SJCJ.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_SJCJHG,
            this.btn_SJCJGDZC,
            this.btn_YGZDJ,
            this.button_1});
            this.btn_SJCJ.Tag = "数据采集";
            // 
            // btn_SJCJHG
            // 
            this.btn_SJCJHG.Name = "btn_SJCJHG";
            this.btn_SJCJHG.Text = "海关完税凭证稽核";
            this.btn_SJCJHG.Visible = false;
            this.btn_SJCJHG.Click += new System.EventHandler(this.btn_SJCJHG_Click);
            // 
            // btn_SJCJGDZC
            // 
            this.btn_SJCJGDZC.Name = "btn_SJCJGDZC";
            this.btn_SJCJGDZC.Text = "固定资产折旧管理";
            this.btn_SJCJGDZC.Click += new System.EventHandler(this.btn_SJCJGDZC_Click);
            // 
            // btn_YGZDJ
            // 
            this.btn_YGZDJ.Name = "btn_YGZDJ";
            this.btn_YGZDJ.Text = "纳税人身份界定";
            this.btn_YGZDJ.Visible = false;
            this.btn_YGZDJ.Click += new System.EventHandler(this.btn_YGZDJ_Click);
            // 
            // button_1
            // 
            this.button_1.Name = "button_1";
            this.button_1.Text = "加计抵减声明";
            this.button_1.Visible = false;
            this.button_1.Click += new System.EventHandler(this.button_1_Click);
            // 
            // btn_XXCX
            // 
            this.btn_XXCX.AutoExpandOnClick = true;
            this.btn_XXCX.HotForeColor = System.Drawing.Color.White;
            this.btn_XXCX.Image = ((System.Drawing.Image)(resources.GetObject("btn_XXCX.Image")));
            this.btn_XXCX.ImagePaddingHorizontal = 0;
            this.btn_XXCX.ImagePaddingVertical = 0;
            this.btn_XXCX.Name = "btn_XXCX";
            this.btn_XXCX.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btn_XXCX.Tag = "信息查询";
            // 
            // btn_XTGL
            // 
            this.btn_XTGL.HotForeColor = System.Drawing.Color.White;
            this.btn_XTGL.Image = ((System.Drawing.Image)(resources.GetObject("btn_XTGL.Image")));
            this.btn_XTGL.ImagePaddingHorizontal = 0;
            this.btn_XTGL.ImagePaddingVertical = 0;
            this.btn_XTGL.Name = "btn_XTGL";
            this.btn_XTGL.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btn_XTGL.Tag = "系统管理";
            // 
            // btn_QHNSR
            // 
            this.btn_QHNSR.HotForeColor = System.Drawing.Color.White;
            this.btn_QHNSR.Image = ((System.Drawing.Image)(resources.GetObject("btn_QHNSR.Image")));
            this.btn_QHNSR.ImagePaddingHorizontal = 0;
            this.btn_QHNSR.ImagePaddingVertical = 0;
            this.btn_QHNSR.Name = "btn_QHNSR";
            this.btn_QHNSR.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.DisplayOnHover;
            this.btn_QHNSR.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btn_QHNSR.Tag = "切换纳税人";
            this.btn_QHNSR.Click += new System.EventHandler(this.btn_QHNSR_Click);
            // 
            // btn_ZXBZ
            // 
            this.btn_ZXBZ.Enabled = false;
            this.btn_ZXBZ.HotForeColor = System.Drawing.Color.White;
            this.btn_ZXBZ.Image = ((System.Drawing.Image)(resources.GetObject("btn_ZXBZ.Image")));
            this.btn_ZXBZ.ImagePaddingHorizontal = 0;
            this.btn_ZXBZ.ImagePaddingVertical = 0;
            this.btn_ZXBZ.Name = "btn_ZXBZ";
            this.btn_ZXBZ.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btn_ZXBZ.Tag = "在线帮助";
            // 
            // userControlTitle1
            // 
            this.userControlTitle1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControlTitle1.ForeColor = System.Drawing.Color.Black;
            this.userControlTitle1.Location = new System.Drawing.Point(0, 0);
            this.userControlTitle1.Name = "userControlTitle1";
            this.userControlTitle1.Size = new System.Drawing.Size(1024, 107);
            this.userControlTitle1.TabIndex = 3;
            // 
            // panel_Center
            // 
            this.panel_Center.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Center.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.panel_Center.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_Center.Controls.Add(this.pictureBox2);
            this.panel_Center.Controls.Add(this.lbl_SBQJZ1);
            this.panel_Center.Controls.Add(this.lbl_SBQX);
            this.panel_Center.Controls.Add(this.labelX10);
            this.panel_Center.Controls.Add(this.lbl_SBQJZ0);
            this.panel_Center.Controls.Add(this.lbl_SBQJZ);
            this.panel_Center.Controls.Add(this.link_YH);
            this.panel_Center.Controls.Add(this.lblDQR);
            this.panel_Center.Controls.Add(this.lblDQZT);
            this.panel_Center.Controls.Add(this.txtSHXYDM);
            this.panel_Center.Controls.Add(this.labelX2);
            this.panel_Center.Controls.Add(this.lbl_NSRMC);
            this.panel_Center.Controls.Add(this.lbl_NSSBH);
            this.panel_Center.Controls.Add(this.lbl_BBSM);
            this.panel_Center.Controls.Add(this.labelX4);
            this.panel_Center.Controls.Add(this.labelX18);
            this.panel_Center.Controls.Add(this.labelX15);
            this.panel_Center.Controls.Add(this.lbl_BBH);
            this.panel_Center.Controls.Add(this.labelX17);
            this.panel_Center.Controls.Add(this.labelX14);
            this.panel_Center.Controls.Add(this.labelX8);
            this.panel_Center.Controls.Add(this.labelX7);
            this.panel_Center.Controls.Add(this.labelX1);
            this.panel_Center.Controls.Add(this.pictureBox1);
            this.panel_Center.Location = new System.Drawing.Point(0, 107);
            this.panel_Center.Name = "panel_Center";
            this.panel_Center.Size = new System.Drawing.Size(1024, 635);
            this.panel_Center.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Center.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Center.Style.BackgroundImage = milera.Properties.Resources._4000index;
            this.panel_Center.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_Center.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(103)))), ((int)(((byte)(191)))));
            this.panel_Center.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.panel_Center.Style.GradientAngle = 90;
            this.panel_Center.TabIndex = 1;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.ForeColor = System.Drawing.Color.Black;
            this.pictureBox2.Location = new System.Drawing.Point(513, 473);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(134, 64);
            this.pictureBox2.TabIndex = 74;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // lbl_SBQJZ1
            // 
            this.lbl_SBQJZ1.BackgroundStyle.Class = "";
            this.lbl_SBQJZ1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_SBQJZ1.ForeColor = System.Drawing.Color.Black;
            this.lbl_SBQJZ1.Location = new System.Drawing.Point(184, 168);
            this.lbl_SBQJZ1.Name = "lbl_SBQJZ1";
            this.lbl_SBQJZ1.Size = new System.Drawing.Size(24, 33);
            this.lbl_SBQJZ1.TabIndex = 17;
            this.lbl_SBQJZ1.Text = "<font color=\"#636060\">天</font>";
            // 
            // lbl_SBQX
            // 
            this.lbl_SBQX.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SBQX.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.lbl_SBQX.BackgroundStyle.BackColor2 = System.Drawing.Color.White;
            this.lbl_SBQX.BackgroundStyle.Class = "";
            this.lbl_SBQX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_SBQX.ForeColor = System.Drawing.Color.Black;
            this.lbl_SBQX.Location = new System.Drawing.Point(98, 139);
            this.lbl_SBQX.Name = "lbl_SBQX";
            this.lbl_SBQX.SingleLineColor = System.Drawing.Color.White;
            this.lbl_SBQX.Size = new System.Drawing.Size(150, 33);
            this.lbl_SBQX.TabIndex = 71;
            this.lbl_SBQX.Tag = "";
            this.lbl_SBQX.Text = "1日至18日";
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.White;
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.ForeColor = System.Drawing.Color.Black;
            this.labelX10.Location = new System.Drawing.Point(5, 139);
            this.labelX10.Name = "labelX10";
            this.labelX10.SingleLineColor = System.Drawing.Color.White;
            this.labelX10.Size = new System.Drawing.Size(105, 33);
            this.labelX10.TabIndex = 70;
            this.labelX10.Text = "<font color=\"#636060\">本月申报期限：</font>";
            // 
            // lbl_SBQJZ0
            // 
            this.lbl_SBQJZ0.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SBQJZ0.BackgroundStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lbl_SBQJZ0.BackgroundStyle.BackgroundImage")));
            this.lbl_SBQJZ0.BackgroundStyle.Class = "";
            this.lbl_SBQJZ0.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_SBQJZ0.ForeColor = System.Drawing.Color.Black;
            this.lbl_SBQJZ0.Location = new System.Drawing.Point(5, 171);
            this.lbl_SBQJZ0.Name = "lbl_SBQJZ0";
            this.lbl_SBQJZ0.SingleLineColor = System.Drawing.Color.White;
            this.lbl_SBQJZ0.Size = new System.Drawing.Size(145, 33);
            this.lbl_SBQJZ0.TabIndex = 72;
            this.lbl_SBQJZ0.Text = "<font color=\"#636060\">距离本月申报期结束还有</font>";
            // 
            // lbl_SBQJZ
            // 
            this.lbl_SBQJZ.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SBQJZ.BackgroundStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lbl_SBQJZ.BackgroundStyle.BackgroundImage")));
            this.lbl_SBQJZ.BackgroundStyle.Class = "";
            this.lbl_SBQJZ.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_SBQJZ.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_SBQJZ.ForeColor = System.Drawing.Color.Black;
            this.lbl_SBQJZ.Location = new System.Drawing.Point(154, 171);
            this.lbl_SBQJZ.Name = "lbl_SBQJZ";
            this.lbl_SBQJZ.Size = new System.Drawing.Size(36, 33);
            this.lbl_SBQJZ.TabIndex = 73;
            this.lbl_SBQJZ.Text = "<font color=\"#ED1C24\">3</font>";
            // 
            // link_YH
            // 
            this.link_YH.AutoSize = true;
            this.link_YH.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.link_YH.ForeColor = System.Drawing.Color.Black;
            this.link_YH.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.link_YH.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(103)))), ((int)(((byte)(191)))));
            this.link_YH.Location = new System.Drawing.Point(175, 239);
            this.link_YH.Name = "link_YH";
            this.link_YH.Size = new System.Drawing.Size(53, 12);
            this.link_YH.TabIndex = 29;
            this.link_YH.TabStop = true;
            this.link_YH.Text = "立即续费";
            this.link_YH.Visible = false;
            this.link_YH.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_YH_LinkClicked);
            // 
            // lblDQR
            // 
            this.lblDQR.BackgroundStyle.Class = "";
            this.lblDQR.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDQR.ForeColor = System.Drawing.Color.Black;
            this.lblDQR.Location = new System.Drawing.Point(98, 227);
            this.lblDQR.Name = "lblDQR";
            this.lblDQR.Size = new System.Drawing.Size(150, 15);
            this.lblDQR.TabIndex = 9;
            this.lblDQR.Visible = false;
            // 
            // lblDQZT
            // 
            this.lblDQZT.BackgroundStyle.Class = "";
            this.lblDQZT.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDQZT.ForeColor = System.Drawing.Color.Black;
            this.lblDQZT.Location = new System.Drawing.Point(98, 238);
            this.lblDQZT.Name = "lblDQZT";
            this.lblDQZT.Size = new System.Drawing.Size(80, 15);
            this.lblDQZT.TabIndex = 66;
            this.lblDQZT.Text = "使用中";
            this.lblDQZT.Visible = false;
            // 
            // txtSHXYDM
            // 
            this.txtSHXYDM.BackColor = System.Drawing.Color.White;
            this.txtSHXYDM.Border.Class = "RibbonClientPanel";
            this.txtSHXYDM.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSHXYDM.ForeColor = System.Drawing.Color.Black;
            this.txtSHXYDM.Location = new System.Drawing.Point(98, 32);
            this.txtSHXYDM.Name = "txtSHXYDM";
            this.txtSHXYDM.ReadOnly = true;
            this.txtSHXYDM.Size = new System.Drawing.Size(132, 14);
            this.txtSHXYDM.TabIndex = 65;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.ForeColor = System.Drawing.Color.Black;
            this.labelX2.Location = new System.Drawing.Point(5, 23);
            this.labelX2.Name = "labelX2";
            this.labelX2.SingleLineColor = System.Drawing.Color.Empty;
            this.labelX2.Size = new System.Drawing.Size(79, 33);
            this.labelX2.TabIndex = 64;
            this.labelX2.Text = "<font color=\"#636363\">社会信用代码：</font>";
            // 
            // lbl_NSRMC
            // 
            this.lbl_NSRMC.BackColor = System.Drawing.Color.White;
            this.lbl_NSRMC.Border.Class = "RibbonClientPanel";
            this.lbl_NSRMC.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_NSRMC.ForeColor = System.Drawing.Color.Black;
            this.lbl_NSRMC.Location = new System.Drawing.Point(98, 92);
            this.lbl_NSRMC.Multiline = true;
            this.lbl_NSRMC.Name = "lbl_NSRMC";
            this.lbl_NSRMC.ReadOnly = true;
            this.lbl_NSRMC.Size = new System.Drawing.Size(132, 42);
            this.lbl_NSRMC.TabIndex = 63;
            this.lbl_NSRMC.Text = "某某商贸公司某某商贸公司某某商贸公司";
            // 
            // lbl_NSSBH
            // 
            this.lbl_NSSBH.BackColor = System.Drawing.Color.White;
            this.lbl_NSSBH.Border.Class = "RibbonClientPanel";
            this.lbl_NSSBH.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_NSSBH.ForeColor = System.Drawing.Color.Black;
            this.lbl_NSSBH.Location = new System.Drawing.Point(98, 62);
            this.lbl_NSSBH.Name = "lbl_NSSBH";
            this.lbl_NSSBH.ReadOnly = true;
            this.lbl_NSSBH.Size = new System.Drawing.Size(132, 14);
            this.lbl_NSSBH.TabIndex = 62;
            // 
            // lbl_BBSM
            // 
            this.lbl_BBSM.BackgroundStyle.Class = "";
            this.lbl_BBSM.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_BBSM.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_BBSM.ForeColor = System.Drawing.Color.Black;
            this.lbl_BBSM.Location = new System.Drawing.Point(169, 597);
            this.lbl_BBSM.Name = "lbl_BBSM";
            this.lbl_BBSM.Size = new System.Drawing.Size(68, 23);
            this.lbl_BBSM.TabIndex = 23;
            this.lbl_BBSM.Text = "版本说明";
            this.lbl_BBSM.Visible = false;
            this.lbl_BBSM.Click += new System.EventHandler(this.lbl_BBSM_Click);
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.ForeColor = System.Drawing.Color.Black;
            this.labelX4.Location = new System.Drawing.Point(5, 84);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(79, 33);
            this.labelX4.TabIndex = 4;
            this.labelX4.Text = "<font color=\"#636060\">纳税人名称：</font>";
            // 
            // labelX18
            // 
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.ForeColor = System.Drawing.Color.Black;
            this.labelX18.Location = new System.Drawing.Point(107, 591);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(88, 33);
            this.labelX18.TabIndex = 14;
            this.labelX18.Text = "0套";
            this.labelX18.Visible = false;
            // 
            // labelX15
            // 
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.ForeColor = System.Drawing.Color.Black;
            this.labelX15.Location = new System.Drawing.Point(107, 564);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(88, 33);
            this.labelX15.TabIndex = 13;
            this.labelX15.Text = "0套";
            this.labelX15.Visible = false;
            // 
            // lbl_BBH
            // 
            this.lbl_BBH.BackgroundStyle.Class = "";
            this.lbl_BBH.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_BBH.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_BBH.ForeColor = System.Drawing.Color.Black;
            this.lbl_BBH.Location = new System.Drawing.Point(100, 265);
            this.lbl_BBH.Name = "lbl_BBH";
            this.lbl_BBH.Size = new System.Drawing.Size(52, 21);
            this.lbl_BBH.TabIndex = 10;
            this.lbl_BBH.Text = "<font color=\"#F21D23\">V4.0.0</font>";
            this.lbl_BBH.Visible = false;
            // 
            // labelX17
            // 
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.ForeColor = System.Drawing.Color.Black;
            this.labelX17.Location = new System.Drawing.Point(14, 591);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(85, 33);
            this.labelX17.TabIndex = 8;
            this.labelX17.Text = "<font color=\"#636060\">本期已申报表：</font>";
            this.labelX17.Visible = false;
            // 
            // labelX14
            // 
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.ForeColor = System.Drawing.Color.Black;
            this.labelX14.Location = new System.Drawing.Point(14, 564);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(85, 33);
            this.labelX14.TabIndex = 7;
            this.labelX14.Text = "<font color=\"#636060\">本期应申报表：</font>";
            this.labelX14.Visible = false;
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.ForeColor = System.Drawing.Color.Black;
            this.labelX8.Location = new System.Drawing.Point(5, 260);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(75, 33);
            this.labelX8.TabIndex = 5;
            this.labelX8.Text = "<font color=\"#636060\">软件版本：</font>";
            this.labelX8.Visible = false;
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.ForeColor = System.Drawing.Color.Black;
            this.labelX7.Location = new System.Drawing.Point(5, 217);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(75, 33);
            this.labelX7.TabIndex = 20;
            this.labelX7.Text = "<font color=\"#636060\">软件到期日：</font>";
            this.labelX7.Visible = false;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(5, 57);
            this.labelX1.Name = "labelX1";
            this.labelX1.SingleLineColor = System.Drawing.Color.Empty;
            this.labelX1.Size = new System.Drawing.Size(79, 25);
            this.labelX1.TabIndex = 3;
            this.labelX1.Text = "<font color=\"#636363\">纳税人识别号：</font>";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.ForeColor = System.Drawing.Color.Black;
            this.pictureBox1.Location = new System.Drawing.Point(653, 473);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(130, 64);
            this.pictureBox1.TabIndex = 74;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click_1);
            // 
            // btn_HF1
            // 
            this.btn_HF1.Checked = true;
            this.btn_HF1.Name = "btn_HF1";
            this.btn_HF1.Tag = "pf1";
            this.btn_HF1.Text = "五彩缤纷";
            this.btn_HF1.ThemeAware = true;
            // 
            // btn_HF2
            // 
            this.btn_HF2.Name = "btn_HF2";
            this.btn_HF2.Tag = "pf2";
            this.btn_HF2.Text = "清爽版";
            this.btn_HF2.ThemeAware = true;
            // 
            // balloonTipFocus
            // 
            this.balloonTipFocus.AutoCloseTimeOut = 3;
            this.balloonTipFocus.CaptionImage = ((System.Drawing.Image)(resources.GetObject("balloonTipFocus.CaptionImage")));
            this.balloonTipFocus.Enabled = false;
            this.balloonTipFocus.ShowBalloonOnFocus = true;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FrmMain_New
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.panel_Main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMain_New";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ELBELIA电子申报缴税系统";
            this.Load += new System.EventHandler(this.FrmMain_New_Load);
            this.panel_Main.ResumeLayout(false);
            this.panel_Center.ResumeLayout(false);
            this.panel_Center.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

    }
}

/*
 * Starts the desktop application either from command-line arguments or through an interactive
 * login, and records the signed-in user and taxpayer in GlobalValue before the main form runs.
 * With arguments, SetInfoByArguments reads /e, /a, /u and /p switches. /e opens one taxpayer's
 * file, and SetEnterpriseInfo stores the taxpayer, user and role there. /a runs SetAgencyInfo once
 * per listed taxpayer's file and then asks which taxpayer to use. The returned state (1
 * enterprise, 2 agency, 0 stop) decides whether FrmMain_New is shown. The static strRole carries
 * the role dialog's choice to the insert that follows it.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

using belbelix.Model;
using belbelix.BLL;
using belbelix.DBUtility;
using milera;
using milera.common;

using SOLMEREN4000;

namespace RunProgram
{
    public static class RunPro
    {
        /// <summary>
        /// Entry point. STAThread is required because Windows Forms dialogs run on this thread.
        /// Exceptions thrown out of startup are logged and shown instead of ending the process
        /// unhandled.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {           
            try
            {
                Application.EnableVisualStyles();
                // Exceptions raised on the UI thread while a form runs go to OnAppException
                // instead of reaching the catch below.
                Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(OnAppException);
                
                // Any argument at all takes the scripted path; the login form is shown only when
                // none are given.
                if (args != null && args.Length > 0)
                {
                    // The joined argument string is handed to FrmMain_New unparsed, e.g. {"/e:1;A",
                    // "/u:x"} gives "/e:1;A /u:x".
                    string dlcs = "";

                    for (int i = 0; i < args.Length; i++)
                    {
                        dlcs = dlcs + args[i] + " ";
                    }

                    // Removes the space left after the last argument.
                    dlcs = dlcs.Trim();

                    // The argument handlers open the taxpayer's database file once they know it.
                    int iLogState = SetInfoByArguments(args);
                    // A 0 means parsing failed, neither /e nor /a was given, a dialog was
                    // cancelled, or a step threw. In that case the program exits without a main
                    // form.
                    if (iLogState > 0)
                    {
                        FrmMain_New frmMain = new FrmMain_New();
                        frmMain.dlcs = dlcs;
                        // LogState is 1 after an enterprise login and 2 after an agency login.
                        frmMain.LogState = iLogState;
                        Application.Run(frmMain);
                    }
                }
                else
                {
                    // The login opens the database file of the taxpayer picked.
                    FrmLogin frmLogin = new FrmLogin();

                    if (frmLogin.ShowDialog() == DialogResult.OK)
                    {
                        // After the interactive login the form comes from GetInstance, and neither
                        // dlcs nor LogState is set here.
                        FrmMain_New frmMain = FrmMain_New.GetInstance(); 
                        Application.Run(frmMain);
                    }
                }

            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);                       
                MsgHelper.ShowError(ex.Message);
            }
        }
        
        /// <summary>
        /// Handles UI-thread exceptions; with this handler attached, the application keeps running
        /// after the message is shown.
        /// </summary>
        static void OnAppException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            MsgHelper.ShowError(string.Format("系统发生异常：{0}", e.Exception.Message));
            LogHelper.WriteLog(e.Exception);
        }

        #region 处理传过来的参数信息

        /// <summary>
        /// Role code chosen in FrmSelectRole_New, written by frm_ReturnValueEvent and read when the
        /// role row is added. Being static, it keeps its last value and is empty until the event
        /// fires.
        /// </summary>
        static string strRole = string.Empty;

        /// <summary>
        /// Reads switches of the form "/x:value". It returns 1 or 0 for an enterprise login and 2
        /// or 0 for an agency login. It returns 0 when neither /e nor /a is given or when any step
        /// throws.
        /// </summary>
        private static int SetInfoByArguments(string[] argus)
        {
            try
            {
                // All four values and mode start as empty strings through this chain; a mode still
                // empty after the loop selects the return of 0.
                string Dlnsrsbh = string.Empty;
                string UID = Dlnsrsbh;
                string PWD = UID;
                string Bdnsrsbh = PWD;

                string mode = Bdnsrsbh; 

                // Each switch is matched by prefix, so "/user:x" also counts as /u. Later
                // arguments overwrite earlier ones, and if both /e and /a appear, the last one
                // sets mode.
                for (int i = 0; i < argus.Length; i++)
                {
                    if (argus[i].IndexOf("/e") == 0)
                    {
                        mode = "e";

                        // Only the text between the first and second colon is kept, e.g.
                        // "/p:ab:cd" gives "ab". A switch without a colon still changes mode but
                        // leaves its value empty.
                        string[] zz = argus[i].Split(':');

                        if (zz.Length > 1)
                        {
                            Bdnsrsbh = zz[1];
                        }
                    }

                    if (argus[i].IndexOf("/a") == 0)
                    {
                        mode = "a";

                        string[] zz = argus[i].Split(':');

                        if (zz.Length > 1)
                        {                            
                            Dlnsrsbh = zz[1];
                        }
                    }

                    if (argus[i].IndexOf("/u") == 0)
                    {
                        string[] zz = argus[i].Split(':');

                        if (zz.Length > 1)
                        {
                            UID = zz[1];
                        }
                    }

                    if (argus[i].IndexOf("/p") == 0)
                    {
                        string[] zz = argus[i].Split(':');

                        if (zz.Length > 1)
                        {  
                            PWD = zz[1];
                        }
                    }
                }

                // For /e the value is "id;name". The part before the semicolon picks the data
                // file, which must be open before SetEnterpriseInfo writes to it.
                if (mode == "e")
                {
                    GlobalValue.OpenDataFile(Bdnsrsbh.Split(';')[0]);
                    int result = SetEnterpriseInfo(Bdnsrsbh, UID, PWD);

                    return result;
                }
                else if (mode == "a")
                {
                    // Every taxpayer's file holds the agent's list, which 切换纳税人 reads from the
                    // file in use; the taxpayer picked then opens its own.
                    foreach (string nsr in Dlnsrsbh.Split(','))
                    {
                        // SetAgencyInfo gets the whole comma list each time, not just nsr, so with
                        // "1;A,2;B" both files receive entries for 1 and 2.
                        GlobalValue.OpenDataFile(nsr.Split(';')[0]);
                        SetAgencyInfo(Dlnsrsbh, UID, PWD);
                    }

                    // The selection dialog opens even when SetAgencyInfo logged an error, since
                    // that method swallows its exceptions. OK maps to LogState 2.
                    FrmXZDLNSRNew frm = new FrmXZDLNSRNew();
                    frm.UID = UID;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        return 2;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception exp)
            {
                // Whatever throws here is logged and turned into 0, so Main shows no form.
                LogHelper.WriteLog("处理参数信息时出错：" + exp.ToString());

                return 0;
            }
        }

        /// <summary>
        /// 企业版登录
        /// </summary>        
        private static int SetEnterpriseInfo(string bdnsrsbh, string uid, string pwd)
        {
            try
            {
                // Starts as success; only a cancelled role dialog or a failure inside the
                // transaction lowers it to 0.
                int result = 1;

                // Throws for a value with no ';', which the outer catch turns into 0 before any
                // user row is written.
                NSRXX model = SaveNsrxx(bdnsrsbh);

                #region 保存用户信息

                UserInfo userInfo = new UserInfo();
                userInfo.DLZH = uid;
                userInfo.DLMM = pwd;
                userInfo.ZSXM = "1";
                
                userInfo.NSRSBH = model.NSRSBH;
                userInfo.NSRMC = model.NSRMC;

                // Globals are set before the transaction, so they keep these values even if it
                // later rolls back.
                GlobalValue.UserName = userInfo.DLZH;
                GlobalValue.NSRSBH = model.NSRSBH;
                GlobalValue.NSRMC = model.NSRMC;

                UserInfoBLL bllUserInfo = new UserInfoBLL();

                using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
                {
                    SQLiteTransaction tran = null;

                    try
                    {
                        if (conn.State == ConnectionState.Closed)
                            conn.Open();

                        tran = conn.BeginTransaction();

                        // An existing user keeps its other stored fields and only gets the new
                        // password and the taxpayer id and name.
                        if (!bllUserInfo.Exists(uid, model.NSRSBH))
                        {
                            bllUserInfo.Add(userInfo, tran);
                        }
                        else
                        {
                            //修改用户信息
                            userInfo = bllUserInfo.GetModel(uid, model.NSRSBH);
                            userInfo.DLMM = pwd;
                            userInfo.NSRSBH = model.NSRSBH;
                            userInfo.NSRMC = model.NSRMC;
                            bllUserInfo.Update(userInfo, tran);                            
                        }

                        // The count is asked without the transaction. When it is 0, this user gets
                        // role "1" without a dialog. Otherwise the dialog appears only if this
                        // user has no role row for the taxpayer.
                        if (bllUserInfo.GetUserNumbyNSRSBH(userInfo.NSRSBH) == 0)
                        {
                            USERQXB model1 = new USERQXB();
                            USERQXBBLL bll1 = new USERQXBBLL();

                            model1.DLZH = userInfo.DLZH;
                            model1.QXBM = "1";//默认为办税员
                            model1.NSRSBH = userInfo.NSRSBH;

                            bll1.Add(model1, tran);
                        }
                        else
                        {
                            USERQXBBLL bll1 = new USERQXBBLL();

                            // EscapeSql doubles quotes, so ids containing an apostrophe stay
                            // inside their literal.
                            DataSet ds = bll1.GetList(" DLZH = '" + EscapeSql(userInfo.DLZH) + "' and NSRSBH='" + EscapeSql(GlobalValue.NSRSBH) + "'");

                            if (ds == null || ds.Tables[0].Rows.Count == 0)
                            {
                                FrmSelectRole_New frm = new FrmSelectRole_New();
                                // The role stored on OK is whatever strRole holds once ShowDialog
                                // returns, as set by this handler.
                                frm.ReturnValueEvent += new ReturnValue(frm_ReturnValueEvent);

                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    USERQXB model1 = new USERQXB();
                                    model1.DLZH = GlobalValue.UserName;
                                    model1.QXBM = strRole;
                                    model1.NSRSBH = GlobalValue.NSRSBH;
                                    bll1.Add(model1, tran);

                                    result = 1;
                                }
                                else
                                {
                                    result = 0;
                                }
                            }
                        }

                        // The commit also happens when the role dialog is cancelled, which keeps
                        // the user row but returns 0, so FrmMain_New is not opened.
                        tran.Commit();

                        HDXXBLL bll = new HDXXBLL();

                        // Missing data for the taxpayer brings up the download dialog after the
                        // commit; its result does not change the return value.
                        if (bll.GetModel(GlobalValue.NSRSBH) == null)
                        {
                            milera.userinfo.FrmDownloadNSRXXNew frmDownload = new milera.userinfo.FrmDownloadNSRXXNew();
                            frmDownload.ShowDialog();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Rolls back the user and role rows. SaveNsrxx's insert was not given
                        // tran, so it is not part of this rollback.
                        tran.Rollback();

                        result = 0;

                        LogHelper.WriteLog(ex);
                    }
                }

                #endregion

                return result;
            }
            catch (Exception exp)
            {
                LogHelper.WriteLog("企业版用户登录时错错：" + exp.ToString());

                return 0;
            }
        }

        /// <summary>
        /// Handler for FrmSelectRole_New's ReturnValueEvent.
        /// </summary>
        private static void frm_ReturnValueEvent(string Role)
        {
            strRole = Role;
        }        

        /// <summary>
        /// 保存被代理人信息
        /// </summary>        
        private static NSRXX SaveNsrxx(string bdnsrsbh)
        {
            // Splits "id;name", e.g. "123;Shop" gives id "123" and name "Shop"; text after a
            // second ';' is ignored.
            NSRXX model = new NSRXX();
            model.NSRSBH = bdnsrsbh.Split(';')[0];
            model.NSRMC = bdnsrsbh.Split(';')[1];

            NSRXXBLL bll = new NSRXXBLL();

            // A taxpayer already stored is returned as read back, so its stored name wins over the
            // one in the argument.
            if (!bll.Exists(model.NSRSBH))
            {
                bll.Add(model);
            }
            else
            {
                model = bll.GetModel(model.NSRSBH);
            }

            return model;
        }

        /// <summary>
        /// 代理版登录
        /// </summary>        
        private static void SetAgencyInfo(string dlnsrsbh, string uid, string pwd)
        {
            // All writes for the listed taxpayers share one transaction, so one bad entry, such as
            // one without ';', rolls back the whole list. Errors are only logged, and the caller
            // is not told.
            try
            {
                GlobalValue.UserName = uid;

                string[] arr = dlnsrsbh.Split(',');

                using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
                {
                    SQLiteTransaction tran = null;

                    try
                    {
                        if (conn.State == ConnectionState.Closed)
                            conn.Open();

                        tran = conn.BeginTransaction();

                        #region 保存被代理人信息

                        for (int i = 0; i < arr.Length; i++)
                        {
                            NSRXX model = new NSRXX();
                            // Same "id;name" format as SaveNsrxx, one entry per comma-separated
                            // item.
                            model.NSRSBH = arr[i].Split(';')[0];
                            model.NSRMC = arr[i].Split(';')[1];

                            NSRXXBLL bll = new NSRXXBLL();
                            if (!bll.Exists(model.NSRSBH))
                            {
                                bll.Add(model, tran);
                            }

                            //保存用户信息
                            UserInfo userInfo = new UserInfo();
                            userInfo.DLZH = uid;
                            userInfo.DLMM = pwd;
                            userInfo.NSRSBH = model.NSRSBH;
                            userInfo.ZSXM = "1";

                            UserInfoBLL bll1 = new UserInfoBLL();
                            // A role row is created only for a newly added user, and only when the
                            // taxpayer has no role rows at all; that first user becomes role "1".
                            if (!bll1.Exists(uid, userInfo.NSRSBH))
                            {
                                bll1.Add(userInfo, tran);

                                USERQXB model1 = new USERQXB();
                                USERQXBBLL bll2 = new USERQXBBLL();

                                var List = bll2.GetModelList(string.Format(" NSRSBH='{0}'", EscapeSql(model.NSRSBH)));

                                if (List == null || List.Count <= 0)
                                {
                                    model1.DLZH = userInfo.DLZH;

                                    model1.QXBM = "1"; //默认为办税员

                                    model1.NSRSBH = userInfo.NSRSBH;

                                    bll2.Add(model1, tran);
                                }
                            }
                            else
                            {
                                // Unlike SetEnterpriseInfo, the update here does not set NSRMC.
                                userInfo = bll1.GetModel(uid, model.NSRSBH);
                                userInfo.DLMM = pwd;
                                userInfo.NSRSBH = model.NSRSBH;                                
                                bll1.Update(userInfo, tran);
                            }                            
                        }                        

                        #endregion

                        #region 保存代理人被代理人关系

                        DLNSRXXBLL bll3 = new DLNSRXXBLL();

                        // Delete runs for uid with a null second argument before one DLNSRXX row
                        // per list entry is added, all inside the same transaction as the rows
                        // above.
                        bll3.Delete(uid, null, tran);

                        for (int i = 0; i < arr.Length; i++)
                        {
                            DLNSRXX model = new DLNSRXX();

                            model.DLZH = uid;
                            model.NSRSBH = arr[i].Split(';')[0];

                            bll3.Add(model, tran);
                        }

                        #endregion

                        tran.Commit();
                    }
                    catch (Exception ex)
                    {
                        tran.Rollback();

                        LogHelper.WriteLog(ex);
                    }
                }
            }
            catch (Exception exp)
            {
                LogHelper.WriteLog("代理版登录系统时出错：" + exp.ToString());
            }
        }       

        /// <summary>
        /// Doubles single quotes for SQL string literals, e.g. "a'b" becomes "a''b"; null passes
        /// through as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
               
        #endregion
    }
}

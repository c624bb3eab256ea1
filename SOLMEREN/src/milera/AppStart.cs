/*
 * Turns the start-up argument string into a signed-in state. SetParameter splits the string on
 * spaces and hands the pieces to SetInfoByArguments, which collects the /e, /a, /u and /p values,
 * opens a taxpayer's database file through GlobalValue, and branches. The enterprise path saves
 * the taxpayer, user and permission rows through SetEnterpriseInfo. The agency path writes every
 * listed taxpayer with SetAgencyInfo and then asks the user to pick one. Both paths set
 * GlobalValue fields that later code reads, and both may show modal dialogs along the way.
 */
using System;
using belbelix.BLL;
using belbelix.DBUtility;
using belbelix.Model;
using milera.common;
using milera;
using System.Windows.Forms;
using milera.userinfo;
using milera.system;
using System.Data.SQLite;

namespace milera
{
    public class AppStart
    {
        #region 私有函数
        /// <summary>
        /// 解析参数文件
        /// </summary>
        /// <param name="argus"></param>
        /// <returns>0:解析失败 1：企业版用户  2：代理版用户</returns>
        private int SetInfoByArguments(string[] argus)
        {
            try
            {
                string strTradeCode = string.Empty;
                string bdnsrsbh = string.Empty;
                string uid = string.Empty;
                string pwd = string.Empty;
                string type = string.Empty;
                // Each argument is matched by how it starts, and only the text between the first
                // and second colon is kept, so "/u:ab:cd" gives uid "ab". A flag with no colon
                // leaves its value unchanged, and a later /e or /a replaces the earlier type.
                for (int i = 0; i < argus.Length; i++)
                {
                    if (argus[i].IndexOf("/e") == 0)//企业
                    {
                        type = "e";
                        string[] strArgs = argus[i].Split(':');
                        if (strArgs.Length > 1)
                        {
                            bdnsrsbh = strArgs[1];
                        }
                    }
                    if (argus[i].IndexOf("/a") == 0)//代理
                    {
                        type = "a";
                        string[] strArgs = argus[i].Split(':');
                        if (strArgs.Length > 1)
                        {
                            strTradeCode = strArgs[1];
                        }
                    }
                    if (argus[i].IndexOf("/u") == 0)
                    {
                        string[] strArgs = argus[i].Split(':');
                        if (strArgs.Length > 1)
                        {
                            uid = strArgs[1];
                        }
                    }
                    if (argus[i].IndexOf("/p") == 0)
                    {
                        string[] strArgs = argus[i].Split(':');
                        if (strArgs.Length > 1)
                        {
                            pwd = strArgs[1];
                        }
                    }
                }

                if (type == "e")
                {
                    // Only the id before ';' picks the database file, while the full id;name text
                    // goes on to SaveNsrxx.
                    GlobalValue.OpenDataFile(bdnsrsbh.Split(';')[0]);
                    return SetEnterpriseInfo(bdnsrsbh, uid, pwd);
                }
                else if (type == "a")
                {
                    // The agency path shows the taxpayer selection dialog even if SetAgencyInfo
                    // logged a failure and rolled back, and returns 2 only when that dialog is
                    // confirmed.
                    // Every taxpayer's database file holds the agent's list, which the selection
                    // dialog reads from the file in use; the taxpayer picked then opens its own.
                    foreach (string nsr in strTradeCode.Split(','))
                    {
                        GlobalValue.OpenDataFile(nsr.Split(';')[0]);
                        SetAgencyInfo(strTradeCode, uid, pwd);
                    }
                    // After the loop, the last taxpayer's file stays open. With /a:111;A,222;B,
                    // the list is written into 111's file and then into 222's, and the dialog
                    // opens over 222's.
                    FrmXZDLNSRNew frm = new FrmXZDLNSRNew();
                    // The dialog gets the account id. A cancel or any other result returns 0, even
                    // when SetAgencyInfo has already committed its rows.
                    frm.UID = uid;
                    var res = frm.ShowDialog();
                    if (res == DialogResult.OK)
                    {
                        return 2;
                    }
                    return 0;
                }

                // Reached when neither /e nor /a was given.
                return 0;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog("处理参数信息时出错：" + ex.ToString());
                return 0;
            }
        }
        /// <summary>
        /// 设置企业用户参数
        /// </summary>
        /// <param name="bdnsrsbh">纳税人编号</param>
        /// <param name="uid">用户ID</param>
        /// <param name="pwd">用户密码</param>
        /// <returns>0:解析失败 1：企业版用户  2：代理版用户</returns>
        private int SetEnterpriseInfo(string bdnsrsbh, string uid, string pwd)
        {
            try
            {
                // Starts at 1 and drops to 0 only if the role dialog is cancelled or a database
                // step throws. An exception outside that, such as from SaveNsrxx, also gives 0.
                var res = 1;
                NSRXX nsrxx = SaveNsrxx(bdnsrsbh);
                UserInfo userInfo = new UserInfo();
                userInfo.DLZH = uid;
                userInfo.DLMM = pwd;
                userInfo.ZSXM = "1";
                userInfo.NSRSBH = nsrxx.NSRSBH;
                userInfo.NSRMC = nsrxx.NSRMC;

                // The globals are set before the transaction, so they keep these values even when
                // it rolls back. The permission query below reads GlobalValue.NSRSBH.
                GlobalValue.UserName = userInfo.DLZH;
                GlobalValue.NSRSBH = nsrxx.NSRSBH;
                GlobalValue.NSRMC = nsrxx.NSRMC;

                #region 保存数库 并判断用户角色情况
                //保存数据
                UserInfoBLL userInfoBLL = new UserInfoBLL();
                using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
                {
                    SQLiteTransaction trans = null;
                    try
                    {
                        if (conn.State == System.Data.ConnectionState.Closed) conn.Open();
                        trans = conn.BeginTransaction();

                        //新版：存储企业用户登录信息
                        if (!userInfoBLL.Exists(uid, nsrxx.NSRSBH))
                        {
                            #region 增加企业用户
                            userInfoBLL.Add(userInfo, trans);
                            #endregion
                        }
                        else
                        {
                            #region 更新企业用户
                            // For an existing account, the stored record is loaded and only its
                            // password and taxpayer fields are refreshed, so other stored fields
                            // such as ZSXM keep their values.
                            userInfo = userInfoBLL.GetModel(uid, nsrxx.NSRSBH);
                            userInfo.DLMM = pwd;
                            userInfo.NSRSBH = nsrxx.NSRSBH;
                            userInfo.NSRMC = nsrxx.NSRMC;
                            userInfoBLL.Update(userInfo, trans);
                            #endregion
                        }

                        // When no user is counted for the taxpayer, the account gets permission
                        // code 1 directly. Otherwise the account's own permission rows are looked
                        // up, and if there are none the role dialog decides.
                        if (userInfoBLL.GetUserNumbyNSRSBH(userInfo.NSRSBH) == 0)
                        {
                            #region 设置用户权限
                            USERQXB userqx = new USERQXB();
                            USERQXBBLL userqxbll = new USERQXBBLL();
                            userqx.DLZH = userInfo.DLZH;
                            userqx.QXBM = "1";
                            userqx.NSRSBH = userInfo.NSRSBH;
                            userqxbll.Add(userqx, trans);
                            #endregion
                        }
                        else
                        {
                            USERQXBBLL userqxbll = new USERQXBBLL();
                            // SqlValue doubles quotes so the ids can sit inside the quoted
                            // literals of this filter.
                            var dsquanxian = userqxbll.GetList(" DLZH = '" + SqlValue(userInfo.DLZH) + "' and NSRSBH='" + SqlValue(GlobalValue.NSRSBH) + "'");
                            if (dsquanxian == null || dsquanxian.Tables[0].Rows.Count == 0)
                            {
                                #region 判断用户权限
                                FrmSelectRole_New frmsr = new FrmSelectRole_New();
                                // The dialog reports the chosen role through this event into
                                // strRole, which is read only on OK. A cancel leaves the account
                                // without a permission row and returns 0, yet the user row is
                                // still committed.
                                frmsr.ReturnValueEvent += new ReturnValue(frm_ReturnValueEvent);
                                if (frmsr.ShowDialog() == DialogResult.OK)
                                {
                                    USERQXB userqx = new USERQXB();
                                    userqx.DLZH = GlobalValue.UserName;
                                    userqx.QXBM = strRole;
                                    userqx.NSRSBH = GlobalValue.NSRSBH;
                                    userqxbll.Add(userqx, trans);
                                    res = 1;
                                }
                                else
                                {
                                    res = 0;
                                }
                                #endregion
                            }
                        }
                        trans.Commit();

                        //判断是否获取核定信息
                        HDXXBLL hdxxbll = new HDXXBLL();
                        // This runs after the commit. If no HDXX row exists for the taxpayer, the
                        // download dialog is shown, and its outcome does not change the result.
                        HDXX model = hdxxbll.GetModel(GlobalValue.NSRSBH);
                        //没有取到核查信息
                        if (model == null)
                        {
                            FrmDownloadNSRXXNew fd = new FrmDownloadNSRXXNew();
                            fd.ShowDialog();
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure before the commit undoes the user and permission writes of
                        // this transaction, and the result becomes 0.
                        if (trans != null)
                            trans.Rollback();
                        res = 0;
                        LogHelper.WriteLog(ex);
                    }
                }
                #endregion
                return res;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog("企业版用户登录时错错：" + ex.ToString());
                return 0;
            }
        }

        /// <summary>
        /// Stores the role the selection dialog reports. SetEnterpriseInfo reads strRole only after
        /// that dialog returns OK.
        /// </summary>
        private void frm_ReturnValueEvent(String Role)
        {
            strRole = Role;
        }

        /// <summary>
        /// Doubles single quotes for use inside a '...' SQL literal, so O'Neil becomes O''Neil.
        /// Null stays null, which string concatenation then treats as empty.
        /// </summary>
        private static string SqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        string strRole = string.Empty;
        /// <summary>
        ///添加或获取名义纳税人信息
        /// </summary>
        /// <param name="bdnsrsbh"></param>
        /// <returns></returns>
        private NSRXX SaveNsrxx(string bdnsrsbh)
        {
            NSRXX nsrxx = new NSRXX();
            // Expects id;name, so "111;A" gives NSRSBH 111 and NSRMC A, and text without ';'
            // throws. A taxpayer already stored is returned as stored, so the name passed in is
            // ignored for it.
            nsrxx.NSRSBH = bdnsrsbh.Split(';')[0];
            nsrxx.NSRMC = bdnsrsbh.Split(';')[1];

            NSRXXBLL nsrxxBll = new NSRXXBLL();
            //判断在ABC工具库中是否已经存在此纳税人信息
            if (!nsrxxBll.Exists(nsrxx.NSRSBH))
            {
                nsrxxBll.Add(nsrxx);
            }
            else
            {
                nsrxx = nsrxxBll.GetModel(nsrxx.NSRSBH);
            }
            return nsrxx;
        }

        /// <summary>
        /// 设置代理用户参数
        /// </summary>
        /// <param name="dlnsrsbh">纳税人编号</param>
        /// <param name="uid">用户ID</param>
        /// <param name="pwd">用户密码</param>
        private void SetAgencyInfo(string dlnsrsbh, string uid, string pwd)
        {
            // Writes every taxpayer in the comma list, each given as id;name, in one transaction.
            // Missing taxpayer rows are added, and the account gets a new or updated user row for
            // each taxpayer.
            try
            {
                GlobalValue.UserName = uid;
                //保存登录信息在abc工具库
                string[] dlnsrsbhs = dlnsrsbh.Split(',');

                using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
                {
                    SQLiteTransaction trans = null;
                    try
                    {
                        if (conn.State == System.Data.ConnectionState.Closed) conn.Open();
                        trans = conn.BeginTransaction();

                        #region 处理纳税人信息表和 纳税人登录信息
                        // For "111;A,222;B" this loop runs twice, for 111 and 222. An entry
                        // without ';' throws and rolls everything back.
                        for (int j = 0; j < dlnsrsbhs.Length; j++)
                        {
                            NSRXX nsrxx = new NSRXX();
                            nsrxx.NSRSBH = dlnsrsbhs[j].Split(';')[0];
                            nsrxx.NSRMC = dlnsrsbhs[j].Split(';')[1];
                            NSRXXBLL nsrxxBll = new NSRXXBLL();
                            //判断在ABC工具库中是否已经存在此纳税人信息
                            if (!nsrxxBll.Exists(nsrxx.NSRSBH))
                            {
                                nsrxxBll.Add(nsrxx, trans);
                            }
                            UserInfo userInfo = new UserInfo();
                            userInfo.DLZH = uid;
                            userInfo.DLMM = pwd;
                            userInfo.NSRSBH = nsrxx.NSRSBH;
                            userInfo.ZSXM = "1";

                            UserInfoBLL userInfoBLL = new UserInfoBLL();
                            if (!userInfoBLL.Exists(uid, userInfo.NSRSBH))
                            {
                                userInfoBLL.Add(userInfo, trans);

                                USERQXB userqx = new USERQXB();
                                USERQXBBLL userqxbll = new USERQXBBLL();
                                // A new user gets permission code 1 only when the taxpayer has no
                                // permission rows at all. The first account written for a taxpayer
                                // gets code 1, and later ones get no row here.
                                var qxlist = userqxbll.GetModelList(string.Format(" NSRSBH='{0}'", SqlValue(nsrxx.NSRSBH)));
                                if (qxlist == null || qxlist.Count == 0)
                                {
                                    userqx.DLZH = userInfo.DLZH;
                                    userqx.QXBM = "1";
                                    userqx.NSRSBH = userInfo.NSRSBH;
                                    userqxbll.Add(userqx, trans);
                                }
                            }
                            else
                            {
                                // An existing user keeps its stored fields except the password and
                                // taxpayer id.
                                userInfo = userInfoBLL.GetModel(uid, nsrxx.NSRSBH);
                                userInfo.DLMM = pwd;//已经增加的用户信息在这个地方可能不重复
                                userInfo.NSRSBH = nsrxx.NSRSBH;

                                userInfoBLL.Update(userInfo, trans);
                            }
                        }
                        DLNSRXXBLL dlnsrxxBll = new DLNSRXXBLL();
                        // Delete runs for this account with a null second argument, and then one
                        // DLNSRXX row per listed taxpayer id is added in the same transaction.
                        dlnsrxxBll.Delete(uid, null, trans);
                        for (int j = 0; j < dlnsrsbhs.Length; j++)
                        {
                            DLNSRXX dlnsrxx = new DLNSRXX();
                            dlnsrxx.DLZH = uid;
                            dlnsrxx.NSRSBH = dlnsrsbhs[j].Split(';')[0];
                            dlnsrxxBll.Add(dlnsrxx, trans);
                        }
                        #endregion

                        trans.Commit();
                    }
                    catch (Exception ex)
                    {
                        if (trans != null)
                            trans.Rollback();
                        LogHelper.WriteLog(ex);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog("代理版登录系统时出错：" + ex.ToString());
            }
        }
        #endregion

        #region 公有函数
        /// <summary>
        /// 根据参数进行处理（企业版为：/e:BDNSRSBH[;纳税人名称] UID PWD；代理版为：/a:DLNSRSBH(,[纳税人名称]) UID PWD）
        /// </summary>
        /// <param name="para">参数[/e:BDNSRSBH[;纳税人名称] UID PWD]或[/a:DLNSRSBH(,[纳税人名称]) UID PWD]</param>
        /// <returns>0:解析失败 1：企业版用户  2：代理版用户</returns>
        public int SetParameter(string para)
        {
            // Null or empty input returns 0 without any parsing.
            int res = 0;
            Console.WriteLine("------------------------------参数：" + para);
            if (para != null && para.Length > 0)
            {
                // The string is split on single spaces, so no value can contain a space. Two
                // spaces in a row yield an empty piece that matches no flag.
                string[] strArr = para.Split(' ');

                // SetInfoByArguments opens the taxpayer's database file once it knows it.
                res = SetInfoByArguments(strArr);
            }
            return res;
        }
        #endregion
    }
}

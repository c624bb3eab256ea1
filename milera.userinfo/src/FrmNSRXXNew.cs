/*
 * Shows one taxpayer's stored details on a single form: company fields and bank agreements read
 * through the business-layer classes, filed tax kinds from the global assessment data, and
 * tax-handler identity records fetched on a background thread. Loading runs SetPF, then LoadBind
 * (which ends in loadHdxx), then LoadSMRZ, whose worker thread hands the parsed JSON back to the
 * UI thread through Invoke. Each handler row keeps its whole JSON object in Row.Tag, and the add,
 * edit, verify and delete buttons read that object. Each of those buttons also requires a handler
 * row whose type is 法人代表 and whose review status is 审核通过. Filed tax-kind rows map back to sbzlList
 * through the hidden col_ID index.
 */
using System;
using System.Web;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using Newtonsoft.Json;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using milera.common;
using belbelix.Model;
using belbelix.BLL;
using taxMLslHdxxcxResponse = milera.common.taxMLslHdxxcxResponse;

namespace milera.userinfo
{
    /// <summary>
    /// 企业信息管理页面
    /// </summary>
    public partial class FrmNSRXXNew : DevComponents.DotNetBar.Metro.MetroAppForm
    {
        #region 事件定义
        /// <summary>
        /// Raised only after the download dialog returns OK and the form has rebound its data, so a
        /// subscriber can refresh the main window.
        /// </summary>
        public event RefreshMain RefreshMainEvent;
        #endregion

        #region 变量
        //是否需要下载核定信息
        private bool isDownload;
        //核定信息校验提示
        private string ValidateMsg;
        //纳税人信息业务类
        private NSRXXBLL nsrxxBLL = new NSRXXBLL();
        //纳税人识别号
        private string NSRSBH = string.Empty;

        /// <summary>
        /// Filed tax kinds left after IsFilter removes hidden codes, in grid row order; col_ID
        /// stores each row's position in this list for the detail dialog.
        /// </summary>
        private IList<taxMLslHdxxcxResponse.T_HDXXSBZL> sbzlList = new List<taxMLslHdxxcxResponse.T_HDXXSBZL>();
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmNSRXXNew()
        {
            // Fits the 1024x768 design into the primary screen's working area one axis at a time,
            // so a 1366x728 area gives a 1024x728 window.
            InitializeComponent();
            int tempwidth = 1024;
            int tempheight = 768;
            if (Screen.PrimaryScreen.WorkingArea.Height < 768)
                tempheight = Screen.PrimaryScreen.WorkingArea.Height;
            if (Screen.PrimaryScreen.WorkingArea.Width < 1024)
                tempwidth = Screen.PrimaryScreen.WorkingArea.Width;
            Size = new Size(tempwidth, tempheight);

            // Moves the download/help button panel off panel_top and into the title control's top
            // panel, then places it at (788,14) instead of its designer position.
            this.userControlTitle1.panel_Top.Controls.Add(this.lb_TDYZCLX);
            this.lb_TDYZCLX.Location = new System.Drawing.Point(788, 14);
            // The title image box is sized to match the image assigned just above, so this order
            // must stay.
            this.userControlTitle1.Must_TitleImage = Properties.Resources.qyxxdt;
            this.userControlTitle1.re_Title.Size = this.userControlTitle1.Must_TitleImage.Size;

            this.userControlTitle1.MinClick += new EventHandler(userControlTitle1_MinClick);
            this.userControlTitle1.CloseClick += new EventHandler(userControlTitle1_CloseClick);
        }
        #endregion

        #region 关闭窗口
        private void userControlTitle1_CloseClick(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 窗口最小化事件
        private void userControlTitle1_MinClick(object sender, EventArgs e)
        {
            // Minimizes the owner window as well, then calls Show so this form stays in the
            // owner's minimized state together with it.
            this.WindowState = FormWindowState.Minimized;
            if (Owner != null)
            {
                Owner.WindowState = FormWindowState.Minimized;
                this.Show();
            }
        }
        #endregion

        private void FrmNSRXXNew_Load(object sender, EventArgs e)
        {
            // SetPF only swaps button images and LoadBind runs synchronously, so company data is
            // on screen before the handler list starts loading on its own thread.
            SetPF();
            LoadBind();
            // Attached here rather than in the designer; this is the handler that keeps at most
            // one handler row checked.
            dataGridView1.CellMouseClick += new DataGridViewCellMouseEventHandler(DataGridView1_CellMouseClick);
            LoadSMRZ();
        }

        /// <summary>
        /// 单击表格行，只勾选当前行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex is -1 for a click on the column header, which has no checkbox to set.
            if (e.RowIndex == -1)
            {
                return;
            }
            DataGridViewRow row = dataGridView1.Rows[e.RowIndex];
            // Checks the clicked row and clears column 0 on every other row, so GetSelectUser
            // always finds the clicked row as the first checked one.
            row.Cells[0].Value = true;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                if (e.RowIndex != i)
                {
                    dataGridView1.Rows[i].Cells[0].Value = false;
                }
            }
        }

        /// <summary>
        /// 基础信息授权的实名认证信息接口
        /// </summary>
        private void GetUserInfo()
        {
            // Runs on the worker thread that LoadSMRZ starts, so every grid change goes through
            // Invoke to reach the UI thread.
            try
            {
                // SMRZ.NSRSBH is set from the global taxpayer number before the query so
                // GetAllUser runs for the current taxpayer.
                SMRZ.NSRSBH = GlobalValue.NSRSBH;
                JavaScriptObject jsonO = SMRZ.GetAllUser();
                // "000" is the success code; any other code logs the service's msg text and shows
                // it in an error box on the UI thread.
                if (jsonO["code"].ToString() == "000")
                {
                    Invoke(new Action<JavaScriptObject>(o =>
                    {
                        SetToUi(o["dataList"] as JavaScriptArray);
                    }), jsonO);
                }
                else
                {
                    LogHelper.WriteLog("加载实名认证信息出错：" + jsonO["msg"].ToString());
                    Invoke(new Action<string>(o =>
                    {
                        MsgHelper.ShowError("加载实名认证信息出错!\r\n" + o);
                    }), jsonO["msg"].ToString());
                }
            }
            catch (Exception ex)
            {
                // An exception here is only logged, with no message box, so the grid stays empty
                // and the buttons then refuse to act.
                LogHelper.WriteLog("加载实名认证信息出错：" + ex.ToString());
            }
        }

        /// <summary>
        /// 加载实名认证信息
        /// </summary>
        private void LoadSMRZ()
        {
            // Clears the grid on the UI thread before the fetch starts; until SetToUi fills it,
            // Rows.Count is 0 and each action button stops with its load error.
            dataGridView1.Rows.Clear();
            try
            {
                // A new thread is started on every call, including each reload after a dialog
                // returns OK.
                Thread thread = new Thread(GetUserInfo);
                thread.Start();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog("加载实名认证信息出错：" + ex.ToString());
            }
        }

        /// <summary>
        /// 身份证号
        /// </summary>
        /// <param name="idNumber"></param>
        /// <returns></returns>
        private string xxSfz(object idNumber)
        {
            // Masks an ID number for display: the first five characters survive only if the length
            // is over 5, and the last four only if it is over 10. "ABCDEFGHIJKLMNOPQR" becomes
            // "ABCDE********OPQR", an 8-character value becomes its first five plus the mask, and
            // anything of five characters or less becomes just the mask.
            if (idNumber == null) return "";
            string sfz = idNumber.ToString();
            if (string.IsNullOrEmpty(sfz)) return "";
            string firstFive = "";
            if (sfz.Length > 5)
                firstFive = sfz.Substring(0, 5);
            string lastFour = "";
            if (sfz.Length > 10)
                lastFour = sfz.Substring(sfz.Length - 4, 4);
            return firstFive + "********" + lastFour;
        }

        /// <summary>
        /// 设置数据到主界面
        /// </summary>
        /// <param name="users"></param>
        private void SetToUi(JavaScriptArray users)
        {
            // Clears again so that overlapping loads, each started by LoadSMRZ, do not add their
            // rows on top of each other.
            dataGridView1.Rows.Clear();
            foreach (var entry in users)
            {
                var user = entry as JavaScriptObject;
                // Records whose verification status is 认证失效 are skipped, so FRSFRZ and the buttons
                // never see them.
                if (user["rzztmc"] != null && user["rzztmc"].ToString() == "认证失效")
                {
                    continue;
                }
                // Values follow the designer's column order: unchecked box, name, handler type, ID
                // type, masked ID number, validity "start至end", mobile, landline, data source,
                // verification status, review status, and a rejection reason filled only when
                // review is 审核不通过.
                int index = dataGridView1.Rows.Add(new object[]{ 
                    false,  
                    user["xm"],
                    user["gxrlxmc"],
                    user["sfzjlxmc"],
                    xxSfz(user["sfzjhm"]),
                    user["rzyxqq"] + "至" + user["rzyxqz"],
                    user["yddh"],
                    user["gddh"],
                    user["sjlymc"],
                    user["rzztmc"],
                    user["shztmc"],
                    user["shztmc"] != null && user["shztmc"].ToString()=="审核不通过"?user["shbtgyy"]:""
                });
                // The unmasked JSON record is kept on the row; the edit, verify and delete buttons
                // read their fields and ids from it, not from the cells.
                dataGridView1.Rows[index].Tag = user;
            }
            LogHelper.WriteLog("6666");
        }

        /// <summary>
        /// 绑定企业信息
        /// </summary>
        private void LoadBind()
        {
            // Everything below depends on this local copy of the global taxpayer number; if
            // GetModel finds no record, none of the labels, the bank grid or the filed tax-kind
            // grid are refreshed.
            NSRSBH = GlobalValue.NSRSBH;

            //更新纳税人基本信息
            NSRXX model = nsrxxBLL.GetModel(NSRSBH);
            if (model != null)
            {
                lb_TNSRMC.Text = model.NSRMC;
                lb_TFRXM.Text = model.FDDBRMC;
                lb_TNSRSBH.Text = model.NSRSBH;
                // Shows "无" when the global credit code is null or empty.
                lblSHXYDM.Text = (GlobalValue.SHXYDM != null && GlobalValue.SHXYDM.Length > 0) ? GlobalValue.SHXYDM : "无";

                lb_TKJZDZZDM.Text = string.IsNullOrEmpty(model.KJZDZZDM) ? "未知" : model.KJZDZZDM;
                lb_TKJZDZZMC.Text = string.IsNullOrEmpty(model.KJZDZZMC) ? "未知" : model.KJZDZZMC;
                // Both dates go through Utils.GetDateByStrWithNoSplit; if either conversion
                // throws, the whole period shows "未知" instead of half a range.
                try
                {
                    lb_TKJZDYXQ.Text = string.Format("{0}至{1}",
                            Utils.GetDateByStrWithNoSplit(model.KJZDZZYXQQ).ToString("yyyy年MM月dd日"),
                            Utils.GetDateByStrWithNoSplit(model.KJZDZZYXQZ).ToString("yyyy年MM月dd日")
                        );
                }
                catch (Exception)
                {
                    lb_TKJZDYXQ.Text = "未知";
                }

                lb_TSSSWJG.Text = string.IsNullOrEmpty(model.SWJGKSMC) ? "未知" : model.SWJGKSMC;

                NSRXXGSBLL nsrxxgsBLL = new NSRXXGSBLL();
                NSRXXGS nsrxxgsmodel = nsrxxgsBLL.GetModel(NSRSBH);
                if (nsrxxgsmodel != null)
                {
                    // Industry shows as "code(name)", as code alone when the name is missing, or
                    // blank; the literal string "null" counts as missing in these checks.
                    if (nsrxxgsmodel.SSHY != null && !nsrxxgsmodel.SSHY.Equals("null") && nsrxxgsmodel.SSHY.Length > 0)
                    {
                        if (nsrxxgsmodel.SSHY_MC != null && !nsrxxgsmodel.SSHY_MC.Equals("null") && nsrxxgsmodel.SSHY_MC.Length > 0)
                        {
                            lb_THY.Text = string.Format("{0}({1})", nsrxxgsmodel.SSHY, nsrxxgsmodel.SSHY_MC);
                        }
                        else
                        {
                            lb_THY.Text = string.Format("{0}", nsrxxgsmodel.SSHY);
                        }
                    }
                    else
                    {
                        lb_THY.Text = "";
                    }

                    // Registration type starts as the bare name and is overwritten below with
                    // "code(name)" or the code alone when a usable code exists.
                    lb_QYDJZCL.Text = nsrxxgsmodel.QYDJZCL_MC;
                    if (nsrxxgsmodel.NSRZT != null && !nsrxxgsmodel.NSRZT.Equals("null") && nsrxxgsmodel.NSRZT.Length > 0)
                    {
                        // Turns the two-digit status code into "code(text)", so "03" shows as
                        // "03(正常)".
                        Dictionary<string, string> NSRZTDOString = new Dictionary<string, string>();
                        NSRZTDOString.Add("01", "受理");
                        NSRZTDOString.Add("02", "筹建期");
                        NSRZTDOString.Add("03", "正常");
                        NSRZTDOString.Add("04", "停业");
                        NSRZTDOString.Add("05", "非正常");
                        NSRZTDOString.Add("06", "清算");
                        NSRZTDOString.Add("07", "注销");
                        NSRZTDOString.Add("08", "非正常户注销");
                        NSRZTDOString.Add("09", "报验");
                        NSRZTDOString.Add("10", "核销报验");
                        NSRZTDOString.Add("11", "中断缴费");
                        NSRZTDOString.Add("12", "恢复缴费");
                        NSRZTDOString.Add("99", "其他");
                        lb_TNSRZT.Text = string.Format("{0}({1})", nsrxxgsmodel.NSRZT, NSRZTDOString[nsrxxgsmodel.NSRZT]);
                    }
                    if (nsrxxgsmodel.QYDJZCL != null && !nsrxxgsmodel.QYDJZCL.Equals("null") && nsrxxgsmodel.QYDJZCL.Length > 0)
                    {

                        if (nsrxxgsmodel.QYDJZCL_MC != null && !nsrxxgsmodel.QYDJZCL_MC.Equals("null") && nsrxxgsmodel.QYDJZCL_MC.Length > 0)
                        {
                            lb_QYDJZCL.Text = string.Format("{0}({1})", nsrxxgsmodel.QYDJZCL, nsrxxgsmodel.QYDJZCL_MC);
                        }
                        else
                        {
                            lb_QYDJZCL.Text = string.Format("{0}", nsrxxgsmodel.QYDJZCL);
                        }
                    }
                    // Supervisor name is trimmed; a null or blank value, or a missing
                    // tax-registration record, shows "无".
                    lblZGY.Text = nsrxxgsmodel.ZGY != null && nsrxxgsmodel.ZGY.Trim().Length > 0 ? nsrxxgsmodel.ZGY.Trim() : "无";
                }
                else
                {
                    lblZGY.Text = "无";
                }

                // Turned off so the grid keeps only its designer columns; rows are filled by hand
                // below instead of through DataSource.
                dgv_YHQYXX.AutoGenerateColumns = false;
                GSKHYHBLL gskhyhbll = new GSKHYHBLL();
                // The filter string is built by hand, so single quotes in the taxpayer number are
                // doubled and a null number becomes an empty string; rows come back ordered by
                // anum.
                DataSet ds = gskhyhbll.GetList(string.Format("NSRSBH='{0}' order by anum asc", (NSRSBH ?? string.Empty).Replace("'", "''")));
                dgv_YHQYXX.Rows.Clear();
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Rows are added one at a time and then written by index, which depends on
                        // the grid having been cleared just above.
                        dgv_YHQYXX.Rows.Add();
                        // The hidden SZFL column gets the same fixed text on every bank row.
                        dgv_YHQYXX.Rows[i].Cells["SZFL"].Value = "原国税";
                        dgv_YHQYXX.Rows[i].Cells["col_QYYHZL"].Value = ds.Tables[0].Rows[i]["KHYHZLMC"].ToString();
                        dgv_YHQYXX.Rows[i].Cells["col_QYZH"].Value = ds.Tables[0].Rows[i]["KHZH"].ToString();
                    }
                }

                // Tax-kind assessment data is loaded only when a taxpayer record exists.
                loadHdxx();
            }
        }

        /// <summary>
        /// 是否下载核定信息
        /// </summary>
        /// <param name="hdxx"></param>
        /// <returns></returns>
        private bool IsDownloadHDXX(taxMLslHdxxcxResponse.T_HDXX hdxx)
        {
            // Today counts as valid from QSSJ through JZSJ inclusive; outside that range the
            // prompt built in ValidateMsg shows both bounds and today's date in 年月日 form.
            DateTime hdqsdate =Utils.GetDateByStrWithNoSplit(hdxx.QSSJ);
            DateTime hdjzdate =Utils.GetDateByStrWithNoSplit( hdxx.JZSJ);
            DateTime sDate = DateTime.Today;
            if (sDate >= hdqsdate && sDate <= hdjzdate) return false;
            ValidateMsg = string.Format("当前系统核定信息的有效时间为{0}-{1}，与计算机时间{2}不符，\r\n是否下载最新的核定信息？",
                            hdqsdate.ToString("yyyy年MM月dd日"),
                            hdjzdate.ToString("yyyy年MM月dd日"),
                            sDate.ToString("yyyy年MM月dd日")
                            );
            return true;
        }

        #region 本地数据加载核定

        /// <summary>
        /// 加载核定信息
        /// </summary>
        private void loadHdxx()
        {
            // Reads assessment record 0 from the global store; when none exists, the else branch
            // sets the "please download" message and isDownload to true.
            taxMLslHdxxcxResponse.T_HDXX hdxx = milera.common.GlobalValue.GetHDXX(0);
            if (hdxx != null)
            {
                isDownload = IsDownloadHDXX(hdxx);
                //核定申报种类
                sbzlList.Clear();



                // A null SBZL array leaves sbzlList empty, so the grid is cleared and left with no
                // rows.
                if (hdxx.SBZL != null)
                {
                    for (int j = 0; j < hdxx.SBZL.Length; j++)
                    {
                        taxMLslHdxxcxResponse.T_HDXXSBZL sbzl = hdxx.SBZL[j];
                        if (!IsFilter(sbzl.SBZLCODE))
                        {
                            sbzlList.Add(sbzl);
                        }
                    }
                }
                //绑定核定信息
                dataGridViewX2.Rows.Clear();
                // Row i and sbzlList[i] are filled together, which keeps col_ID equal to the list
                // index even if the user later sorts the grid.
                for (int i = 0; i < sbzlList.Count; i++)
                {
                    dataGridViewX2.Rows.Add();
                    taxMLslHdxxcxResponse.T_HDXXSBZL sbzl = sbzlList[i];
                    dataGridViewX2.Rows[i].Cells["col_SHZLBM"].Value = sbzl.SBZLCODE;
                    dataGridViewX2.Rows[i].Cells["col_SBZLMC"].Value = sbzl.SBZLMC;
                    // HDFS "0" shows 月报, "1" 季报, "2" 年报; any other value, null included, shows
                    // 月多次申报.
                    dataGridViewX2.Rows[i].Cells["col_HDFS"].Value = (sbzl.HDFS == "0" ? "月报" : (sbzl.HDFS == "1" ? "季报" : (sbzl.HDFS == "2" ? "年报" : "月多次申报")));
                    string a = "";
                    try
                    {
                        // SBQX is parsed with DateTime.Parse and shown as yyyy-MM-dd; a value that
                        // cannot be parsed leaves the cell empty.
                        a = DateTime.Parse(sbzl.SBQX).ToString("yyyy-MM-dd");
                    }
                    catch (Exception)
                    {
                        a = "";
                    }
                    dataGridViewX2.Rows[i].Cells["col_SBQX"].Value = a;
                    dataGridViewX2.Rows[i].Cells["col_ShowFrom"].Value = "详情";
                    // Stored as text; the detail handler turns it back into an int to index
                    // sbzlList.
                    dataGridViewX2.Rows[i].Cells["col_ID"].Value = i.ToString();
                }
            }
            else
            {
                ValidateMsg = "当前用户没有核定信息，请先下载纳税人核定信息！";
                isDownload = true;
            }
        }
        /// <summary>
        /// 是否过滤
        /// </summary>
        /// <param name="sbzl"></param>
        /// <returns></returns>
        private bool IsFilter(string sbzl)
        {
            // Uses a plain substring test, so a code is hidden whenever it appears anywhere inside
            // the NoShowSBZL string.
            string noShowSzzl = milera.common.GlobalValue.NoShowSBZL;
            return noShowSzzl.IndexOf(sbzl) > -1;
        }


        #endregion

        private void SetPF()
        {
            // "pf2" loads this project's resource images and clears the pressed image; "pf1" loads
            // images from milera.common; any other value keeps the designer images.
            if (GlobalValue.InitColorName == "pf2")
            {
                btn_XZQYXX.Image = Properties.Resources.xzqyxx1;
                btn_XZQYXX.HotTrackingStyle = eHotTrackingStyle.Image;
                btn_XZQYXX.HoverImage = Properties.Resources.xzqyxx1l;
                btn_XZQYXX.PressedImage = null;

                btn_Help.Image = Properties.Resources.zxbz1;
                btn_Help.HotTrackingStyle = eHotTrackingStyle.Image;
                btn_Help.HoverImage = Properties.Resources.zxbz1l;
                btn_Help.PressedImage = null;
            }
            else if (GlobalValue.InitColorName == "pf1")
            {
                btn_XZQYXX.Image = milera.common.Properties.Resources.xzqyxx;
                btn_XZQYXX.HotTrackingStyle = eHotTrackingStyle.Image;
                btn_XZQYXX.HoverImage = milera.common.Properties.Resources.xzqyxxl;
                btn_XZQYXX.PressedImage = milera.common.Properties.Resources.xzqyxxl;

                btn_Help.Image = milera.common.Properties.Resources.zxbz;
                btn_Help.HotTrackingStyle = eHotTrackingStyle.Image;
                btn_Help.HoverImage = milera.common.Properties.Resources.zxbzl;
                btn_Help.PressedImage = milera.common.Properties.Resources.zxbzl;
            }
        }

        /// <summary>
        /// Reads the grid's CurrentCell rather than the event's column, so only a link cell whose
        /// text is 详情 opens the detail dialog.
        /// </summary>
        private void dataGridViewX2_CellMouseClick(object sender, DataGridViewCellEventArgs e)
        {
            // 获取当前单元格   
            DataGridViewLinkCell cell = dataGridViewX2.CurrentCell as DataGridViewLinkCell;

            // 判断单元格是否为空   
            DataGridViewRow row = dataGridViewX2.CurrentRow;
            if (cell != null && cell.Value.ToString() == "详情")
            {
                // Cells[5] is the hidden col_ID column, the sixth column in the designer's order,
                // and holds the sbzlList index for this row.
                int index = Convert.ToInt32(row.Cells[5].Value);
                FrmGSHDXX frm = new FrmGSHDXX(sbzlList[index]);
                frm.ShowDialog(this);
            }
        }

       

        private void btn_Help_Click(object sender, EventArgs e)
        {
            // Logs the click before opening help; an exception from the help call is only logged.
            LogHelper.WriteOperationLog(btn_Help.Text, this.Text);
            try
            {
                HelpNavigates.OpenHelpByNodeNumberNew(this);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// 打开帮助文件
        /// </summary>
        /// <param name="hlpevent"></param>
        protected override void OnHelpRequested(HelpEventArgs hlpevent)
        {
            // Handles F1 help requests with the same help entry as the help button, without the
            // try/catch used there.
            HelpNavigates.OpenHelpByNodeNumberNew(this);
        }

        /// <summary>
        /// 下载纳税人信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_XZQYXX_Click(object sender, EventArgs e)
        {
            FrmDownloadNSRXXNew nsrxxdd = new FrmDownloadNSRXXNew();
            LogHelper.WriteOperationLog(btn_XZQYXX.Text, this.Text);
            // Only an OK result rebinds the company, bank and tax-kind data and raises
            // RefreshMainEvent; the handler list is not reloaded here.
            if (nsrxxdd.ShowDialog(this) == DialogResult.OK)
            {
                LoadBind();
                if (RefreshMainEvent != null)
                {
                    RefreshMainEvent();
                }
            }
        }

        private void grb_QYXX_Paint(object sender, PaintEventArgs e)
        {
            // Casts the sender to GroupBox, clears it with the control color and draws its text in
            // red at the top-left corner.
            GroupBox box = (GroupBox)sender;
            e.Graphics.Clear(SystemColors.Control);
            e.Graphics.DrawString(box.Text, box.Font, Brushes.Red, 0, 0);
        }

        private void panelEx1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 法人是否认证通过
        /// </summary>
        /// <returns></returns>
        private bool FRSFRZ()
        {
            bool returndata = false;
            //办税员类型
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                // Scans every handler row for one whose type is 法人代表 and whose review status is
                // 审核通过; the first match ends the loop.
                if (row.Cells[col_sm_bsrlx.Index].Value.ToString().Trim() == "法人代表" && row.Cells[col_sm_shzt.Index].Value != null && row.Cells[col_sm_shzt.Index].Value.ToString().Trim() == "审核通过")
                {
                    returndata = true;
                    break;
                }
            }
            return returndata;
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // An empty grid means the load failed or has not finished yet, so adding is refused
            // before any other check.
            if (dataGridView1.Rows.Count == 0)
            {
                MsgHelper.ShowError("未能正确加载实名认证信息，无法进行该操作！");
                return;
            }
            if (!FRSFRZ())
            {
                MsgHelper.ShowError("法人未通过实名认证，不能增加办税人员！");
                return;
            }

            if (dataGridView1.Rows.Count == 0) return;
            // The registration number passed to the dialog comes from the first row's record, not
            // from any checked row; OK reloads the list.
            if (new FrmUserInfo(){Djxh=(dataGridView1.Rows[0].Tag as JavaScriptObject)["djxh"].ToString()}.ShowDialog()==DialogResult.OK)
            {
                LoadSMRZ();
            }
        }

        /// <summary>
        /// Returns the JSON record from the first row whose checkbox is ticked, or null when no row
        /// is ticked.
        /// </summary>
        public object GetSelectUser()
        {
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                object vs = dataGridView1.Rows[i].Cells[0].Value;
                if (vs!=null&&(bool)vs)
                {
                    return dataGridView1.Rows[i].Tag;
                }
            }
            return null;
        }

        ///<summary>
        ///修改用户
        ///</summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count == 0)
            {
                MsgHelper.ShowError("未能正确加载实名认证信息，无法进行该操作！");
                return;
            }
            if (!FRSFRZ())
            {
                MsgHelper.ShowError("法人未通过实名认证，不能修改办税人员！");
                return;
            }
            object o = GetSelectUser();
            if (o==null)
            {
                MsgHelper.ShowError("请先勾选需要修改的办税人员");
                return;
            }
            var user = o as JavaScriptObject;
            // Editing requires, in order: a loaded list, an approved legal representative, a
            // ticked row, a data source containing 电子税务局, and a review status of 未审核 or 审核不通过.
            if (!user["sjlymc"].ToString().Contains("电子税务局"))
            {
                MsgHelper.ShowError("只能修改数据来源为【电子税务局】的数据！");
                return;
            }
            string shzt=user["shztmc"].ToString();
            if (shzt!="未审核"&&shzt!="审核不通过")
            {
                MsgHelper.ShowError("只能修改审核状态是未审核、审核不通过的数据!");
                return;
            }
            // Passes the ticked record with IsUpdate set, and the registration number from the
            // first row; OK reloads the list.
            if (new FrmUserInfo(){Djxh=(dataGridView1.Rows[0].Tag as JavaScriptObject)["djxh"].ToString(),User=o,IsUpdate=true}.ShowDialog()==DialogResult.OK)
            {
                LoadSMRZ();
            }
        }

        private void btn_smrz_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count == 0)
            {
                MsgHelper.ShowError("未能正确加载实名认证信息，无法进行该操作！");
                return;
            }
            
            object o = GetSelectUser();
            if (o == null)
            {
                MsgHelper.ShowError("请先勾选需要实名认证的办税人员");
                return;
            }
            var user = o as JavaScriptObject;
            // A missing verification status is treated as empty, and only empty, 未认证 or 认证失败 may
            // be submitted.
            string shzt = user["rzztmc"] == null ? "" : user["rzztmc"].ToString();
            if (shzt != "" && shzt != "未认证" && shzt != "认证失败")
            {
                MsgHelper.ShowError("只能提交认证状态是空、未认证、认证失败的实名认证信息！");
                return;
            }
            // The legal representative is rejected before the approval check, so that person gets
            // the service-hall message instead.
            if (user["gxrlxmc"].ToString() == "法人代表")
            {
                MsgHelper.ShowError("法人代表请去税务局大厅认证！");
                return;
            }
            if (!FRSFRZ())
            {
                MsgHelper.ShowError("法人未通过实名认证，不能提交实名认证信息！");
                return;
            }
            // The selected record goes to the separate verification dialog; OK reloads the list.
            if (new FrmUserInfoElse() { User = user }.ShowDialog() == DialogResult.OK)
            {
                LoadSMRZ();
            }
        }

        ///<summary>
        ///删除用户
        ///</summary>
        private void btn_smrz_del_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count == 0)
            {
                MsgHelper.ShowError("未能正确加载实名认证信息，无法进行该操作！");
                return;
            }
            if (!FRSFRZ())
            {
                MsgHelper.ShowError("法人未通过实名认证，不能删除办税人员！");
                return;
            }
            object o = GetSelectUser();
            if (o == null)
            {
                MsgHelper.ShowError("请先勾选需要删除的办税人员");
                return;
            }
            var user = o as JavaScriptObject;
            // Deletion follows the same source and review-status rules as editing, then asks for
            // confirmation with the handler's name.
            if (!user["sjlymc"].ToString().Contains("电子税务局"))
            {
                MsgHelper.ShowError("只能删除数据来源为【电子税务局】的数据！");
                return;
            }
            string shzt = user["shztmc"].ToString();
            if (shzt != "未审核" && shzt != "审核不通过")
            {
                MsgHelper.ShowError("只能删除审核状态是未审核、审核不通过的数据!");
                return;
            }
            if (user["sjlymc"].ToString().Contains("电子税务局"))
            {
                if (MsgHelper.ShowConfirm("确定要删除办税人员["+user["xm"]+"]吗？") == DialogResult.Yes)
                {
                    try
                    {
                        // Deletes by the record's gxruuid; "000" shows success and reloads the
                        // list.
                        JavaScriptObject jsonO = SMRZ.DeleteUser(user["gxruuid"].ToString());
                        if (jsonO["code"].ToString() == "000")
                        {
                            MsgHelper.ShowInfo("删除成功！");
                            LoadSMRZ();
                        }
                        else
                        {
                            // Strips leading and trailing ASCII and full-width exclamation marks
                            // and adds one full-width mark, so "记录不存在!" is shown as "记录不存在！".
                            MsgHelper.ShowInfo(jsonO["msg"].ToString().Trim(new char[] { '!', '！' }) + "！");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions from the delete call are shown to the user by message text
                        // only.
                        MsgHelper.ShowError(ex.Message);
                    }
                }
            }
            else
            {
                MsgHelper.ShowError("不能修改核心征管系统数据！");
            }
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

    }
}

/*
 * Builds the per-record operation links for the declaration list and fills the page tree of this
 * taxpayer's SBXX records by year, month, quarter and annual group. Each Build*Operations method
 * adds HTML anchors to the caller's czstr; two of them assign instead of appending. Every anchor
 * calls the page script AllFunction with an action code and the record id, and which anchors
 * appear depends on SFSB, SFDZJS, CheckVoidAllowed, the type code and GlobalValue.NoSbseSBZL.
 * bgw_Log_DoWork runs LoadData on a worker thread; LoadData queries SBXX through sbxxBLL, sends
 * each tree node to the page through InvokeScript wrapped in Invoke, and sets defaltSelectId and
 * IsCount. The worker then either selects that default node or closes the loading box, and the
 * completion handler repeats this on the UI thread and re-enables the title buttons.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using belbelix.BLL;
using belbelix.Model;
using milera.common;
using Newtonsoft.Json.Linq;
using milera.userinfo;


namespace milera.declare
{
    /// <summary>
    /// 新版申报管理界面
    /// </summary>
    public partial class FrmReportManage_New : DevComponents.DotNetBar.Metro.MetroAppForm
    {
        /// <summary>
        /// 待申报
        /// </summary>
        private void BuildDeclareOperations(string sbxxid, string sbzlcode, string strFXSMLink, ref string czstr, bool isWrite)
        {
            // The value SFSB returns controls the 手动申报 (wssb) link, and its out value bol controls
            // the 介质申报 (jzsb) link; every method here that calls SFSB uses the two values this
            // way.
            bool bol = false;
            bool sbwsbool = SFSB(DeclarePeriodStart, DeclarePeriodEnd, sbxxid, out bol);

            // Without isWrite only the delete link is offered; the 查看 link needs write access.
            if (isWrite)
            {
                czstr += string.Format("<a onclick=\"AllFunction('open','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">查看</a>&nbsp;&nbsp;<a onclick=\"AllFunction('delete','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">删除</a>", sbxxid);
            }
            else
            {
                czstr += string.Format("<a onclick=\"AllFunction('delete','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">删除</a>", sbxxid);
            }

            // cz2 is the separator placed before the result link, and it is chosen from how many
            // declare links are added. With both links it is a line break, with one link it is two
            // spaces so the result stays on the same line, and with none it starts a new line.
            string cz2 = "";
            if (bol && sbwsbool)
            {
                // strFXSMLink is inserted just before the wssb anchor, so it appears only when
                // that link does.
                czstr += string.Format("<br/>{1}<a onclick=\"AllFunction('wssb','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">手动申报</a>&nbsp;&nbsp;<a onclick=\"AllFunction('jzsb','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">介质申报</a>", sbxxid, strFXSMLink);
                cz2 = "<br/>";
            }
            else
            {
                if (sbwsbool == true)
                    czstr += string.Format("<br/>{1}<a onclick=\"AllFunction('wssb','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">手动申报</a>", sbxxid, strFXSMLink);
                if (bol == true)
                    czstr += string.Format("<br/><a onclick=\"AllFunction('jzsb','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">介质申报</a>", sbxxid);

                if (sbwsbool || bol)
                {
                    cz2 = "&nbsp;&nbsp;";
                }
                else
                    cz2 = "<br/>";
            }

            // Type codes containing _BCSB get no 获取申报结果 link. Example: bol true, sbwsbool false
            // and isWrite true give 查看, 删除, a break, 介质申报, two spaces, then 获取申报结果.
            if (!sbzlcode.Contains("_BCSB"))
            {
                czstr += string.Format("{1}<a onclick=\"AllFunction('hqsbjg','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">获取申报结果</a>", sbxxid, cz2);
            }
        }

        /// <summary>
        /// 申报成功
        /// </summary>
        private void BuildSuccessOperations(string sbxxid, string sbzlcode, string gzsbbz, ref string czstr)
        {
            // A non-empty string from CheckVoidAllowed removes the 作废 (zf) link and leads to the
            // risk-hint branch below; an empty string allows voiding.
            string zf = CheckVoidAllowed(sbxxid);

            if (zf.Length == 0)
            {
                czstr += string.Format("<a onclick=\"AllFunction('open','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">查看</a>&nbsp;&nbsp;", sbxxid);
                // When gzsbbz equals "1" the void link is hidden even though voiding is allowed.
                if (gzsbbz != "1")
                {
                    czstr += string.Format("<a onclick=\"AllFunction('zf','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">作废</a>", sbxxid);
                }
            }
            else
            {
                czstr += string.Format("<a onclick=\"AllFunction('open','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">查看</a>&nbsp;&nbsp;", sbxxid);

                // Reassigns the shared sbxxBLL field before loading the record; int.Parse throws
                // if sbxxid is not numeric, and the exception is not caught in this method.
                sbxxBLL = new SBXXBLL();
                SBXX model = sbxxBLL.GetModel(int.Parse(sbxxid));
                //风险提示
                if (model.SSQLX == 3)//年度
                {
                    // For annual records only the year of SSQQ is compared with a fixed cutoff
                    // year.
                    if (DateTime.Parse(model.SSQQ).Year > 2014)
                    {
                        // The 风险提示 link requires a type code whose first three characters are 198;
                        // Substring needs at least three characters to do this.
                        bool bol = sbzlcode.Substring(0, 3).Equals("198");
                        if (bol)
                        {
                            czstr += string.Format("<a onclick=\"AllFunction('open','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">风险提示</a>", sbxxid);
                        }
                    }
                }
                else if (model.SSQLX == 1 || model.SSQLX == 2)
                {
                    // Monthly and quarterly records compare the whole parsed SSQQ date with a
                    // fixed cutoff date instead of only the year.
                    if (DateTime.Parse(model.SSQQ) > new DateTime(2014, 8, 1))
                    {
                        bool bol = sbzlcode.Substring(0, 3).Equals("198");
                        if (bol)
                        {
                            czstr += string.Format("<a onclick=\"AllFunction('open','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">风险提示</a>", sbxxid);
                        }
                    }
                }
            }
            // This check is independent of the void branch: when SFDZJS returns true, 对账解税 is
            // added on a new line.
            bool isund = this.SFDZJS(sbzlcode, sbxxid);
            if (isund)
                czstr += string.Format("<br/><a onclick=\"AllFunction('dzjs','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">对账解税</a>", sbxxid);
            // Type codes listed in GlobalValue.NoSbseSBZL get no result link. This link uses the
            // action code hqjsjg, not the hqsbjg used in the pre-declaration states.
            if (!milera.common.GlobalValue.NoSbseSBZL.Contains(sbzlcode))
                czstr += string.Format("<br/><a onclick=\"AllFunction('hqjsjg','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">获取申报结果</a>", sbxxid);
        }

        /// <summary>
        /// 已审核
        /// </summary>
        private void BuildAuditedOperations(string sbxxid, string sbzlcode, string strFXSMLink, ref string czstr)
        {
            bool bol = false;
            bool sbwsbool = SFSB(DeclarePeriodStart, DeclarePeriodEnd, sbxxid, out bol);
            // Assigns instead of appending, so anything the caller already put in czstr is
            // replaced by 查看 and 撤销审核 (cxsh).
            czstr = string.Format("<a onclick=\"AllFunction('open','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">查看</a>&nbsp;&nbsp;<a onclick=\"AllFunction('cxsh','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">撤销审核</a>", sbxxid);
            // Unlike BuildDeclareOperations, the result link appears only when at least one
            // declare link does. With both links the result goes on a new line; with one it
            // follows on the same line after two spaces.
            if (bol && sbwsbool)
            {
                czstr = czstr + string.Format("<br/>{1}<a onclick=\"AllFunction('wssb','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">手动申报</a>&nbsp;&nbsp;<a onclick=\"AllFunction('jzsb','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">介质申报</a>", sbxxid, strFXSMLink);
                if (!sbzlcode.Contains("_BCSB"))
                {
                    czstr = czstr + string.Format("<br/><a onclick=\"AllFunction('hqsbjg','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">获取申报结果</a>", sbxxid);
                }
            }
            else
            {
                if (sbwsbool == true)
                    czstr = czstr + string.Format("<br/>{1}<a onclick=\"AllFunction('wssb','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">手动申报</a>", sbxxid, strFXSMLink);
                if (bol == true)
                    czstr = czstr + string.Format("<br/><a onclick=\"AllFunction('jzsb','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">介质申报</a>", sbxxid);

                if (bol || sbwsbool)
                {
                    if (!sbzlcode.Contains("_BCSB"))
                    {
                        czstr = czstr + string.Format("&nbsp;&nbsp;<a onclick=\"AllFunction('hqsbjg','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">获取申报结果</a>", sbxxid);
                    }
                }
            }
        }

        /// <summary>
        /// 申报失败
        /// </summary>
        private void BuildDeclaredOperations(string sbxxid, string sbzlcode, string strFXSMLink, ref string czstr)
        {
            bool bol = false;
            bool sbwsbool = SFSB(DeclarePeriodStart, DeclarePeriodEnd, sbxxid, out bol);
            // Starts with 查看 alone; this state has no delete, void or cancel link.
            czstr += string.Format("<a onclick=\"AllFunction('open','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">查看</a>", sbxxid);
            if (bol && sbwsbool)
                czstr += string.Format("<br/>{1}<a onclick=\"AllFunction('wssb','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">手动申报</a>&nbsp;&nbsp;<a onclick=\"AllFunction('jzsb','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">介质申报</a>", sbxxid, strFXSMLink);
            else
            {
                if (sbwsbool)
                    czstr += string.Format("<br/>{1}<a onclick=\"AllFunction('wssb','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">手动申报</a>", sbxxid, strFXSMLink);
                // The jzsb link is joined with two spaces instead of a break, so when wssb is
                // absent it sits on the same line as 查看.
                if (bol == true)
                    czstr += string.Format("&nbsp;&nbsp;<a onclick=\"AllFunction('jzsb','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">介质申报</a>", sbxxid);
            }
            // The result link is added whether or not any declare link was added, unless the type
            // code contains _BCSB.
            if (!sbzlcode.Contains("_BCSB"))
            {
                czstr += string.Format("<br/><a onclick=\"AllFunction('hqsbjg','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">获取申报结果</a>", sbxxid);
            }
        }
        //部分缴税成功
        private void BuildPartialPaymentOperations(string sbxxid, string sbzlcode, ref string czstr)
        {
            bool bol = false;
            // Adds 查看 first, then 对账解税 on the same line when SFDZJS allows it, then the result
            // link on a new line unless the type is listed in NoSbseSBZL.
            czstr += string.Format("<a onclick=\"AllFunction('open','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">查看</a>", sbxxid);
            bol = this.SFDZJS(sbzlcode, sbxxid);
            if (bol)
                czstr += string.Format("&nbsp;&nbsp;<a onclick=\"AllFunction('dzjs','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">对账解税</a>", sbxxid);
            if (!milera.common.GlobalValue.NoSbseSBZL.Contains(sbzlcode))
                czstr += string.Format("<br/><a onclick=\"AllFunction('hqjsjg','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">获取申报结果</a>", sbxxid);
        }
        //已缴税
        private void BuildPaymentSuccessOperations(string sbxxid, ref string czstr)
        {
            // Assigns, replacing any earlier content of czstr, and offers only 查看.
            czstr = string.Format("<a onclick=\"AllFunction('open','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">查看</a>", sbxxid);
        }
        //缴税失败
        private void BuildPaymentOperations(string sbxxid, string sbzlcode, string gzsbbz, ref string czstr)
        {
            // Uses the same void rule as BuildSuccessOperations, but without the risk-hint check,
            // and adds no trailing spaces after 查看 when voiding is blocked.
            string zf = CheckVoidAllowed(sbxxid);
            bool bol = false;
            if (zf.Length == 0)
            {
                czstr += string.Format("<a onclick=\"AllFunction('open','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">查看</a>&nbsp;&nbsp;", sbxxid);
                if (gzsbbz != "1")
                {
                    czstr += string.Format("<a onclick=\"AllFunction('zf','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">作废</a>", sbxxid);
                }
            }
            else
            {
                czstr += string.Format("<a onclick=\"AllFunction('open','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">查看</a>", sbxxid);
            }
            // 获取缴税结果 (hqjsjg) is always added on a new line, preceded by 对账解税 when SFDZJS returns
            // true; NoSbseSBZL is not checked in this state.
            bol = this.SFDZJS(sbzlcode, sbxxid);
            if (bol)
                czstr += string.Format("<br/><a onclick=\"AllFunction('dzjs','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">对账解税</a>&nbsp;&nbsp;<a onclick=\"AllFunction('hqjsjg','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">获取缴税结果</a>", sbxxid);
            else
                czstr += string.Format("<br/><a onclick=\"AllFunction('hqjsjg','{0}');\" style=\"cursor:pointer\" href=\"javascript:void(0);\">获取缴税结果</a>", sbxxid);
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string QuoteSql(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, for
            // example a'b becomes a''b; null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public void LoadData()
        {
            // Runs on the background worker thread, so every InvokeScript call is marshalled to
            // the UI thread through Invoke.
            try
            {
                // The tree is cleared and the loading box shown before any query runs, so a reload
                // does not add nodes to the old tree.
                this.Invoke(new MethodInvoker(delegate
                {
                    InvokeScript("ClearTree");
                }));
                this.Invoke(new MethodInvoker(delegate { InvokeScript("msgBox", "div_Login", ""); }));

                DataSet ds = null;
                string strSQL = "";
                // Returns one row per distinct year prefix of SSQQ for the current taxpayer,
                // newest first.
                strSQL = "select DISTINCT( substr(SSQQ,0,5)) as Year FROM SBXX where NSRSBH='" + QuoteSql(milera.common.GlobalValue.NSRSBH) + "'  order by Year desc";
                ds = sbxxBLL.GetListBySQL(strSQL);
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        string year = ds.Tables[0].Rows[i]["Year"].ToString();
                        // defaltSelectId takes the first and newest year when it is still empty,
                        // and is overwritten by the current year when that year is present;
                        // AddMNode may later replace it with the current month's node.
                        if (defaltSelectId == "")
                            defaltSelectId = year;
                        if (DateTime.Now.Year.ToString() == year)
                            defaltSelectId = year;
                        // Year node: the id is the year, the level is "0", the label is year+年 and
                        // the parent is empty. Only this root node passes the later elements.
                        object[] pars = new object[]
                        {
                            year, "0", year +"年", "", null, true, "1_open.png", "1_close.png"
                        };
                        this.Invoke(new MethodInvoker(delegate
                        {
                            InvokeScript("AddNode", pars);
                        }));

                        //加在年节点下 年报
                        AddYNode(year, " and substr(SSQQ,0,5) ='" + QuoteSql(year) + "'");

                        //加在年节点下 一个季度有多条记录 季报
                        AddJNode(year, " and substr(SSQQ,0,5) ='" + QuoteSql(year) + "'");

                        //加在年节点下
                        AddMNode(year, " and substr(SSQQ,0,5) ='" + QuoteSql(ds.Tables[0].Rows[i]["Year"].ToString()) + "'");
                    }
                    // IsCount records whether any year was found; the worker uses it to decide
                    // between selecting the default node and just closing the loading box.
                    IsCount = true;
                }
                else
                    IsCount = false;
            }
            catch (Exception ex)
            {
                // Any failure, including one inside the node helpers, is shown as an error box and
                // ends the load, and IsCount keeps its earlier value.
                MsgHelper.ShowError(ex.Message);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds the month branch under a year, but only when SSQLX 1 records match where. It
        /// creates the yb group with its P, L and B children, then adds one level-4 node under yb
        /// for each distinct SSQQ. Two SSQQ values in the same month produce the same node id.
        /// </summary>
        public void AddMNode(string year, string where)
        {
            //增加月节点 
            string strSQL = "select DISTINCT SSQQ FROM SBXX where NSRSBH='" + QuoteSql(milera.common.GlobalValue.NSRSBH) + "'  and SSQLX = 1 " + where + " order by ssqz desc";
            DataSet ds = sbxxBLL.GetListBySQL(strSQL);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    //增加月预警及月报虚拟点
                    InvokeScript("AddNode",
                    new object[] 
                                            { 
                                                        year+"yb","2",
                                                        "月预警及月报",year
                    });
                    //增加P类型月报预警虚拟点
                    InvokeScript("AddNode",
                    new object[] 
                                            { 
                                                        year+"P","3", 
                                                        "月报预警",year+"yb"
                    });
                    //增加L类型月报预警虚拟点
                    InvokeScript("AddNode",
                    new object[] 
                                            { 
                                                        year+"L","3",
                                                        "非月报预警",year+"yb"
                    });
                     //增加B类型月度
                    InvokeScript("AddNode",
                    new object[] 
                                            { 
                                                        year+"B","3",
                                                        "月度申报",year+"yb" 
                    });
                }));

                for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                {
                    string ssqq = ds.Tables[0].Rows[j]["SSQQ"].ToString();
                    string month = "";
                    try
                    {
                        // Parse failures leave month empty, so the node id has no month part for that row.
                        month = DateTime.Parse(ssqq).ToString("MM");

                    }
                    catch (Exception ex)
                    { }
                    string strSSQ = "";
                    try
                    {
                        // The label is the month followed by 月. For example, an SSQQ in May gives
                        // 05月 and the node id year+yb05, and a parse failure leaves the label
                        // empty.
                        strSSQ = DateTime.Parse(ssqq).ToString("MM月");

                    }
                    catch (Exception ex)
                    { }     
                    // Month node ids are year+"yb"+month, the same form defaltSelectId uses.
                    this.Invoke(new MethodInvoker(delegate
                    {
                        //月节点挂在月预警及月报下面
                        InvokeScript("AddNode",
                        new object[] 
                                                { 
                                                    year+"yb"+month,"4",strSSQ,year+"yb",false,"","", 
                        });
                    }));
                    //添加月预警或月报选择逻辑
                    if (DateTime.Now.Year.ToString() == year)
                    {
                        // Only in the current year and month does the month node become the
                        // default, replacing the year chosen in LoadData.
                        if (DateTime.Now.ToString("MM") == month)
                            defaltSelectId = year + "yb" + month;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the quarter branch: when SSQLX 2 records exist, it adds the jd group with its Q,
        /// C and A children, then one node per distinct SSQQ. The quarter node id is year+code,
        /// which has no group part, unlike month ids.
        /// </summary>
        public void AddJNode(string year, string where)
        {
            //增加季度节点 
            string strSQL = "select DISTINCT SSQQ FROM SBXX where NSRSBH='" + QuoteSql(milera.common.GlobalValue.NSRSBH) + "'  and SSQLX = 2 " + where + " order by ssqz desc";
            DataSet ds = sbxxBLL.GetListBySQL(strSQL);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    //增加季度虚拟点
                    InvokeScript("AddNode",
                    new object[] 
                                            { 
                                                        year+"jd","2",
                                                        "季度",year
                    });
                    //增加Q类型季度预警虚拟点
                    InvokeScript("AddNode",
                    new object[] 
                                            { 
                                                        year+"Q","3",
                                                        "季度预警",year+"jd"
                    });
                    //增加C类型季度申报虚拟点
                    InvokeScript("AddNode",
                    new object[] 
                                            { 
                                                        year+"C","3", 
                                                        "季度申报",year+"jd"
                    });
                    //增加A类型非季度申报虚拟点
                    InvokeScript("AddNode",
                    new object[] 
                                            { 
                                                        year+"A","3",
                                                        "非季度申报",year+"jd"
                    });
                }));
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // code defaults to 01. A start month other than 01, 04, 07 or 10 therefore
                    // gives the id year+01 with the raw two-digit month as its label, and a parse
                    // failure gives year+01 with an empty label.
                    string code = "01", MM = "";
                    try
                    {
                        MM = DateTime.Parse(dr["SSQQ"].ToString()).ToString("MM");
                    }
                    catch (Exception)
                    { }
                    // Example: an SSQQ in July gives MM 07, which maps to code 07, the label 第三季度
                    // and the id year+07.
                    switch (MM)
                    {
                        case "01": MM = "第一季度"; code = "01"; break;
                        case "04": MM = "第二季度"; code = "04"; break;
                        case "07": code = "07"; MM = "第三季度"; break;
                        case "10": code = "10"; MM = "第四季度"; break;
                        default:
                            break;
                    }
                    this.Invoke(new MethodInvoker(delegate
                    {
                        //季度节点挂在季度下面
                        InvokeScript("AddNode",
                        new object[] 
                                                { 
                                                    year+code,"4",MM,year+"jd",false,"","", 
                        });
                    }));
                }
            }
        }

        /// <summary>
        /// 增加年度申报节点
        /// </summary>
        /// <param name="year"></param>
        public void AddYNode(string year, string where)
        {
            //增加年度节点 
            string strSQL = "select DISTINCT SSQLX FROM SBXX where NSRSBH='" + QuoteSql(milera.common.GlobalValue.NSRSBH) + "'  and SSQLX = 3 " + where;
            // Selecting DISTINCT SSQLX with SSQLX fixed at 3 returns at most one row, so this only
            // checks whether annual records exist; the single nb node gets no children.
            DataSet ds = sbxxBLL.GetListBySQL(strSQL);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    InvokeScript("AddNode",
                    new object[] 
                                            { 
                                                        year+"nb","2", 
                                                        "年度申报",year
                    }); 
                }));
            }
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private void bgw_Log_DoWork(object sender, DoWorkEventArgs e)
        {
            // Progress values 1 and 99 carry status text; the ProgressChanged handler in this
            // class does nothing with them.
            this.bgw_Log.ReportProgress(1, "努力加载数据中，请稍候...");
            LoadData();

            //加载到树形目录，第一次加载数据库，查询数据速度慢，数据加载完成在进行下面动作
            System.Threading.Thread.Sleep(1000);
            //显示进度
            this.bgw_Log.ReportProgress(99, "数据加载已完成,祝您申报愉快!");
            
            // Selects the default node only when years were loaded and an id was chosen; otherwise
            // it just closes the loading box.
            if (this.IsCount && !string.IsNullOrEmpty(defaltSelectId))
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    InvokeScript("ZtreeClickDefault", defaltSelectId);
                }));
            }
            else
            {
                this.Invoke(new MethodInvoker(delegate { InvokeScript("msgBox_close1"); }));
            }
        }

        private void bgw_Log_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        private void bgw_Log_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Requests cancellation only if none is pending yet; by this point the work has
            // already finished.
            if (!this.bgw_Log.CancellationPending)
                this.bgw_Log.CancelAsync();

            //使用方式等菜单可以使用
            this.userControlTitle1.btn_GB.Enabled = true;
            this.userControlTitle1.btn_Min.Enabled = true;

            // This handler runs on the UI thread, so InvokeScript is called directly here,
            // repeating the select or close already done at the end of DoWork.
            if (this.IsCount && !string.IsNullOrEmpty(defaltSelectId))
            {
                InvokeScript("ZtreeClickDefault", defaltSelectId);
            }
            else
            {
                InvokeScript("msgBox_close1");
            }
        }

        private void panel_SBJS_Click(object sender, EventArgs e)
        {

        }

        private void btReportAdd_Click(object sender, EventArgs e)
        {            
        }

        /// <summary>
        /// 财务报表 风险扫描 
        /// </summary>
        /// <param name="sbxxid"></param>
        private void RunRiskScan(string sbxxid)
        {
            //增加之前确认年报报送询问窗口，防止客户误以为风险提示服务的风险提示结果没有及时
            DialogResult dr1 = MsgHelper.ShowConfirm("为了提高风险提示服务的准确性，请提前一天报送财务报表年报，如果未报送将无法进行风险扫描。是否继续进行风险扫描？");
            // Declining this confirmation, or not confirming the GetSBMM dialog, ends the method
            // without scanning.
            if (dr1 == System.Windows.Forms.DialogResult.Yes)
            {
                string mm = "";
                // GetSBMM fills mm by reference. The scan form receives it as SBMM along with the
                // record id and is shown modally.
                DialogResult dr = milera.common.GlobalValue.GetSBMM(ref mm);
                if (dr == System.Windows.Forms.DialogResult.OK)
                {
                    FrmReportSendNew_FXPG frmgetjg = new FrmReportSendNew_FXPG() { SBMM = mm, sbxxid = sbxxid};
                    frmgetjg.ShowDialog(); 
                }
            } 
        }

        /// <summary>
        /// 开启QQ会话
        /// </summary>
        public void OpenKfQQ()
        {

            try
            {
                // Process.Start hands the address to the system's default handler; any exception
                // is swallowed, so a failure to open gives no message.
                Process.Start("http://support.example/chat?_type=wpa&qidian=true");
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components only on explicit disposal, then lets the base form
            // release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

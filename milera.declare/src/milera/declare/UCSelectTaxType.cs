/*
 * Fills a checkbox tree with the stored tax-form records that the current taxpayer can send for
 * the current reporting period, and keeps the checked records' ids as a comma-separated list.
 * LoadData reads the taxpayer's stored HDXX record, parses its XML into T_HDXX and builds one root
 * node for the filing month. It then calls AddSBSZNode, which queries SBXX with a period and
 * status filter and adds one child node for each row that passes the visibility, deadline and
 * CheckSBZL checks. Each child's TagString is "<SBXXID>_<SBZLCODE>", and the check handlers split
 * it to compare form codes and disable conflicting nodes before calling SelectNode. SelectNode
 * rebuilds Sbxxids and raises SelectedIndexChanged. When nothing qualifies or loading fails,
 * MessageStr carries a text for the caller to show.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using milera.common;
using belbelix.Model;
using belbelix.BLL;
using milera.infoquery;

using Newtonsoft.Json;
using milera.system;
using taxMLslHdxxcxResponse = milera.common.taxMLslHdxxcxResponse;

namespace milera.declare
{
    public partial class UCSelectTaxType : UserControl
    {
        /// <summary>
        /// Raised by SelectNode after Sbxxids has been rebuilt, always with a null sender and null
        /// event args, so subscribers must read Sbxxids from the control itself.
        /// </summary>
        public event EventHandler SelectedIndexChanged;
        /// <summary>
        /// 首页选中表id用于定位
        /// </summary>
        public string checkid;

        /// <summary>
        /// 税种分类(0地税1国税)
        /// </summary>
        public int SZFL
        {
            get
            {
                return _SZFL;
            }
            set
            {
                _SZFL = value;
            }
        }

        /// <summary>
        /// 申报类型(0抄表式申报1非抄表式申报)
        /// </summary>
        public int SBLX
        {
            // AddSBSZNode reads this for every row: 1 keeps only forms whose resource marks them
            // JZSB, 0 drops every code containing BCSB, and any other value applies neither
            // filter.
            get
            {
                return _SBLX;
            }
            set
            {
                _SBLX = value;
            }
        }
        /// <summary>
        /// 税费分类(0地税 1国税)
        /// </summary>
        private int _SZFL = 0;
        /// <summary>
        /// 申报类型(0抄表式申报1非抄表式申报)
        /// </summary>
        private int _SBLX = 0;
        /// <summary>
        /// Used by AddSBSZNode both for the main form query and for the per-status count query that
        /// builds the summary message when no form qualifies.
        /// </summary>
        SBXXBLL sbxxBLL = new SBXXBLL();
        /// <summary>
        /// Loads the stored HDXX record for GlobalValue.NSRSBH and SZFL in LoadData; its HDXXXML is
        /// the source of T_HDXX.
        /// </summary>
        HDXXBLL hdxxBLL = new HDXXBLL();
        /// <summary>
        /// Replaced by LoadData with the object parsed from HDXXXML; AddSBSZNode walks its SBZL
        /// list for deadlines, and CheckSBZL also reads this field, so both depend on LoadData
        /// having run first.
        /// </summary>
        taxMLslHdxxcxResponse.T_HDXX T_HDXX = new taxMLslHdxxcxResponse.T_HDXX();
        /// <summary>
        /// 选中申报表主键
        /// </summary>
        public string Sbxxids = string.Empty;
        /// <summary>
        /// Set by LoadData to the month after SSSQ, formatted "yyyy年MM月"; it is also the start of
        /// the root node's label.
        /// </summary>
        public string SSQ = string.Empty;
        /// <summary>
        /// Written by LoadData when no HDXX data exists or an exception is caught, and by
        /// AddSBSZNode when the query returns no rows.
        /// </summary>
        public string MessageStr = string.Empty;

        /// <summary>
        /// 构造函数
        /// </summary>
        public UCSelectTaxType()
        {
            // InitializeComponent also wires NodeClick and AfterCheck to the handlers below; the
            // tree stays empty until LoadData is called.
            InitializeComponent();
        }
        
        /// <summary>
        /// 加载数据
        /// </summary>
        public void LoadData(bool isJZSB, string gzsbbz)
        {
            // Any exception from parsing, date conversion, database or resource loading lands in
            // the catch below; the root node is added to the tree only after AddSBSZNode returns,
            // so a failure inside it leaves the tree empty.
            try
            {
                // Only the exact value "N" hides the reminder banner; any other value shows it.
                if (GlobalValue.SOLMEREN4000SH == "N")
                {
                    warningBox1.Visible = false;
                }
                else
                {
                    warningBox1.Visible = true;
                }

                // Clearing first makes each LoadData call rebuild the tree instead of appending a
                // second root node.
                advTreeSBB.Nodes.Clear();
                string filterCode = GlobalValue.FilterCode;
                
                //加载所属当前核定申报表
                HDXX hdxx = hdxxBLL.GetModel(GlobalValue.NSRSBH, this.SZFL);
                
                // A missing record or an empty XML string leads to the else branch, leaving the
                // tree empty and setting MessageStr.
                if (hdxx != null && hdxx.HDXXXML.Length != 0)
                {
                    // ReadXMLString receives the current T_HDXX instance along with the XML text,
                    // and its result is cast back and stored in the shared field.
                    T_HDXX = (taxMLslHdxxcxResponse.T_HDXX)XmlHelper.ReadXMLString(T_HDXX, hdxx.HDXXXML);

                    if (T_HDXX != null)
                    {
                        DevComponents.AdvTree.Node node = new DevComponents.AdvTree.Node();
                        // SSSQ is a yyyyMM value; appending "01" makes it parseable as a day.
                        // Example: "202403" parses to the first of March, adding one month gives
                        // "2024年04月", so the root is labelled with the month after the period.
                        SSQ = DateTime.ParseExact(T_HDXX.SSSQ + "01", "yyyyMMdd", null).AddMonths(1).ToString("yyyy年MM月");
                        node.Text = SSQ + "申报期申报表";
                        // "All" marks the root: AfterCheck skips the SBXX lookup for it, and with
                        // no checkbox it never enters Sbxxids.
                        node.TagString = "All";
                        node.CheckBoxVisible = false;
                        node.Expanded = true;

                        // Passes the first and last day of the SSSQ month in "yyyy年MM月dd日" form.
                        // Example: "202402" gives "2024年02月01日" and "2024年02月29日", because
                        // AddMonths(1).AddDays(-1) lands on the month's real last day. These
                        // strings are matched as text against SSQQ/SSQZ in the SQL.
                        AddSBSZNode(node,
                            DateTime.ParseExact(T_HDXX.SSSQ + "01", "yyyyMMdd", null).ToString("yyyy年MM月dd日"),
                            DateTime.ParseExact(T_HDXX.SSSQ + "01", "yyyyMMdd", null).AddMonths(1).AddDays(-1).ToString("yyyy年MM月dd日"),
                            isJZSB, gzsbbz);

                        // Expanding after the children are added makes every form row visible
                        // without a click.
                        node.ExpandAll();
                        advTreeSBB.Nodes.Add(node);

                        //默认选择征管鉴定的税种
                        NSRXXBLL nsrxxBLL = new NSRXXBLL();
                        // The taxpayer record's TSYHLX decides whether any node is checked
                        // automatically below.
                        NSRXX nsrMod = nsrxxBLL.GetModel(GlobalValue.NSRSBH);
                        // Automatic selection happens only when TSYHLX is neither "01" nor "02";
                        // for those two values the user must check forms by hand.
                        if (!nsrMod.TSYHLX.Equals("01") && !nsrMod.TSYHLX.Equals("02"))
                        {
                            // When exactly one form row was added, it is checked by default, but
                            // only if its checkbox is still visible, meaning no deadline rule hid
                            // it.
                            if (node != null && node.Nodes.Count == 1)
                            {
                                if (node.Nodes[0].CheckBoxVisible)
                                {
                                    // The handler is detached so that setting Checked here does
                                    // not run advTreeSBB_AfterCheck, which works on SelectedNode
                                    // and toggles it; SelectNode is then called directly to
                                    // refresh Sbxxids and raise the event.
                                    this.advTreeSBB.AfterCheck -= new DevComponents.AdvTree.AdvTreeCellEventHandler(this.advTreeSBB_AfterCheck);
                                    node.Nodes[0].Checked = true;
                                    this.advTreeSBB.AfterCheck += new DevComponents.AdvTree.AdvTreeCellEventHandler(this.advTreeSBB_AfterCheck);
                                    SelectNode();
                                }
                            }

                            //当前选择
                            if (node != null && node.Nodes.Count > 0 && checkid != null && checkid.Length > 0)
                            {
                                // Checks every checkable row whose SBXXID (the tag text before the
                                // first "_") equals checkid, again with the handler detached;
                                // SelectNode runs once for each match.
                                foreach (DevComponents.AdvTree.Node nodes in advTreeSBB.Nodes)
                                {
                                    foreach (DevComponents.AdvTree.Node innode in nodes.Nodes)
                                    {
                                        if (innode.CheckBoxVisible && innode.TagString.Split('_')[0].Equals(checkid))
                                        {
                                            this.advTreeSBB.AfterCheck -= new DevComponents.AdvTree.AdvTreeCellEventHandler(this.advTreeSBB_AfterCheck);
                                            innode.Checked = true;
                                            this.advTreeSBB.AfterCheck += new DevComponents.AdvTree.AdvTreeCellEventHandler(this.advTreeSBB_AfterCheck);
                                            SelectNode();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Reached when there is no stored HDXX record or its XML is empty; the tree
                    // stays cleared and the message asks the user to download the taxpayer's basic
                    // information.
                    if (SZFL == 0)
                        MessageStr = "该纳税人没有核定信息，请下载最新的纳税人基本信息！";
                     else
                        MessageStr = "该纳税人没有核定信息，请下载最新的纳税人基本信息！";
                }
            }
            catch (Exception ex)
            {
                // The exception text replaces MessageStr so the caller can show it, and the
                // exception is logged.
                MessageStr = ex.Message;
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// SQL字符串转义
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, and
            // turns null into an empty string. Example: O'Neil becomes O''Neil.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// 添加申报税种节点
        /// </summary>
        /// <param name="node">父节点</param>
        /// <param name="SSQQ">所属期起止</param>
        /// <param name="SSQZ">所属期结束</param>
        public void AddSBSZNode(DevComponents.AdvTree.Node node, string SSQQ, string SSQZ, bool isJSZB, string gzsbbz)
        {
            // Builds one SQL query against SBXX, then either adds a child node to node for each
            // qualifying row or, when no row comes back, writes a per-status summary into
            // MessageStr.
            DataSet ds = null;

            //筛选申报表范围
            string sql = string.Empty;
             
            string where = string.Empty;

            // Collects the AND conditions on status that are appended after the OR group of period
            // conditions.
            string sSQQ = string.Empty;

            // Only the year and month of the start date matter below; they choose which earlier
            // quarter or year is also matched.
            DateTime sSQQQ = DateTime.Parse(SSQQ);
            DateTime sSQZZ = DateTime.Parse(SSQZ);

            //信保             
            String XBCWBB = GlobalValue.XBCWBB;

            //补充清单          
            String BCQD = "'10403','10404','10421','caltavo','10424','10409','10433','10422','10425'";
            
            //工作申报
            if (gzsbbz == "1")
            {
                // With gzsbbz "1", only the single record whose SBXXID equals checkid is loaded,
                // with no taxpayer, period or status filter.
                sql = string.Format("select SBXXID,SZ,SBZLCODE,SBZLMC,SSQQ,SSQZ,SBSE,DKFPRQQ,DKFPRQZ,CWBBFSJG,SBBWJ FROM SBXX where sbxxid='{0}'", SqlText(checkid));
            }
            else
            {
                where += "(SSQQ = '" + SSQQ + "' and SSQZ = '" + SSQZ + "') ";

                //从申报月份往前推3个月
                if (sSQQQ.Month == 12)
                {
                    where += "or (SSQQ = '" + sSQQQ.Year + "年10月01日' and SSQZ = '" + sSQQQ.Year + "年12月31日') ";
                    where += "or (SSQQ = '" + sSQQQ.Year + "年01月01日' and SSQZ = '" + sSQQQ.Year + "年12月31日') ";
                }
                else if (sSQQQ.Month == 1 || sSQQQ.Month == 2)
                {

                    where += "or (SSQQ = '" + (sSQQQ.Year - 1) + "年10月01日' and SSQZ = '" + (sSQQQ.Year - 1) + "年12月31日') ";
                    where += "or (SSQQ = '" + (sSQQQ.Year - 1) + "年01月01日' and SSQZ = '" + (sSQQQ.Year - 1) + "年12月31日') ";
                }
                else if (sSQQQ.Month == 3 || sSQQQ.Month == 4 || sSQQQ.Month == 5)
                {
                    where += "or (SSQQ = '" + sSQQQ.Year + "年01月01日' and SSQZ = '" + sSQQQ.Year + "年03月31日') ";
                    where += "or (SSQQ = '" + (sSQQQ.Year - 1) + "年01月01日' and SSQZ = '" + (sSQQQ.Year - 1) + "年12月31日') ";
                }
                else if (sSQQQ.Month == 6 || sSQQQ.Month == 7 || sSQQQ.Month == 8)
                {
                    where += "or (SSQQ = '" + sSQQQ.Year + "年04月01日' and SSQZ = '" + sSQQQ.Year + "年06月30日') ";
                }
                else if (sSQQQ.Month == 9 || sSQQQ.Month == 10 || sSQQQ.Month == 11)
                {
                    where += "or (SSQQ = '" + sSQQQ.Year + "年07月01日' and SSQZ = '" + sSQQQ.Year + "年09月30日') ";
                }

                //农业税等国税需往前选择
                where += "or (SBZLCODE in(" + XBCWBB + ") and SSQQ <='" + SSQQ + "' ) ";

                where += "or (SBZLCODE in ( " + BCQD + ") and SSQQ <='" + SSQQ + "' ) ";

                where += "or (SBZLCODE = '19701') ";

                // 补充申报                
                where += "or (substr(SBZLCODE,7,4) = 'BCSB') ";


                //强制申报状态为待申报
                GNMKBBLL GNMKBBLL = new GNMKBBLL();
                List<GNMKB> GNModel = GNMKBBLL.GetList(" NSRSBH='" + SqlText(GlobalValue.NSRSBH) + "' and GNBH='" + "2005" + "'");
                if (GNModel != null && GNModel.Count > 0)
                {
                    // Only records with BBZT 1, 2 or 12 are listed.
                    sSQQ += " and BBZT in (1,2,12)";
                }
                else
                {
                    sSQQ += " and BBZT in (1,2,12)";
                }                

                // SBJSZT must also be null, empty, or one of 6, 7, 9 or 17.
                sSQQ += " and ( SBJSZT isnull OR SBJSZT ='' or SBJSZT ='6' or SBJSZT ='7' or SBJSZT ='9' or SBJSZT ='17') ";
                //不查询工作申报
                sSQQ += " and gzsb <> '1'";

                // Combines non-empty SBBWJ, this taxpayer, any branch of the period group and the
                // status conditions. Example with a start of 2024年04月01日: it matches April 2024,
                // the first quarter of 2024, the full year 2023, any XBCWBB or BCQD code starting
                // on or before that day, every 19701 row, and every code with BCSB at characters 7
                // to 10.
                sql = "select SBXXID,SZ,SBZLCODE,SBZLMC,SSQQ,SSQZ,SBSE,DKFPRQQ,DKFPRQZ,CWBBFSJG,SBBWJ FROM SBXX where SBBWJ!='' and NSRSBH ='" + SqlText(GlobalValue.NSRSBH) + "' and (" + where + ")" + sSQQ;
            }
           
            // A null result or zero rows in the first table leads to the summary branch instead of
            // adding nodes.
            ds = this.sbxxBLL.GetListBySQL(sql);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    DevComponents.AdvTree.Node childNode = new DevComponents.AdvTree.Node();
                    DevComponents.AdvTree.Cell cell = new DevComponents.AdvTree.Cell();
                    DevComponents.AdvTree.Cell cell2 = new DevComponents.AdvTree.Cell();
                    DevComponents.AdvTree.Cell cell3 = new DevComponents.AdvTree.Cell();
                    childNode.Cells.Add(cell);
                    childNode.Cells.Add(cell2);
                    childNode.Cells.Add(cell3);
                    // Every other method splits this tag on "_" and uses index 0 as the record id
                    // and index 1 as the form code. For a supplementary code such as "10105_BCSB",
                    // the tag "5_10105_BCSB" gives "10105" at index 1, so comparisons by code
                    // treat it like its base form.
                    childNode.TagString = dr["SBXXID"].ToString() + "_" + dr["SBZLCODE"].ToString();
                    childNode.CheckBoxVisible = true;

                    // Decides whether the row gets a node at all; the SBLX checks below can only
                    // turn it off.
                    bool jzsbvisbile = true;
                    //卡控极简申报表
                    if (SBLX == 1)
                    {
                        string sbzl = dr["SBZLCODE"].ToString();
                        if (sbzl.Contains("BCSB"))
                        {
                            sbzl = sbzl.Split('_')[0];
                        }
                        // When SBLX is 1, a form is shown only if the resource assembly
                        // "belbelix.<code>" has a JZSB string equal to TRUE, ignoring case and
                        // surrounding spaces. For supplementary codes, the base code is used. If
                        // the assembly cannot be loaded, the exception stops the remaining rows
                        // from being added.
                        string sbclassName = "belbelix._" + sbzl + ".Resource";
                        System.Resources.ResourceManager rs = new System.Resources.ResourceManager(sbclassName, System.Reflection.Assembly.Load("belbelix." + sbzl));
                        if (string.IsNullOrEmpty(rs.GetString("JZSB")))
                            jzsbvisbile = false;
                        else
                        {
                            if (rs.GetString("JZSB").Trim().ToUpper() != "TRUE")
                                jzsbvisbile = false;
                        }
                    }
                    //是否为补充申报
                    if (SBLX == 0)
                    {
                        // With SBLX 0, supplementary rows are dropped, so the BCSB handling
                        // further down only applies when SBLX is 1 or has another value.
                        if (dr["SBZLCODE"].ToString().Contains("BCSB"))
                        {
                            jzsbvisbile = false;
                        }
                    }

                    if (jzsbvisbile)
                    {
                        //个人所得税月加载
                        string sbzl = dr["SBZLCODE"].ToString();
                        // Codes starting with 197 get their name followed by the day range from
                        // DKFPRQQ and DKFPRQZ. Example: the 5th and the 20th give "name(05日-20日)".
                        if (sbzl.Substring(0, 3).Equals("197"))
                        {
                            if (dr["DKFPRQQ"].ToString().Length > 0)
                            {
                                String DKFPRQQ = DateTime.Parse(dr["DKFPRQQ"].ToString()).ToString("dd日");
                                String DKFPRQZ = DateTime.Parse(dr["DKFPRQZ"].ToString()).ToString("dd日");
                                if (DKFPRQQ != "")
                                {
                                    childNode.Cells[0].Text = dr["SBZLMC"].ToString() + "(" + DKFPRQQ + "-" + DKFPRQZ + ")";
                                }
                            }
                        }
                        else
                        {
                            // Supplementary forms are labelled with a suffix so they can be told
                            // apart from the base form in the list.
                            if (dr["SBZLCODE"].ToString().Contains("BCSB"))
                            {
                                childNode.Cells[0].Text = dr["SBZLMC"].ToString() + "-补充申报"; 
                            }
                            else 
                            { 
                                childNode.Cells[0].Text = dr["SBZLMC"].ToString(); 
                            }
                        }

                        // The period column shows the stored SSQQ and SSQZ text joined by "-".
                        childNode.Cells[1].Text = dr["SSQQ"].ToString() + "-" + dr["SSQZ"].ToString();

                        // Codes starting with 198 or 298, and codes 10409 and 10425, show no
                        // amount; every other row shows SBSE in bold red followed by 元, using the
                        // tree's text markup.
                        if (sbzl.Substring(0, 3) == "198" || sbzl.Substring(0, 3) == "298" || sbzl.Equals("10409") || sbzl.Equals("10425"))
                        {
                            childNode.Cells[2].Text = "";
                        }
                        else
                        {
                            childNode.Cells[2].Text = "<b><font color='red'>" + dr["SBSE"].ToString() + "</font>元</b>";
                        }
                        // Deadline checks apply only to codes not starting with 198 or 298, and
                        // only against approved SBZL entries whose code equals this row's code.
                        if (dr["SBZLCODE"].ToString().Substring(0, 3) != "198" && dr["SBZLCODE"].ToString().Substring(0, 3) != "298")
                        {
                            
                            foreach (var sbzlitem in T_HDXX.SBZL)
                            {
                                if (sbzlitem.SBZLCODE == dr["SBZLCODE"].ToString())
                                {
                                    //如果已经超出申报期限则不再选择                                    
                                    if (DateTime.Now.AddDays(-1) > DateTime.Parse(sbzlitem.SBQX))
                                    {
                                        // A missed deadline hides the row and removes its checkbox
                                        // only when isJSZB is false. The test is true once the
                                        // current time passes midnight at the start of the day
                                        // after SBQX, so the deadline day itself still counts as
                                        // open.
                                        if (!isJSZB)
                                        {
                                            childNode.Cells[1].Text += "<b><font color='red'>【申报期限(" + sbzlitem.SBQX + ")已过】</font></b>";
                                            childNode.CheckBoxVisible = false;
                                            childNode.Visible = false;
                                        }
                                    }
                                    else
                                    {
                                        //检查申报期限是否已到
                                        if (!isJSZB)
                                        {
                                            // BCQD is a quoted list, so Contains matches any code
                                            // appearing in it. For these codes the window opens on
                                            // 1 January of SBQX's year; before that, the row is
                                            // hidden with the range shown.
                                            if (BCQD.Contains(dr["SBZLCODE"].ToString()))
                                            {
                                                var ts = DateTime.Parse(sbzlitem.SBQX).Year + "-01-01";
                                                if (DateTime.Now < DateTime.Parse(ts))
                                                {
                                                    childNode.Cells[1].Text += "<b><font color='red'>【申报期限(" + ts + "至" + sbzlitem.SBQX + ")未到】</font></b>";
                                                    childNode.CheckBoxVisible = false;
                                                    childNode.Visible = false;
                                                }
                                            }
                                            else
                                            {
                                                // Builds the first day of SBQX's month with a
                                                // zero-padded month. Example: an SBQX of 2024-05-15
                                                // gives "2024-05-01", and before that day the row is
                                                // hidden.
                                                var ts = DateTime.Parse(sbzlitem.SBQX).Year + "-" + (DateTime.Parse(sbzlitem.SBQX).Month.ToString().Length == 1 ? "0" + DateTime.Parse(sbzlitem.SBQX).Month.ToString() : DateTime.Parse(sbzlitem.SBQX).Month.ToString()) + "-01";
                                                if (DateTime.Now < DateTime.Parse(ts))
                                                {
                                                    childNode.Cells[1].Text += "<b><font color='red'>【申报期限(" + ts + "至" + sbzlitem.SBQX + ")未到】</font></b>";
                                                    childNode.CheckBoxVisible = false;
                                                    childNode.Visible = false;
                                                }
                                            }

                                            //只申报不缴税报表提示
                                            if (childNode.CheckBoxVisible)
                                            {
                                                // Only rows that are still checkable get the note;
                                                // IsNoJS receives the form code from the tag.
                                                if (GlobalValue.IsNoJS(childNode.TagString.Split('_')[1]))
                                                {
                                                    childNode.Cells[1].Text += "<b><font color='red'>【当前报表为只申报不缴税报表】</font></b>";
                                                }
                                            }

                                        }
                                    }
                                }
                            }                            
                        }
                        // Rows whose code is approved by CheckSBZL are added; other rows are added
                        // only if they are supplementary. Hidden rows are still added, but
                        // SelectNode skips them because their checkbox is not visible.
                        if (CheckSBZL(dr["SBZLCODE"].ToString(), T_HDXX))
                            node.Nodes.Add(childNode);
                        //补充申报特殊处理
                        else if (dr["SBZLCODE"].ToString().Contains("BCSB"))
                            node.Nodes.Add(childNode);
                    }
                }
            }
            else
            {
                //无申报表状态提示
                string where2 = " and (" + where + ")";
                // Counts rows per status with the same period group but without the status
                // filters; when BBZT is 2, SBJSZT is reported in its place.
                sql = "select count(SBXXID) as count,case when BBZT = 2 then SBJSZT else BBZT end as BBZT FROM SBXX where NSRSBH ='" + SqlText(GlobalValue.NSRSBH) + "' " + where2 + " group by bbzt";
                ds = this.sbxxBLL.GetListBySQL(sql);
                string strMes = string.Empty;
                // Header of the summary; the lines for each status are appended below it.
                strMes = string.Format("您在当前所属期为{0}—{1}，没有{2}报表！\r\n\n您的填报情况如下：\r\n", SSQQ, SSQZ, "符合报表状态条件为（待申报、申报失败、作废成功）的申");
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Only the listed status values add a line, numbered by row position.
                        // Example: a second row with status 12 and count 3 gives "2、待审核的报表：有3套".
                        switch (ds.Tables[0].Rows[i]["BBZT"].ToString())
                        {
                            case "0":
                                strMes += string.Format("{0}、已填写的报表：有{1}套\r\n", i + 1, ds.Tables[0].Rows[i]["count"]);
                                break;

                            case "12":
                                strMes += string.Format("{0}、待审核的报表：有{1}套\r\n", i + 1, ds.Tables[0].Rows[i]["count"]);
                                break;

                            case "11":
                                strMes += string.Format("{0}、未填写的报表：有{1}套\r\n", i + 1, ds.Tables[0].Rows[i]["count"]);
                                break;

                            case "3":
                                strMes += string.Format("{0}、受理成功的报表：有{1}套\r\n", i + 1, ds.Tables[0].Rows[i]["count"]);
                                break;

                            case "13":
                                strMes += string.Format("{0}、作废受理成功的报表：有{1}套\r\n", i + 1, ds.Tables[0].Rows[i]["count"]);
                                break;

                            case "16":
                                strMes += string.Format("{0}、审核不通过的报表：有{1}套\r\n", i + 1, ds.Tables[0].Rows[i]["count"]);
                                break;
                        }
                    }
                }
                else
                {
                    // With no records at all in the period, the header is replaced by a single
                    // message saying that no form has been created.
                    strMes = string.Format("您在当前所属期{0}—{1}，没有创建报表！", SSQQ, SSQZ);
                }
                // The caller reads this after LoadData to explain why the tree has no form rows.
                MessageStr = strMes;
            }
        }

        /// <summary>
        /// 判断申报表是否为核定表
        /// </summary>
        /// <param name="sbzl"></param>
        /// <param name="hdxx"></param>
        /// <returns></returns>
        public bool CheckSBZL(string sbzl, taxMLslHdxxcxResponse.T_HDXX hdxx)
        {
            // Returns true when the code equals an SBZL entry of the field T_HDXX; the hdxx
            // parameter is only checked for null. An unmatched code is still accepted when it
            // starts with 198 and does not contain JZSB. Any exception is logged and gives false.
            bool isApproved = false;
            try
            {
                if (hdxx != null)
                {
                    foreach (taxMLslHdxxcxResponse.T_HDXXSBZL sbzlitem in T_HDXX.SBZL)
                    {
                        if (sbzlitem.SBZLCODE != null && sbzlitem.SBZLCODE.Equals(sbzl))
                        {
                            isApproved = true;
                            break;
                        }
                    }

                    /*非核定表时：不含JZSB且为198开头的种类则输出true*/
                    if (!isApproved)
                    {
                        if (!sbzl.Contains("JZSB") && sbzl.Substring(0, 3) == "198")
                        {
                            isApproved = true;
                        }
                        else
                        {
                            isApproved = false;
                        }
                    }
                }
                else
                {
                    isApproved = false;
                }
            }
            catch (Exception ex)
            {
                isApproved = false;
                LogHelper.WriteLog(ex);
            }
            return isApproved;
        }

        /// <summary>
        /// 反选
        /// </summary>
        /// <param name="node"></param>
        /// <param name="checkvalue"></param>
        private void SetCheck(DevComponents.AdvTree.Node node, bool checkvalue)
        {
            // Recursively sets every descendant of node to checkvalue, depth first.
            foreach (DevComponents.AdvTree.Node item in node.Nodes)
            {
                item.Checked = checkvalue;
                SetCheck(item, item.Checked);
            }
        }

        /// <summary>
        /// 取消同名节点
        /// </summary>
        /// <param name="node"></param>
        private void CancleSelect(DevComponents.AdvTree.Node node)
        {
            // Unchecks every other checked form row under any root whose code (tag index 1) equals
            // node's, leaving node itself unchanged.
            foreach (DevComponents.AdvTree.Node innode0 in advTreeSBB.Nodes)
            {
                foreach (DevComponents.AdvTree.Node innode in innode0.Nodes)
                {
                    if (innode.TagString != null && node.TagString != null)
                    {
                        if (innode.TagString.Split('_')[1].Equals(node.TagString.Split('_')[1]) && innode.Checked && !innode.TagString.Equals(node.TagString))
                        {
                            innode.Checked = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 条件判定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void advTreeSBB_AfterCheck(object sender, DevComponents.AdvTree.AdvTreeCellEventArgs e)
        {
            // The handler detaches itself so that the Checked and Enabled changes below do not
            // re-enter it, and it reattaches before the 10105 check. It works on SelectedNode and
            // never uses e, which is null when called from NodeClick.
            this.advTreeSBB.AfterCheck -= new DevComponents.AdvTree.AdvTreeCellEventHandler(this.advTreeSBB_AfterCheck);

            //当前节点未禁用时
            if (advTreeSBB.SelectedNode.Enabled)
                advTreeSBB.SelectedNode.Checked = !advTreeSBB.SelectedNode.Checked;

            // Only checkable rows with a tag go through the exclusion rules; the root has no
            // checkbox and is skipped.
            if (advTreeSBB.SelectedNode.CheckBoxVisible && advTreeSBB.SelectedNode.TagString.Length > 0)
            {
                /*
                * 企业所得税年报与财务报表互斥选择：选中其中一类时禁用另一类。
                */
                string nsrqPoint = milera.common.GlobalValue.QYSDSNB;
                string nsrqPoint2 = this.advTreeSBB.SelectedNode.TagString;
                string xbPoint = milera.common.GlobalValue.XBCWBB;
                // QYSDSNB and XBCWBB are code lists tested with substring Contains; a row
                // belonging to either group takes part in the mutual exclusion between the two
                // groups.
                if (nsrqPoint.Contains(nsrqPoint2.Split('_')[1]) || xbPoint.Contains(nsrqPoint2.Split('_')[1]))
                {
                    //当选者企业所得税年报时，禁用统计表选择
                    if (this.advTreeSBB.SelectedNode.Checked)
                    {
                        // Checking an annual-report row disables and unchecks every sibling whose
                        // code is in XBCWBB; the branch below does the reverse for XBCWBB rows.
                        if (milera.common.GlobalValue.QYSDSNB.Contains(this.advTreeSBB.SelectedNode.TagString.Split('_')[1]))
                        {
                            for (int i = 0; i < this.advTreeSBB.SelectedNode.Parent.Nodes.Count; i++)
                            {
                                if (milera.common.GlobalValue.XBCWBB.Contains(this.advTreeSBB.SelectedNode.Parent.Nodes[i].TagString.Split('_')[1]))
                                {
                                    this.advTreeSBB.SelectedNode.Parent.Nodes[i].Enabled = false;
                                    this.advTreeSBB.SelectedNode.Parent.Nodes[i].Checked = false;
                                }
                            }
                        }
                        else if (milera.common.GlobalValue.XBCWBB.Contains(this.advTreeSBB.SelectedNode.TagString.Split('_')[1]))
                        {
                            for (int i = 0; i < this.advTreeSBB.SelectedNode.Parent.Nodes.Count; i++)
                            {
                                if (milera.common.GlobalValue.QYSDSNB.Contains(this.advTreeSBB.SelectedNode.Parent.Nodes[i].TagString.Split('_')[1]))
                                {
                                    this.advTreeSBB.SelectedNode.Parent.Nodes[i].Enabled = false;
                                    this.advTreeSBB.SelectedNode.Parent.Nodes[i].Checked = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        // When a row is unchecked, the other group is re-enabled only if no row of
                        // the row's own group is still checked, which SelectQYSDS and SelectCWBB
                        // test.
                        if (milera.common.GlobalValue.QYSDSNB.Contains(this.advTreeSBB.SelectedNode.TagString.Split('_')[1]))
                        {
                            if (!SelectQYSDS(this.advTreeSBB.SelectedNode))
                            {
                                for (int i = 0; i < this.advTreeSBB.SelectedNode.Parent.Nodes.Count; i++)
                                {
                                    if (milera.common.GlobalValue.XBCWBB.Contains(this.advTreeSBB.SelectedNode.Parent.Nodes[i].TagString.Split('_')[1]))
                                    {
                                        this.advTreeSBB.SelectedNode.Parent.Nodes[i].Enabled = true;
                                    }
                                }
                            }
                        }
                        else if (milera.common.GlobalValue.XBCWBB.Contains(this.advTreeSBB.SelectedNode.TagString.Split('_')[1]))
                        {
                            if (!SelectCWBB(this.advTreeSBB.SelectedNode))
                            {
                                for (int i = 0; i < this.advTreeSBB.SelectedNode.Parent.Nodes.Count; i++)
                                {
                                    if (milera.common.GlobalValue.QYSDSNB.Contains(this.advTreeSBB.SelectedNode.Parent.Nodes[i].TagString.Split('_')[1]))
                                    {
                                        this.advTreeSBB.SelectedNode.Parent.Nodes[i].Enabled = true;
                                    }
                                }
                            }
                        }
                    }

                    //遍历禁用同名节点
                    foreach (DevComponents.AdvTree.Node innode in advTreeSBB.Nodes)
                    {
                        // Same-code rule across all roots: checking a row disables and unchecks
                        // every other row with the same code, and unchecking re-enables them only
                        // while the selected row is enabled. Because of the tag split, a
                        // supplementary row and its base form exclude each other.
                        foreach (DevComponents.AdvTree.Node innode2 in innode.Nodes)
                        {
                            if (this.advTreeSBB.SelectedNode.Checked)
                            {
                                if (innode2.TagString.Split('_')[1] == this.advTreeSBB.SelectedNode.TagString.Split('_')[1])
                                {
                                    if (innode2.TagString != advTreeSBB.SelectedNode.TagString)
                                    {
                                        innode2.Enabled = false;
                                        innode2.Checked = false;
                                    }
                                }
                            }
                            else
                            {
                                //当前控件激活状态
                                if (this.advTreeSBB.SelectedNode.Enabled)
                                {
                                    if (innode2.TagString.Split('_')[1] == advTreeSBB.SelectedNode.TagString.Split('_')[1])
                                    {
                                        if (innode2.TagString != advTreeSBB.SelectedNode.TagString)
                                        {
                                            innode2.Enabled = true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Reattached here, so the changes made by the 10105 check below run with the handler
            // attached.
            this.advTreeSBB.AfterCheck += new DevComponents.AdvTree.AdvTreeCellEventHandler(this.advTreeSBB_AfterCheck);

            //增值税小规模双定户校验
            if (this.advTreeSBB.SelectedNode.Checked && this.advTreeSBB.SelectedNode.TagString != "All")
            {
                SBXXBLL SBXXBLL = new SBXXBLL();
                // The record id comes from the tag text before the first "_" and is parsed as an
                // int to load the full SBXX record.
                SBXX Sbmod = SBXXBLL.GetModel(int.Parse(this.advTreeSBB.SelectedNode.TagString.Split('_')[0]));
                if (Sbmod != null)
                {
                    //判断小规模双定户，只能介质申报
                    if (Sbmod.SBZLCODE == "10105")
                    {
                        bool isDoubleFixed = false;
                        // Reads the approved entry for 10105; any WSXX item with CODE "SDHBZ" and
                        // VALUE "Y" marks the taxpayer as double-fixed.
                        taxMLslHdxxcxResponse.T_HDXXSBZL sbzlxx = milera.common.GlobalValue.GetHDXXSBZL(Sbmod.SBZLCODE);
                        if (sbzlxx != null)
                        {
                            foreach (taxMLslHdxxcxResponse.T_HDXXSBZLWSXX sbzlwsxx in sbzlxx.WSXXS)
                            {
                                if (sbzlwsxx.CODE == "SDHBZ" && sbzlwsxx.VALUE == "Y")
                                {
                                    isDoubleFixed = true;
                                }
                            }
                        }

                        //如果为双定户flag为true
                        if (isDoubleFixed)
                        {
                            // A double-fixed taxpayer cannot send this form here, so the row is
                            // disabled, unchecked and explained in a message box.
                            this.advTreeSBB.SelectedNode.Enabled = false;
                            this.advTreeSBB.SelectedNode.Checked = false;
                            milera.common.MsgHelper.ShowInfo("增值税小规模申报表双定户不支持正常申报导出介质申报，您可以创建介质申报再导出！");
                        }
                    }
                }
            }

            // Runs on every path through this handler so that Sbxxids always matches the
            // checkboxes after a click.
            SelectNode();
        }

        /// <summary>
        /// 判断选择企业所得税年报
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        private bool SelectQYSDS(DevComponents.AdvTree.Node node)
        {
            // True if any sibling under node's parent, node included, has a QYSDSNB code and is
            // checked; node must have a parent.
            bool result = false;
            for (int i = 0; i < node.Parent.Nodes.Count; i++)
            {
                if (milera.common.GlobalValue.QYSDSNB.Contains(node.Parent.Nodes[i].TagString.Split('_')[1]))
                {
                    if (node.Parent.Nodes[i].Checked)
                    {
                        result = true;
                        break;
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// 判断选择企业财务会计
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        private bool SelectCWBB(DevComponents.AdvTree.Node node)
        {
            // True if any sibling under node's parent, node included, has an XBCWBB code and is
            // checked; node must have a parent.
            bool result = false;
            for (int i = 0; i < node.Parent.Nodes.Count; i++)
            {
                if (milera.common.GlobalValue.XBCWBB.Contains(node.Parent.Nodes[i].TagString.Split('_')[1]))
                {
                    if (node.Parent.Nodes[i].Checked)
                    {
                        result = true;
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 选择申报表
        /// </summary>
        public void SelectNode()
        {
            //发送报表的ID的集合
            Sbxxids = "";
            // Collects the ids of checkable, checked form rows under every root. Example: checked
            // rows with ids 5 and 8 give "5,8," and the trim below makes it "5,8".
            foreach (DevComponents.AdvTree.Node innode0 in advTreeSBB.Nodes)
            {
                foreach (DevComponents.AdvTree.Node innode in innode0.Nodes)
                {
                    if (innode.CheckBoxVisible && innode.Checked)
                    {
                        Sbxxids = Sbxxids + innode.TagString.Split('_')[0] + ",";
                    }
                }
            }
            // Removes the trailing comma; with nothing checked, Sbxxids becomes an empty string.
            Sbxxids = Sbxxids.Length > 0 ? Sbxxids.Substring(0, Sbxxids.Length - 1) : "";

            //选择申报表后触发时间
            if (!object.ReferenceEquals(this.SelectedIndexChanged, null))
            {
                // Called only when at least one handler is subscribed.
                SelectedIndexChanged(null, null);
            }
        }

        /// <summary>
        /// A click anywhere on a row goes through the same check logic as a checkbox change.
        /// </summary>
        private void advTreeSBB_NodeClick(object sender, DevComponents.AdvTree.TreeNodeMouseEventArgs e)
        {
            // Passes null event args, which advTreeSBB_AfterCheck never reads.
            advTreeSBB_AfterCheck(sender, null);
        }
    }
}

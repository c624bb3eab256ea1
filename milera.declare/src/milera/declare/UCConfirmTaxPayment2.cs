/*
 * Drives the tax-prepayment step of a detailed declaration. It fills a bank-account picker and a
 * grid of prepayment items, lets the user edit them, and sends the checked items to the tax
 * service. LoadDate binds the taxpayer's accounts and then calls LoadZSXMDate, which builds one
 * grid row per collection item of each matching declaration category from stored assessment XML.
 * LoadZSXMDate then calls InitDGVComboBox, which creates hidden drop-downs that the cell enter and
 * leave handlers lay over cells. SendTaxPayment turns checked rows into a payment request, signs
 * it with either the password SBMM or the CA fields PIN, CertID and axAPP, and records each
 * accepted item in SQLite within one transaction. ZSXMS and zspm_sbqx must be set before LoadDate,
 * since both the grid rows and the period defaults read them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using belbelix.BLL;
using belbelix.DBUtility;
using belbelix.Model;
using milera.common;
using milera.common.sbslcgResponse;
using milera.common.taxMLslHdxxcxResponse;
using milera.common.taxMLSlKkRequest;
using milera.infoquery;

namespace milera.declare
{
    /// <summary>
    /// 明细申报--申报信息确认--缴税输入环节
    /// </summary>
    public partial class UCConfirmTaxPayment2 : UserControl
    {
        #region 变量声明

        /// <summary>
        /// 征收项目
        /// </summary>
        public string ZSXMS = string.Empty;

        /// <summary>
        /// Business-layer objects for declaration and acceptance records; only ywsljgBLL is used
        /// here, to store acceptance results inside SendTaxPayment's transaction.
        /// </summary>
        SBXXBLL sbxxBLL = new SBXXBLL();
        SBXXSLGXBBLL sbxxslgxbBLL = new SBXXSLGXBBLL();
        YWSLJGBLL ywsljgBLL = new YWSLJGBLL();

        /// <summary>
        /// Account sources: gskhyhBLL is the default list and the only one InitDGVComboBox and
        /// cboxSFMR_Click use, while dskhyhBLL replaces it in LoadDate when SZFL is 1.
        /// </summary>
        GSKHYHBLL gskhyhBLL = new GSKHYHBLL();
        DSKHYHBLL dskhyhBLL = new DSKHYHBLL();

        /// <summary>
        /// Four hidden drop-downs that InitDGVComboBox adds to the grid's Controls: months (cbxMM),
        /// quarters (cbxJD), year (cbxYY) and accounts (cbxYH). The cell enter and leave handlers
        /// lay them over cells and copy their value back.
        /// </summary>
        ComboBox cbxMM = new ComboBox();
        ComboBox cbxJD = new ComboBox();
        ComboBox cbxYY = new ComboBox();
        ComboBox cbxYH = new ComboBox();

        /// <summary>
        /// T_HDXX holds the assessment data parsed from hdxxBLL's stored XML; LoadZSXMDate fills
        /// it, and SendTaxPayment re-parses it into the same field for each sent item.
        /// </summary>
        HDXXBLL hdxxBLL = new HDXXBLL();
        T_HDXX T_HDXX = new T_HDXX();

        /// <summary>
        /// Start month of the declaration period; it holds DateTime.Now until LoadZSXMDate replaces
        /// it with day one of the parsed SSSQ month, and the grid rows and month and year
        /// drop-downs derive their defaults from it.
        /// </summary>
        DateTime SSSQ = DateTime.Now;

        /// <summary>
        /// 年份
        /// </summary>
        DataTable dtYY = null;

        /// <summary>
        /// 征收品目申报期限
        /// </summary>
        public string zspm_sbqx = string.Empty;
        #endregion

        #region 属性
        /// <summary>
        /// 核定信息数据
        /// </summary>
        T_HDXXSBZL hdxx = null;
        #endregion

        #region 构造函数
        /// <summary>
        /// Layout comes first because X1_Initialize looks up the SFYJS column that
        /// InitializeComponent creates.
        /// </summary>
        public UCConfirmTaxPayment2()
        {
            InitializeComponent();
            X1_Initialize();
        }
        private void X1_Initialize()
        {
            X1SFYJS_Initialize();
        }
        /// <summary>
        /// The "as" cast yields null if the column is missing or of another type, so the Click
        /// handler is hooked only when the column exists.
        /// </summary>
        private void X1SFYJS_Initialize()
        {
            var colSFYJS = dgvYJS.Columns["SFYJS"] as DataGridViewCheckBoxXColumn;
            if (colSFYJS != null)
                colSFYJS.Click += new EventHandler<EventArgs>(X1SFYJS_Click);
        }
        /// <summary>
        /// Reads the column-level Checked state rather than a cell's value. When it is on, focus
        /// jumps to the YJSE cell of the current row and BeginEdit(true) opens it with the text
        /// selected; when it is off, that row's amount is set to 0, which SendTaxPayment later
        /// treats as an item to confirm or skip.
        /// </summary>
        private void X1SFYJS_Click(object sender, EventArgs e)
        {
            var colSFYJS = dgvYJS.Columns["SFYJS"] as DataGridViewCheckBoxXColumn;
            if (colSFYJS.Checked)
            {
                dgvYJS.CurrentCell = dgvYJS.Rows[dgvYJS.CurrentCell.RowIndex].Cells["YJSE"];
                dgvYJS.BeginEdit(true);
            }
            else
            {
                dgvYJS.Rows[dgvYJS.CurrentCell.RowIndex].Cells["YJSE"].Value = 0;
            }
        }
        #endregion

        #region 页面数据初始化方法
        /// <summary>
        /// 转义SQL字符串值中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles every single quote so that a value can be placed inside a quoted SQL
            // literal; for example O'Neil becomes O''Neil. A null input becomes an empty string.
            return (value ?? string.Empty).Replace("'", "''");
        }
        /// <summary>
        /// 优先下载：所属期信息、核定信息
        /// </summary>
        /// <returns></returns>
        public string LoadDate()
        {
            // The return value is a user-facing message: empty means success or that nothing was
            // to be loaded, and any other text is an error or hint.
            string info = string.Empty;
            try
            {
                // With no categories selected, nothing is loaded and the empty string is returned.
                if (ZSXMS.Length > 0)
                {
                    //初始化银行账号
                    var userYHZHs = gskhyhBLL.GetList(" NSRSBH ='" + EscapeSql(GlobalValue.NSRSBH) + "'");
                    // SZFL equal to 1 swaps the account source to dskhyhBLL; any other value keeps
                    // the gskhyhBLL list.
                    if (SZFL == 1)
                        userYHZHs = dskhyhBLL.GetList(" NSRSBH ='" + EscapeSql(GlobalValue.NSRSBH) + "'");
                    if (userYHZHs != null && userYHZHs.Tables[0].Rows.Count > 0)
                    {
                        // i is the index to preselect and j counts rows. Each row flagged
                        // IsDefault "1" overwrites i, so the last flagged row wins, and i stays 0
                        // when no row is flagged.
                        int i = 0, j = 0;
                        DataTable dt = new DataTable();
                        dt.Columns.Add("YHZH", Type.GetType("System.String"));
                        dt.Columns.Add("KHZH", Type.GetType("System.String"));
                        string yhzh = string.Empty;
                        foreach (DataRow dr in userYHZHs.Tables[0].Rows)
                        {
                            // Masks the account for display as its first 4 and last 4 characters.
                            // For example, 1234567890123456 (16 characters) becomes
                            // 1234********3456, and longer numbers get 11 asterisks. An account
                            // shorter than 4 characters makes Substring throw, and the outer catch
                            // turns that into the returned message.
                            yhzh = dr["KHZH"].ToString().Length <= 16
                                           ? dr["KHZH"].ToString().Substring(0, 4) + "********" + dr["KHZH"].ToString().Substring(dr["KHZH"].ToString().Length - 4, 4)
                                           : dr["KHZH"].ToString().Substring(0, 4) + "***********" + dr["KHZH"].ToString().Substring(dr["KHZH"].ToString().Length - 4, 4);
                            // Display text is "bank-type name:masked account", and the value is
                            // "KHYHZL|KHYH|KHZH". Later code splits the value on '|' and takes
                            // index 2 as the unmasked account.
                            dt.Rows.Add(new string[] { dr["KHYHZLMC"].ToString() + ":" + yhzh, dr["KHYHZL"].ToString() + "|" + dr["KHYH"].ToString() + "|" + dr["KHZH"].ToString() });
                            if (dr["IsDefault"].ToString() == "1")
                            {
                                i = j;
                                cboxSFMR.Checked = true;
                            }
                            j++;
                        }
                        // ValueMember must be set before SelectedIndex so that SelectedValue
                        // yields the pipe-joined triple that LoadZSXMDate reads next.
                        this.txtYHZH.DataSource = dt;
                        this.txtYHZH.DisplayMember = "YHZH";
                        this.txtYHZH.ValueMember = "KHZH";
                        this.txtYHZH.SelectedIndex = i;

                        // The grid is built only after an account is selected, because every row
                        // copies the selected account into its JSYH and JSYHValue cells.
                        info = LoadZSXMDate();
                    }
                    else
                    {
                        //禁用是否默认
                        this.cboxSFMR.Enabled = false;
                        // Without accounts, the grid is never filled, so dgvYJS has no DataSource
                        // and DataCheck has no table to check.
                        info = "没有缴税银行账号信息!";
                        return info;
                    }
                }
            }
            catch (Exception ex)
            {
                info = "发生异常:" + ex.Message;
                LogHelper.WriteLog(ex);
            }
            return info;
        }
        /// <summary>
        /// 下载征收项目
        /// </summary>
        public string LoadZSXMDate()
        {
            string info = string.Empty;
            try
            {
                //初始化申报信息
                var hdxx = hdxxBLL.GetModel(GlobalValue.NSRSBH);
                // An empty HDXXXML is treated the same as a missing record and produces the hint
                // to download taxpayer information first.
                if (hdxx != null && hdxx.HDXXXML.Length > 0)
                {
                    //申报所属期
                    T_HDXX = (T_HDXX)XmlHelper.ReadXMLString(T_HDXX, hdxx.HDXXXML);
                    if (T_HDXX != null)
                    {
                        // SSSQ in the XML is expected as a year followed by a two-digit month;
                        // appending "01" and parsing with yyyyMMdd gives the first day of that
                        // month. Any other form throws, and the catch reports it.
                        SSSQ = DateTime.ParseExact(T_HDXX.SSSQ + "01", "yyyyMMdd", null);

                        // Column names match the DataPropertyName of the designer columns; this
                        // binds values to the grid, and SendTaxPayment reads cells back by these
                        // names.
                        DataTable dt = new DataTable();
                        dt.Columns.Add("cbxValue");
                        dt.Columns.Add("HDFS");
                        dt.Columns.Add("ZSXM_DM");
                        dt.Columns.Add("ZSXM_MC");
                        dt.Columns.Add("SWJG_DM");
                        dt.Columns.Add("ZSPM_DM");
                        dt.Columns.Add("ZSPM_MC");
                        dt.Columns.Add("SSQYear");
                        dt.Columns.Add("SSQ");
                        dt.Columns.Add("SL");
                        dt.Columns.Add("YJSE");
                        dt.Columns.Add("JSYH");
                        dt.Columns.Add("JSYHValue");
                        dt.Columns.Add("SBYXQ");
                        // Despite its name, this variable holds only the unmasked account (index 2
                        // of the selected triple), which is what the JSYH column shows. The full
                        // triple goes into the hidden JSYHValue column.
                        string JSYHValue = ((this.txtYHZH.SelectedValue.ToString().Split('|'))[2]);
                        string yhmc = string.Empty;
                        foreach (T_HDXXSBZL zl in T_HDXX.SBZL)
                        {
                            // Wrapping both sides in commas forces a whole-token match. With ZSXMS
                            // "10,101", code 10 matches ",10," and code 101 matches ",101,", but
                            // code 1 does not match, even though "1" appears inside the plain
                            // string.
                            if (("," + ZSXMS + ",").IndexOf("," + zl.SBZLCODE + ",") != -1)
                            {
                                foreach (T_HDXXSBZLZSPM zspm in zl.ZSPMS)
                                {
                                    DataRow dr = dt.NewRow();
                                    // Every new row starts checked, so all items are sent unless
                                    // the user unchecks them.
                                    dr["cbxValue"] = "True";
                                    dr["HDFS"] = zl.HDFS;
                                    dr["ZSXM_DM"] = zl.ZSXMBM;
                                    dr["ZSXM_MC"] = zl.ZSXMMC;
                                    dr["SWJG_DM"] = zspm.SWJG_DM;
                                    dr["ZSPM_DM"] = zspm.PMBM;
                                    dr["ZSPM_MC"] = zspm.PMMC;
                                    // The year is stored with a trailing 年, for example a year N
                                    // becomes "N年". SendTaxPayment appends "01月01日" and similar
                                    // suffixes to this text before parsing it.
                                    dr["SSQYear"] = SSSQ.Year + "年";
                                    string ssqqz = string.Empty;
                                    // Only HDFS "0" gets a default period; for other HDFS values
                                    // SSQ stays empty, the user picks one through the drop-down,
                                    // and DataCheck reports it while it is empty.
                                    if (zl.HDFS == "0")
                                    {
                                        //如果是征期申报
                                        //这里还要判断一下，是否超过了申报期限，如果超过的话，那么该缴税的所属期，应该是顺延一个月
                                        var sbqxrq = DateTime.Parse(zspm_sbqx + " 23:59:59");
                                        var dqrq = DateTime.Now;
                                        if (dqrq > sbqxrq)
                                        {
                                            ssqqz = SSSQ.AddMonths(1).ToString("yyyy年MM月");
                                        }
                                        else
                                        {
                                            ssqqz = SSSQ.ToString("yyyy年MM月");
                                        }
                                    }
                                    dr["SSQ"] = ssqqz;
                                    dr["SBYXQ"] = zl.SBQX;
                                    // The rate shown is DESL when SLLX is exactly "02", and SL
                                    // otherwise, including when SLLX is null.
                                    if (zspm.SLLX == null || !zspm.SLLX.Equals("02"))
                                        dr["SL"] = zspm.SL;
                                    else
                                        dr["SL"] = zspm.DESL;
                                    // Amount starts at 0, so a checked row the user never edits
                                    // triggers the zero-amount prompt in SendTaxPayment.
                                    dr["YJSE"] = 0;
                                    dr["JSYH"] = JSYHValue;
                                    dr["JSYHValue"] = this.txtYHZH.SelectedValue.ToString();
                                    dt.Rows.Add(dr);
                                }
                            }
                        }
                        this.dgvYJS.DataSource = dt;
                        // The drop-downs are built after binding because their contents depend on
                        // the SSSQ and zspm_sbqx values used for the rows.
                        this.InitDGVComboBox();//初始化缴税GridView指定项
                    }
                }
                else
                {
                    info = "先下载纳税人基本信息";
                }

            }
            catch (Exception ex)
            {
                info = "异常信息:" + ex.Message;
                LogHelper.WriteLog(ex);
            }
            return info;
        }
        #endregion

        #region 数据预缴提交方法
        public bool SendTaxPayment()
        {
            // msg collects the single error shown in the finally block. Returning early with a
            // non-empty msg still shows it, and returning false from the zero-amount prompt leaves
            // msg empty, so nothing is shown.
            var isSuccess = false;
            string msg = string.Empty;
            try
            {
                var KKXX = new T_KKXX();
                KKXX.NSRSBH = GlobalValue.NSRSBH;

                var kksyjList = new List<T_KKXXKKSYJ>();
                foreach (DataGridViewRow row in dgvYJS.Rows)
                {
                    // Only rows whose SFYJS cell reads "True" are sent; the cell value is compared
                    // as text.
                    if (row.Cells["SFYJS"].Value.ToString() == "True")
                    {
                        // Zero is detected by the exact text "0". Choosing Yes skips the row, and
                        // any other answer aborts the whole send without showing an error.
                        if (row.Cells["YJSE"].Value.ToString() == "0")
                        {
                            DialogResult result = MsgHelper.ShowConfirm("【" + row.Cells["ZSXM_MC"].Value.ToString() + "】中征收品目为【" + row.Cells["ZSPM_MC"].Value.ToString() + "】的预缴税额为 0 ！\n选择是：放弃此预缴信息，继续执行下面的预缴信息！\n选择否：退出预缴税发送操作！");
                            if (result == DialogResult.Yes) continue;
                            else return false;
                        }
                        var kksyj = new T_KKXXKKSYJ();
                        kksyj.ZSXM_DM = row.Cells["ZSXM_DM"].Value.ToString();
                        kksyj.ZSPM_DM = row.Cells["ZSPM_DM"].Value.ToString();
                        kksyj.SWJG_DM = row.Cells["SWJG_DM"].Value.ToString();
                        string ssqq = string.Empty;
                        string ssqz = string.Empty;
                        string hdfs = row.Cells["HDFS"].Value.ToString();
                        string year = row.Cells["SSQYear"].Value.ToString();
                        // HDFS "2" covers the whole year. Otherwise SSQ is either a quarter name,
                        // mapped to fixed first and last days, or a month text such as "N年MM月".
                        if (hdfs == "2")
                        {
                            ssqq = year + "01月01日";
                            ssqz = year + "12月31日";
                        }
                        else
                        {
                            string ssq = row.Cells["SSQ"].Value.ToString();
                            switch (ssq)
                            {
                                case "第一季度":
                                    ssqq = year + "01月01日";
                                    ssqz = year + "03月31日";
                                    break;
                                case "第二季度":
                                    ssqq = year + "04月01日";
                                    ssqz = year + "06月30日";
                                    break;
                                case "第三季度":
                                    ssqq = year + "07月01日";
                                    ssqz = year + "09月30日";
                                    break;
                                case "第四季度":
                                    ssqq = year + "10月01日";
                                    ssqz = year + "12月31日";
                                    break;
                                // For a month period the start is the month text plus "01日", and
                                // the end is that date plus one month minus one day. For example,
                                // a 02月 period moves to 03月01日 and steps back to 02月28日 or 29日,
                                // depending on the year. Parsing these texts relies on
                                // DateTime.Parse accepting the 年月日 form under the current culture.
                                default:
                                    ssqq = ssq + "01日";
                                    var date = DateTime.Parse(ssqq);
                                    date = date.AddMonths(1);
                                    date = date.AddDays(-1);
                                    ssqz = date.ToString("yyyy年MM月dd日");
                                    break;
                            }
                        }
                        // Both period bounds are sent as yyyyMMdd.
                        kksyj.SSQQ = DateTime.Parse(ssqq).ToString("yyyyMMdd");
                        kksyj.SSQZ = DateTime.Parse(ssqz).ToString("yyyyMMdd");
                        kksyj.SL = double.Parse(row.Cells["SL"].Value.ToString());
                        kksyj.JE = double.Parse(row.Cells["YJSE"].Value.ToString());
                        var yh = new YH();
                        // JSYHValue holds "KHYHZL|KHYH|KHZH", written by LoadZSXMDate or by the
                        // JSYH drop-down on cell leave; the three parts fill the bank type, bank
                        // code and account in that order.
                        var yhs = row.Cells["JSYHValue"].Value.ToString().Split('|');
                        yh.YHZL = yhs[0];
                        yh.YHDM = yhs[1];
                        yh.YHZH = yhs[2];
                        kksyj.KKYH = yh;
                        kksyjList.Add(kksyj);
                    }
                }
                // The return here still runs the finally block, so this message is shown.
                if (kksyjList.Count == 0)
                {
                    msg = "没有符合条件的预缴征收品目！请重新选择。";
                    return false;
                }
                var kksyjArray = new T_KKXXKKSYJ[kksyjList.Count];
                kksyjList.CopyTo(kksyjArray);
                var kks = new T_KKXXKKS();
                kks.YJ = kksyjArray;

                KKXX.KKS = kks;
                // A non-blank SBMM selects password mode, where the request XML is built in
                // memory. Otherwise CA mode writes the XML to TempFileName, derives the key from
                // PIN, and signs it with axAPP, CertID and the certificate serial.
                if (SBMM != null && SBMM.Trim().Length > 0)
                {
                    // TempPath is created if missing before any package work.
                    if (!System.IO.Directory.Exists(GlobalValue.TempPath))
                    {
                        System.IO.Directory.CreateDirectory(GlobalValue.TempPath);
                    }
                    var subMW = XmlHelper.CreateXMLString(KKXX);
                    // The value derived from SBMM is passed both to package building and to
                    // StructureMessage, so both must use the same value.
                    var dcyt = common.AcceptService.GetDcytMM(SBMM);
                    var subPackageSchemaList = common.AcceptService.GetSubPackageInMemory(GlobalValue.TempFileName, subMW, dcyt);
                    var requestMessage = common.AcceptService.StructureMessage(GlobalValue.SB03, GlobalValue.NSRSBH, SBMM, dcyt, subPackageSchemaList, false, "");
                    var responseMessage = common.AcceptService.Accept(requestMessage);
                    milera.common.tiripPackage.returnStateType returnState = new milera.common.tiripPackage.returnStateType();
                    milera.common.tiripPackage.subPackageType[] subPackages = null;
                    // All acceptance records of this send are written in one SQLite transaction
                    // and committed together. It is committed even when the response fails to
                    // parse, in which case no rows were added.
                    using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
                    {
                        SQLiteTransaction trans = null;
                        try
                        {
                            if (conn.State == System.Data.ConnectionState.Closed) conn.Open();
                            trans = conn.BeginTransaction();
                            var ywsljg = new YWSLJG();
                            ywsljg.SLLX = GlobalValue.YSB03;
                            ywsljg.KHDFSSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            ywsljg.NSRSBH = GlobalValue.NSRSBH;
                            ywsljg.NSRMC = GlobalValue.NSRMC;
                            // The response parser fills subPackages and returnState by ref. On
                            // failure, the service's returnMessage becomes the error text.
                            if (common.AcceptService.AnalyticalMessageInMemory(responseMessage, ref subPackages, ref returnState))
                            {
                                foreach (var subPackage in subPackages)
                                {
                                    var paramOut = subPackage;
                                    // The file name is taken from the first parameter of each
                                    // returned sub-package.
                                    ywsljg.FileName = paramOut.paramList[0].value;//查验所对应的反馈回执的xml文件名

                                    var dzhz = new T_dzhz();
                                    dzhz = (T_dzhz)XmlHelper.ReadXMLString(dzhz, paramOut.content);
                                    // One record is added per sent item for each sub-package. The
                                    // same YWSLJG instance is refilled for each item before Add,
                                    // and its FID comes from GetMaxFID queried at that moment.
                                    for (int i = 0; i < kksyjList.Count; i++)
                                    {
                                        // The assessment XML is reloaded and re-parsed into the
                                        // shared T_HDXX field for each item only to look up the
                                        // collection item and category names by code within the
                                        // ZSXMS categories.
                                        var hdxx1 = hdxxBLL.GetModel(GlobalValue.NSRSBH);
                                        T_HDXX = (T_HDXX)XmlHelper.ReadXMLString(T_HDXX, hdxx1.HDXXXML);
                                        foreach (T_HDXXSBZL zl in T_HDXX.SBZL)
                                        {
                                            if (("," + ZSXMS + ",").IndexOf("," + zl.SBZLCODE + ",") != -1)
                                            {
                                                foreach (milera.common.taxMLslHdxxcxResponse.T_HDXXSBZLZSPM zspm in zl.ZSPMS)
                                                {
                                                    if (kksyjList[i].ZSXM_DM == zl.ZSXMBM)
                                                    {
                                                        ywsljg.zsxm_mc = zl.ZSXMMC;
                                                    }
                                                    if (kksyjList[i].ZSPM_DM == zspm.PMBM)
                                                    {
                                                        ywsljg.zspm_mc = zspm.PMMC;
                                                    }
                                                }
                                            }
                                        }
                                        ywsljg.zspm_dm = kksyjList[i].ZSPM_DM;
                                        ywsljg.zsxm_dm = kksyjList[i].ZSXM_DM;
                                        ywsljg.ssqq = kksyjList[i].SSQQ;
                                        ywsljg.ssqz = kksyjList[i].SSQZ;
                                        ywsljg.businessID = dzhz.businessID;
                                        ywsljg.jmm = dzhz.jmm;
                                        // The receipt's createTime must be in yyyyMMddHHmmss form;
                                        // it is stored as yyyy-MM-dd HH:mm:ss. Any other form
                                        // throws and rolls back the transaction.
                                        ywsljg.createTime = DateTime.ParseExact(dzhz.createTime, "yyyyMMddHHmmss", null).ToString("yyyy-MM-dd HH:mm:ss");
                                        ywsljg.SWJGDM = dzhz.swjgdm;
                                        ywsljg.swjgMc = dzhz.swjgMc;
                                        ywsljg.JYSLXX = dzhz.jyslxx;
                                        ywsljg.DZYZData = dzhz.dzyzData;
                                        ywsljg.MW = responseMessage;
                                        ywsljg.returnCode = returnState.returnCode;
                                        ywsljg.returnMessage = returnState.returnMessage;
                                        ywsljg.FID = ywsljgBLL.GetMaxFID();
                                        ywsljgBLL.Add(ywsljg, trans);
                                    }
                                    // Success is set once at least one sub-package has been
                                    // processed; an empty sub-package list leaves isSuccess false
                                    // with no message.
                                    isSuccess = true;
                                }
                            }
                            else
                            {
                                msg = "预缴税受理失败:" + returnState.returnMessage;
                                isSuccess = false;
                            }
                            trans.Commit();
                        }
                        catch (Exception exc)
                        {
                            msg = exc.Message;
                            // A failure anywhere in this block discards every record added so far
                            // in the transaction.
                            trans.Rollback();
                            LogHelper.WriteLog(exc);
                            isSuccess = false;
                        }
                    }
                }
                else
                {

                    if (!System.IO.Directory.Exists(GlobalValue.TempPath))
                    {
                        System.IO.Directory.CreateDirectory(GlobalValue.TempPath);
                    }
                    // In CA mode the request XML goes to TempFileName on disk instead of staying
                    // in memory, and GetSubPackage_CA reads it from there.
                    milera.common.XmlHelper.CreateXMLFile(KKXX, GlobalValue.TempFileName);
                    string dcyt = milera.common.AcceptService.GetDcytMM(PIN);
                    milera.common.tiripPackage.subPackageType[] subPackageSchemaList = milera.common.AcceptService.GetSubPackage_CA(milera.common.GlobalValue.TempFileName, dcyt, axAPP, CertID);
                    // The true flag and CertSN mark this request as certificate-signed, unlike the
                    // password branch, which passes false and an empty string.
                    string requestMessage = milera.common.AcceptService.StructureMessage(GlobalValue.SB03, GlobalValue.NSRSBH, PIN, dcyt, subPackageSchemaList, true, milera.common.GlobalValue.CertSN);
                    string responseMessage = milera.common.AcceptService.Accept(requestMessage);
                    milera.common.tiripPackage.returnStateType returnState = new milera.common.tiripPackage.returnStateType();
                    milera.common.tiripPackage.subPackageType[] subPackages = null;
                    using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
                    {
                        SQLiteTransaction trans = null;
                        try
                        {
                            if (conn.State == System.Data.ConnectionState.Closed) conn.Open();
                            trans = conn.BeginTransaction();
                            var ywsljg = new YWSLJG();
                            ywsljg.SLLX = GlobalValue.YSB03;
                            ywsljg.KHDFSSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            ywsljg.NSRSBH = GlobalValue.NSRSBH;
                            ywsljg.NSRMC = GlobalValue.NSRMC;
                            string XmlDoc = string.Empty;
                            // The CA parser also checks the response against the server
                            // certificate from GetFWQZS for this taxpayer and may return an
                            // explanatory document in XmlDoc.
                            if (milera.common.AcceptService.AnalyticalMessageForCA(responseMessage, ref subPackages, axAPP, milera.common.GlobalValue.GetFWQZS(GlobalValue.NSRSBH), ref returnState, ref XmlDoc))
                            {

                                foreach (var subPackage in subPackages)
                                {
                                    var paramOut = subPackage;
                                    ywsljg.FileName = paramOut.paramList[0].value;//查验所对应的反馈回执的xml文件名

                                    var dzhz = new T_dzhz();
                                    dzhz = (T_dzhz)XmlHelper.ReadXMLString(dzhz, paramOut.content);
                                    for (int i = 0; i < kksyjList.Count; i++)
                                    {
                                        var hdxx1 = hdxxBLL.GetModel(GlobalValue.NSRSBH);
                                        T_HDXX = (T_HDXX)XmlHelper.ReadXMLString(T_HDXX, hdxx1.HDXXXML);
                                        foreach (T_HDXXSBZL zl in T_HDXX.SBZL)
                                        {
                                            if (("," + ZSXMS + ",").IndexOf("," + zl.SBZLCODE + ",") != -1)
                                            {
                                                foreach (milera.common.taxMLslHdxxcxResponse.T_HDXXSBZLZSPM zspm in zl.ZSPMS)
                                                {
                                                    if (kksyjList[i].ZSXM_DM == zl.ZSXMBM)
                                                    {
                                                        ywsljg.zsxm_mc = zl.ZSXMMC;
                                                    }
                                                    if (kksyjList[i].ZSPM_DM == zspm.PMBM)
                                                    {
                                                        ywsljg.zspm_mc = zspm.PMMC;
                                                    }
                                                }
                                            }
                                        }
                                        ywsljg.zspm_dm = kksyjList[i].ZSPM_DM;
                                        ywsljg.zsxm_dm = kksyjList[i].ZSXM_DM;
                                        ywsljg.ssqq = kksyjList[i].SSQQ;
                                        ywsljg.ssqz = kksyjList[i].SSQZ;
                                        ywsljg.businessID = dzhz.businessID;
                                        ywsljg.jmm = dzhz.jmm;
                                        ywsljg.createTime = DateTime.ParseExact(dzhz.createTime, "yyyyMMddHHmmss", null).ToString("yyyy-MM-dd HH:mm:ss");
                                        ywsljg.SWJGDM = dzhz.swjgdm;
                                        ywsljg.swjgMc = dzhz.swjgMc;
                                        ywsljg.JYSLXX = dzhz.jyslxx;
                                        ywsljg.DZYZData = dzhz.dzyzData;
                                        ywsljg.MW = responseMessage;
                                        ywsljg.returnCode = returnState.returnCode;
                                        ywsljg.returnMessage = returnState.returnMessage;
                                        ywsljg.FID = ywsljgBLL.GetMaxFID();
                                        ywsljgBLL.Add(ywsljg, trans);
                                    }
                                    isSuccess = true;
                                }
                            }
                            else
                            {
                                // When the parse fails but returnCode equals this literal, the
                                // text the parser put in XmlDoc is shown; otherwise the service's
                                // returnMessage is shown.
                                if (returnState.returnCode != null && returnState.returnCode.Equals("00000000"))
                                {
                                    msg = "预缴税受理失败:" + XmlDoc;
                                }
                                else
                                {
                                    msg = "预缴税受理失败:" + returnState.returnMessage;
                                }
                                isSuccess = false;
                            }
                            trans.Commit();
                        }
                        catch (Exception exc)
                        {
                            msg = exc.Message;
                            trans.Rollback();
                            LogHelper.WriteLog(exc);
                            isSuccess = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                LogHelper.WriteLog(ex);
                isSuccess = false;
            }
            finally
            {
                // This is the single place errors from any branch reach the user.
                if (msg.Length > 0) MsgHelper.ShowError(msg);
            }
            return isSuccess;
        }
        #endregion

        #region 界面事件
        /// <summary>
        /// Handles clicks on the default-account checkbox inside one transaction. CancelSFMR first
        /// clears the default flag for all of this taxpayer's accounts. When the box reads
        /// unchecked at this point, the selected account is then flagged as the default; when it
        /// reads checked, only the clear happens and the removal is reported. Only the gskhyhBLL
        /// store is changed, whatever SZFL is.
        /// </summary>
        private void cboxSFMR_Click(object sender, EventArgs e)
        {
            string msg = string.Empty;
            using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
            {
                SQLiteTransaction trans = null;
                try
                {
                    if (conn.State == System.Data.ConnectionState.Closed) conn.Open();
                    trans = conn.BeginTransaction();
                    //首先设置该纳税人的所有缴税银行不为默认
                    gskhyhBLL.CancelSFMR(GlobalValue.NSRSBH, trans);

                    if (!cboxSFMR.Checked)
                    {
                        // The record is looked up by the unmasked account at index 2 of the
                        // selected "KHYHZL|KHYH|KHZH" value.
                        var yhzh = gskhyhBLL.GetModel(GlobalValue.NSRSBH, ((this.txtYHZH.SelectedValue.ToString().Split('|'))[2]));
                        if (yhzh != null)
                        {
                            yhzh.IsDefault = 1;
                            gskhyhBLL.Update(yhzh, trans);
                            msg = "设置默认成功!";
                        }
                    }
                    else msg = "取消默认成功!";
                    trans.Commit();
                    MsgHelper.ShowInfo(msg);
                }
                catch (Exception exc)
                {
                    trans.Rollback();
                    MsgHelper.ShowError("发生异常:" + exc.Message);
                    LogHelper.WriteLog(exc);
                }
            }
        }
        /// <summary>
        /// Clears any row error left by dgvYJS_CellValidating once editing ends.
        /// </summary>
        private void dgvYJS_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            dgvYJS.Rows[e.RowIndex].ErrorText = string.Empty;
        }
        private void dgvYJS_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // HDFS is read for every validated cell, so every bound row needs a non-null HDFS
            // value.
            string hdfs = dgvYJS.Rows[e.RowIndex].Cells["HDFS"].Value.ToString();
            if (dgvYJS.Columns[e.ColumnIndex].Name == "SSQYear" || dgvYJS.Columns[e.ColumnIndex].Name == "SSQ")
            {
                if (hdfs == "0")
                {
                    //征期申报
                }
                else if (hdfs == "1")
                {
                    //定期定额
                }
            }
            else if (dgvYJS.Columns[e.ColumnIndex].Name == "YJSE")
            {
                double je = 0;
                string value = string.Empty;
                try
                {
                    // The amount must parse as a double. Negative values are rejected with an
                    // error, zero is accepted, and non-numeric text is rejected by the catch.
                    // Setting e.Cancel keeps focus in the cell.
                    je = Double.Parse(e.FormattedValue.ToString());
                    if (je < 0)
                    {
                        dgvYJS.Rows[e.RowIndex].ErrorText = "本次预缴税款应大于0";
                        e.Cancel = true;
                    }
                }
                catch
                {
                    dgvYJS.Rows[e.RowIndex].ErrorText = "请输入数值型税额";
                    e.Cancel = true;
                }
            }

            // This check runs for any column: with no account selected, no cell can be left.
            if (txtYHZH.SelectedValue == null)
            {
                dgvYJS.Rows[e.RowIndex].ErrorText = "没有银行账号不能缴税，请选择银行账号。";
                e.Cancel = true;
            }

        }
        public void InitDGVComboBox()
        {
            // Each call builds fresh data tables, so the drop-down lists follow the current SSSQ
            // and zspm_sbqx.
            dtYY = new DataTable();
            cbxMM.Visible = false;
            cbxMM.DropDownStyle = ComboBoxStyle.DropDownList;
            dgvYJS.Controls.Add(cbxMM);
            var dtListMM = new DataTable();
            dtListMM.Columns.Add("MM");
            dtListMM.Rows.Add(new string[] { "第一季度" });
            dtListMM.Rows.Add(new string[] { "第二季度" });
            dtListMM.Rows.Add(new string[] { "第三季度" });
            dtListMM.Rows.Add(new string[] { "第四季度" });
            cbxJD.DataSource = dtListMM;
            cbxJD.DisplayMember = "MM";
            cbxJD.ValueMember = "MM";
            cbxJD.Visible = false;
            cbxJD.DropDownStyle = ComboBoxStyle.DropDownList;
            dgvYJS.Controls.Add(cbxJD);
            DataTable dtMM = new DataTable();
            dtMM.Columns.Add("MM");
            // The year list has a single entry, SSSQ's year with a trailing 年, matching the
            // SSQYear text written by LoadZSXMDate.
            dtYY.Columns.Add("MM");
            dtYY.Rows.Add(new string[] { SSSQ.Year + "年" });
            DataRow drMM = null;

            //预缴缴款信息的默认值，如果在申报期限之内，那么就是当前的月份，如果超过的话，那么就是当前的下月份
            //加载月份
            var sbqxrq = DateTime.Parse(zspm_sbqx + " 23:59:59");
            var dqrq = DateTime.Now;
            if (dqrq > sbqxrq)
            {
                drMM = dtMM.NewRow();
                drMM["MM"] = SSSQ.AddMonths(1).ToString("yyyy年MM月");
                dtMM.Rows.Add(drMM);
            }
            else
            {
                drMM = dtMM.NewRow();
                drMM["MM"] = SSSQ.ToString("yyyy年MM月");
                dtMM.Rows.Add(drMM);

                drMM = dtMM.NewRow();
                drMM["MM"] = SSSQ.AddMonths(1).ToString("yyyy年MM月");
                dtMM.Rows.Add(drMM);
            }


            cbxMM.DataSource = dtMM;
            cbxMM.DisplayMember = "MM";
            cbxMM.ValueMember = "MM";

            cbxYY.DataSource = dtYY;
            cbxYY.DisplayMember = "MM";
            cbxYY.ValueMember = "MM";
            cbxYY.Visible = false;
            cbxYY.DropDownStyle = ComboBoxStyle.DropDownList;
            dgvYJS.Controls.Add(cbxYY);

            // Display is the full unmasked account, and the value is the "KHYHZL|KHYH|KHZH" triple
            // that dgvYJS_CellLeave writes into the hidden JSYHValue column. When no accounts are
            // found, cbxYH keeps whatever it was bound to before.
            var dts = gskhyhBLL.GetList(" NSRSBH ='" + EscapeSql(GlobalValue.NSRSBH) + "'");
            if (dts != null && dts.Tables[0].Rows.Count > 0)
            {
                DataTable yhzhdt = new DataTable();
                yhzhdt.Columns.Add("YHZH", Type.GetType("System.String"));
                yhzhdt.Columns.Add("KHZH", Type.GetType("System.String"));
                foreach (DataRow dr in dts.Tables[0].Rows)
                {
                    yhzhdt.Rows.Add(new string[] { dr["KHZH"].ToString(), dr["KHYHZL"].ToString() + "|" + dr["KHYH"].ToString() + "|" + dr["KHZH"].ToString() });
                }
                cbxYH.DataSource = yhzhdt;
                cbxYH.DisplayMember = "YHZH";
                cbxYH.ValueMember = "KHZH";
            }
            cbxYH.Visible = false;
            cbxYH.DropDownStyle = ComboBoxStyle.DropDownList;
            dgvYJS.Controls.Add(cbxYH);
        }
        private void dgvYJS_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // A drop-down is overlaid only for SSQ, SSQYear and JSYH. For SSQ the choice of list
            // depends on HDFS: months for "0", quarters for "1", and none for other values.
            if (dgvYJS.Rows[e.RowIndex].Cells["SSQ"].ColumnIndex == e.ColumnIndex)
            {
                string hdfs = dgvYJS.Rows[e.RowIndex].Cells["HDFS"].Value.ToString();
                string ssq = dgvYJS.Rows[e.RowIndex].Cells["SSQYear"].Value.ToString();
                if (hdfs == "0")
                {
                    //征期申报
                    DisplayComboxOnCell(dgvYJS, cbxMM, e.RowIndex, e.ColumnIndex);
                }
                else if (hdfs == "1")
                {
                    //定期定额
                    DisplayComboxOnCell(dgvYJS, cbxJD, e.RowIndex, e.ColumnIndex);
                }
                else
                    return;
            }
            else if (dgvYJS.Rows[e.RowIndex].Cells["SSQYear"].ColumnIndex == e.ColumnIndex)
            {
                DisplayComboxOnCell(dgvYJS, cbxYY, e.RowIndex, e.ColumnIndex);

            }
            else if (dgvYJS.Rows[e.RowIndex].Cells["JSYH"].ColumnIndex == e.ColumnIndex)
            {
                DisplayComboxOnCell(dgvYJS, cbxYH, e.RowIndex, e.ColumnIndex);

            }
        }
        /// <summary>
        /// Returns the first problem found, or an empty string when every row has both a year and a
        /// period. It reads the DataTable bound by LoadZSXMDate, so it can only be called after the
        /// grid has been filled.
        /// </summary>
        public string DataCheck()
        {
            string msg = string.Empty;
            DataTable dt = (DataTable)dgvYJS.DataSource;
            foreach (DataRow dr in dt.Rows)
            {
                if (dr["SSQYear"].ToString().Length == 0)
                {
                    msg = "所属期年份不能为空！";
                    break;
                }
                if (dr["SSQ"].ToString().Length == 0)
                {
                    msg = "所属期月份不能为空！";
                    break;
                }
            }
            return msg;
        }
        /**
         * 为单元格显示下拉列表
         */
        private void DisplayComboxOnCell(DataGridView dgv, ComboBox cbx, int rowIndex, int colIndex)
        {
            // Places the combo box exactly over the cell using its display rectangle, without
            // clipping to the visible area, and shows it. It stays visible until dgvYJS_CellLeave
            // hides it.
            DataGridViewCell dgc = dgv.Rows[rowIndex].Cells[colIndex];
            Rectangle rect = dgv.GetCellDisplayRectangle(dgc.ColumnIndex, dgc.RowIndex, false);
            cbx.Location = rect.Location;
            cbx.Size = rect.Size;
            cbx.SelectedText = dgc.Value.ToString();
            cbx.Visible = true;
        }

        /// <summary>
        /// Copies the chosen value from the overlay back into the grid as the cell is left. The
        /// month or quarter list is picked by the same HDFS rule as on enter.
        /// </summary>
        private void dgvYJS_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvYJS.Rows[e.RowIndex].Cells["SSQ"].ColumnIndex == e.ColumnIndex)
            {
                string hdfs = dgvYJS.Rows[e.RowIndex].Cells["HDFS"].Value.ToString();
                if (hdfs == "0")
                {
                    //征期申报
                    UpdateComboBoxCellValue(dgvYJS, cbxMM, e.RowIndex, e.ColumnIndex);
                }
                else if (hdfs == "1")
                {
                    //定期定额
                    UpdateComboBoxCellValue(dgvYJS, cbxJD, e.RowIndex, e.ColumnIndex);
                }
            }
            else if (dgvYJS.Rows[e.RowIndex].Cells["SSQYear"].ColumnIndex == e.ColumnIndex)
            {
                UpdateComboBoxCellValue(dgvYJS, cbxYY, e.RowIndex, e.ColumnIndex);

            }
            else if (dgvYJS.Rows[e.RowIndex].Cells["JSYH"].ColumnIndex == e.ColumnIndex)
            {
                // The account choice is written to the hidden JSYHValue column, not to the visible
                // JSYH cell. This updates the triple that SendTaxPayment splits, while the
                // displayed account text stays as it was.
                UpdateComboBoxCellValue(dgvYJS, cbxYH, e.RowIndex, dgvYJS.Rows[e.RowIndex].Cells["JSYHValue"].ColumnIndex);
            }
        }
        /// <summary>
        /// 隐藏ComboBox，并将选中的值赋给DataGridView的单元格
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="cbx"></param>
        /// <param name="rowIndex"></param>
        /// <param name="colIndex"></param>
        private void UpdateComboBoxCellValue(DataGridView dgv, ComboBox cbx, int rowIndex, int colIndex)
        {
            // SelectedValue is the ValueMember of the bound table. For the month, quarter and year
            // lists it equals the display text; for accounts it is the pipe-joined triple.
            dgv.Rows[rowIndex].Cells[colIndex].Value = cbx.SelectedValue;
            cbx.Visible = false;

        }
        #endregion
    }
}

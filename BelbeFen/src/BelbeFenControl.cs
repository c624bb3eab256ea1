/*
 * Lets a user pick a taxpayer, opens that taxpayer's SQLite database and lists its filed returns
 * in a grid, with status, period and date columns turned into display text. Picking a taxpayer
 * goes through FrmLogin, whose callback frm_ReturnValueEvet stores the database path and taxpayer
 * id, fills the year list and runs a search. SearchData then reads SBXX rows for the chosen year
 * and month, rewrites each row through BbztName and SsqName, and binds the table to the grid. The
 * ds field holds the year and month rows shared by the year callback and
 * txtYear_SelectedValueChanged. Clicking the report link in a row opens FrmReport_New for that
 * row.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using AxCELL50Lib;
using DevComponents.DotNetBar;
using belbelix.DBUtility;
using System.IO;
using System.Data;
using System.Security.Cryptography;
using belbelix.BLL;
using milera.common;

namespace BelbeFen
{
    public partial class BelbeFenControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The designer sets up the grid columns; the host must set dirPath and NSRSBH before the
        /// control loads for Load to fill the grid by itself.
        /// </summary>
        public BelbeFenControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Base folder from the host; FrmLogin gets it, and the database path on Load is built as
        /// dirPath\dll\NSRSBH.dll.
        /// </summary>
        public string dirPath = "";
        /// <summary>
        /// Path of the SQLite file now open; only frm_ReturnValueEvet sets it, and SearchData and
        /// BbztName both read it.
        /// </summary>
        private string filePath = "";

        /// <summary>
        /// Stays empty until a taxpayer is chosen; an empty value makes the query button open the
        /// chooser instead of searching.
        /// </summary>
        public string NSRSBH = "";//纳税人识别号

        /// <summary>
        /// Used by DecryptDES as the DES initialization vector.
        /// </summary>
        private byte[] Keys = { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 };//默认密钥

        /// <summary>
        /// DecryptDES turns this string into the DES key through its UTF-8 bytes; if those bytes
        /// are not a valid DES key, the decrypt throws and DecryptDES returns its input.
        /// </summary>
        private string Key = "CHANGEME";//解密密钥

        /// <summary>
        /// Makes sure a taxpayer is chosen before searching, so SearchData never runs with an empty
        /// NSRSBH from this button.
        /// </summary>
        private void btnquery_Click(object sender, EventArgs e)
        {
            if (this.NSRSBH.Length == 0)//未获取到纳税人识别号弹出框
            {
                this.btnQHNSR_Click(null, null);
            }
            else
            {
                this.SearchData("2");
            }

           
        }

        /// <summary>
        /// Shows the taxpayer chooser as a modal dialog; the result arrives through ReturnValueEvet
        /// rather than the DialogResult.
        /// </summary>
        private void btnQHNSR_Click(object sender, EventArgs e)//切换账号
        {
            FrmLogin frm = new FrmLogin(this.dirPath);
            // The handler is attached on a new form each time, so each dialog reports back once to
            // frm_ReturnValueEvet.
            frm.ReturnValueEvet += new ReturnValue(frm_ReturnValueEvet);
            DialogResult dr = frm.ShowDialog();
        }

        /// <summary>
        /// Receives the database path and taxpayer id from FrmLogin or from Load, and rebuilds the
        /// year list from that database. An empty value or nsrsbh leaves the stored value as it
        /// was; the years are reloaded and a search runs only when both are given.
        /// </summary>
        void frm_ReturnValueEvet(string value, string nsrsbh)
        {
            // Checks the new path, or the current one when no new path is given, and does nothing
            // at all if that file is missing, so the old lists and grid stay.
            if (!File.Exists(!string.IsNullOrEmpty(value) ? value : filePath))
            {
                return;
            }

            // Setting SelectedIndex raises SelectedValueChanged, so the month list is reset to its
            // "查找所有" entry before any years are added.
            txtYear.Items.Clear();
            txtYear.Items.Add("查找所有");
            txtYear.SelectedIndex = 0;

            if (value.Length > 0)
            {
                filePath = value;
            }
            if (nsrsbh.Length > 0)
            {
                NSRSBH = nsrsbh;
            }

            if (value.Length > 0 && nsrsbh.Length > 0)
            {

                // Reads each distinct year and month pair, taking characters 1 to 4 and 6 to 7 of
                // SSQQ, which fits values laid out as four digits, 年, then two month digits. The
                // desc order puts the newest year first in the list.
                string sql = string.Format("SELECT distinct substr(SSQQ,1,4) as YEAR,substr(SSQQ,6,2) AS MONTH FROM SBXX where length(SBBWJ)>0 and NSRSBH='{0}' and SBZLCODE like '{1}%' order by SSQQ desc", nsrsbh.Replace("'", "''"), "1");

                // The password is the result of DecryptDES; the same connection string is built
                // again in SearchData and BbztName, so all three must change together.
                string connectionString = string.Format("Data Source={0};Password=\"{1}\";Pooling=true;FailIfMissing=false;Read Only=false", filePath, DecryptDES(""));
                // Stored in the shared ds field so txtYear_SelectedValueChanged can later pick the
                // months of a chosen year without a new query.
                ds = SQLiteHelper.ExecuteDataSet2(connectionString, sql);
                List<string> lst = new List<string>();
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow yearRow in ds.Tables[0].Rows)
                    {
                        // The query gives one row for each year and month pair, so the same year
                        // comes back many times; lst keeps only the first of each year. For
                        // example rows (Y,03),(Y,02) give one entry Y.
                        if (!lst.Contains(yearRow["YEAR"].ToString()))
                        {
                            lst.Add(yearRow["YEAR"].ToString());
                            txtYear.Items.Add(yearRow["YEAR"].ToString());
                        }
                    }

                    // Runs a search at once; NSRSBH was just set, so this goes to SearchData and
                    // not back to the chooser.
                    btnquery_Click(null, null);
                }
                else
                {
                    // No filed returns for this taxpayer, so the grid is unbound and shows no
                    // rows.
                    dataGridViewX1.DataSource = null;
                }
            }


           
        }

        /// <summary>
        /// DES解密，解密数据
        /// </summary>
        /// <param name="decryptString"></param>
        /// <returns></returns>
        private string DecryptDES(string decryptString)
        {
            // Base64 decodes the input, DES decrypts it with Key and Keys, and returns the UTF-8
            // text. Any failure, such as bad Base64, a bad key or bad padding, returns the input
            // string unchanged.
            try
            {
                byte[] rgbKey = Encoding.UTF8.GetBytes(Key);
                byte[] rgbIV = Keys;
                byte[] inputByteArray = Convert.FromBase64String(decryptString);
                DESCryptoServiceProvider dCSP = new DESCryptoServiceProvider();
                MemoryStream mStream = new MemoryStream();
                CryptoStream cStream = new CryptoStream(mStream, dCSP.CreateDecryptor(rgbKey, rgbIV), CryptoStreamMode.Write);
                cStream.Write(inputByteArray, 0, inputByteArray.Length);
                cStream.FlushFinalBlock();
                return Encoding.UTF8.GetString(mStream.ToArray());
            }
            catch
            {
                return decryptString;
            }
        }

        /// <summary>
        /// Loads the returns of the current taxpayer for the chosen period and binds them to the
        /// grid. When there are no rows, the grid keeps its columns but is emptied, and with type
        /// "2" a message is shown. Any exception, including a bad date or number in a row, is shown
        /// as an error and the grid keeps its old data.
        /// </summary>
        private void SearchData(string type)
        {
            try
            {
                if (!File.Exists(filePath))
                {
                    MsgHelper.ShowInfo("没有申报表数据。");
                    return;
                }

                string strSSQQ = string.Empty;
                string strSSQQ1 = string.Empty;
                string strSSQQ2 = string.Empty;

                // The grid binds only the designer columns through their DataPropertyName, so
                // extra columns from SELECT * are not shown.
                dataGridViewX1.AutoGenerateColumns = false;
                // "查找所有" in the year box means no period filter, and the month box is then
                // ignored.
                if (txtYear.Text != "查找所有")
                {
                    if (txtMM.SelectedItem.ToString() != "查找所有")
                    {
                        // One month matches SSQQ exactly, in the same text form the year query
                        // reads; a month of 03 gives year, 年, 03, 月01日.
                        var ssqq = string.Format("{0}年{1}月01日", txtYear.Text, txtMM.Text);
                        strSSQQ = string.Format(" and SSQQ = '{0}'", ssqq);
                    }
                    else
                    {//查询全年数据
                        // A whole year is a text range from 01月01日 to 12月31日, which works because
                        // both ends use the same fixed-width layout as SSQQ.
                        var ssqq = string.Format("{0}年01月01日", txtYear.Text);
                        var ssqz = string.Format("{0}年12月31日", txtYear.Text);
                        strSSQQ = string.Format(" and SSQQ >= '{0}' and SSQQ <= '{1}'", ssqq, ssqz);
                    }
                }


                // Adds KKCLSJ, the count of SBZF rows as zfcount and the FID from SBXXSLGXB as
                // slfid through subqueries, and keeps SSQQ1 and sbjszt1 as raw copies because the
                // loop below overwrites SSQQ and SBJSZT with display text. Only rows with a
                // non-empty SBBWJ and an SBZLCODE starting with 1 are returned, newest SSQZ first.
                string sql = string.Format("SELECT *,SBXX.SSQQ as SSQQ1,SBXX.sbjszt as sbjszt1,(select KKCLSJ from KKCL where SBXXID=SBXX.SBXXID) as KKCLSJ,(SELECT count(*) from SBZF where SBZF.SBXXID=SBXX.SBXXID) as zfcount,(select FID from  SBXXSLGXB where SBXXSLGXB.sbxxid=SBXX.SBXXID) as slfid FROM SBXX where length(SBBWJ)>0 and NSRSBH='{0}' and SBZLCODE like '{1}%' {2} order by SSQZ desc", NSRSBH.Replace("'", "''"), "1", strSSQQ);
                string connectionString = string.Format("Data Source={0};Password=\"{1}\";Pooling=true;FailIfMissing=false;Read Only=false", filePath, DecryptDES(""));
                DataSet dataset = SQLiteHelper.ExecuteDataSet2(connectionString, sql);

                // SBSE parsed per row; an empty value counts as 0 when comparing paid amounts in
                // BbztName.
                double d = 0.00;//申报费用

                var objemplyee = new ArrayList();

                if (dataset != null && dataset.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow row in dataset.Tables[0].Rows)
                    {

                        #region 合并申报表

                        // Codes starting with 197 that have an invoice date range get its days
                        // added to the name, e.g. a range from the 1st to the 15th appends
                        // (01日-15日).
                        if (row["SBZLCODE"].ToString().Substring(0, 3).Equals("197"))
                        {
                            if (row["DKFPRQQ"].ToString().Trim().Length > 0)
                            {
                                DateTime DKFPRQQ = (DateTime.Parse(row["DKFPRQQ"].ToString()));
                                DateTime DKFPRQZ = (DateTime.Parse(row["DKFPRQZ"].ToString()));
                                row["SBZLMC"] = string.Format("{0}({1}-{2})", row["SBZLMC"], DKFPRQQ.ToString("dd日"), DKFPRQZ.ToString("dd日"));
                            }
                        }
                        #endregion

                        d = Double.Parse(row["SBSE"].ToString()==""?"0": row["SBSE"].ToString());
                       
                        // Each row runs its own KKCL query inside BbztName, so a result of N rows
                        // opens N more queries on the same file.
                        row["SBJSZT"] = BbztName(row["SBXXID"].ToString(), row["bbzt"].ToString(), row["SBJSZT"].ToString(), d, row["sbzlcode"].ToString(), row["sbzlcode"].ToString());
                        // Replaces the period start with display text; the raw start is still in
                        // SSQQ1 and feeds the hidden SSQQ2 column.
                        row["SSQQ"] = SsqName(row["SSQQ"].ToString(), row["SSQZ"].ToString(), row["SSQLX"].ToString());
                        // Dates are cut to yyyy-MM-dd text; empty cells stay empty instead of
                        // failing to parse.
                        row["TBSJ"] = (row["TBSJ"].ToString() != "" ? DateTime.Parse(row["TBSJ"].ToString()).ToString("yyyy-MM-dd") : "");
                        row["SBFSSJ"] = (row["SBFSSJ"].ToString() != "" ? DateTime.Parse(row["SBFSSJ"].ToString()).ToString("yyyy-MM-dd") : "");

                        row["KKCLSJ"] = (row["KKCLSJ"].ToString() != "" ? DateTime.Parse(row["KKCLSJ"].ToString()).ToString("yyyy-MM-dd") : "");
                    }

                    dataGridViewX1.DataSource = dataset.Tables[0];
                }
                else
                {
                    // Empty result: the current table is cloned so the grid keeps the same schema
                    // with no rows, or gets null when nothing was bound before.
                    dataGridViewX1.Controls.Clear();
                    var curr = (DataTable)dataGridViewX1.DataSource;
                    DataTable clone = null;
                    if (curr != null)
                    {
                        clone = curr.Clone();
                    }
                    dataGridViewX1.DataSource = clone;
                    // Both callers in this control pass "2", so the message shows on every empty
                    // search.
                    if (type=="2") MsgHelper.ShowInfo("没有申报表数据。");
                }
            }
            catch (Exception e)
            {
                MsgHelper.ShowError("发生异常:" + e.Message);
            }
        }

        #region 处理状态行
        /// <summary>
        /// 取得申报状态名称
        /// </summary>
        /// <param name="sbxxid">申报序列id</param>
        /// <param name="bbzt">报表状态</param>
        /// <param name="sbjszt">结算状态</param>
        /// <param name="sbse">本期金额</param>
        /// <returns></returns>
        public string BbztName(string sbxxid, string bbzt, string sbjszt, double sbse, string SBZLCODE, string CWBBFSJG)
        {
            // Maps a return's codes to the status text for the grid. With no sbjszt it uses bbzt;
            // otherwise it uses sbjszt, and for 5 and 8 it also reads the payment rows in KKCL.
            // Codes that match no case give an empty string; 5 or 8 with no payment rows give a
            // single space.
            string statusName = string.Empty;
            string connectionString = string.Empty;
            KKCLBLL kkclb1 = new KKCLBLL();
            DataSet ds = null;
            connectionString = string.Format("Data Source={0};Password=\"{1}\";Pooling=true;FailIfMissing=false;Read Only=false", filePath, DecryptDES(""));
            // Payment rows for this return; c is their count and decides which branch of cases 5
            // and 8 runs.
            ds = SQLiteHelper.ExecuteDataSet2(connectionString, string.Format("select * from KKCL where SBXXID={0}", sbxxid));
            int c = ds.Tables[0].Rows.Count;//缴税条数

            if (sbjszt.Equals(""))//没有结算状态
            {
                switch (bbzt)
                {
                    case "0":
                        statusName = "报表有误";
                        break;
                    case "1"://已审核
                        statusName = "已审核";
                        break;
                    case "2":
                        statusName = "已生成数据";
                        break;
                    case "11":
                        statusName = "未填写";
                        break;
                    case "12":
                        statusName = "待申报";
                        break;
                    case "16":
                        statusName = "审核不通过";
                        break;
                    default:
                        break;
                }
            }
            else
            {
                switch (sbjszt)
                {
                    case "3":
                        //申报状态提交中
                        statusName = "失败,请获取申报结果";
                        break;
                    case "4":
                        //申报成功
                        statusName = "申报成功";
                        break;
                    // For several rows, KKHZ amounts are summed and KKFK rows are counted; rows of
                    // any other HZLX count as neither.
                    case "5":
                        //待缴款
                        if (c > 0)
                        {
                            int jl_hz = 0;
                            int jl_fk = 0;
                            string hzlx = string.Empty;
                            string kkfssj = string.Empty;
                            decimal kkje = 0;
                            if (c > 1)
                            {
                                for (int i = 0; i < c; i++)
                                {
                                    hzlx = ds.Tables[0].Rows[i]["HZLX"].ToString();
                                    kkfssj = ds.Tables[0].Rows[i]["KKFSSJ"].ToString();
                                    if (hzlx == "KKHZ")
                                    {
                                        jl_hz++;
                                        kkje += Decimal.Parse(ds.Tables[0].Rows[i]["KKJE"].ToString());
                                    }
                                    if (hzlx == "KKFK")
                                    {
                                        jl_fk++;
                                    }
                                }
                                if (jl_fk == c)
                                {
                                    // Set only when every row is KKFK; then no KKHZ row exists, so
                                    // the later success and partial checks cannot override it.
                                    statusName = "缴税失败";

                                }
                                //如果总金额等于本期计算金额，就是缴税成功,有时会多1分钱误差，神奇啊
                                if ((kkje == (decimal)sbse || (Math.Abs(Math.Round(kkje - (decimal)sbse, 2)) == 0.01m) )&& jl_hz > 0)
                                {
                                    // Paid in full when the KKHZ total equals SBSE or is off by
                                    // exactly 0.01 either way, e.g. SBSE 100.00 with payments
                                    // 60.00 and 39.99 sums to 99.99 and counts as paid.
                                    statusName = "缴税成功";
                                }
                                //如果总金额不等于本期计算金额，就是部分缴税
                                else if (kkje != (decimal)sbse && jl_hz > 0)
                                {
                                    // Any other KKHZ total, higher or lower, counts as partial
                                    // here, e.g. 50.00 paid of 100.00.
                                    statusName = "部分缴税";
                                }

                            }
                            // With one row, a KKHZ amount at or above SBSE, or 0.01 below it,
                            // counts as paid; anything lower, e.g. 80.00 of 100.00, counts as
                            // partial.
                            if (c == 1)
                            {
                                hzlx = ds.Tables[0].Rows[0]["HZLX"].ToString();
                                kkfssj = ds.Tables[0].Rows[0]["KKFSSJ"].ToString();
                                kkje = Decimal.Parse(ds.Tables[0].Rows[0]["KKJE"].ToString());
                                if (hzlx == "KKFK")
                                {

                                    statusName = "缴税失败";
                                }
                                if (hzlx == "KKHZ")
                                {
                                    if (kkje == (decimal)sbse || kkje > (decimal)sbse||Math.Abs(Math.Round((decimal)sbse - kkje, 2)) == 0.01m)
                                    {
                                        statusName = "缴税成功";
                                    }
                                    else
                                    {
                                        statusName = "部分缴税";
                                    }
                                }
                            }
                        }
                        else
                        {//缴税中
                            // Status 5 with no payment rows yet shows a single space, not an empty
                            // string.
                            statusName = " ";
                            statusName =" ";
                        }
                        break;
                    case "6":
                        //申报失败
                        statusName = "申报失败";
                        break;
                    case "7":
                        //处理异常
                        statusName = "申报失败";
                        break;
                    // Like case 5, but several rows must sum to SBSE exactly, and a single row
                    // compares WJJE, not KKJE, with SBSE as doubles. Any parse error is swallowed
                    // and leaves whatever status was already set, possibly empty.
                    case "8":
                        if(c>0)
                        {
                            try
                            {
                                if(c>1)
                                {
                                    int jl_hz = 0;
                                    int jl_fk = 0;
                                    string hzlx = string.Empty;
                                    string kkfssj = string.Empty;
                                    decimal kkje = 0;
                                    for (int i = 0; i < c; i++)
                                    {
                                        hzlx = ds.Tables[0].Rows[i]["HZLX"].ToString();
                                        kkfssj = ds.Tables[0].Rows[i]["KKFSSJ"].ToString();
                                        if (hzlx == "KKHZ")
                                        {
                                            jl_hz++;
                                            kkje += Decimal.Parse(ds.Tables[0].Rows[i]["KKJE"].ToString());
                                        }
                                        if (hzlx == "KKFK")
                                        {
                                            jl_fk++;
                                        }
                                    }
                                    // As in case 5, this holds only when all rows are KKFK, so the
                                    // two checks below never replace it.
                                    if (jl_fk == c)
                                    {
                                        statusName = "缴税失败";
                                      
                                    }
                                    //如果总金额等于本期计算金额，就是缴税成功
                                    if (kkje == (decimal)sbse && jl_hz > 0)
                                    {
                                        // Exact match only; a 0.01 difference goes to the partial
                                        // branch below.
                                        statusName = "缴税成功";
                                    }
                                    //如果总金额不等于本期计算金额，就是部分缴税
                                    if (kkje != (decimal)sbse && jl_hz > 0)
                                    {
                                        statusName = "部分缴税";
                                    }

                                }
                                if(c==1)
                                {
                                    string hzlx = string.Empty;
                                    string kkfssj = string.Empty;
                                    double wjje=0;
                                    hzlx =ds.Tables[0].Rows[0]["HZLX"].ToString();
                                    kkfssj = ds.Tables[0].Rows[0]["KKFSSJ"].ToString();
                                    // Read as double and compared with == against sbse, so only an
                                    // exact match counts as paid.
                                    wjje = Double.Parse(ds.Tables[0].Rows[0]["WJJE"].ToString());
                                    if (hzlx == "KKFK")
                                    {

                                        statusName = "缴税失败";
                                    }
                                    if (hzlx == "KKHZ")
                                    {
                                        if (wjje == sbse)
                                        {
                                            statusName = "缴税成功";
                                        }
                                        else
                                        { 
                                            statusName="部分缴税";
                                        }
                                    }
                                }
                            }
                            catch (Exception)
                            {
                                
                            }
                        }
                        else
                        {
                            // Status 8 with no payment rows shows a single space, as status 5
                            // does.
                            statusName=" ";
                            statusName=" ";
                        }
                        break;
                    case 
                        
                        "9":
                        //作废成功
                    statusName = "作废成功";
                        break;
                    case "10":
                        //作废失败
                        statusName = "作废失败";
                        break;
                    case "13":
                        //作废失败
                        statusName = "失败,请获取作废结果";
                        break;
                    case "14":
                        statusName = "失败,请获取缴税结果";
                        break;
                    case "17":
                        statusName = "缴税失败";
                        break;
                    default:
                        break;
                }
            }
            return statusName;
        }
        #endregion

        #region 处理所属期
        /// <summary>
        /// 处理所属期
        /// </summary>
        /// <param name="ssqq"></param>
        /// <param name="ssqz"></param>
        /// <param name="ssqlx"></param>
        /// <returns></returns>
        public string SsqName(string ssqq, string ssqz, string ssqlx)
        {
            // Turns a period start and end into text: same month gives year and month, January to
            // December gives the year alone, and a start on the first day of a quarter gives the
            // year plus that quarter. Any other span gives an empty string; a date that won't
            // parse throws to SearchData's catch.
            string rtsj1 = string.Empty;
            // Only months are compared, so a start and end in the same month of different years
            // still show as one month.
            if (DateTime.Parse(ssqq).Month == DateTime.Parse(ssqz).Month)
            {
                rtsj1 = DateTime.Parse(ssqq).ToString("yyyy年MM月");
            }
            else if (DateTime.Parse(ssqq).Month == 1 && DateTime.Parse(ssqz).Month == 12)
            {
                rtsj1 = (DateTime.Parse(ssqq).ToString("yyyy年"));
            }
            else
            {
                // e.g. a start on 04月01日 that ends in June falls through the first two tests and
                // shows as the year plus 第二季度.
                string ssq = DateTime.Parse(ssqq).ToString("MM月dd日");

                switch (ssq)
                {
                    case "01月01日":
                        rtsj1 = (DateTime.Parse(ssqq).ToString("yyyy年")) + "第一季度";
                        break;
                    case "04月01日":
                        rtsj1 = (DateTime.Parse(ssqq).ToString("yyyy年")) + "第二季度";
                        break;
                    case "07月01日":
                        rtsj1 = (DateTime.Parse(ssqq).ToString("yyyy年")) + "第三季度";
                        break;
                    case "10月01日":
                        rtsj1 = (DateTime.Parse(ssqq).ToString("yyyy年")) + "第四季度";
                        break;
                    default:
                        break;

                }

            }
            return rtsj1;
        }
        #endregion

        /// <summary>
        /// Year and month rows from the last taxpayer load; null until frm_ReturnValueEvet runs, in
        /// which case only "查找所有" is offered for months.
        /// </summary>
        DataSet ds = null;
        /// <summary>
        /// Rebuilds the month list for the chosen year from ds, keeping "查找所有" as the first entry
        /// and selected by default.
        /// </summary>
        private void txtYear_SelectedValueChanged(object sender, EventArgs e)
        {
            txtMM.Items.Clear();
            txtMM.Items.Add("查找所有");
            txtMM.SelectedIndex = 0;

            if (txtYear.Text != "查找所有")
            {
                if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows != null)
                {
                    // Filters the cached rows by YEAR, so months are added in the newest-first
                    // order of the year query.
                    DataRow[] rows = ds.Tables[0].Select(string.Format(" YEAR={0}", txtYear.Text));
                    if (rows != null && rows.Length > 0)
                    {
                        foreach (var row in rows)
                        {
                            txtMM.Items.Add(row["MONTH"].ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only clicks on the report link column open a report; header clicks give RowIndex -1 and
        /// are ignored.
        /// </summary>
        private void dataGridViewX1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index 21 is Column7, the 查看报表 link, in the order the designer adds columns, so
            // adding or moving columns before it changes this number.
            if (e.ColumnIndex == 21 && e.RowIndex != -1)
            {
                //申报表
                try
                {
                    // The report form gets the whole grid row, hidden columns included, plus
                    // dirPath.
                    DataGridViewRow currRow = dataGridViewX1.CurrentRow;
                    FrmReport_New frm = new FrmReport_New(currRow, dirPath);
                    frm.ShowDialog();
                }
                catch (COMException)
                {
                }
                catch (AccessViolationException)
                {
                }
                catch (FileNotFoundException)
                {
                }
                catch (Exception ex)
                {
                    MsgHelper.ShowError(ex.Message);
                }
            }
        }

        /// <summary>
        /// When the host set both dirPath and NSRSBH, the database at dirPath\dll\NSRSBH.dll is
        /// opened as if it came from the chooser, and the grid is filled again.
        /// </summary>
        private void BelbeFenControl_Load(object sender, EventArgs e)
        {
            if (this.dirPath.Length > 0 && this.NSRSBH.Length > 0)
            {
                frm_ReturnValueEvet(string.Format(@"{0}\dll\{1}.dll", this.dirPath, this.NSRSBH), this.NSRSBH);
                this.SearchData("2");
            }
        }
    }
}

/*
 * Fills a script-driven table with declaration records (rows of SBXX) for the current taxpayer
 * when a node in the client tree is picked. ClientTreeClick has two stages. While IsFirst is true
 * it first tries a default load through Facade and renders it. If that load returns no rows or
 * throws, it falls through to the second stage, as it does whenever IsFirst is false. There it
 * turns the node's id, text and level into an extra SQL condition, queries SBXX, renders the rows
 * through the ClearTable and addtablerows scripts, and stores the selection in form fields.
 * SetIsFirst and App_SetIsFirst turn the first stage off.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using belbelix.Model;
using belbelix.BLL;
using milera.common;
using milera.infoquery;
using milera.userinfo;
using AxCELL50Lib;
using belbelix.ExcelUtil;
using System.Xml.Serialization;
using milera.CWBBImport;
using Newtonsoft.Json;
using milera.common.taxMLslHdxxcxResponse;
using ElvaBex.Common;
using System.Management;
using System.Web;

namespace milera.declare
{
    public partial class FrmReportManage_New : MetroAppForm
    {
        #region 纳税人客户端

        /// <summary>
        /// Returns "" when the default load rendered rows, otherwise the condition fragment built
        /// from the selection, which is "" when selectId is empty.
        /// </summary>
        public string ClientTreeClick(string selectId, string selectText, string level)
        {
            string site = "";
            if (IsFirst == true)
            {
                try
                {
                    // Only the first table of the dataset is read; a null dataset or zero rows
                    // skips rendering and continues into the filtered query below.
                    DataSet dt = Facade.LoadTableDataDefault(T_HDXX);
                    if (dt != null && dt.Tables[0].Rows.Count > 0)
                    {

                        this.InvokeScript("ClearTable");
                        foreach (DataRow dr in dt.Tables[0].Rows)
                        {
                            string ssrq = "";
                            string id = dr["SBXXID"].ToString();
                            // SSQQ must parse as a date; a parse failure here goes to the catch,
                            // which then lets the filtered query run.
                            DateTime dt_ssrq = DateTime.Parse(dr["SSQQ"].ToString());
                            string ssqlx = dr["SSQLX"].ToString();
                            // SSQLX picks the period label: 1 gives year and month, e.g.
                            // 2023-04-01 becomes "2023年04月"; 2 gives year and quarter; 3 gives the
                            // year only; any other value leaves the label empty.
                            if (ssqlx == "1")
                            {
                                ssrq = dt_ssrq.ToString("yyyy年MM月");

                            }
                            if (ssqlx == "2")
                            {
                                DateTime date = DateTime.Parse(dr["SSQQ"].ToString());

                                string strday = date.ToString("MM");
                                // Only start months 01, 04, 07 and 10 are mapped to a quarter
                                // name; any other month keeps its two digits, so 2023-05-01 would
                                // show as "2023年05".
                                switch (strday)
                                {
                                    case "01":
                                        strday = "一季度";
                                        break;
                                    case "04":
                                        strday = "二季度";
                                        break;
                                    case "07":
                                        strday = "三季度";
                                        break;
                                    case "10":
                                        strday = "四季度";
                                        break;
                                    default:
                                        break;
                                }

                                ssrq = dt_ssrq.ToString("yyyy年") + strday;
                            }
                            if (ssqlx == "3")
                            {
                                ssrq = dt_ssrq.ToString("yyyy年");
                            }


                            // Codes starting with "197" that have a DKFPRQQ value get a day range
                            // appended to the name, e.g. 2023-03-05 to 2023-03-20 gives
                            // "(05日-20日)"; this writes back into the DataRow itself.
                            if (dr["SBZLCODE"].ToString().Substring(0, 3).Equals("197"))
                            {
                                if (dr["DKFPRQQ"].ToString().Length > 0)
                                {
                                    DateTime date = DateTime.Parse(dr["DKFPRQQ"].ToString());
                                    string b_day = date.ToString("dd日");
                                    date = DateTime.Parse(dr["DKFPRQZ"].ToString());
                                    string e_day = date.ToString("dd日");

                                    if (b_day != "")
                                    {
                                        dr["SBZLMC"] = dr["SBZLMC"].ToString() + "(" + b_day + "-" + e_day + ")";
                                    }
                                }
                            }
                            else if (dr["SBZLCODE"].ToString().Contains("_BCSB"))
                            {
                                // Codes containing "_BCSB" get the supplementary-declaration
                                // suffix instead; the two branches never both apply.
                                dr["SBZLMC"] = dr["SBZLMC"].ToString() + "-补充申报";
                            }

                            string sbzlmc = dr["SBZLMC"].ToString();
                            string bbzt = dr["BBZT"].ToString();
                            string sbjszt = dr["SBJSZT"].ToString();
                            string tbsj = "";
                            // A database null reads back as an empty string, so this check leaves
                            // the column blank instead of parsing; filled values are cut to
                            // yyyy-MM-dd.
                            if (dr["TBSJ"] != null && dr["TBSJ"].ToString() != "")
                            {
                                DateTime date = DateTime.Parse(dr["TBSJ"].ToString());
                                tbsj = date.ToString("yyyy-MM-dd");
                            }
                            string sbfssj = "";
                            if (dr["SBFSSJ"] != null && dr["SBFSSJ"].ToString() != "")
                            {
                                DateTime date = DateTime.Parse(dr["SBFSSJ"].ToString());
                                sbfssj = date.ToString("yyyy-MM-dd");
                            }
                            string jssj = "";
                            if (dr["JSSJ"] != null && dr["JSSJ"].ToString() != "")
                            {
                                DateTime date = DateTime.Parse(dr["JSSJ"].ToString());
                                jssj = date.ToString("yyyy-MM-dd");
                            }

                            string yj = "";
                            // GetCurrBBZT gets both status codes and the whole row and returns the
                            // status text for the table; the second value shown comes back through
                            // yj.
                            string statusHtml = GetCurrBBZT(bbzt, sbjszt, dr, out yj);//获取与客户端展示一致的报表状态
                            bool cbxValue = true;//是否选中复选框

                            // Argument order must match the addtablerows script's parameters; the
                            // checkbox flag is passed as the lowercase string "true".
                            this.InvokeScript("addtablerows", ssrq, sbzlmc, statusHtml, tbsj, sbfssj, jssj, yj, id, cbxValue.ToString().ToLower());
                        }

                        // An empty return tells the caller that no tree filter was applied.
                        site = "";
                        return site;
                    }



                }
                catch (Exception ex)
                {
                    // The error is only logged, and the method then goes on to the filtered query
                    // below.
                    LogHelper.WriteLog(ex);
                }
                finally
                {

                    // Closing the loading box is marshalled onto the UI thread; when the first
                    // stage falls through, the second finally closes it again.
                    this.Invoke(new MethodInvoker(delegate
                    {
                        this.InvokeScript("msgBox_close1");
                    }));
                }
            }

            try
            {
                // Lowercasing lets the "nb", "jb" and "yb" checks match any casing of the id.
                selectId = selectId.ToLower();
                DataSet ds = null;
                string sql = "";
                string wzyy = "";

                if (!String.IsNullOrEmpty(selectId))
                {
                    string ssqlxvalue = "";
                    // The checks run in order, so if an id holds more than one marker the last
                    // match wins, with "yb" taking precedence.
                    if (selectId.Contains("nb")) { ssqlxvalue = "3"; }
                    if (selectId.Contains("jb")) { ssqlxvalue = "2"; }
                    if (selectId.Contains("yb")) { ssqlxvalue = "1"; }
                    // The first four characters of the id are taken as the year, so level 1 and 2
                    // ids must begin with the year.
                    string strYear = selectId.Substring(0, 4);


                    // Level 0 compares the start of SSQQ with the whole id, e.g. "2023", so every
                    // period type in that year is listed.
                    if (level == "0")
                    {
                        wzyy = "and substr(SSQQ,0,5) ='" + EscapeSqlValue(selectId) + "'";
                    }
                    else if (level == "1")
                    {
                        // Level 1 keeps the year condition and adds the period type taken from the
                        // id's marker.
                        wzyy = "and substr(SSQQ,0,5) ='" + EscapeSqlValue(selectId.Substring(0, 4)) + "' and SSQLX =" + ssqlxvalue;
                    }
                    else if (level == "2")
                    {
                        string strSSQQ = string.Empty;
                        string strSSQZ = string.Empty;


                        wzyy = "and substr(SSQQ,0,5) ='" + EscapeSqlValue(strYear) + "' and  SSQLX =" + ssqlxvalue;
                        // Level 2 pins exact period start and end dates; quarters use fixed
                        // bounds, and any other text is taken as a month, e.g. "02月" in 2024 gives
                        // "2024年02月01日", then +1 month −1 day gives "2024年02月29日".
                        switch (selectText)
                        {
                            case "第一季度":
                                strSSQQ = strYear + "年01月01日";
                                strSSQZ = strYear + "年03月31日";
                                break;
                            case "第二季度":
                                strSSQQ = strYear + "年04月01日";
                                strSSQZ = strYear + "年06月30日";
                                break;
                            case "第三季度":
                                strSSQQ = strYear + "年07月01日";
                                strSSQZ = strYear + "年09月30日";
                                break;
                            case "第四季度":
                                strSSQQ = strYear + "年10月01日";
                                strSSQZ = strYear + "年12月31日";
                                break;
                            default:
                                strSSQQ = strYear + "年" + selectText + "01日";
                                DateTime Dt = DateTime.Parse(strSSQQ);
                                Dt = Dt.AddMonths(1);
                                Dt = Dt.AddDays(-1);
                                strSSQZ = Dt.ToString("yyyy年MM月dd日");
                                break;
                        }
                        wzyy = wzyy + " and SSQQ ='" + EscapeSqlValue(strSSQQ) + "' and SSQZ ='" + EscapeSqlValue(strSSQZ) + "'";
                    }

                }

                // The status update runs before the query, so the rows read below come after that
                // update.
                this.UpdateSBXXStatus();

                // Every value put into the SQL text passes through EscapeSqlValue; rows are
                // restricted to the current NSRSBH and sorted newest period end first.
                sql = @"select SBXXID,'False' as cbxValue,SZ,SBZLMC,SBZLCODE,SSQQ,SSQZ,BBZT,BBZT as BBZTMC,SBJSZT as SBJSZTMC,SBJSZT,TBSJ,SLSJ,CLSJ,JSSJ,SBFSSJ,FileName,SBSE,DKFPRQQ,DKFPRQZ,CWBBFSJG,SSQLX,GZSB" +
                    " FROM SBXX where NSRSBH='" + EscapeSqlValue(GlobalValue.NSRSBH) + "' " + wzyy + " order by ssqz desc";
                ds = this.sbxxBLL.GetListBySQL(sql);

                // A null dataset skips ClearTable, so the table keeps whatever rows it showed
                // before.
                if (ds != null)
                {
                    this.InvokeScript("ClearTable");
                    // The rendering here matches the first-stage loop line for line; a change to
                    // one must be made in the other.
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        string ssrq = "";
                        string id = dr["SBXXID"].ToString();
                        DateTime dt = DateTime.Parse(dr["SSQQ"].ToString());
                        string ssqlx = dr["SSQLX"].ToString();
                        if (ssqlx == "1")
                        {
                            ssrq = dt.ToString("yyyy年MM月");

                        }
                        if (ssqlx == "2")
                        {
                            DateTime date = DateTime.Parse(dr["SSQQ"].ToString());

                            string strday = date.ToString("MM");
                            switch (strday)
                            {
                                case "01":
                                    strday = "一季度";
                                    break;
                                case "04":
                                    strday = "二季度";
                                    break;
                                case "07":
                                    strday = "三季度";
                                    break;
                                case "10":
                                    strday = "四季度";
                                    break;
                                default:
                                    break;
                            }
                            ssrq = dt.ToString("yyyy年") + strday;
                        }
                        if (ssqlx == "3")
                        {
                            ssrq = dt.ToString("yyyy年");
                        }


                        // Substring(0, 3) requires SBZLCODE to have at least three characters.
                        if (dr["SBZLCODE"].ToString().Substring(0, 3).Equals("197"))
                        {
                            if (dr["DKFPRQQ"].ToString().Length > 0)
                            {
                                DateTime date = DateTime.Parse(dr["DKFPRQQ"].ToString());
                                string b_day = date.ToString("dd日");
                                date = DateTime.Parse(dr["DKFPRQZ"].ToString());
                                string e_day = date.ToString("dd日");

                                if (b_day != "")
                                {
                                    dr["SBZLMC"] = dr["SBZLMC"].ToString() + "(" + b_day + "-" + e_day + ")";
                                }
                            }
                        }
                        else if (dr["SBZLCODE"].ToString().Contains("_BCSB"))
                        {
                            dr["SBZLMC"] = dr["SBZLMC"].ToString() + "-补充申报";
                        }

                        string sbzlmc = dr["SBZLMC"].ToString();
                        string bbzt = dr["BBZT"].ToString();
                        string sbjszt = dr["SBJSZT"].ToString();
                        string tbsj = "";
                        if (dr["TBSJ"] != null && dr["TBSJ"].ToString() != "")
                        {
                            DateTime date = DateTime.Parse(dr["TBSJ"].ToString());
                            tbsj = date.ToString("yyyy-MM-dd");
                        }
                        string sbfssj = "";
                        if (dr["SBFSSJ"] != null && dr["SBFSSJ"].ToString() != "")
                        {
                            DateTime date = DateTime.Parse(dr["SBFSSJ"].ToString());
                            sbfssj = date.ToString("yyyy-MM-dd");
                        }
                        string jssj = "";
                        if (dr["JSSJ"] != null && dr["JSSJ"].ToString() != "")
                        {
                            DateTime date = DateTime.Parse(dr["JSSJ"].ToString());
                            jssj = date.ToString("yyyy-MM-dd");
                        }

                        string yj = "";
                        string statusHtml = GetCurrBBZT(bbzt, sbjszt, dr, out yj);//获取与客户端展示一致的报表状态
                        bool cbxValue = true;//是否选中复选框

                        this.InvokeScript("addtablerows", ssrq, sbzlmc, statusHtml, tbsj, sbfssj, jssj, yj, id, cbxValue.ToString().ToLower());

                    }
                }


                // The selection is stored only after the query and rendering succeed; an exception
                // leaves the previous values.
                lastselectId = selectId;
                lastselectText = selectText;
                lastlevel = level;

                // The fragment begins with "and", so it only fits after an existing WHERE
                // condition, as in the query above.
                site = wzyy;

                return site;

            }

            catch (Exception)
            {
                // The rethrow keeps the original stack trace, and the finally still closes the
                // loading box.
                throw;
            }
            finally
            {

                this.Invoke(new MethodInvoker(delegate
                {

                    this.InvokeScript("msgBox_close1");
                }));
            }

        }

        private static string EscapeSqlValue(string value)
        {
            // Single quotes are doubled so they stay inside a quoted SQL literal, e.g. O'Neil
            // becomes O''Neil; null passes through and concatenates as empty text.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 供js调ClientTreeClick方法
        /// </summary>
        public string App_ClientTreeClick(string selectId, string selectText, string level)
        {
            return ClientTreeClick(selectId, selectText, level);
        }
        #endregion

        //修改页面状态的标识
        public void SetIsFirst()
        {
            // Once this is false, later tree clicks skip the default load and go straight to the
            // filtered query.
            this.IsFirst = false;
        }
        public void App_SetIsFirst()
        {
            // Has the same effect as SetIsFirst.
            this.IsFirst = false;
        }
        #region 替换html中的单引号及双引号为空格
        private string ReplaceHTML(string sbhtml)
        {
            // Each double and single quote becomes one space, so the string length is unchanged,
            // e.g. a "b" becomes a  b with spaces where the quotes were.
            sbhtml = sbhtml.Replace("\"", " ");
            sbhtml = sbhtml.Replace("'", " ");
            // Every occurrence of "暂无" is replaced with "暂时无" after the quotes are removed.
            return sbhtml.Replace("暂无", "暂时无");
        }
        #endregion
    }
}

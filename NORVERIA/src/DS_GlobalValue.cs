/*
 * Reads and writes numbers held as the innerHTML of table cells in an mshtml document, finding
 * cells by id across nested frames. SetValue derives several tax amounts for one row: it writes
 * the base amount, multiplies it by a rate cell, then subtracts two other cells to get the
 * balance. All cell access goes through GetInnerHTML and SetInnerHTML, which both use the
 * recursive GetElement. The class also holds process-wide static strings and a substring counter.
 */
using System;

namespace NORVERIA
{
    public static class DS_GlobalValue
    {
        #region 设置计算模块金额
        /// <summary>
        /// Each cell id is a prefix plus id, so id "3" reads "sl_3" and writes "jsyj_3". The
        /// payable amount comes from the jsyj argument rather than from re-reading the cell, so the
        /// balance stays correct even when a target cell is skipped as read-only.
        /// </summary>
        public static void SetValue(mshtml.IHTMLDocument2 tmpDoc, string id, double jsyj)
        {
            DS_GlobalValue.SetInnerHTML(tmpDoc, "jsyj_" + id, jsyj.ToString("F2"));

            string sl = DS_GlobalValue.GetInnerHTML(tmpDoc, "sl_" + id);//税率
            double ynse = jsyj * (string.IsNullOrEmpty(sl) ? 0 : Convert.ToDouble(sl));
            DS_GlobalValue.SetInnerHTML(tmpDoc, "ynse_" + id, ynse.ToString("F2"));

            string jmse = DS_GlobalValue.GetInnerHTML(tmpDoc, "jmse_" + id);//免、减、退税额
            string yjnse = DS_GlobalValue.GetInnerHTML(tmpDoc, "yjnse_" + id);//已缴纳税额
            // Still owed is payable minus exemptions and tax already paid, e.g. 50 - (10 + 20) =
            // 20.00.
            double ybse = ynse - ((string.IsNullOrEmpty(jmse) ? 0 : Convert.ToDouble(jmse))+(string.IsNullOrEmpty(yjnse) ? 0 : Convert.ToDouble(yjnse)));
            DS_GlobalValue.SetInnerHTML(tmpDoc, "ybse_" + id, ybse.ToString("F2"));
        }
        #endregion

        #region 统计字符串中匹配到的次数
        /// <summary>
        /// An empty or null search throws, which keeps the loop from never advancing.
        /// </summary>
        public static int WithCount(string WithinString, string search)
        {
            if (string.IsNullOrEmpty(search))
                throw new ArgumentNullException("search");

            int count = 0;
            int i = WithinString.IndexOf(search, 0);
            while (i >= 0 && i < WithinString.Length)
            {
                count++;
                // Resumes after the whole match, so overlaps are not counted: "aaaa" holds "aa"
                // twice.
                i = WithinString.IndexOf(search, i + search.Length);
            }
            return count;
        }
        #endregion

        #region 获取html元素
        /// <summary>
        /// Returns "" both for a missing id and for a non-cell element. SetValue then reads either
        /// case as zero.
        /// </summary>
        public static string GetInnerHTML(mshtml.IHTMLDocument2 tmpDoc,string id)
        {

            object elementTmp = GetElement(tmpDoc, id);
            if (elementTmp != null)
            {
                mshtml.HTMLTableCell cell = elementTmp as mshtml.HTMLTableCell;
                return cell != null ? cell.innerHTML : "";
            }
            else return "";
        }
        #endregion

        #region 设置通用方法
        public static void SetInnerHTML(mshtml.IHTMLDocument2 tmpDoc,string id,string value)
        {
            
            object elementTmp = GetElement(tmpDoc, id);

            // A missing id or a non-cell element is silently skipped.
            if (elementTmp != null)
            {
                mshtml.HTMLTableCell cell = elementTmp as mshtml.HTMLTableCell;
                if (cell != null)
                {
                    // Lowercasing makes the read-only check case-insensitive, so READONLY="TRUE"
                    // also matches.
                    string outerHTML = cell.outerHTML.ToLower();
                    // Cells marked readonly are left untouched, so their shown value is never
                    // overwritten.
                    if (!outerHTML.ToLower().Contains("readonly=\"true\"") && !outerHTML.ToLower().Contains("readonly=true"))
                    {//只读的不需要计算

                        cell.innerHTML = value;
                    }
                }
            }
        }
        #endregion

        #region 递归查询元素
        /// <summary>
        /// Searches the document first, then each frame depth-first; the first match wins, and null
        /// means no document holds the id.
        /// </summary>
        public static object GetElement(mshtml.IHTMLDocument2 doc, string obj)
        {
            object item = doc.all.item(obj);
            object Form = null;
            mshtml.IHTMLDocument2 docTmp=null;
            if (item == null)
            {
                // Runs only when this document lacks the id. Each frame's document is searched
                // recursively, including its own frames.
                for (int i = 0; i < doc.frames.length; i++)
                {
                    docTmp = ((mshtml.IHTMLWindow2)((mshtml.IHTMLFramesCollection2)doc.frames).item(i)).document as mshtml.IHTMLDocument2;

                    Form = GetElement(docTmp, obj);
                    if (Form != null)
                    {
                        break;
                    }
                    else
                    {
                        continue;
                    }
                }
            }
            else
            {

                return item;
            }
            return Form;
        }  
        #endregion



        /// <summary>
        /// These public static fields start empty, and their single values are shared by every
        /// caller in the process.
        /// </summary>
        public static string DS_DM = "";
        public static string DS_NSRSBH = "";
        public static string DS_NSRSMC = "";
        public static string DS_NSRSSSWJG = "";
        public static string DS_MM = "";
        public static string SSQ_Q = "";
        public static string SSQ_Z = "";
        public static string HQSJStatus = "0";//0 未获取  1获取中 2获取完成
    }
}

/*
 * Partial form code for a tax declaration editor built on a spreadsheet-like cell control
 * (axCell1). It copies historical indicator values into report cells by matching item names. It
 * fetches branch allocation data from a remote service through milera.common.AcceptService. It
 * loads head-office and branch records from local tables into sheet 47 and writes edited sheet
 * values back with SQL UPDATE statements inside a caller-supplied SQLite transaction. It also
 * handles toolbar actions: full-screen toggling with a sheet picker, opening a policy folder,
 * launching the calculator and starting progress dialogs that run work handlers.
 */
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using belbelix.BLL;
using belbelix.Model;
using milera.common;
using milera.declare;
using milera.declare.Properties;
using getLsxxResponse = milera.common.getLsxxResponse;

namespace milera.declare
{
    public partial class FrmReportEdit_New : DevComponents.DotNetBar.Metro.MetroForm
    {
        #region 公共方法
        /// <summary>
        /// Compares a historical item name (value1) with a cell label (value2), after both sides go
        /// through GlobalValue.GetChinese. If value1 contains '@', it is split into alternatives
        /// and any one matching is enough. For example "A@B" against label "B" returns true on the
        /// second piece. Without '@', it is a single equality test.
        /// </summary>
        private bool ValueMatchesItem(string value1, string value2)
        {
            bool isSame = false;
            value2 = milera.common.GlobalValue.GetChinese(value2);
            if (value1.Contains("@"))
            {
                string[] arrVlaue = value1.Split('@');
                foreach (string v in arrVlaue)
                {
                    if (GlobalValue.GetChinese(v) == value2)
                    {
                        isSame = true;
                        break;
                    }
                }
            }
            else
            {
                if (GlobalValue.GetChinese(value1) == value2)
                {
                    isSame = true;
                }
            }

            return isSame;
        }

        /// <summary>
        /// Writes historical values from LSXX into the cells of sheet sht. Only indicators whose
        /// ZBDM equals the given code are used, and entries whose NAME contains "合计" or whose VALUE
        /// is empty are skipped. Each row from rowStart to rowEnd inclusive is scanned. The label
        /// in column xmL1 decides a write to writeL1, and the label in column xmL2 decides a write
        /// to writeL2.
        /// </summary>
        private void FillHistoricalCells(getLsxxResponse.FeedbackIndicator[] LSXX, int xmL1, int xmL2, int writeL1, int writeL2, int rowStart, int rowEnd, int sht, string ZBDM)
        {
            // Holds CODE+NAME keys already written, so each entry lands in one cell only. The
            // first match in row order wins, and within a row report 1 is tried before report 2.
            // For example, a match at row 5 in xmL2 and another at row 7 in xmL1 leaves only row
            // 5, writeL2 filled.
            List<string> writtenKeys = new List<string>();
            foreach (getLsxxResponse.FeedbackIndicator item in LSXX)
            {
                if (item.ZBDM == ZBDM)
                {
                    if (item.LSXX != null && item.LSXX.Length > 0)
                    {
                        foreach (getLsxxResponse.FeedbackIndicatorEntry lsxx in item.LSXX)
                        {
                            if (!lsxx.NAME.Contains("合计") && lsxx.VALUE != "")
                            {
                                for (int i = rowStart; i <= rowEnd; i++)
                                {
                                    #region 报表1
                                    string name = axCell1.GetCellString(xmL1, i, sht);

                                    name = name.Trim();
                                    string value = lsxx.NAME.Trim();
                                    bool isSame = ValueMatchesItem(value, name);

                                    if (isSame)
                                    {
                                        try
                                        {
                                            // The key is recorded before double.Parse runs. A
                                            // VALUE that fails to parse is swallowed by the catch,
                                            // but it still blocks the entry from any later
                                            // matching row.
                                            if (!writtenKeys.Contains(lsxx.CODE + value))
                                            {
                                                writtenKeys.Add(lsxx.CODE + value);
                                                axCell1.SetCellDouble(writeL1, i, sht, double.Parse(lsxx.VALUE));
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                        }
                                    }
                                    #endregion

                                    #region 报表2
                                    string name2 = axCell1.GetCellString(xmL2, i, sht);
                                    name2 = name2.Trim();
                                    bool isSame2 = ValueMatchesItem(value, name2);
                                    if (isSame2)
                                    {
                                        try
                                        {
                                            // This shares writtenKeys with the report 1 block
                                            // above, so an entry already written through xmL1 is
                                            // not written again through xmL2.
                                            if (!writtenKeys.Contains(lsxx.CODE + value))
                                            {
                                                writtenKeys.Add(lsxx.CODE + value);
                                                axCell1.SetCellDouble(writeL2, i, sht, double.Parse(lsxx.VALUE));
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                        }
                                    }
                                    #endregion
                                }
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, and turns
        /// null into an empty string. For example, a'b becomes a''b.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        #endregion

        #region 总分机构
        /// <summary>
        /// 获取分支机构分配数据
        /// </summary>
        /// <param name="NSRSBH">纳税人识别号</param>
        /// <param name="QYLX"></param>
        /// <param name="SSQQ">税款所属期起</param>
        /// <param name="SSQZ">税款所属期止</param>
        /// <param name="JsonData">返回数据的json串</param>
        /// <returns></returns>
        private static string FetchBranchAllocation(string NSRSBH, string QYLX, string SSQQ, string SSQZ, ref string JsonData)
        {
            string message = "";
            try
            {
                // The request body is assembled by string concatenation with single-quoted keys
                // and values, and the parameters are inserted as given.
                string content = "{'nsrsbh':'" + NSRSBH + "','qylx':'" + QYLX + "','ssqq':'" + SSQQ + "','ssqz':'" + SSQZ + "'}";

                // The temp directory is created first because GetSubPackageInMemory is handed
                // GlobalValue.TempFileName.
                if (!Directory.Exists(milera.common.GlobalValue.TempPath))
                {
                    Directory.CreateDirectory(milera.common.GlobalValue.TempPath);
                }

                // The password is fetched for service code SOLMEREN4000, and the same code and password
                // are used to build the encrypted request.
                string pwd = milera.common.AcceptService.GetDcytMM("SOLMEREN4000");

                milera.common.tiripPackage.subPackageType[] subEncodePacks = milera.common.AcceptService.GetSubPackageInMemory(milera.common.GlobalValue.TempFileName, content, pwd);

                // The envelope is built with GlobalValue.NSRSBH rather than the NSRSBH parameter;
                // the parameter appears only inside the content string.
                string sXml = milera.common.AcceptService.HQJMXZDMBW(milera.common.GlobalValue.YB01, milera.common.GlobalValue.NSRSBH, "SOLMEREN4000", pwd, subEncodePacks);

                string returnMessage = milera.common.AcceptService.Accept(sXml, 0);

                milera.common.tiripPackage.subPackageType[] subPacks = null;
                milera.common.tiripPackage.returnStateType returnState = new milera.common.tiripPackage.returnStateType();

                // Only a parse that succeeds with return code "00000000" counts as success. In
                // that case JsonData takes the first sub-package's content and an empty message is
                // returned. Every other path returns a non-empty message and leaves JsonData as it
                // was passed in.
                if (milera.common.AcceptService.AnalyticalMessageInMemory(returnMessage, ref subPacks, ref returnState))
                {
                    if (returnState.returnCode == "00000000")
                    {
                        JsonData = subPacks[0].content;
                        message = "";
                    }
                    else
                    {
                        message = returnState.returnMessage;
                    }
                }
                else
                {
                    message = "获取分支机构分配情况解析反馈报文出错！";
                }
            }
            catch (Exception ex)
            {
                message = "获取分支机构分配情况出现异常！";
                LogHelper.WriteLog("获取分支机构分配情况失败：" + ex.ToString());
            }
            return message;
        }

        public void frmProgress_DoWork2(object sender, EventArgs e)
        {
        }
        public void frmProgress_WorkCompleted2(object sender, EventArgs e)
        {

        } 
        #endregion
        #region 难点堵点
        /// <summary>
        /// Reads the file with Encoding.Default and joins the lines with no separator. For example,
        /// a file holding "a" and "b" on two lines yields "ab".
        /// </summary>
        public string Readtxt(string path)
        {
            string output = "";
            StreamReader sr = new StreamReader(path, Encoding.Default);
            String line;
            while ((line = sr.ReadLine()) != null)
            {
                output += line;
            }
            return output;
        }
        #endregion
        #region 获取单户信息
        public void frmProgress_WorkCompleted1(object sender, EventArgs e)
        {
         
        }
        #endregion
        //显示政策法规
        private void itemButZCFG_Click(object sender, EventArgs e)
        {
            // Only declaration types whose string contains 10435 or 10436 act on the click; any
            // other type does nothing.
            if (DeclarationType.Contains("10435") || DeclarationType.Contains("10436"))
            {
                string path = AppDomain.CurrentDomain.BaseDirectory;
                // The path is built under the application base directory and its separators are
                // normalized to the platform character. The folder path is quoted when passed to
                // explorer.exe so spaces in it survive.
                path = Path.Combine(Path.Combine(path, "政策法规"), "sds").Replace('/', Path.DirectorySeparatorChar).Replace('\\', Path.DirectorySeparatorChar);
                if (Directory.Exists(path))
                {
                    System.Diagnostics.Process.Start("explorer.exe", "\"" + path + "\"");
                }
                else
                {
                    MsgHelper.ShowError("您的软件没有升级，请及时升级！");
                }
            }
        }

        //获取分支机构设置
        private void buttonItem1_Click(object sender, EventArgs e)
        {
            // An exact comparison is used here, so a code carrying a suffix such as "_BCSB" does
            // not match. The branch-settings handler below strips that suffix before it compares.
            if (DeclarationInfo.SBZLCODE.Equals("10421"))
            {
                frmProgress = new milera.common.FrmProgressLoad();
                frmProgress.Tips = "正在获取分支机构设置，请稍候...";
                frmProgress.DoWork += new EventHandler(this.frmProgress_DoWork3);
                frmProgress.WorkCompleted += new EventHandler(this.frmProgress_WorkCompleted3);
                // ShowDialog blocks with this form as owner while the dialog runs
                // frmProgress_DoWork3.
                frmProgress.ShowDialog(this);
            }
        }

        //弹出分支机构获取窗口
        public void frmProgress_DoWork3(object sender, EventArgs e)
        {
            // Operation type 0 means load, and no transaction is needed for a read, so null is
            // passed.
            GetOrUpdateFZJG(axCell1, milera.common.GlobalValue.NSRSBH, 0, null);
        }
        public void frmProgress_WorkCompleted3(object sender, EventArgs e)
        {

        }
        #region 获取分支机构
        /// <summary>
        /// OperationType 0 loads head-office and branch records into sheet 47, and 1 writes sheet
        /// values back through tran. Any other value does nothing. Both lookups use the year of
        /// taxPeriodStart as ND, so a value that DateTime.Parse rejects ends in the wrapped
        /// exception.
        /// </summary>
        private void GetOrUpdateFZJG(AxCELL50Lib.AxCell cell, string zjgsbh, int OperationType, SQLiteTransaction tran)
        {
            if (OperationType == 0)//获取数据
            {
                try
                {
                    DataSet NSRZJG = headOfficeBll.GetList("nsrsbh='" + EscapeSqlText(zjgsbh) + "' and ND=" + DateTime.Parse(taxPeriodStart).Year);
                    LogHelper.WriteLog(string.Format("{0}：{1}获取总机构信息完成；", DeclarationType, cell.GetSheetLabel(1)));

                    // The first matching head-office row supplies the id and name. The id goes to
                    // row 6, column 1 and the name to row 3, column 2 of sheet 47, and row 6 is
                    // then grown to 1.2 times its best height.
                    if (NSRZJG != null && NSRZJG.Tables[0].Rows.Count > 0)
                    {
                        string zjgid = NSRZJG.Tables[0].Rows[0]["zjgNsrsbh"].ToString();
                        string zjgmc = NSRZJG.Tables[0].Rows[0]["zjgMc"].ToString();
                        cell.SetCellString(1, 6, 47, zjgid);
                        cell.SetCellString(2, 3, 47, zjgmc);
                        cell.SetCurSheet(47);
                        int height = Convert.ToInt32(cell.GetRowBestHeight(6) * 1.2);
                        cell.SetRowHeight(1, height, 6, 47);
                        LogHelper.WriteLog(string.Format("{0}：{1}总支机构信息初始化完成；", DeclarationType, cell.GetSheetLabel(47)));
                        // Only branches with a non-empty fpbl are loaded, so branches without a
                        // ratio never reach the sheet.
                        DataSet dataFZJG = branchBll.GetList(" zjgNsrsbh='" + EscapeSqlText(zjgid) + "' and ND=" + DateTime.Parse(taxPeriodStart).Year + " and length(fpbl) > 0");
                        LogHelper.WriteLog(string.Format("{0}：{1}获取分支机构信息完成；", DeclarationType, cell.GetSheetLabel(1)));
                        if (dataFZJG != null && dataFZJG.Tables[0].Rows.Count > 0)
                        {
                            FillBranchRows(dataFZJG.Tables[0].Rows.Count, dataFZJG, ref cell, 0, tran);
                        }
                        else
                        {
                            // When either lookup comes back empty, the method warns, sets
                            // IsCloseWindow and hides sheet 47. It returns before the final log
                            // line, and no exception is raised.
                            MsgHelper.ShowWarning("没有设置分支机构信息，企业所得税汇总纳税分支机构分配表无法填写，请先设置分支机构信息。");
                            IsCloseWindow = true;
                            cell.SetSheetVisible(47, false);
                            return;
                        }
                    }
                    else
                    {
                        MsgHelper.ShowWarning("没有设置总机构信息，企业所得税汇总纳税分支机构分配表无法填写，请先设置分支机构信息。");
                        IsCloseWindow = true;
                        cell.SetSheetVisible(47, false);
                        return;
                    }
                    LogHelper.WriteLog(string.Format("{0}：{1}总分机构信息初始化完成；", DeclarationType, cell.GetSheetLabel(1)));
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog(ex, DeclarationType, "1_002");
                    throw (new Exception("获取总分机构信息时出错(错误编号1_002)，请在系统日志中查看错误的详细信息！"));
                }
            }
            else if (OperationType == 1)//更新数据
            {
                try
                {
                    // The head-office totals are read from row 6, columns 4 to 7 of sheet 1, not
                    // sheet 47. Branch rows are updated next in the same transaction.
                    String sql2 = "update NSRZJG set SRZE=" + cell.GetCellDouble(4, 6, 1).ToString() + ",GZZE=" + cell.GetCellDouble(5, 6, 1).ToString() +
                       ",ZCZE=" + cell.GetCellDouble(6, 6, 1).ToString() + ",HJ=" + cell.GetCellDouble(7, 6, 1).ToString() + " where zjgNsrsbh='" + EscapeSqlText(zjgsbh) + "' and ND='" + DateTime.Parse(taxPeriodStart.ToString()).Year + "'";
                    headOfficeBll.Update(sql2, tran);
                    FillBranchRows(0, null, ref cell, 1, tran);
                    LogHelper.WriteLog(string.Format("{0}：{1}总支机构信息更新完成；", DeclarationType, cell.GetSheetLabel(1)));
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog(ex, DeclarationType, "3_001");
                    throw (new Exception("更新总分机构信息时出错(错误编号3_001)，请在系统日志中查看错误的详细信息！"));
                }
            }
        }

        /// <summary>
        /// Shapes and fills the "fzjgfp" area of sheet 47. In mode 0 the area is resized to
        /// fzjgcount rows and filled from zjgfzjg. In mode 1 every area row is written back to
        /// NSRFZJG. GetAreaVar fills the type, first row (iOrow), end column, last row (iErow) and
        /// count through its ref parameters; when it returns false, the step is skipped.
        /// </summary>
        private void FillBranchRows(int fzjgcount, DataSet zjgfzjg, ref AxCELL50Lib.AxCell cell, int OperationType, SQLiteTransaction tran)
        {
            int iType = 0;
            int iOrow = 0;
            int iEcol = 0;
            int iErow = 0;
            int Count = 0;
            if (OperationType == 0)//分支机构税本
            {
                if (fzjgcount > 1)
                {
                    if (cell.GetAreaVar("fzjgfp", ref iType, ref iOrow, ref iEcol, ref iErow, ref Count))
                    {
                        int oriErow = iErow;
                        // insertVacancy is the number of rows the area already has. For example,
                        // an area of rows 9 to 9 gives 1, and 3 branches then need insertcount = 2
                        // new rows.
                        int insertVacancy = iErow - (iOrow - 1);
                        int insertcount = fzjgcount - insertVacancy;
                        if (insertcount > 0)
                        {
                            // Each new row is inserted under the first area row, gets column 9 set
                            // to round(H of that row times H6, 2), and extends the area end by
                            // one. With an area at 9..9 and 2 inserts, the rows become 10 and 11
                            // and the area ends at 11.
                            for (int i = 1; i <= insertcount; i++)
                            {
                                cell.InsertRow2(iOrow + i, 1, 47, 2);
                                string formula = "round(企业所得税汇总纳税分支机构分配表!H" + (iOrow + i) + "*企业所得税汇总纳税分支机构分配表!H6,2)";
                                cell.SetFormula(9, iOrow + i, 47, formula);
                                cell.DefineAreaVar("fzjgfp", iType, iOrow, iEcol, iErow + i, Count);
                            }
                            if (cell.GetAreaVar("fzjgfp", ref iType, ref iOrow, ref iEcol, ref iErow, ref Count))
                            {
                                cell.SetFormula(4, iErow + 1, 47, "sum(D9:D" + iErow + ")");
                                cell.SetFormula(5, iErow + 1, 47, "sum(E9:E" + iErow + ")");
                                cell.SetFormula(6, iErow + 1, 47, "sum(F9:F" + iErow + ")");
                                cell.SetFormula(8, iErow + 1, 47, "sum(H9:H" + iErow + ")");
                                cell.SetFormula(9, iErow + 1, 47, "sum(I9:I" + iErow + ")");
                            }
                        }
                        else
                        {
                            // A negative insertcount means the area has extra rows, which are
                            // removed from the top of the area. For example, an area of 9..13 with
                            // 3 branches gives -2, so 2 rows are deleted at row 9 and the area
                            // ends at 11.
                            cell.DeleteRow(iOrow, insertcount * -1, 47);
                            //设置区域变量
                            cell.DefineAreaVar("fzjgfp", iType, iOrow, iEcol, iErow - insertcount * -1, Count);
                        }
                    }
                }
                // With exactly one branch, its data goes on the area's first row. If the area runs
                // past row 9, the extra rows from 10 on are deleted and the area is reset to end
                // at 9.
                if (fzjgcount == 1)
                {
                    if (cell.GetAreaVar("fzjgfp", ref iType, ref iOrow, ref iEcol, ref iErow, ref Count))
                    {
                        cell.SetCellString(2, iOrow, 47, zjgfzjg.Tables[0].Rows[0]["fzjgNsrsbh"].ToString());
                        cell.SetCellString(3, iOrow, 47, zjgfzjg.Tables[0].Rows[0]["fzjgMc"].ToString());
                        int height = Convert.ToInt32(cell.GetRowBestHeight(iOrow) * 1.2);
                        cell.SetRowHeight(1, height, iOrow, 47);
                        cell.SetCellDouble(4, iOrow, 47, double.Parse(zjgfzjg.Tables[0].Rows[0]["sxysSrze"].ToString()));
                        cell.SetCellDouble(5, iOrow, 47, double.Parse(zjgfzjg.Tables[0].Rows[0]["sxysGzze"].ToString()));
                        cell.SetCellDouble(6, iOrow, 47, double.Parse(zjgfzjg.Tables[0].Rows[0]["sxysZcze"].ToString()));
                        cell.SetCellDouble(8, iOrow, 47, double.Parse(zjgfzjg.Tables[0].Rows[0]["fpbl"].ToString()));
                        if (iErow > 9)
                        {
                            cell.DeleteRow(10, iErow - 9, 47);
                            //设置区域变量
                            cell.DefineAreaVar("fzjgfp", iType, iOrow, iEcol, 9, Count);
                        }
                    }
                }
                else
                {
                    // This branch fills one area row per branch. Row i of the data goes to sheet
                    // row iOrow+i: id in column 2, name in 3, the three amounts in 4 to 6 and fpbl
                    // in 8. Each row's height is set to 1.2 times its best height.
                    if (cell.GetAreaVar("fzjgfp", ref iType, ref iOrow, ref iEcol, ref iErow, ref Count))
                    {
                        for (int i = 0; i < fzjgcount; i++)
                        {
                            cell.SetCellString(2, iOrow + i, 47, zjgfzjg.Tables[0].Rows[i]["fzjgNsrsbh"].ToString());
                            cell.SetCellString(3, iOrow + i, 47, zjgfzjg.Tables[0].Rows[i]["fzjgMc"].ToString());
                            int height = Convert.ToInt32(cell.GetRowBestHeight(iOrow + i) * 1.2);
                            cell.SetRowHeight(1, height, iOrow + i, 47);
                            cell.SetCellDouble(4, iOrow + i, 47, double.Parse(zjgfzjg.Tables[0].Rows[i]["sxysSrze"].ToString()));
                            cell.SetCellDouble(5, iOrow + i, 47, double.Parse(zjgfzjg.Tables[0].Rows[i]["sxysGzze"].ToString()));
                            cell.SetCellDouble(6, iOrow + i, 47, double.Parse(zjgfzjg.Tables[0].Rows[i]["sxysZcze"].ToString()));
                            cell.SetCellDouble(8, iOrow + i, 47, double.Parse(zjgfzjg.Tables[0].Rows[i]["fpbl"].ToString()));
                        }
                        string formula = cell.GetFormula(4, iErow + 1, 47);
                        cell.SetCurSheet(47);
                        // Merges column 1 over the span that starts at row 7 and ends at the row
                        // after the area, the totals row once inserts have run.
                        cell.MergeCells(1, 7, 1, iErow + 1);
                    }
                }
                LogHelper.WriteLog(string.Format("{0}：{1}总支机构信息初始化完成；", DeclarationType, cell.GetSheetLabel(1)));
            }
            else if (OperationType == 1)
            {
                // Errors in write-back are logged with code 3_002 and rethrown unchanged, so the
                // caller's transaction handling sees the original exception.
                try
                {
                    if (cell.GetAreaVar("fzjgfp", ref iType, ref iOrow, ref iEcol, ref iErow, ref Count))
                    {
                        // Each area row updates the NSRFZJG record matched by that row's branch id
                        // in column 2, the tax year, and the head-office id in row 6, column 1.
                        // fpbl is stored as text and the other amounts as numbers.
                        for (int i = iOrow; i <= iErow; i++)
                        {
                            String sql = "update NSRFZJG set sxysSrze=" + cell.GetCellDouble(4, i, 47).ToString() + ",sxysGzze=" + cell.GetCellDouble(5, i, 47).ToString() +
                                ",sxysZcze=" + cell.GetCellDouble(6, i, 47).ToString() + ",sxysHj=" + cell.GetCellDouble(7, i, 47).ToString() +
                                ",fpbl='" + EscapeSqlText(cell.GetCellString(8, i, 47).ToString()) + "',fpse=" + cell.GetCellDouble(9, i, 47).ToString() +
                                " where fzjgNsrsbh='" + EscapeSqlText(cell.GetCellString(2, i, 47)) + "' and ND='" + DateTime.Parse(taxPeriodStart.ToString()).Year + "' and zjgNsrsbh='" + EscapeSqlText(cell.GetCellString(1, 6, 47)) + "'";
                            // Each UPDATE runs inside the caller's transaction, so one failing row
                            // surfaces through the rethrow below.
                            branchBll.Update(sql, tran);
                        }
                    }
                    LogHelper.WriteLog(string.Format("{0}：{1}分支机构信息更新完成；", DeclarationType, cell.GetSheetLabel(1)));
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog(ex, DeclarationType, "3_002");
                    throw;
                }
            }
        }

        #endregion
        //分支机构设置
        private void buttonItem1_Click_1(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog("获取分支机构设置", this.Text);
            // The "_BCSB" suffix is removed before comparing, so a supplementary declaration of
            // the same type takes the same path.
            if (DeclarationInfo.SBZLCODE.Replace("_BCSB", "") == "10422")
            {
                try
                {
                    // Only sheet 47 is reinitialized, through context.InitReportByInx with this
                    // form's CellInit as the cell initializer. The trailing comma is part of the
                    // list format that is stripped and split below.
                    sheets = "47,";
                    this.context.InitCell = this.CellInit;
                    this.context.InitReportByInx(sheets, this.DeclarationId.ToString());

                    if (sheets.Length > 0)
                    {
                        string sheetStr = sheets.Substring(0, sheets.Length - 1);
                        string[] sheetsStr = sheetStr.Split(',');
                        for (int a = 0; a < sheetsStr.Length; a++)
                        {
                            // Each reinitialized sheet is removed from the SheetZT list, so the
                            // loop below treats it as not yet handled.
                            if (this.SheetZT.Contains(sheetsStr[a] + ","))
                            {
                                this.SheetZT = this.SheetZT.Replace(sheetsStr[a] + ",", "");
                            }
                        }
                    }

                    // For every visible sheet whose number is not found in SheetZT, SetSheetZT2 is
                    // called. The test is a substring check on the list text, so sheet 4 counts as
                    // present when SheetZT contains "47,".
                    for (int i = 0; i < this.axCell1.GetTotalSheets(); i++)
                    {
                        if (this.axCell1.IsSheetVisible(i))
                        {
                            if (!this.SheetZT.Contains(i.ToString()))
                            {
                                this.SetSheetZT2(i.ToString());
                            }
                        }
                    }

                    // The success message appears only for a real click. Calls that pass a null
                    // sender run silently.
                    if (sender != null)
                        MsgHelper.ShowInfo("获取分支机构设置成功！");
                    // Each handler is removed before it is added, so repeated runs leave exactly
                    // one SelChanged and one SheetChanged subscription.
                    this.axCell1.SelChanged -= new AxCELL50Lib._DCell2000Events_SelChangedEventHandler(this.axCell1_SelChanged);
                    this.axCell1.SelChanged += new AxCELL50Lib._DCell2000Events_SelChangedEventHandler(this.axCell1_SelChanged);
                    this.axCell1.SheetChanged -= new AxCELL50Lib._DCell2000Events_SheetChangedEventHandler(this.axCell1_SheetChanged);
                    this.axCell1.SheetChanged += new AxCELL50Lib._DCell2000Events_SheetChangedEventHandler(this.axCell1_SheetChanged);

                    this.IsUpdate = true;
                    this.axCell1.ShowPageBreak(0);
                }
                catch (Exception ex)
                {
                   

                    LogHelper.WriteOperationLog(ex.Message, this.Text);
                }
            }
            else if (DeclarationInfo.SBZLCODE.Replace("_BCSB", "") == "caltavo")
            {
                // Through reflection, the non-public instance field operationBase is read from
                // context. A109010InitReportData is invoked on it with an empty string only when a
                // public method of that name exists.
                var operationBase = context.GetType().GetField("operationBase", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetField).GetValue(context);

                if (operationBase.GetType().GetMethod("A109010InitReportData") != null)
                    operationBase.GetType().GetMethod("A109010InitReportData").Invoke(operationBase, new object[] { "" });
            }
        }

       
        private void itemButZCFG_Click_1(object sender, EventArgs e)
        {
           
        }

        private void btngetfzjg_Click(object sender, EventArgs e)
        {
            // Only an exact "10435" code opens the dialog, which runs with this form as owner.
            if (DeclarationInfo.SBZLCODE.Equals("10435"))
            {
                frmProgress = new milera.common.FrmProgressLoad();
                frmProgress.Tips = "正在获取分支机构分配情况，请稍候...";
                frmProgress.DoWork += new EventHandler(this.frmProgress_DoWork2);
                frmProgress.WorkCompleted += new EventHandler(this.frmProgress_WorkCompleted2);
                frmProgress.ShowDialog(this);
            }
        }

        //全屏
        private void btnupbig_Click(object sender, EventArgs e)
        {
            // The current mode is told by the button text, including its spaces. Entering full
            // screen hides the docking bar, group panel and bar2, and shows the sheet combo box in
            // their place.
            if (fullScreenButton.Text == "全 屏 ")
            {
                fullScreenButton.Text = "退出全屏";
                fullScreenButton.Image = Resources.c412;
                dockBar.Visible = false;
                groupPanel2.Visible = false;
                bar2.Visible = false;
                comboBoxtree.Visible = true;
                // For caltavo declarations the combo lists only visible tree nodes. Its Tag maps
                // combo index to tree node index. For example, nodes 0 and 2 visible with node 1
                // hidden give {0:0, 1:2}.
                if (DeclarationInfo.SBZLCODE.StartsWith("caltavo"))
                {
                    comboBoxtree.Items.Clear();
                    var tmp = new Dictionary<int, int>();
                    comboBoxtree.Tag = tmp;
                    int i = 0;
                    foreach (var item in this.advTreeSheet.Nodes)
                    {
                        if (item is Node && ((Node)item).Visible)
                        {
                            comboBoxtree.Items.Add(((Node)item).Text);
                            tmp[i++] = ((Node)item).Index;
                        }
                    }
                }
                // The combo is set to the tree's current sheet by matching node text. This needs a
                // selected tree node.
                comboBoxtree.SelectedItem = advTreeSheet.SelectedNode.Text;
            }
            else
            {
                fullScreenButton.Text = "全 屏 ";
                fullScreenButton.Image = Resources.c411;
                dockBar.Visible = true;
                groupPanel2.Visible = true;
                bar2.Visible = true;
                comboBoxtree.Visible = false;
            }

        }

        private void comboBoxtree_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The direct index is assigned first as the default, and the mapped index below
            // replaces it when the map has an entry.
            advTreeSheet.SelectedIndex = comboBoxtree.SelectedIndex;
            // For caltavo the combo index is translated through the map. Otherwise combo and tree
            // indexes are taken as equal.
            if (DeclarationInfo.SBZLCODE.StartsWith("caltavo") && comboBoxtree.Tag is Dictionary<int, int>)
            {
                var tmp = comboBoxtree.Tag as Dictionary<int, int>;
                if (tmp.ContainsKey(comboBoxtree.SelectedIndex))
                {
                    advTreeSheet.SelectedIndex = tmp[comboBoxtree.SelectedIndex];
                }
            }
            // The node's Tag holds the sheet number to show.
            int sheet = Int32.Parse(advTreeSheet.SelectedNode.Tag.ToString());
            axCell1.SetCurSheet(sheet);
        }

        private void FrmReportEdit_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                // Runs on key presses. It calls base.OnActivated and then uses the Win32 input
                // method functions to read the input method state of this window's handle.
                base.OnActivated(e);//这个是父类的，你要重写，

                IntPtr ipt = ImmGetContext(Handle); //获取状态

                //获取输入法开关状态
                if (ImmGetOpenStatus(ipt))
                {
                    int lpdw = 0, lpdw2 = 0;

                    //获取输入法转换状态
                    bool bget = ImmGetConversionStatus(ipt, ref lpdw, ref lpdw2);

                    if (bget)
                    {
                        //判断是否是全角，如果是则切换到半角
                        if ((lpdw & 0x8) > 0) ImmSimulateHotKey(Handle, IME_CHOTKEY_SHAPE_TOGGLE);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while switching the input method is logged, and the key press goes
                // on.
                LogHelper.WriteLog("输入法切换出错：" + ex.Message);
            }
        }

        private void btnexit_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btncancelcheck_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(btncancelcheck.Text, Text);
            // Returns to the first sheet, keeping the tree selection and the cell control in step.
            this.advTreeSheet.SelectedIndex = 1;
            this.axCell1.SetCurSheet(1);
        }

        private void dotNetBarManager1_ItemClick(object sender, EventArgs e)
        {

        }

        private void btnCalc_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts the system calculator. A failure to launch is logged and not shown to the
                // user.
                Process p = Process.Start(new System.Diagnostics.ProcessStartInfo { FileName = "calc.exe " });
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        private void Btn_YBJC_Click(object sender, EventArgs e)
        {
            //启动线程读取所得税数据
            milera.common.FrmProgressLoad frmProgress = new milera.common.FrmProgressLoad();
            // Type 10104 uses the Process_DoWork / Process_WorkCompleted pair, and every other
            // type uses the _XGM pair. This local frmProgress is separate from the form's
            // frmProgress field.
            if (DeclarationType == "10104")
            {
                frmProgress.DoWork += new System.EventHandler(Process_DoWork);
                frmProgress.WorkCompleted += new System.EventHandler(Process_WorkCompleted);
            }
            else
            {
                frmProgress.DoWork += new System.EventHandler(Process_DoWork_XGM);
                frmProgress.WorkCompleted += new System.EventHandler(Process_WorkCompleted_XGM);
            }
            frmProgress.Tips = "正在获取一表集成系统数据，请稍候...";
            // The dialog is shown modally with no owner form passed.
            frmProgress.ShowDialog();
        }

    }
}

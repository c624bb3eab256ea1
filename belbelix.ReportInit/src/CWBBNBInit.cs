/*
 * Prepares one sheet of a saved filing inside a cell control. A single method reads the filing
 * record by its numeric id, then branches on the filing kind and the three-digit sheet number.
 * Each branch builds a query that joins SBXML to SBXX on SBXXID and filters on kind, the taxpayer
 * number in GlobalValue.NSRSBH, a period end and a file name of the form kind_sheet, then passes
 * the row it finds to a loader chosen for that kind. When the current period has no usable row,
 * most sheets run a second query for an earlier period and pass that row to a separate
 * prior-period loader. Header cells for taxpayer name, code, period and fill-in date come from
 * GlobalValue, the filing record and the clock. Six kinds are handled: 19804, teltebex, 19806,
 * dalvinix, elrotix and 19809.
 */
using AxCELL50Lib;
using System;
using belbelix.Model;
using milera.common;
using belbelix.BLL;
using DeclarationInfo = belbelix.Model.SBXX;
using EncodedSheetXml = belbelix.Model.SBXML;
using DeclarationInfoService = belbelix.BLL.SBXXBLL;
using DeclarationXmlService = belbelix.BLL.SBXMLBLL;


namespace belbelix.ReportInit
{
    public partial class CWBBNBInit
    {
        /// <summary>
        /// Fills one sheet of a filing in the cell control. SBZL picks the filing kind, SBXXID is
        /// the numeric id of the filing record, BBBH is the three-digit sheet number and SheetID is
        /// the sheet index in the control. Where the branch has one, saved data for the current
        /// period end takes priority over the fallback to a prior period. A load failure is logged
        /// and rethrown. An SBZL or BBBH that matches no branch leaves the sheet untouched and
        /// writes no log line.
        /// </summary>
        public void InitReportData(string SBZL, string SBXXID, string BBBH, Int32 SheetID, AxCELL50Lib.AxCell cell)
        {
            // SBZL and BBBH are compared as exact text, so "1" does not match "001". A null SBZL
            // throws at this Equals before anything is written.
            if (SBZL.Equals("19804"))
            {
                // Only filings of kind 19804 set this flag on the control.
                cell.HideFormulaErrorInfo = true;
               
                // Each kind branch creates its own DeclarationXmlService. It reuses that service
                // for every query in the chosen sheet block: first the current-period lookup and
                // then, when that finds nothing usable, the fallback lookup. The locals declared
                // here live only for this call.
                DeclarationXmlService BLL = new DeclarationXmlService();
                // sql holds the fallback query template and querysql holds the current-period
                // template. Both start empty and are assigned only inside the sheet block that
                // matches BBBH. A BBBH outside 001 to 012 therefore runs no query in this branch.
                string sql = string.Empty;
                // priorssqz is computed once for the whole branch from SSQQ. The fallback queries
                // of sheets 001, 002 and 003 use it directly, and sheets 011 and 012 build their
                // year-end anchor from it.
                string priorssqz = string.Empty;
                // currentSbxml is overwritten by every GetModelBySql call. After a failed
                // current-period lookup it holds the fallback row or null, so each null and blank
                // check tests the latest result.
                EncodedSheetXml currentSbxml = new EncodedSheetXml();
                string querysql = string.Empty;
                // currentSbxx supplies SSQQ, SSQZ, SSQLX and SBZLCODE to everything below. SSQQ
                // and SSQZ are held as text and passed to DateTime.Parse each time a date or month
                // is needed, so each use repeats the parse.
                DeclarationInfo currentSbxx = new DeclarationInfo();
                // int.Parse throws when SBXXID is not a whole number. This happens before any cell
                // is written, as does a DateTime.Parse failure on SSQQ in the next line.
                currentSbxx = new DeclarationInfoService().GetModel(int.Parse(SBXXID));
                // Last day of the month before the one SSQQ falls in. AddDays(1 - Day) moves to
                // day 1 of that month, and AddDays(-1) steps back one more day. For example, an
                // SSQQ on day 15 of April gives day 1 of April, then day 31 of March, written as
                // yyyy年03月31日. The prior-period lookups below match this text exactly against
                // SSQZ, so it must keep the same yyyy年MM月dd日 shape as the stored SSQZ values.
                priorssqz = System.DateTime.Parse(currentSbxx.SSQQ).AddDays(1 - System.DateTime.Parse(currentSbxx.SSQQ).Day).AddDays(-1).ToString("yyyy年MM月dd日");
                // Sheet 001 has no January check. For an SSQQ in January its fallback still runs
                // and looks for a period ending on day 31 of December of the year before. Sheets
                // 002 and 003 skip their fallback in that case.
                if (BBBH.Equals("001"))
                {
                    // SSQZ is an exact match, so ORDER BY with LIMIT 1 only decides which row is
                    // used when several rows share the same filing kind, taxpayer, period end and
                    // file name.
                    querysql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ = '{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                    // The saved sheet is keyed by file name SBZL_BBBH, for example 19804_001. The
                    // fallback queries build the same name with the sheet number written out.
                    string sbsql = string.Format(querysql, SBZL, GlobalValue.NSRSBH, currentSbxx.SSQZ, SBZL + "_" + BBBH);
                    // A null result means no row matched. The check below sends that case, and a
                    // row with blank SBXMLData, to the fallback branch.
                    currentSbxml = BLL.GetModelBySql(sbsql);
                    // A row whose SBXMLData is null or only whitespace is treated as missing, so
                    // it triggers the fallback instead of being loaded.
                    if (currentSbxml != null && currentSbxml.SBXMLData != null && currentSbxml.SBXMLData.Trim().Length > 0)
                    {

                        // Only the load sits inside try. An exception from GetModelBySql, or from
                        // the DateTime.Parse calls in the header writes below, does not pass
                        // through this catch and is not logged here.
                        try
                        {
                            // Current data is loaded with the month of SSQZ, as unpadded text from
                            // "1" to "12". The fallback loads below pass the month of SSQQ
                            // instead.
                            SetAllSheetData(BBBH, currentSbxml, cell, System.DateTime.Parse(currentSbxx.SSQZ).Month.ToString(), SheetID);
                        }
                        catch (Exception ex)
                        {
                            // Each catch in the 19804 branch passes the exception, SBZL and the
                            // tag 1_001 to WriteLog, whichever sheet or load failed.
                            LogHelper.WriteLog(ex, SBZL, "1_001");
                            // The rethrow leaves the header cells below unwritten and skips the
                            // completion log for this sheet. Only the tag passed to WriteLog is
                            // recorded here.
                            throw;
                        }
                    }
                    else
                    {
                        //上期数据
                        sql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ = '{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                        // The fallback file name is built from the literal 001 rather than BBBH,
                        // which gives the same text inside this block, for example 19804_001. Only
                        // the period end differs from the current-period query: priorssqz replaces
                        // currentSbxx.SSQZ.
                        sbsql = string.Format(sql, SBZL, GlobalValue.NSRSBH, priorssqz, SBZL + "_001");
                        // The same sbsql variable carries the fallback text. currentSbxml is
                        // replaced by the prior-period row or by null.
                        currentSbxml = BLL.GetModelBySql(sbsql);
                        // When the previous period also has no usable row, neither loader runs and
                        // the sheet receives only the header cells written after this if.
                        if (currentSbxml != null && currentSbxml.SBXMLData != null && currentSbxml.SBXMLData.Trim().Length > 0)
                        {
                            // Any exception from SetPreviousSheetData is logged and rethrown in
                            // the same way as the current-period load, with the same tag.
                            try
                            {
                                // The previous period's data is loaded with the month of the
                                // current SSQQ, not the month of the row that was found. A start
                                // in April passes "4" even though the row found ends in March.
                                SetPreviousSheetData("001", currentSbxml, cell, System.DateTime.Parse(currentSbxx.SSQQ).Month.ToString(), SheetID);
                            }
                            catch (Exception ex)
                            {
                                // throw with no argument rethrows the caught exception with its
                                // original stack trace, so the caller sees where the loader failed
                                // rather than this catch.
                                LogHelper.WriteLog(ex, SBZL, "1_001");
                                throw;
                            }
                        }
                    }

                    
                    // In 19804 the header cells are written after the data load, so they replace
                    // anything the load put in the same cells. Each sheet places them at its own
                    // coordinates.
                    cell.SetCellString(6, 3, SheetID, System.DateTime.Parse(currentSbxx.SSQZ).ToString("yyyy年MM月dd日"));
                    // Sheet 001 places the taxpayer name at (2, 3), the credit or identification
                    // code at (2, 2), the full period end date at (6, 3) and the fill-in date at
                    // (8, 3). The period end is parsed from SSQZ and formatted again, so it shows
                    // as yyyy年MM月dd日 whatever parseable form SSQZ was stored in.
                    cell.SetCellString(2, 3, SheetID, GlobalValue.NSRMC);
                    // The unified credit code is shown when present. Otherwise the taxpayer
                    // identification number fills the same cell.
                    cell.SetCellString(2, 2, SheetID, string.IsNullOrEmpty(GlobalValue.SHXYDM) ? GlobalValue.NSRSBH : GlobalValue.SHXYDM);
                    // The fill-in date is the clock time when the sheet is prepared, not a stored
                    // value, so reopening the sheet on another day shows a different date.
                    cell.SetCellString(8, 3, SheetID, System.DateTime.Now.ToString("yyyy年MM月dd日"));
                    // The completion line uses SBZLCODE from the filing record, not the SBZL
                    // argument, together with the label the control reports for SheetID. It is
                    // reached only when nothing above it threw.
                    LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", currentSbxx.SBZLCODE, cell.GetSheetLabel(SheetID)));
                }
                // The checks for 001 and 002 are separate ifs, and 003 begins the else-if chain
                // that runs to 012. BBBH holds one value, so at most one block runs either way.
                if (BBBH.Equals("002"))
                {
                    // Sheet 002 uses the same current-period template as sheet 001. Only the file
                    // name changes, here to 19804_002.
                    querysql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ = '{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                    string sbsql = string.Format(querysql, SBZL, GlobalValue.NSRSBH, currentSbxx.SSQZ, SBZL + "_" + BBBH);
                    currentSbxml = BLL.GetModelBySql(sbsql);
                    if (currentSbxml != null && currentSbxml.SBXMLData != null && currentSbxml.SBXMLData.Trim().Length > 0)
                    {
                        try
                        {
                            // The month argument comes from SSQZ, so a period ending on day 31 of
                            // March passes "3" and one ending in December passes "12".
                            SetAllSheetData(BBBH, currentSbxml, cell, System.DateTime.Parse(currentSbxx.SSQZ).Month.ToString(), SheetID);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "1_001");
                            throw;
                        }
                    }
                    else
                    {
                        // A period starting in January never loads the previous month's sheet, so
                        // December of the year before is not carried into a new year. In that case
                        // the sheet keeps only the header cells.
                        if (System.DateTime.Parse(currentSbxx.SSQQ).Month != 1)
                        {
                            //上期数据
                            sql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ = '{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                            // priorssqz is the last day of the month before SSQQ's month. For an
                            // SSQQ on day 1 of March this is day 28 of February, or day 29 in a
                            // leap year. Only a row whose SSQZ has exactly that text qualifies.
                            sbsql = string.Format(sql, SBZL, GlobalValue.NSRSBH, priorssqz, SBZL + "_002");
                            currentSbxml = BLL.GetModelBySql(sbsql);
                            if (currentSbxml != null && currentSbxml.SBXMLData != null && currentSbxml.SBXMLData.Trim().Length > 0)
                            {
                                try
                                {
                                    // The sheet number passed to SetPreviousSheetData is the
                                    // literal 002, which matches the file name in the fallback
                                    // query.
                                    SetPreviousSheetData("002", currentSbxml, cell, System.DateTime.Parse(currentSbxx.SSQQ).Month.ToString(), SheetID);
                                }
                                catch (Exception ex)
                                {
                                    LogHelper.WriteLog(ex, SBZL, "1_001");
                                    throw;
                                }
                            }
                        }
                    }
                    
                    // Sheet 002 writes the period as year and month at (4, 3), the name at (2, 3),
                    // the code at (2, 2) and the fill-in date at (6, 3).
                    cell.SetCellString(4, 3, SheetID, System.DateTime.Parse(currentSbxx.SSQZ).ToString("yyyy年MM月"));
                    cell.SetCellString(2, 3, SheetID, GlobalValue.NSRMC);
                    cell.SetCellString(2, 2, SheetID, string.IsNullOrEmpty(GlobalValue.SHXYDM) ? GlobalValue.NSRSBH : GlobalValue.SHXYDM);
                    // The fill-in date at (6, 3) comes from DateTime.Now with year, month and day.
                    // The period at (4, 3) leaves out the day.
                    cell.SetCellString(6, 3, SheetID, System.DateTime.Now.ToString("yyyy年MM月dd日"));
                    LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", currentSbxx.SBZLCODE, cell.GetSheetLabel(SheetID)));
                }
                // From 003 on, each sheet is one step in the else-if chain, so a BBBH value runs
                // only the first block it matches.
                if (BBBH.Equals("003"))
                {
                    querysql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ = '{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                    // The current-period file name for this sheet is 19804_003.
                    string sbsql = string.Format(querysql, SBZL, GlobalValue.NSRSBH, currentSbxx.SSQZ, SBZL + "_" + BBBH);
                    currentSbxml = BLL.GetModelBySql(sbsql);
                    if (currentSbxml != null && currentSbxml.SBXMLData != null && currentSbxml.SBXMLData.Trim().Length > 0)
                    {
                        try
                        {
                            SetAllSheetData(BBBH, currentSbxml, cell, System.DateTime.Parse(currentSbxx.SSQZ).Month.ToString(), SheetID);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "1_001");
                            throw;
                        }
                    }
                    else
                    { 
                        // Same January rule as sheet 002: the previous-month fallback is skipped
                        // when SSQQ is in month 1.
                        if (System.DateTime.Parse(currentSbxx.SSQQ).Month != 1)
                        {
                            //上期数据
                            sql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ = '{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                            // With SSQQ in month 2, priorssqz is the last day of January, so sheet
                            // 003 can fall back to a January row. Only a January start is excluded
                            // by the check above.
                            sbsql = string.Format(sql, SBZL, GlobalValue.NSRSBH, priorssqz, SBZL + "_003");
                            currentSbxml = BLL.GetModelBySql(sbsql);
                            if (currentSbxml != null && currentSbxml.SBXMLData != null && currentSbxml.SBXMLData.Trim().Length > 0)
                            {
                                try
                                {
                                    SetPreviousSheetData("003", currentSbxml, cell, System.DateTime.Parse(currentSbxx.SSQQ).Month.ToString(), SheetID);
                                }
                                catch (Exception ex)
                                {
                                    LogHelper.WriteLog(ex, SBZL, "1_001");
                                    throw;
                                }
                            }
                        }
                    }


                    // Sheet 003 writes the year-and-month period at (5, 3) and the fill-in date at
                    // (7, 3). The name and code use the same (2, 3) and (2, 2) positions as sheets
                    // 001 and 002.
                    cell.SetCellString(5, 3, SheetID, System.DateTime.Parse(currentSbxx.SSQZ).ToString("yyyy年MM月"));
                    cell.SetCellString(2, 3, SheetID, GlobalValue.NSRMC);
                    cell.SetCellString(2, 2, SheetID, string.IsNullOrEmpty(GlobalValue.SHXYDM) ? GlobalValue.NSRSBH : GlobalValue.SHXYDM);
                    cell.SetCellString(7, 3, SheetID, System.DateTime.Now.ToString("yyyy年MM月dd日"));
                    LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", currentSbxx.SBZLCODE, cell.GetSheetLabel(SheetID)));
                }
                else if (BBBH.Equals("004"))
                {
                    // Sheets 004 to 010 each run one query for the current period only, with file
                    // names 19804_004 through 19804_010.
                    querysql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ = '{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                    string sbsql = string.Format(querysql, SBZL, GlobalValue.NSRSBH, currentSbxx.SSQZ, SBZL + "_" + BBBH);
                    currentSbxml = BLL.GetModelBySql(sbsql);
                    // Sheets 004 to 010 of 19804 have no prior-period fallback. Without saved data
                    // for this period, only the header cells are filled.
                    if (currentSbxml != null && currentSbxml.SBXMLData != null && currentSbxml.SBXMLData.Trim().Length > 0)
                    {
                        try
                        {
                            // If SetAllSheetData throws here, the header cells below are not
                            // written and the completion line is skipped, as in the sheets above.
                            SetAllSheetData(BBBH, currentSbxml, cell, System.DateTime.Parse(currentSbxx.SSQZ).Month.ToString(), SheetID);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "1_001");
                            throw;
                        }
                    }

                    // These sheets write the period as year and month only. The name and code sit
                    // on row 3 instead of row 2.
                    cell.SetCellString(8, 3, SheetID, System.DateTime.Parse(currentSbxx.SSQZ).ToString("yyyy年MM月"));
                    // Sheets 004, 008 and 009 share one layout: period at (8, 3), name at (3, 3),
                    // code at (3, 2) and fill-in date at (12, 3).
                    cell.SetCellString(3, 3, SheetID, GlobalValue.NSRMC);
                    cell.SetCellString(3, 2, SheetID, string.IsNullOrEmpty(GlobalValue.SHXYDM) ? GlobalValue.NSRSBH : GlobalValue.SHXYDM);
                    cell.SetCellString(12, 3, SheetID, System.DateTime.Now.ToString("yyyy年MM月dd日"));
                    LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", currentSbxx.SBZLCODE, cell.GetSheetLabel(SheetID)));
                }
                else if (BBBH.Equals("005"))
                {
                    // Sheet 005 follows the pattern of 004 with file name 19804_005: one
                    // current-period lookup and no fallback.
                    querysql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ = '{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                    string sbsql = string.Format(querysql, SBZL, GlobalValue.NSRSBH, currentSbxx.SSQZ, SBZL + "_" + BBBH);
                    currentSbxml = BLL.GetModelBySql(sbsql);
                    if (currentSbxml != null && currentSbxml.SBXMLData != null && currentSbxml.SBXMLData.Trim().Length > 0)
                    {
                        try
                        {
                            SetAllSheetData(BBBH, currentSbxml, cell, System.DateTime.Parse(currentSbxx.SSQZ).Month.ToString(), SheetID);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "1_001");
                            throw;
                        }
                    }

                    // Sheets 005, 006 and 007 put the year-and-month period at (9, 3) and the
                    // fill-in date at (14, 3). Sheets 004, 008 and 009 use (8, 3) and (12, 3)
                    // instead.
                    cell.SetCellString(9, 3, SheetID, System.DateTime.Parse(currentSbxx.SSQZ).ToString("yyyy年MM月"));
                    cell.SetCellString(3, 3, SheetID, GlobalValue.NSRMC);
                    cell.SetCellString(3, 2, SheetID, string.IsNullOrEmpty(GlobalValue.SHXYDM) ? GlobalValue.NSRSBH : GlobalValue.SHXYDM);
                    cell.SetCellString(14, 3, SheetID, System.DateTime.Now.ToString("yyyy年MM月dd日"));
                    LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", currentSbxx.SBZLCODE, cell.GetSheetLabel(SheetID)));
                }
                else if (BBBH.Equals("006"))
                {
                    // Sheet 006 uses file name 19804_006 and the same steps as sheet 005.
                    querysql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ = '{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                    string sbsql = string.Format(querysql, SBZL, GlobalValue.NSRSBH, currentSbxx.SSQZ, SBZL + "_" + BBBH);
                    currentSbxml = BLL.GetModelBySql(sbsql);
                    if (currentSbxml != null && currentSbxml.SBXMLData != null && currentSbxml.SBXMLData.Trim().Length > 0)
                    {
                        try
                        {
                            SetAllSheetData(BBBH, currentSbxml, cell, System.DateTime.Parse(currentSbxx.SSQZ).Month.ToString(), SheetID);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "1_001");
                            throw;
                        }
                    }

                    // The header values and their coordinates here are the same as in sheet 005.
                    cell.SetCellString(9, 3, SheetID, System.DateTime.Parse(currentSbxx.SSQZ).ToString("yyyy年MM月"));
                    cell.SetCellString(3, 3, SheetID, GlobalValue.NSRMC);
                    cell.SetCellString(3, 2, SheetID, string.IsNullOrEmpty(GlobalValue.SHXYDM) ? GlobalValue.NSRSBH : GlobalValue.SHXYDM);
                    cell.SetCellString(14, 3, SheetID, System.DateTime.Now.ToString("yyyy年MM月dd日"));
                    LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", currentSbxx.SBZLCODE, cell.GetSheetLabel(SheetID)));
                }
                else if (BBBH.Equals("007"))
                {
                    // Sheet 007 uses file name 19804_007 and the same steps as sheets 005 and 006.
                    querysql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ = '{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                    string sbsql = string.Format(querysql, SBZL, GlobalValue.NSRSBH, currentSbxx.SSQZ, SBZL + "_" + BBBH);
                    currentSbxml = BLL.GetModelBySql(sbsql);
                    if (currentSbxml != null && currentSbxml.SBXMLData != null && currentSbxml.SBXMLData.Trim().Length > 0)
                    {
                        try
                        {
                            SetAllSheetData(BBBH, currentSbxml, cell, System.DateTime.Parse(currentSbxx.SSQZ).Month.ToString(), SheetID);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "1_001");
                            throw;
                        }
                    }

                    cell.SetCellString(9, 3, SheetID, System.DateTime.Parse(currentSbxx.SSQZ).ToString("yyyy年MM月"));
                    cell.SetCellString(3, 3, SheetID, GlobalValue.NSRMC);
                    cell.SetCellString(3, 2, SheetID, string.IsNullOrEmpty(GlobalValue.SHXYDM) ? GlobalValue.NSRSBH : GlobalValue.SHXYDM);
                    cell.SetCellString(14, 3, SheetID, System.DateTime.Now.ToString("yyyy年MM月dd日"));
                    LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", currentSbxx.SBZLCODE, cell.GetSheetLabel(SheetID)));
                }
                else if (BBBH.Equals("008"))
                {
                    // Sheet 008 uses file name 19804_008 and returns to the header layout of sheet
                    // 004.
                    querysql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ = '{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                    string sbsql = string.Format(querysql, SBZL, GlobalValue.NSRSBH, currentSbxx.SSQZ, SBZL + "_" + BBBH);
                    currentSbxml = BLL.GetModelBySql(sbsql);
                    if (currentSbxml != null && currentSbxml.SBXMLData != null && currentSbxml.SBXMLData.Trim().Length > 0)
                    {
                        try
                        {
                            SetAllSheetData(BBBH, currentSbxml, cell, System.DateTime.Parse(currentSbxx.SSQZ).Month.ToString(), SheetID);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "1_001");
                            throw;
                        }
                    }

                    // (8, 3) and (12, 3) are the same positions that sheets 004 and 009 use.
                    cell.SetCellString(8, 3, SheetID, System.DateTime.Parse(currentSbxx.SSQZ).ToString("yyyy年MM月"));
                    cell.SetCellString(3, 3, SheetID, GlobalValue.NSRMC);
                    cell.SetCellString(3, 2, SheetID, string.IsNullOrEmpty(GlobalValue.SHXYDM) ? GlobalValue.NSRSBH : GlobalValue.SHXYDM);
                    cell.SetCellString(12, 3, SheetID, System.DateTime.Now.ToString("yyyy年MM月dd日"));
                    LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", currentSbxx.SBZLCODE, cell.GetSheetLabel(SheetID)));
                }
                else if (BBBH.Equals("009"))
                {
                    // Sheet 009 uses file name 19804_009 with a single current-period lookup.
                    querysql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ = '{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                    string sbsql = string.Format(querysql, SBZL, GlobalValue.NSRSBH, currentSbxx.SSQZ, SBZL + "_" + BBBH);
                    currentSbxml = BLL.GetModelBySql(sbsql);
                    if (currentSbxml != null && currentSbxml.SBXMLData != null && currentSbxml.SBXMLData.Trim().Length > 0)
                    {
                        try
                        {
                            SetAllSheetData(BBBH, currentSbxml, cell, System.DateTime.Parse(currentSbxx.SSQZ).Month.ToString(), SheetID);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "1_001");
                            throw;
                        }
                    }

                    cell.SetCellString(8, 3, SheetID, System.DateTime.Parse(currentSbxx.SSQZ).ToString("yyyy年MM月"));
                    cell.SetCellString(3, 3, SheetID, GlobalValue.NSRMC);
                    cell.SetCellString(3, 2, SheetID, string.IsNullOrEmpty(GlobalValue.SHXYDM) ? GlobalValue.NSRSBH : GlobalValue.SHXYDM);
                    cell.SetCellString(12, 3, SheetID, System.DateTime.Now.ToString("yyyy年MM月dd日"));
                    LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", currentSbxx.SBZLCODE, cell.GetSheetLabel(SheetID)));
                }
                else if (BBBH.Equals("010"))
                {
                    // Sheet 010 uses file name 19804_010. It is the last sheet in the chain that
                    // has no fallback.
                    querysql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ = '{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                    string sbsql = string.Format(querysql, SBZL, GlobalValue.NSRSBH, currentSbxx.SSQZ, SBZL + "_" + BBBH);
                    currentSbxml = BLL.GetModelBySql(sbsql);
                    if (currentSbxml != null && currentSbxml.SBXMLData != null && currentSbxml.SBXMLData.Trim().Length > 0)
                    {
                        try
                        {
                            SetAllSheetData(BBBH, currentSbxml, cell, System.DateTime.Parse(currentSbxx.SSQZ).Month.ToString(), SheetID);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "1_001");
                            throw;
                        }
                    }

                    // Sheets 010, 011 and 012 write only the year of SSQZ.
                    cell.SetCellString(8, 3, SheetID, System.DateTime.Parse(currentSbxx.SSQZ).ToString("yyyy"));
                    // The name and code for sheet 010 sit at (3, 3) and (3, 2), as in sheets 004
                    // to 009. Sheets 011 and 012 move them back to (2, 3) and (2, 2).
                    cell.SetCellString(3, 3, SheetID, GlobalValue.NSRMC);
                    cell.SetCellString(3, 2, SheetID, string.IsNullOrEmpty(GlobalValue.SHXYDM) ? GlobalValue.NSRSBH : GlobalValue.SHXYDM);
                    cell.SetCellString(12, 3, SheetID, System.DateTime.Now.ToString("yyyy年MM月dd日"));
                    LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", currentSbxx.SBZLCODE, cell.GetSheetLabel(SheetID)));
                }
                else if (BBBH.Equals("011"))
                {
                    // Sheet 011 looks up 19804_011 for the current period. Its fallback differs
                    // from the other sheets because it matches a year end and also the period type
                    // SSQLX.
                    querysql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ = '{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                    string sbsql = string.Format(querysql, SBZL, GlobalValue.NSRSBH, currentSbxx.SSQZ, SBZL + "_" + BBBH);
                    currentSbxml = BLL.GetModelBySql(sbsql);
                    if (currentSbxml != null && currentSbxml.SBXMLData != null && currentSbxml.SBXMLData.Trim().Length > 0)
                    {
                        try
                        {
                            SetAllSheetData(BBBH, currentSbxml, cell, System.DateTime.Parse(currentSbxx.SSQZ).Month.ToString(), SheetID);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "1_001");
                            throw;
                        }
                    }
                    else
                    {
                        // A January start skips the year-end fallback as well, so sheet 011 only
                        // takes the year before's figures for periods starting in months 2 to 12.
                        if (System.DateTime.Parse(currentSbxx.SSQQ).Month != 1)
                        {
                            //上期数据
                            sql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ = '{2}' AND SBXML.FileName='{3}' AND SSQLX='{4}' ORDER BY ssqz desc LIMIT 1 ";
                            // The fallback for 011 takes the last day of the year before
                            // priorssqz's year. A start in April gives priorssqz on day 31 of
                            // March. Day 1 of January of that year, minus one day, gives day 31 of
                            // December of the previous year. This row must also have the same
                            // SSQLX as the current filing, so a filing of a different period type
                            // never supplies the prior figures.
                            sbsql = string.Format(sql, SBZL, GlobalValue.NSRSBH, System.DateTime.Parse(System.DateTime.Parse(priorssqz).Year.ToString() + "年01月01日").AddDays(-1).ToString("yyyy年MM月dd日"), SBZL + "_011", currentSbxx.SSQLX);
                            // For any SSQQ in months 2 to 12, priorssqz falls in the same year as
                            // SSQQ, so the anchor is always day 31 of December of the year before
                            // SSQQ. For example, a start in month 2 gives priorssqz on day 31 of
                            // January and the same December anchor as a start in month 12.
                            currentSbxml = BLL.GetModelBySql(sbsql);
                            if (currentSbxml != null && currentSbxml.SBXMLData != null && currentSbxml.SBXMLData.Trim().Length > 0)
                            {
                                try
                                {
                                    // The month passed is still the month of SSQQ, for example "7"
                                    // for a start in July, even though the row found ends in
                                    // December.
                                    SetPreviousSheetData("011", currentSbxml, cell, System.DateTime.Parse(currentSbxx.SSQQ).Month.ToString(), SheetID);
                                }
                                catch (Exception ex)
                                {
                                    LogHelper.WriteLog(ex, SBZL, "1_001");
                                    throw;
                                }
                            }
                        }
                    }

                    // Sheet 011 writes only the four-digit year of SSQZ at (4, 3), with no month
                    // or day.
                    cell.SetCellString(4, 3, SheetID, System.DateTime.Parse(currentSbxx.SSQZ).ToString("yyyy"));
                    // In 011 and 012 the fill-in date is written before the name and code. These
                    // cells do not overlap, so the order does not change the result.
                    cell.SetCellString(6, 3, SheetID, System.DateTime.Now.ToString("yyyy年MM月dd日"));
                    cell.SetCellString(2, 3, SheetID, GlobalValue.NSRMC);
                    cell.SetCellString(2, 2, SheetID, string.IsNullOrEmpty(GlobalValue.SHXYDM) ? GlobalValue.NSRSBH : GlobalValue.SHXYDM);
                    LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", currentSbxx.SBZLCODE, cell.GetSheetLabel(SheetID)));
                }
                else if (BBBH.Equals("012"))
                {
                    // Sheet 012 looks up 19804_012 for the current period.
                    querysql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ = '{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                    string sbsql = string.Format(querysql, SBZL, GlobalValue.NSRSBH, currentSbxx.SSQZ, SBZL + "_" + BBBH);
                    currentSbxml = BLL.GetModelBySql(sbsql);
                    if (currentSbxml != null && currentSbxml.SBXMLData != null && currentSbxml.SBXMLData.Trim().Length > 0)
                    {
                        try
                        {
                            SetAllSheetData(BBBH, currentSbxml, cell, System.DateTime.Parse(currentSbxx.SSQZ).Month.ToString(), SheetID);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "1_001");
                            throw;
                        }
                    }
                    else
                    {
                        // Same January rule as sheet 011.
                        if (System.DateTime.Parse(currentSbxx.SSQQ).Month != 1)
                        {
                            //上期数据
                            sql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ = '{2}' AND SBXML.FileName='{3}' AND SSQLX='{4}' ORDER BY ssqz desc LIMIT 1 ";
                            // Same year-end anchor as sheet 011: the last day of December of the
                            // year before the previous month's year, limited to the same SSQLX.
                            sbsql = string.Format(sql, SBZL, GlobalValue.NSRSBH, System.DateTime.Parse(System.DateTime.Parse(priorssqz).Year.ToString() + "年01月01日").AddDays(-1).ToString("yyyy年MM月dd日"), SBZL + "_012", currentSbxx.SSQLX);
                            // This uses the same year-end anchor and SSQLX filter as sheet 011,
                            // but file name 19804_012. Sheets 011 and 012 therefore take their
                            // prior figures from separate rows of the same year-end period.
                            currentSbxml = BLL.GetModelBySql(sbsql);
                            if (currentSbxml != null && currentSbxml.SBXMLData != null && currentSbxml.SBXMLData.Trim().Length > 0)
                            {
                                try
                                {
                                    SetPreviousSheetData("012", currentSbxml, cell, System.DateTime.Parse(currentSbxx.SSQQ).Month.ToString(), SheetID);
                                }
                                catch (Exception ex)
                                {
                                    LogHelper.WriteLog(ex, SBZL, "1_001");
                                    throw;
                                }
                            }
                        }
                    }

                    // Sheet 012 writes the year at (5, 3) and the fill-in date at (7, 3), one step
                    // beyond the (4, 3) and (6, 3) of sheet 011.
                    cell.SetCellString(5, 3, SheetID, System.DateTime.Parse(currentSbxx.SSQZ).ToString("yyyy"));
                    cell.SetCellString(7, 3, SheetID, System.DateTime.Now.ToString("yyyy年MM月dd日"));
                    cell.SetCellString(2, 3, SheetID, GlobalValue.NSRMC);
                    cell.SetCellString(2, 2, SheetID, string.IsNullOrEmpty(GlobalValue.SHXYDM) ? GlobalValue.NSRSBH : GlobalValue.SHXYDM);
                    LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", currentSbxx.SBZLCODE, cell.GetSheetLabel(SheetID)));
                }
            }
            else if (SBZL.Equals("teltebex"))
            {
                // Kind teltebex writes its header cells first and loads data after. A saved value in
                // the same cell as a header therefore replaces the header.
                DeclarationXmlService BLL = new DeclarationXmlService();
                // The teltebex branch has no querysql. One sql variable holds each template in
                // turn. sbsql is declared at branch level, and every sheet block reassigns it
                // before use.
                DeclarationInfo currentsbxx = new DeclarationInfo();
                // priorssqz starts empty and, in this branch, gets a value only inside the
                // fallback for sheet 004.
                string priorssqz = string.Empty;
                // Unlike the other kinds, teltebex does not derive a previous month end from SSQQ
                // in advance. Its fallbacks use an earlier-than comparison (sheet 001) or a step
                // back by period type (sheet 004).
                currentsbxx = new DeclarationInfoService().GetModel(int.Parse(SBXXID));
                string sql = string.Empty;
                string sbsql = string.Empty;
                EncodedSheetXml sbxml = new EncodedSheetXml();

                // Sheet 001 of teltebex writes the period end at (8, 3) through SetCellDateTime,
                // the name at (2, 4), the code at (2, 3) and the fill-in date at (6, 3).
                if (BBBH.Equals("001"))
                {
                    // SetCellDateTime receives the period end as yyyy-MM-dd text. The other header
                    // dates in this method are passed as yyyy年MM月dd日 strings through
                    // SetCellString.
                    cell.SetCellDateTime(8, 3, SheetID, System.DateTime.Parse(currentsbxx.SSQZ).ToString("yyyy-MM-dd"));
                    cell.SetCellString(2, 4, SheetID, GlobalValue.NSRMC);
                    cell.SetCellString(2, 3, SheetID, string.IsNullOrEmpty(GlobalValue.SHXYDM) ? GlobalValue.NSRSBH : GlobalValue.SHXYDM);
                    // DateTime.Today carries no time part. It produces the same yyyy年MM月dd日 text
                    // as DateTime.Now in the 19804 branch.
                    cell.SetCellString(6, 3, SheetID, System.DateTime.Today.ToString("yyyy年MM月dd日"));
                    sql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ = '{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                    // The current-period file name here is teltebex_001.
                    sbsql = string.Format(sql, SBZL, GlobalValue.NSRSBH, currentsbxx.SSQZ, SBZL + "_" + BBBH);
                    sbxml = BLL.GetModelBySql(sbsql);
                    if (sbxml != null && sbxml.SBXMLData != null && sbxml.SBXMLData.Trim().Length > 0)
                    {
                        try
                        {
                            // FillAllData handles both the current data and, through
                            // FillPrevPeriodData, the fallback data for teltebex. No month argument
                            // is passed.
                            FillAllData(BBBH, sbxml, cell, SheetID);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "1_001");
                            throw;
                        }
                    }
                    else
                    {
                        // There is no exact prior date here. The query takes the latest earlier
                        // SSQZ with the same SSQLX. The < and ORDER BY compare text, so they
                        // follow date order only while every SSQZ has the same zero-padded
                        // yyyy年MM月dd日 shape. If no earlier row exists, the sheet keeps only the
                        // header cells written above.
                        sql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQLX='{2}' AND SSQZ<'{3}' AND SBXML.FileName='{4}' ORDER BY ssqz desc LIMIT 1 ";
                        // SSQLX is converted with ToString before formatting, and the current SSQZ
                        // is the upper bound. For monthly filings with a current SSQZ on day 30 of
                        // June, the query picks the latest earlier row of the same period type.
                        // Normally that is the row ending on day 31 of May, but if May is missing
                        // an earlier month is used.
                        sbsql = string.Format(sql, SBZL, GlobalValue.NSRSBH, currentsbxx.SSQLX.ToString(), currentsbxx.SSQZ, SBZL + "_001");
                        sbxml = BLL.GetModelBySql(sbsql);
                        if (sbxml != null && sbxml.SBXMLData != null && sbxml.SBXMLData.Trim().Length > 0)
                        {
                            try
                            {
                                // Only sheets 001 and 004 of teltebex have a fallback. Sheets 002 and
                                // 003 load the current period or nothing.
                                FillPrevPeriodData("001", sbxml, cell, SheetID);
                            }
                            catch (Exception ex)
                            {
                                LogHelper.WriteLog(ex, SBZL, "1_001");
                                throw;
                            }
                        }
                    }

                    // The completion line runs whether the data came from the current period, from
                    // the fallback or from neither.
                    LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", currentsbxx.SBZLCODE, cell.GetSheetLabel(SheetID)));
                }
                else if (BBBH.Equals("002"))
                {
                    // Sheet 002 writes the period end at (6, 3), the name at (2, 4), the code at
                    // (2, 3) and the fill-in date at (4, 3), all before the load.
                    cell.SetCellDateTime(6, 3, SheetID, System.DateTime.Parse(currentsbxx.SSQZ).ToString("yyyy-MM-dd"));
                    cell.SetCellString(2, 4, SheetID, GlobalValue.NSRMC);
                    cell.SetCellString(2, 3, SheetID, string.IsNullOrEmpty(GlobalValue.SHXYDM) ? GlobalValue.NSRSBH : GlobalValue.SHXYDM);
                    cell.SetCellString(4, 3, SheetID, System.DateTime.Today.ToString("yyyy年MM月dd日"));
                    sql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ = '{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                    // The current-period file name here is teltebex_002.
                    sbsql = string.Format(sql, SBZL, GlobalValue.NSRSBH, currentsbxx.SSQZ, SBZL + "_" + BBBH);
                    sbxml = BLL.GetModelBySql(sbsql);
                    // Sheet 002 of teltebex has no prior-period fallback.
                    if (sbxml != null && sbxml.SBXMLData != null && sbxml.SBXMLData.Trim().Length > 0)
                    {
                        try
                        {
                            FillAllData(BBBH, sbxml, cell, SheetID);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "1_001");
                            throw;
                        }
                    }
                    LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", currentsbxx.SBZLCODE, cell.GetSheetLabel(SheetID)));
                }
                else if (BBBH.Equals("003"))
                {
                    // Sheet 003 uses the same positions as sheet 002 for period end, name and
                    // code, but it writes the fill-in date only after the load.
                    cell.SetCellDateTime(6, 3, SheetID, System.DateTime.Parse(currentsbxx.SSQZ).ToString("yyyy-MM-dd"));
                    cell.SetCellString(2, 4, SheetID, GlobalValue.NSRMC);
                    cell.SetCellString(2, 3, SheetID, string.IsNullOrEmpty(GlobalValue.SHXYDM) ? GlobalValue.NSRSBH : GlobalValue.SHXYDM);
                    sql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ = '{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                    // The current-period file name here is teltebex_003.
                    sbsql = string.Format(sql, SBZL, GlobalValue.NSRSBH, currentsbxx.SSQZ, SBZL + "_" + BBBH);
                    sbxml = BLL.GetModelBySql(sbsql);
                    if (sbxml != null && sbxml.SBXMLData != null && sbxml.SBXMLData.Trim().Length > 0)
                    {
                        try
                        {
                            FillAllData(BBBH, sbxml, cell, SheetID);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "1_001");
                            throw;
                        }
                    }
                    // Here the fill-in date is written after the data load, so it replaces any
                    // loaded value in that cell. In 001 and 002 the date goes in before the load
                    // and can be overwritten.
                    cell.SetCellString(4, 3, SheetID, System.DateTime.Today.ToString("yyyy年MM月dd日"));
                    LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", currentsbxx.SBZLCODE, cell.GetSheetLabel(SheetID)));
                }
                else if (BBBH.Equals("004"))
                {
                    // Compared with sheet 001, sheet 004 lowers the second coordinate of each
                    // header by one: period end at (8, 2), name at (2, 3), code at (2, 2) and
                    // fill-in date at (6, 2).
                    cell.SetCellDateTime(8, 2, SheetID, System.DateTime.Parse(currentsbxx.SSQZ).ToString("yyyy-MM-dd"));
                    cell.SetCellString(2, 3, SheetID, GlobalValue.NSRMC);
                    cell.SetCellString(2, 2, SheetID, string.IsNullOrEmpty(GlobalValue.SHXYDM) ? GlobalValue.NSRSBH : GlobalValue.SHXYDM);
                    cell.SetCellString(6, 2, SheetID, System.DateTime.Today.ToString("yyyy年MM月dd日"));

                    // priorssqz is cleared before each sheet, so a value from an earlier step is
                    // never reused.
                    priorssqz = string.Empty;
                    sql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ = '{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                    // The current-period file name here is teltebex_004.
                    sbsql = string.Format(sql, SBZL, GlobalValue.NSRSBH, currentsbxx.SSQZ, SBZL + "_" + BBBH);
                    sbxml = BLL.GetModelBySql(sbsql);
                    if (sbxml != null && sbxml.SBXMLData != null && sbxml.SBXMLData.Trim().Length > 0)
                    {
                        try
                        {
                            FillAllData(BBBH, sbxml, cell, SheetID);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "1_001");
                            throw;
                        }
                    }
                    else
                    {
                        // The prior start date steps back by the length of the period type. SSQLX
                        // "1" steps back 1 month, "2" steps back 3 months and "3" steps back 12
                        // months. For example, SSQLX "2" with SSQQ on day 1 of April looks for
                        // SSQQ on day 1 of January. Any other SSQLX leaves priorssqz as the empty
                        // value set just above.
                        if (currentsbxx.SSQLX.ToString() == "1")
                            priorssqz = System.DateTime.Parse(currentsbxx.SSQQ).AddMonths(-1).ToString("yyyy年MM月dd日");

                        // The three SSQLX checks are separate ifs, but a value can equal only one
                        // of "1", "2" and "3", so at most one assignment runs. AddMonths keeps the
                        // day where the target month has it and clamps it otherwise. For example,
                        // SSQLX "1" with SSQQ on day 31 of May gives day 30 of April.
                        if (currentsbxx.SSQLX.ToString() == "2")
                            priorssqz = System.DateTime.Parse(currentsbxx.SSQQ).AddMonths(-3).ToString("yyyy年MM月dd日");

                        // SSQLX "3" steps back a whole year, so an SSQQ on day 1 of January looks
                        // for a row starting on day 1 of January of the year before.
                        if (currentsbxx.SSQLX.ToString() == "3")
                            priorssqz = System.DateTime.Parse(currentsbxx.SSQQ).AddMonths(-12).ToString("yyyy年MM月dd日");
                        // This fallback matches on SSQQ, the period start, and on SSQLX, where the
                        // other fallbacks match on SSQZ, the period end.
                        sql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQLX='{2}' AND SSQQ='{3}' AND SBXML.FileName='{4}' ORDER BY ssqz desc LIMIT 1 ";
                        // The file name is the literal teltebex_004. SSQLX enters the query twice:
                        // once as a filter, and once through the step length used to compute the
                        // start date being matched.
                        sbsql = string.Format(sql, SBZL, GlobalValue.NSRSBH, currentsbxx.SSQLX.ToString(), priorssqz, SBZL + "_004");
                        sbxml = BLL.GetModelBySql(sbsql);
                        if (sbxml != null && sbxml.SBXMLData != null && sbxml.SBXMLData.Trim().Length > 0)
                        {
                            try
                            {
                                // FillPrevPeriodData receives the literal sheet number 004 and no
                                // month.
                                FillPrevPeriodData("004", sbxml, cell, SheetID);
                            }
                            catch (Exception ex)
                            {
                                // This fallback logs under its own tag, which differs from the
                                // current-data load above it.
                                LogHelper.WriteLog(ex, SBZL, "1_002");
                                throw;
                            }
                        }
                    }
                    LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", currentsbxx.SBZLCODE, cell.GetSheetLabel(SheetID)));
                }
            }
            else if (SBZL.Equals("19806"))
            {
                // Kind 19806 handles sheets 001 to 004 in the same order: header cells first, then
                // the current-period query, then a fallback whose date depends on the sheet.
                DeclarationXmlService BLL = new DeclarationXmlService();
                string sql = string.Empty;
                string priorssqz = string.Empty;
                // yearAgoSsqz is computed once here and used by the fallbacks of sheets 002, 003
                // and 004.
                string yearAgoSsqz = string.Empty;
                // Kind 19806 writes the header cells before loading, so saved data that covers the
                // same cells wins over them.
                EncodedSheetXml currentSbxml = new EncodedSheetXml();

                DeclarationInfo currentSbxx = new DeclarationInfo();
                string querysql = string.Empty;

                currentSbxx = new DeclarationInfoService().GetModel(int.Parse(SBXXID));
                // This is the same previous-month-end formula as in the 19804 branch. For an SSQQ
                // on day 1 of July it gives day 30 of June.
                priorssqz = System.DateTime.Parse(currentSbxx.SSQQ).AddDays(1 - System.DateTime.Parse(currentSbxx.SSQQ).Day).AddDays(-1).ToString("yyyy年MM月dd日");


                // Month end one year back: one month is added to SSQQ, a day is taken off, and
                // then a year is taken off. When SSQQ is day 1 of January, this gives day 31 of
                // January of the year before. When SSQQ is not the 1st, the result is not a month
                // end: day 15 of January gives day 14 of February of the year before. The year
                // comes off last, so a February result keeps the current year's day, and AddYears
                // clamps day 29 to 28 when the year before is not a leap year.
                yearAgoSsqz = System.DateTime.Parse(currentSbxx.SSQQ).AddMonths(1).AddDays(-1).AddYears(-1).ToString("yyyy年MM月dd日");
                // Sheet 001 of 19806 puts the name at (3, 2), the stored SSQZ at (11, 2), the code
                // at (3, 3) and the fill-in date at (11, 3). The 19804 sheets use the larger
                // second coordinate for the name; this kind uses it for the code.
                if (BBBH.Equals("001"))
                {
                    cell.SetCellString(3, 2, SheetID, GlobalValue.NSRMC);
                    // In this branch and the ones after it, the period end goes into the cell as
                    // the stored SSQZ text, with no parse or reformat. It appears exactly as
                    // saved.
                    cell.SetCellString(11, 2, SheetID, currentSbxx.SSQZ);
                    cell.SetCellString(3, 3, SheetID, string.IsNullOrEmpty(GlobalValue.SHXYDM) ? GlobalValue.NSRSBH : GlobalValue.SHXYDM);
                    cell.SetCellString(11, 3, SheetID, System.DateTime.Today.ToString("yyyy年MM月dd日"));

                    querysql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ = '{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                    // The current-period file name here is 19806_001.
                    string sbsql = string.Format(querysql, SBZL, GlobalValue.NSRSBH, currentSbxx.SSQZ, SBZL + "_" + BBBH);
                    currentSbxml = BLL.GetModelBySql(sbsql);
                    if (currentSbxml != null && currentSbxml.SBXMLData != null && currentSbxml.SBXMLData.Trim().Length > 0)
                    {

                        try
                        {
                            // The current data is loaded without a month argument. Only the
                            // fallback through FillPrevPeriodDataByMonth receives one.
                            FillCurrentPeriodData(BBBH, currentSbxml, cell, SheetID);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "1_001");
                            throw;
                        }
                    }
                    else
                    {
                        //上期数据
                        sql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ = '{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                        // Sheet 001 falls back to the month just before, using priorssqz. Sheets
                        // 002 to 004 fall back to the same month one year earlier, using
                        // yearAgoSsqz.
                        sbsql = string.Format(sql, SBZL, GlobalValue.NSRSBH, priorssqz, SBZL + "_001");
                        // Sheet 001 of 19806 has no January check, so an SSQQ in January falls
                        // back to day 31 of December of the year before.
                        currentSbxml = BLL.GetModelBySql(sbsql);
                        if (currentSbxml != null && currentSbxml.SBXMLData != null && currentSbxml.SBXMLData.Trim().Length > 0)
                        {
                            try
                            {
                                // The month passed is the current SSQQ month, as unpadded text,
                                // for example "4" for April.
                                FillPrevPeriodDataByMonth("001", currentSbxml, cell, System.DateTime.Parse(currentSbxx.SSQQ).Month.ToString(), SheetID);
                            }
                            catch (Exception ex)
                            {
                                LogHelper.WriteLog(ex, SBZL, "1_001");
                                throw;
                            }
                        }
                    }

                    LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", currentSbxx.SBZLCODE, cell.GetSheetLabel(SheetID)));
                }
                // Sheets 001 to 004 of 19806 are checked by separate ifs. Since BBBH has one
                // value, at most one block runs.
                if (BBBH.Equals("002"))
                {
                    // Sheets 002 and 003 write the stored SSQZ at (8, 2) and the fill-in date at
                    // (8, 3). The name and code stay at (3, 2) and (3, 3), as in sheet 001.
                    cell.SetCellString(3, 2, SheetID, GlobalValue.NSRMC);
                    cell.SetCellString(8, 2, SheetID, currentSbxx.SSQZ);
                    cell.SetCellString(3, 3, SheetID, string.IsNullOrEmpty(GlobalValue.SHXYDM) ? GlobalValue.NSRSBH : GlobalValue.SHXYDM);
                    cell.SetCellString(8, 3, SheetID, System.DateTime.Today.ToString("yyyy年MM月dd日"));
                    querysql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ = '{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                    string sbsql = string.Format(querysql, SBZL, GlobalValue.NSRSBH, currentSbxx.SSQZ, SBZL + "_" + BBBH);
                    currentSbxml = BLL.GetModelBySql(sbsql);
                    if (currentSbxml != null && currentSbxml.SBXMLData != null && currentSbxml.SBXMLData.Trim().Length > 0)
                    {
                        try
                        {
                            FillCurrentPeriodData(BBBH, currentSbxml, cell, SheetID);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "1_001");
                            throw;
                        }
                    }
                    else
                    {
                        //上期数据
                        sql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ='{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                        // This fallback matches the row whose SSQZ equals the month end one year
                        // earlier, not the previous month.
                        sbsql = string.Format(sql, SBZL, GlobalValue.NSRSBH, yearAgoSsqz, SBZL + "_002");
                        // With SSQQ on day 1 of April, yearAgoSsqz is day 30 of April of the year
                        // before, so the fallback takes the row for April of the previous year.
                        currentSbxml = BLL.GetModelBySql(sbsql);
                        if (currentSbxml != null && currentSbxml.SBXMLData != null && currentSbxml.SBXMLData.Trim().Length > 0)
                        {
                            try
                            {
                                FillPrevPeriodDataByMonth("002", currentSbxml, cell, System.DateTime.Parse(currentSbxx.SSQQ).Month.ToString(), SheetID);
                            }
                            catch (Exception ex)
                            {
                                // In 19806 each fallback catch logs its sheet's own tag: 1_002
                                // here, 1_003 for sheet 003 and 1_004 for sheet 004. Every
                                // current-period catch passes 1_001.
                                LogHelper.WriteLog(ex, SBZL, "1_002");
                                throw;
                            }
                        }
                    }

                    LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", currentSbxx.SBZLCODE, cell.GetSheetLabel(SheetID)));
                }
                // Sheet 003 follows sheet 002 step for step, with file name 19806_003 in both
                // queries.
                if (BBBH.Equals("003"))
                {
                    cell.SetCellString(3, 2, SheetID, GlobalValue.NSRMC);
                    cell.SetCellString(8, 2, SheetID, currentSbxx.SSQZ);
                    cell.SetCellString(3, 3, SheetID, string.IsNullOrEmpty(GlobalValue.SHXYDM) ? GlobalValue.NSRSBH : GlobalValue.SHXYDM);
                    cell.SetCellString(8, 3, SheetID, System.DateTime.Today.ToString("yyyy年MM月dd日"));
                    querysql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ = '{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                    string sbsql = string.Format(querysql, SBZL, GlobalValue.NSRSBH, currentSbxx.SSQZ, SBZL + "_" + BBBH);
                    currentSbxml = BLL.GetModelBySql(sbsql);
                    if (currentSbxml != null && currentSbxml.SBXMLData != null && currentSbxml.SBXMLData.Trim().Length > 0)
                    {
                        try
                        {
                            FillCurrentPeriodData(BBBH, currentSbxml, cell, SheetID);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "1_001");
                            throw;
                        }
                    }
                    else
                    {
                        //上期数据
                        sql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ='{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                        sbsql = string.Format(sql, SBZL, GlobalValue.NSRSBH, yearAgoSsqz, SBZL + "_003");
                        currentSbxml = BLL.GetModelBySql(sbsql);
                        if (currentSbxml != null && currentSbxml.SBXMLData != null && currentSbxml.SBXMLData.Trim().Length > 0)
                        {
                            try
                            {
                                FillPrevPeriodDataByMonth("003", currentSbxml, cell, System.DateTime.Parse(currentSbxx.SSQQ).Month.ToString(), SheetID);
                            }
                            catch (Exception ex)
                            {
                                LogHelper.WriteLog(ex, SBZL, "1_003");
                                throw;
                            }
                        }
                    }
                    LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", currentSbxx.SBZLCODE, cell.GetSheetLabel(SheetID)));
                }
                if (BBBH.Equals("004"))
                {
                    cell.SetCellString(3, 2, SheetID, GlobalValue.NSRMC);
                    // Sheet 004 places the period end and the fill-in date on row 14. Sheets 002
                    // and 003 use row 8, and sheet 001 uses row 11.
                    cell.SetCellString(14, 2, SheetID, currentSbxx.SSQZ);
                    cell.SetCellString(3, 3, SheetID, string.IsNullOrEmpty(GlobalValue.SHXYDM) ? GlobalValue.NSRSBH : GlobalValue.SHXYDM);
                    cell.SetCellString(14, 3, SheetID, System.DateTime.Today.ToString("yyyy年MM月dd日"));
                    querysql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ = '{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                    string sbsql = string.Format(querysql, SBZL, GlobalValue.NSRSBH, currentSbxx.SSQZ, SBZL + "_" + BBBH);
                    currentSbxml = BLL.GetModelBySql(sbsql);
                    if (currentSbxml != null && currentSbxml.SBXMLData != null && currentSbxml.SBXMLData.Trim().Length > 0)
                    {
                        try
                        {
                            FillCurrentPeriodData(BBBH, currentSbxml, cell, SheetID);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "1_001");
                            throw;
                        }
                    }
                    else
                    {
                        //上期数据
                        sql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ='{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                        // This uses file name 19806_004 with the one-year-back anchor, as sheets
                        // 002 and 003 do.
                        sbsql = string.Format(sql, SBZL, GlobalValue.NSRSBH, yearAgoSsqz, SBZL + "_004");
                        currentSbxml = BLL.GetModelBySql(sbsql);
                        if (currentSbxml != null && currentSbxml.SBXMLData != null && currentSbxml.SBXMLData.Trim().Length > 0)
                        {

                            try
                            {
                                FillPrevPeriodDataByMonth("004", currentSbxml, cell, System.DateTime.Parse(currentSbxx.SSQQ).Month.ToString(), SheetID);
                            }
                            catch (Exception ex)
                            {
                                LogHelper.WriteLog(ex, SBZL, "1_004");
                                throw;
                            }
                        }
                    }

                    LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", currentSbxx.SBZLCODE, cell.GetSheetLabel(SheetID)));
                }
            }
            else if (SBZL.Equals("dalvinix"))
            {
                // Like teltebex, the dalvinix branch keeps one sql and one sbsql for all its sheet
                // blocks. Both are reassigned before each query, so no text from an earlier step
                // reaches a later query.
                DeclarationXmlService BLL = new DeclarationXmlService();
                string sql = string.Empty;
                string priorssqz = string.Empty;
                EncodedSheetXml sbxml = new EncodedSheetXml();

                DeclarationInfo currentsbxx = new DeclarationInfo();
                string sbsql = string.Empty;
                currentsbxx = new DeclarationInfoService().GetModel(int.Parse(SBXXID));
                // priorssqz uses the same previous-month-end formula as in 19804 and 19806.
                priorssqz = System.DateTime.Parse(currentsbxx.SSQQ).AddDays(1 - System.DateTime.Parse(currentsbxx.SSQQ).Day).AddDays(-1).ToString("yyyy年MM月dd日");


                string yearAgoSsqz = string.Empty;
                // Same two anchors as in the 19806 branch. priorssqz is the end of the previous
                // month and is used by sheet 001. yearAgoSsqz is the same month one year earlier
                // and is used by sheets 002 to 004.
                yearAgoSsqz = System.DateTime.Parse(currentsbxx.SSQQ).AddMonths(1).AddDays(-1).AddYears(-1).ToString("yyyy年MM月dd日");
                // Sheet 001 of dalvinix writes the stored SSQZ at (10, 2) and the fill-in date at
                // (10, 3), one step before the (11, 2) and (11, 3) of 19806. The name and code
                // stay at (3, 2) and (3, 3).
                if (BBBH.Equals("001"))
                {
                    cell.SetCellString(3, 2, SheetID, GlobalValue.NSRMC);
                    cell.SetCellString(10, 2, SheetID, currentsbxx.SSQZ);
                    cell.SetCellString(3, 3, SheetID, string.IsNullOrEmpty(GlobalValue.SHXYDM) ? GlobalValue.NSRSBH : GlobalValue.SHXYDM);
                    cell.SetCellString(10, 3, SheetID, System.DateTime.Today.ToString("yyyy年MM月dd日"));
                    sql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ = '{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                    // The current-period file name here is dalvinix_001.
                    sbsql = string.Format(sql, SBZL, GlobalValue.NSRSBH, currentsbxx.SSQZ, SBZL + "_" + BBBH);
                    sbxml = BLL.GetModelBySql(sbsql);
                    if (sbxml != null && sbxml.SBXMLData != null && sbxml.SBXMLData.Trim().Length > 0)
                    {
                        try
                        {
                            // In dalvinix, FillPriorAllData is given the current period's row, and
                            // FillPriorPeriodData is given the fallback row with the current SSQQ
                            // month.
                            FillPriorAllData(BBBH, sbxml, cell, SheetID);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "1_001");
                            throw;
                        }
                    }
                    else
                    {
                        //上期数据
                        sql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ='{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                        // The fallback for 001 matches the end of the previous month exactly. If
                        // that month has no saved sheet, nothing is loaded, because no earlier
                        // months are searched.
                        sbsql = string.Format(sql, SBZL, GlobalValue.NSRSBH, priorssqz, SBZL + "_001");
                        // For an SSQQ in January this is day 31 of December of the year before,
                        // because dalvinix sheet 001 has no January check.
                        sbxml = BLL.GetModelBySql(sbsql);
                        if (sbxml != null && sbxml.SBXMLData != null && sbxml.SBXMLData.Trim().Length > 0)
                        {

                            try
                            {
                                FillPriorPeriodData("001", sbxml, cell, System.DateTime.Parse(currentsbxx.SSQQ).Month.ToString(), SheetID);
                            }
                            catch (Exception ex)
                            {
                                LogHelper.WriteLog(ex, SBZL, "1_001");
                                throw;
                            }
                        }
                    }
                    LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", currentsbxx.SBZLCODE, cell.GetSheetLabel(SheetID)));
                }
                else if (BBBH.Equals("002"))
                {
                    // Sheets 002 and 003 of dalvinix use (8, 2) for the stored SSQZ and (8, 3) for
                    // the fill-in date.
                    cell.SetCellString(3, 2, SheetID, GlobalValue.NSRMC);
                    cell.SetCellString(8, 2, SheetID, currentsbxx.SSQZ);
                    cell.SetCellString(3, 3, SheetID, string.IsNullOrEmpty(GlobalValue.SHXYDM) ? GlobalValue.NSRSBH : GlobalValue.SHXYDM);
                    cell.SetCellString(8, 3, SheetID, System.DateTime.Today.ToString("yyyy年MM月dd日"));
                    sql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ = '{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                    sbsql = string.Format(sql, SBZL, GlobalValue.NSRSBH, currentsbxx.SSQZ, SBZL + "_" + BBBH);
                    sbxml = BLL.GetModelBySql(sbsql);
                    if (sbxml != null && sbxml.SBXMLData != null && sbxml.SBXMLData.Trim().Length > 0)
                    {
                        try
                        {
                            FillPriorAllData(BBBH, sbxml, cell, SheetID);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "1_001");
                            throw;
                        }
                    }
                    else
                    {
                        //上期数据
                        sql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ='{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                        // The fallback for 002 uses the same month one year earlier, not the
                        // previous month.
                        sbsql = string.Format(sql, SBZL, GlobalValue.NSRSBH, yearAgoSsqz, SBZL + "_002");
                        // Sheets 002 to 004 of dalvinix fall back only to the single row whose
                        // SSQZ equals yearAgoSsqz. No neighbouring month is tried.
                        sbxml = BLL.GetModelBySql(sbsql);
                        if (sbxml != null && sbxml.SBXMLData != null && sbxml.SBXMLData.Trim().Length > 0)
                        {

                            try
                            {
                                FillPriorPeriodData("002", sbxml, cell, System.DateTime.Parse(currentsbxx.SSQQ).Month.ToString(), SheetID);
                            }
                            catch (Exception ex)
                            {
                                // The fallback catches of dalvinix log 1_002, 1_003 and 1_004 for
                                // sheets 002 to 004. Every other catch in this branch logs 1_001.
                                LogHelper.WriteLog(ex, SBZL, "1_002");
                                throw;
                            }
                        }
                    }
                    LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", currentsbxx.SBZLCODE, cell.GetSheetLabel(SheetID)));
                }
                else if (BBBH.Equals("003"))
                {
                    // Sheet 003 uses file name dalvinix_003 for both the current-period and the
                    // fallback query.
                    cell.SetCellString(3, 2, SheetID, GlobalValue.NSRMC); 
                    cell.SetCellString(8, 2, SheetID, currentsbxx.SSQZ);
                    cell.SetCellString(3, 3, SheetID, string.IsNullOrEmpty(GlobalValue.SHXYDM) ? GlobalValue.NSRSBH : GlobalValue.SHXYDM);
                    cell.SetCellString(8, 3, SheetID, System.DateTime.Today.ToString("yyyy年MM月dd日"));
                    sql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ = '{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                    sbsql = string.Format(sql, SBZL, GlobalValue.NSRSBH, currentsbxx.SSQZ, SBZL + "_" + BBBH);
                    sbxml = BLL.GetModelBySql(sbsql);
                    if (sbxml != null && sbxml.SBXMLData != null && sbxml.SBXMLData.Trim().Length > 0)
                    {
                        try
                        {
                            FillPriorAllData(BBBH, sbxml, cell, SheetID);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "1_001");
                            throw;
                        }
                    }
                    else
                    {
                        //上期数据
                        sql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ='{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                        sbsql = string.Format(sql, SBZL, GlobalValue.NSRSBH, yearAgoSsqz, SBZL + "_003");
                        sbxml = BLL.GetModelBySql(sbsql);
                        if (sbxml != null && sbxml.SBXMLData != null && sbxml.SBXMLData.Trim().Length > 0)
                        {

                            try
                            {
                                FillPriorPeriodData("003", sbxml, cell, System.DateTime.Parse(currentsbxx.SSQQ).Month.ToString(), SheetID);
                            }
                            catch (Exception ex)
                            {
                                LogHelper.WriteLog(ex, SBZL, "1_003");
                                throw;
                            }
                        }
                    }
                    LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", currentsbxx.SBZLCODE, cell.GetSheetLabel(SheetID)));
                }
                else if (BBBH.Equals("004"))
                {
                    // Sheet 004 places the stored SSQZ at (14, 2) and the fill-in date at (14, 3),
                    // as sheet 004 of 19806 does.
                    cell.SetCellString(3, 2, SheetID, GlobalValue.NSRMC);
                    cell.SetCellString(14, 2, SheetID, currentsbxx.SSQZ);
                    cell.SetCellString(3, 3, SheetID, string.IsNullOrEmpty(GlobalValue.SHXYDM) ? GlobalValue.NSRSBH : GlobalValue.SHXYDM);
                    cell.SetCellString(14, 3, SheetID, System.DateTime.Today.ToString("yyyy年MM月dd日"));
                    sql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ = '{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                    sbsql = string.Format(sql, SBZL, GlobalValue.NSRSBH, currentsbxx.SSQZ, SBZL + "_" + BBBH);
                    sbxml = BLL.GetModelBySql(sbsql);
                    if (sbxml != null && sbxml.SBXMLData != null && sbxml.SBXMLData.Trim().Length > 0)
                    {
                        try
                        {
                            // Sheet 004 passes the current row to FillPriorAllData, like sheets
                            // 001 to 003 of this kind.
                            FillPriorAllData(BBBH, sbxml, cell, SheetID);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "1_001");
                            throw;
                        }
                    }
                    else
                    {
                        //上期数据
                        sql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ='{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                        // This uses file name dalvinix_004 with the one-year-back anchor.
                        sbsql = string.Format(sql, SBZL, GlobalValue.NSRSBH, yearAgoSsqz, SBZL + "_004");
                        sbxml = BLL.GetModelBySql(sbsql);
                        if (sbxml != null && sbxml.SBXMLData != null && sbxml.SBXMLData.Trim().Length > 0)
                        {
                            try
                            {
                                FillPriorPeriodData("004", sbxml, cell, System.DateTime.Parse(currentsbxx.SSQQ).Month.ToString(), SheetID);
                            }
                            catch (Exception ex)
                            {
                                LogHelper.WriteLog(ex, SBZL, "1_004");
                                throw;
                            }
                        }
                    }
                }
            }
            else if (SBZL.Equals("elrotix"))
            {
                // The elrotix branch follows the steps of dalvinix. It differs in the loaders it
                // calls and in the kind text inside the file names, for example elrotix_001.
                DeclarationXmlService BLL = new DeclarationXmlService();
                string sql = string.Empty;
                string priorssqz = string.Empty;
                EncodedSheetXml sbxml = new EncodedSheetXml();
                DeclarationInfo currentsbxx = new DeclarationInfo();
                string sbsql = string.Empty;
                currentsbxx = new DeclarationInfoService().GetModel(int.Parse(SBXXID));
                priorssqz = System.DateTime.Parse(currentsbxx.SSQQ).AddDays(1 - System.DateTime.Parse(currentsbxx.SSQQ).Day).AddDays(-1).ToString("yyyy年MM月dd日");

                string yearAgoSsqz = string.Empty;
                // Same anchors as in 19806 and dalvinix: sheet 001 falls back to the previous month
                // end, and sheets 002 to 004 fall back to the same month one year earlier.
                yearAgoSsqz = System.DateTime.Parse(currentsbxx.SSQQ).AddMonths(1).AddDays(-1).AddYears(-1).ToString("yyyy年MM月dd日");
                if (BBBH.Equals("001"))
                {
                    cell.SetCellString(3, 2, SheetID, GlobalValue.NSRMC);
                    // The header positions for elrotix sheet 001 match dalvinix sheet 001: stored
                    // SSQZ at (10, 2) and fill-in date at (10, 3).
                    cell.SetCellString(10, 2, SheetID, currentsbxx.SSQZ);
                    cell.SetCellString(3, 3, SheetID, string.IsNullOrEmpty(GlobalValue.SHXYDM) ? GlobalValue.NSRSBH : GlobalValue.SHXYDM);
                    cell.SetCellString(10, 3, SheetID, System.DateTime.Today.ToString("yyyy年MM月dd日"));
                    sql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ = '{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                    sbsql = string.Format(sql, SBZL, GlobalValue.NSRSBH, currentsbxx.SSQZ, SBZL + "_" + BBBH);
                    sbxml = BLL.GetModelBySql(sbsql);
                    if (sbxml != null && sbxml.SBXMLData != null && sbxml.SBXMLData.Trim().Length > 0)
                    {
                        try
                        {
                            // Kind elrotix has its own pair of loaders. FillAllData19808 takes the
                            // current row and FillPreviousData19808 takes the fallback row with
                            // the SSQQ month.
                            FillAllData19808(BBBH, sbxml, cell, SheetID);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "1_001");
                            throw;
                        }
                    }
                    else
                    {
                        //上期数据
                        sql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ='{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                        // The fallback for sheet 001 uses priorssqz. An SSQQ on day 1 of October
                        // looks for SSQZ on day 30 of September.
                        sbsql = string.Format(sql, SBZL, GlobalValue.NSRSBH, priorssqz, SBZL + "_001");
                        sbxml = BLL.GetModelBySql(sbsql);
                        if (sbxml != null && sbxml.SBXMLData != null && sbxml.SBXMLData.Trim().Length > 0)
                        {

                            try
                            {
                                // The month given to the fallback load is the current SSQQ month,
                                // not the month of the row that was found.
                                FillPreviousData19808("001", sbxml, cell, System.DateTime.Parse(currentsbxx.SSQQ).Month.ToString(), SheetID);
                            }
                            catch (Exception ex)
                            {
                                LogHelper.WriteLog(ex, SBZL, "1_001");
                                throw;
                            }
                        }
                    }
                    LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", currentsbxx.SBZLCODE, cell.GetSheetLabel(SheetID)));
                }
                else if (BBBH.Equals("002"))
                {
                    cell.SetCellString(3, 2, SheetID, GlobalValue.NSRMC);
                    // Sheets 002 and 003 of elrotix use (8, 2) and (8, 3) for the period end and
                    // the fill-in date.
                    cell.SetCellString(8, 2, SheetID, currentsbxx.SSQZ);
                    cell.SetCellString(3, 3, SheetID, string.IsNullOrEmpty(GlobalValue.SHXYDM) ? GlobalValue.NSRSBH : GlobalValue.SHXYDM);
                    cell.SetCellString(8, 3, SheetID, System.DateTime.Today.ToString("yyyy年MM月dd日"));
                    sql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ = '{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                    sbsql = string.Format(sql, SBZL, GlobalValue.NSRSBH, currentsbxx.SSQZ, SBZL + "_" + BBBH);
                    sbxml = BLL.GetModelBySql(sbsql);
                    if (sbxml != null && sbxml.SBXMLData != null && sbxml.SBXMLData.Trim().Length > 0)
                    {
                        try
                        {
                            FillAllData19808(BBBH, sbxml, cell, SheetID);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "1_001");
                            throw;
                        }
                    }
                    else
                    {
                        //上期数据
                        sql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ='{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                        // With SSQQ on day 1 of November, yearAgoSsqz is day 30 of November of the
                        // year before.
                        sbsql = string.Format(sql, SBZL, GlobalValue.NSRSBH, yearAgoSsqz, SBZL + "_002");
                        sbxml = BLL.GetModelBySql(sbsql);
                        if (sbxml != null && sbxml.SBXMLData != null && sbxml.SBXMLData.Trim().Length > 0)
                        {

                            try
                            {
                                FillPreviousData19808("002", sbxml, cell, System.DateTime.Parse(currentsbxx.SSQQ).Month.ToString(), SheetID);
                            }
                            catch (Exception ex)
                            {
                                // As in dalvinix, the fallback catches for sheets 002 to 004 log
                                // the sheet's own tag.
                                LogHelper.WriteLog(ex, SBZL, "1_002");
                                throw;
                            }
                        }
                    }
                    LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", currentsbxx.SBZLCODE, cell.GetSheetLabel(SheetID)));
                }
                else if (BBBH.Equals("003"))
                {
                    cell.SetCellString(3, 2, SheetID, GlobalValue.NSRMC);
                    cell.SetCellString(8, 2, SheetID, currentsbxx.SSQZ);
                    cell.SetCellString(3, 3, SheetID, string.IsNullOrEmpty(GlobalValue.SHXYDM) ? GlobalValue.NSRSBH : GlobalValue.SHXYDM);
                    cell.SetCellString(8, 3, SheetID, System.DateTime.Today.ToString("yyyy年MM月dd日"));
                    sql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ = '{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                    sbsql = string.Format(sql, SBZL, GlobalValue.NSRSBH, currentsbxx.SSQZ, SBZL + "_" + BBBH);
                    sbxml = BLL.GetModelBySql(sbsql);
                    if (sbxml != null && sbxml.SBXMLData != null && sbxml.SBXMLData.Trim().Length > 0)
                    {
                        try
                        {
                            FillAllData19808(BBBH, sbxml, cell, SheetID);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "1_001");
                            throw;
                        }
                    }
                    else
                    {
                        //上期数据
                        sql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ='{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                        // This uses file name elrotix_003 with the one-year-back anchor.
                        sbsql = string.Format(sql, SBZL, GlobalValue.NSRSBH, yearAgoSsqz, SBZL + "_003");
                        sbxml = BLL.GetModelBySql(sbsql);
                        if (sbxml != null && sbxml.SBXMLData != null && sbxml.SBXMLData.Trim().Length > 0)
                        {

                            try
                            {
                                FillPreviousData19808("003", sbxml, cell, System.DateTime.Parse(currentsbxx.SSQQ).Month.ToString(), SheetID);
                            }
                            catch (Exception ex)
                            {
                                LogHelper.WriteLog(ex, SBZL, "1_003");
                                throw;
                            }
                        }
                    }
                    LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", currentsbxx.SBZLCODE, cell.GetSheetLabel(SheetID)));
                }
                else if (BBBH.Equals("004"))
                {
                    cell.SetCellString(3, 2, SheetID, GlobalValue.NSRMC);
                    // Sheet 004 of elrotix uses (14, 2) and (14, 3), as in 19806 and dalvinix.
                    cell.SetCellString(14, 2, SheetID, currentsbxx.SSQZ);
                    cell.SetCellString(3, 3, SheetID, string.IsNullOrEmpty(GlobalValue.SHXYDM) ? GlobalValue.NSRSBH : GlobalValue.SHXYDM);
                    cell.SetCellString(14, 3, SheetID, System.DateTime.Today.ToString("yyyy年MM月dd日"));
                    sql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ = '{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                    sbsql = string.Format(sql, SBZL, GlobalValue.NSRSBH, currentsbxx.SSQZ, SBZL + "_" + BBBH);
                    sbxml = BLL.GetModelBySql(sbsql);
                    if (sbxml != null && sbxml.SBXMLData != null && sbxml.SBXMLData.Trim().Length > 0)
                    {
                        try
                        {
                            FillAllData19808(BBBH, sbxml, cell, SheetID);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "1_001");
                            throw;
                        }
                    }
                    else
                    {
                        //上期数据
                        sql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ='{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                        // This uses file name elrotix_004 with the one-year-back anchor.
                        sbsql = string.Format(sql, SBZL, GlobalValue.NSRSBH, yearAgoSsqz, SBZL + "_004");
                        sbxml = BLL.GetModelBySql(sbsql);
                        if (sbxml != null && sbxml.SBXMLData != null && sbxml.SBXMLData.Trim().Length > 0)
                        {
                            try
                            {
                                FillPreviousData19808("004", sbxml, cell, System.DateTime.Parse(currentsbxx.SSQQ).Month.ToString(), SheetID);
                            }
                            catch (Exception ex)
                            {
                                LogHelper.WriteLog(ex, SBZL, "1_004");
                                throw;
                            }
                        }
                    }
                    LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", currentsbxx.SBZLCODE, cell.GetSheetLabel(SheetID)));
                }
            }
            else if (SBZL.Equals("19809"))
            {
                // Kind 19809 handles sheets 001 to 003 only. For a BBBH of 004 or above, GetModel
                // and both date anchors still run before any sheet check, so a bad SBXXID or SSQQ
                // throws even then.
                DeclarationXmlService BLL = new DeclarationXmlService();
                string sql = string.Empty;
                string priorssqz = string.Empty;
                EncodedSheetXml sbxml = new EncodedSheetXml();

                DeclarationInfo currentsbxx = new DeclarationInfo();
                string sbsql = string.Empty;
                currentsbxx = new DeclarationInfoService().GetModel(int.Parse(SBXXID));
                priorssqz = System.DateTime.Parse(currentsbxx.SSQQ).AddDays(1 - System.DateTime.Parse(currentsbxx.SSQQ).Day).AddDays(-1).ToString("yyyy年MM月dd日");

                string yearAgoSsqz = string.Empty;
                // Same anchors as in the branches above: the previous month end for sheet 001, and
                // the same month one year earlier for sheets 002 and 003.
                yearAgoSsqz = System.DateTime.Parse(currentsbxx.SSQQ).AddMonths(1).AddDays(-1).AddYears(-1).ToString("yyyy年MM月dd日");
                if (BBBH.Equals("001"))
                {
                    cell.SetCellString(3, 2, SheetID, GlobalValue.NSRMC);
                    // Sheet 001 of 19809 uses the same (10, 2) and (10, 3) positions as dalvinix
                    // and elrotix.
                    cell.SetCellString(10, 2, SheetID, currentsbxx.SSQZ);
                    cell.SetCellString(3, 3, SheetID, string.IsNullOrEmpty(GlobalValue.SHXYDM) ? GlobalValue.NSRSBH : GlobalValue.SHXYDM);
                    cell.SetCellString(10, 3, SheetID, System.DateTime.Today.ToString("yyyy年MM月dd日"));
                    sql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ = '{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                    sbsql = string.Format(sql, SBZL, GlobalValue.NSRSBH, currentsbxx.SSQZ, SBZL + "_" + BBBH);
                    sbxml = BLL.GetModelBySql(sbsql);
                    if (sbxml != null && sbxml.SBXMLData != null && sbxml.SBXMLData.Trim().Length > 0)
                    {
                        try
                        {
                            // Kind 19809 uses FillAllData19809 for current data and
                            // FillPreviousData19809 for the fallback, in the same way as elrotix.
                            FillAllData19809(BBBH, sbxml, cell, SheetID);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "1_001");
                            throw;
                        }
                    }
                    else
                    {
                        
                        //上期数据
                        sql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ = '{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                        // The fallback for 001 matches the end of the previous month exactly.
                        sbsql = string.Format(sql, SBZL, GlobalValue.NSRSBH, priorssqz, SBZL + "_001");
                        // For an SSQQ in January this looks for day 31 of December of the year
                        // before, because there is no January check here.
                        sbxml = BLL.GetModelBySql(sbsql);
                        if (sbxml != null && sbxml.SBXMLData != null && sbxml.SBXMLData.Trim().Length > 0)
                        {

                            try
                            {
                                FillPreviousData19809("001", sbxml, cell, System.DateTime.Parse(currentsbxx.SSQQ).Month.ToString(), SheetID);
                            }
                            catch (Exception ex)
                            {
                                LogHelper.WriteLog(ex, SBZL, "1_001");
                                throw;
                            }
                        }
                    }

                    LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", currentsbxx.SBZLCODE, cell.GetSheetLabel(SheetID)));
                }
                else if (BBBH.Equals("002"))
                {
                    cell.SetCellString(3, 2, SheetID, GlobalValue.NSRMC);
                    // Sheet 002 of 19809 places the period end and the fill-in date on row 12.
                    cell.SetCellString(12, 2, SheetID, currentsbxx.SSQZ);
                    cell.SetCellString(3, 3, SheetID, string.IsNullOrEmpty(GlobalValue.SHXYDM) ? GlobalValue.NSRSBH : GlobalValue.SHXYDM);
                    cell.SetCellString(12, 3, SheetID, System.DateTime.Today.ToString("yyyy年MM月dd日"));
                    sql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ = '{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                    sbsql = string.Format(sql, SBZL, GlobalValue.NSRSBH, currentsbxx.SSQZ, SBZL + "_" + BBBH);
                    sbxml = BLL.GetModelBySql(sbsql);
                    if (sbxml != null && sbxml.SBXMLData != null && sbxml.SBXMLData.Trim().Length > 0)
                    {
                        try
                        {
                            FillAllData19809(BBBH, sbxml, cell, SheetID);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "1_001");
                            throw;
                        }
                    }
                    else
                    {
                        //上期数据
                        sql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ='{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                        // The fallbacks for sheets 002 and 003 use the same month one year
                        // earlier.
                        sbsql = string.Format(sql, SBZL, GlobalValue.NSRSBH, yearAgoSsqz, SBZL + "_002");
                        // With SSQQ on day 1 of August, yearAgoSsqz is day 31 of August of the
                        // year before.
                        sbxml = BLL.GetModelBySql(sbsql);
                        if (sbxml != null && sbxml.SBXMLData != null && sbxml.SBXMLData.Trim().Length > 0)
                        {

                            try
                            {
                                FillPreviousData19809("002", sbxml, cell, System.DateTime.Parse(currentsbxx.SSQQ).Month.ToString(), SheetID);
                            }
                            catch (Exception ex)
                            {
                                LogHelper.WriteLog(ex, SBZL, "1_002");
                                throw;
                            }
                        }
                    }
                    LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", currentsbxx.SBZLCODE, cell.GetSheetLabel(SheetID)));
                }
                else if (BBBH.Equals("003"))
                {
                    cell.SetCellString(3, 2, SheetID, GlobalValue.NSRMC);
                    // Sheet 003 of 19809 returns to (8, 2) and (8, 3) for the period end and the
                    // fill-in date.
                    cell.SetCellString(8, 2, SheetID, currentsbxx.SSQZ);
                    cell.SetCellString(3, 3, SheetID, string.IsNullOrEmpty(GlobalValue.SHXYDM) ? GlobalValue.NSRSBH : GlobalValue.SHXYDM);
                    cell.SetCellString(8, 3, SheetID, System.DateTime.Today.ToString("yyyy年MM月dd日"));
                    sql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ = '{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                    sbsql = string.Format(sql, SBZL, GlobalValue.NSRSBH, currentsbxx.SSQZ, SBZL + "_" + BBBH);
                    sbxml = BLL.GetModelBySql(sbsql);
                    if (sbxml != null && sbxml.SBXMLData != null && sbxml.SBXMLData.Trim().Length > 0)
                    {
                        try
                        {
                            FillAllData19809(BBBH, sbxml, cell, SheetID);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "1_001");
                            throw;
                        }
                    }
                    else
                    {
                        //上期数据
                        sql = "SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQZ='{2}' AND SBXML.FileName='{3}' ORDER BY ssqz desc LIMIT 1 ";
                        // This uses file name 19809_003 with the one-year-back anchor.
                        sbsql = string.Format(sql, SBZL, GlobalValue.NSRSBH, yearAgoSsqz, SBZL + "_003");
                        sbxml = BLL.GetModelBySql(sbsql);
                        if (sbxml != null && sbxml.SBXMLData != null && sbxml.SBXMLData.Trim().Length > 0)
                        {

                            try
                            {
                                FillPreviousData19809("003", sbxml, cell, System.DateTime.Parse(currentsbxx.SSQQ).Month.ToString(), SheetID);
                            }
                            catch (Exception ex)
                            {
                                LogHelper.WriteLog(ex, SBZL, "1_003");
                                throw;
                            }
                        }
                    }
                    // Sheet 003 is the last sheet 19809 handles, so this is the final completion
                    // line of the branch.
                    LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", currentsbxx.SBZLCODE, cell.GetSheetLabel(SheetID)));
                }
            }
        }

        
    }
}

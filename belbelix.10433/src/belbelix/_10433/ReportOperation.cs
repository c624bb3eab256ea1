/*
 * Drives report 10433 in an AxCell grid, addressed as (column, row, sheet). InitReportData fills
 * the header and, by assessment method hdfs, sets input modes, empties or prefills column 6.
 * InitCellEvent then stores the period start in the static strSSQ and attaches the handlers that
 * recompute the small-profit relief in rows 23 and 24 from taxable income (row 17 plus row 20),
 * headcount, assets, industry and year. ValidateData checks the header and F8 to F15. SaveData
 * stores the record, its errors and, for an error-free form, the sheet 001 XML in one SQLite
 * transaction. GetXmlFileInfoByData decodes that stored XML and builds the exported taxML file,
 * copying body amounts by property name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using milera.common;
using belbelix.Model;
using System.Data.SQLite;
using belbelix.DBUtility;
using belbelix.BLL;
using System.IO.Compression;
using belbelix._10433._001;
using Tax.Declarations.CorporateIncomeTax;
using taxMLslHdxxcxResponse = milera.common.taxMLslHdxxcxResponse;

namespace belbelix._10433
{
    /// <summary>
    /// Form operations for report 10433: validation, saving, XML generation, and the relief
    /// calculation run from the cell events.
    /// </summary>
    public class ReportOperation : ReportOperationBase
    {
        private string _sbxxid;
        /// <summary>
        /// Assessment method code. InitializeCell reads it from the HDZSFS item of the assessment
        /// info, or from the stored HDZSLX with fallback argument 410 for a BCSB record, and
        /// switches on it. InitCellEvent reads HDZSFS again to test for 401.
        /// </summary>
        string hdfs = string.Empty;
        AxCELL50Lib.AxCell _cell = null;
        /// <summary>
        /// Period start as text. _cell_SelChanged1 takes DateTime.Parse(strSSQ).Year to choose the
        /// relief rules, so it must hold a parsable date before the first selection or check event.
        /// InitCellEvent meets this by setting it before it attaches the handlers.
        /// </summary>
        private static string strSSQ = "";

        /// <summary>
        /// Checks the header fields and the non-negative rules for F8 to F15. Header messages are
        /// appended to _valInfoList, which is never cleared here. Returns false if any check
        /// failed. Both branches are the same except that warnings are stashed under SBZL or
        /// SBZL_BCSB.
        /// </summary>
        public override bool ValidateData(ref IList<SBBYZXX> _valInfoList)
        {
            // Starts true and is only ever lowered, so the result is false as soon as one check
            // fails.
            bool valChk = true;

            if (Cell != null)
            {
                AxCELL50Lib.AxCell cell = (AxCELL50Lib.AxCell)Cell;

                // Created on first use and emptied on later runs. The same list object is then
                // handed to TempSaveWarningInfo before the checks below run.
                if (WarningList == null)
                    WarningList = new List<SBBYZXX>();
                else
                    WarningList.Clear();

                if (BCSB == false)
                {
                    //暂存预警信息
                    GlobalValue.TempSaveWarningInfo(SBZL, SSQ_Q, SSQ_Z, WarningList);

                    #region 验证
                    //验证首页
                    string hyXs = cell.GetCellString(5, 30, 0);
                    string zczg = cell.GetCellString(3, 31, 0);
                    string xh = cell.GetCellString(3, 30, 0);
                    // The three cells read above are (5,30) headcount, (3,31) total assets and
                    // (3,30) industry. IsSmallProfitEnterprise, the relief code and GetXmlBySheet
                    // read the same three cells.
                    if (string.IsNullOrEmpty(hyXs))
                    {
                        valChk = false;
                        SBBYZXX _val = new SBBYZXX();
                        _val.Col = 5;
                        _val.Row = 30;
                        _val.SheetInx = 0;
                        _val.ErrorContent = "企业从业人数不能为空。";
                        _valInfoList.Add(_val);
                    }
                    else
                    {
                        // The negative check runs only on a filled cell, so an empty cell yields
                        // one message, not two.
                        if (this.GetCellDouble(5, 30, 0, 2) < 0)
                        {
                            valChk = false;
                            SBBYZXX _val = new SBBYZXX();
                            _val.Col = 5;
                            _val.Row = 30;
                            _val.SheetInx = 0;
                            _val.ErrorContent = "企业从业人数不能为负数。";
                            _valInfoList.Add(_val);
                        }
                    }
                    if (string.IsNullOrEmpty(zczg))
                    {
                        valChk = false;
                        SBBYZXX _val = new SBBYZXX();
                        _val.Col = 3;
                        _val.Row = 31;
                        _val.SheetInx = 0;
                        _val.ErrorContent = "资产总额不能为空。";
                        _valInfoList.Add(_val);
                    }
                    else
                    {
                        if (this.GetCellDouble(3, 31, 0, 2) < 0)
                        {
                            valChk = false;
                            SBBYZXX _val = new SBBYZXX();
                            _val.Col = 3;
                            _val.Row = 31;
                            _val.SheetInx = 0;
                            _val.ErrorContent = "资产总额不能为负数。";
                            _valInfoList.Add(_val);
                        }
                    }
                    // Only emptiness is checked, so any text passes. The relief code and
                    // IsSmallProfitEnterprise act only on text containing 工业企业 or 其他企业, and
                    // GetXmlBySheet derives hyDm from its first character.
                    if (string.IsNullOrEmpty(xh))
                    {
                        valChk = false;
                        SBBYZXX _val = new SBBYZXX();
                        _val.Col = 3;
                        _val.Row = 30;
                        _val.SheetInx = 0;
                        _val.ErrorContent = "所属行业不能为空。";
                        _valInfoList.Add(_val);
                    }
                    #endregion

                    //预警交验
                    valChk &= AddValidateErrorRule(GetCellDouble("F8"), ">=", 0, "F8", "不征税收入累计金额应该大于等于0");
                    // &= on bool does not short-circuit, so each remaining rule still runs and
                    // records its own message after an earlier failure. A failing F8 does not stop
                    // F9 to F15 from being checked.
                    valChk &= AddValidateErrorRule(GetCellDouble("F9"), ">=", 0, "F9", "免税收入累计金额应该大于等于0");
                    valChk &= AddValidateErrorRule(GetCellDouble("F10"), ">=", 0, "F10", "国债利息收入累计金额应该大于等于0");
                    valChk &= AddValidateErrorRule(GetCellDouble("F11"), ">=", 0, "F11", "地方政府债券利息收入累计金额应该大于等于0");
                    valChk &= AddValidateErrorRule(GetCellDouble("F12"), ">=", 0, "F12", "符合条件居民企业之间股息红利等权益性收益累计金额应该大于等于0");
                    valChk &= AddValidateErrorRule(GetCellDouble("F13"), ">=", 0, "F13", "符合条件的非营利组织收入累计金额应该大于等于0");
                    valChk &= AddValidateErrorRule(GetCellDouble("F14"), ">=", 0, "F14", "其他免税收入累计金额应该大于等于0");
                    valChk &= AddValidateErrorRule(GetCellDouble("F15"), ">=", 0, "F15", "应税收入额累计金额累计金额应该大于等于0");
                }
                else
                {
                    //暂存预警信息
                    GlobalValue.TempSaveWarningInfo(SBZL + "_BCSB", SSQ_Q, SSQ_Z, WarningList);

                    #region 验证
                    //验证首页
                    string hyXs = cell.GetCellString(5, 30, 0);
                    string zczg = cell.GetCellString(3, 31, 0);
                    string xh = cell.GetCellString(3, 30, 0);
                    // This branch checks the same cells, with the same messages and rules, as the
                    // non-BCSB branch. A change to one branch has to be made in both for the two
                    // kinds of return to be validated alike.
                    if (string.IsNullOrEmpty(hyXs))
                    {
                        valChk = false;
                        SBBYZXX _val = new SBBYZXX();
                        _val.Col = 5;
                        _val.Row = 30;
                        _val.SheetInx = 0;
                        _val.ErrorContent = "企业从业人数不能为空。";
                        _valInfoList.Add(_val);
                    }
                    else
                    {
                        if (this.GetCellDouble(5, 30, 0, 2) < 0)
                        {
                            valChk = false;
                            SBBYZXX _val = new SBBYZXX();
                            _val.Col = 5;
                            _val.Row = 30;
                            _val.SheetInx = 0;
                            _val.ErrorContent = "企业从业人数不能为负数。";
                            _valInfoList.Add(_val);
                        }
                    }
                    if (string.IsNullOrEmpty(zczg))
                    {
                        valChk = false;
                        SBBYZXX _val = new SBBYZXX();
                        _val.Col = 3;
                        _val.Row = 31;
                        _val.SheetInx = 0;
                        _val.ErrorContent = "资产总额不能为空。";
                        _valInfoList.Add(_val);
                    }
                    else
                    {
                        if (this.GetCellDouble(3, 31, 0, 2) < 0)
                        {
                            valChk = false;
                            SBBYZXX _val = new SBBYZXX();
                            _val.Col = 3;
                            _val.Row = 31;
                            _val.SheetInx = 0;
                            _val.ErrorContent = "资产总额不能为负数。";
                            _valInfoList.Add(_val);
                        }
                    }
                    if (string.IsNullOrEmpty(xh))
                    {
                        valChk = false;
                        SBBYZXX _val = new SBBYZXX();
                        _val.Col = 3;
                        _val.Row = 30;
                        _val.SheetInx = 0;
                        _val.ErrorContent = "所属行业不能为空。";
                        _valInfoList.Add(_val);
                    }
                    #endregion

                    //预警交验
                    valChk &= AddValidateErrorRule(GetCellDouble("F8"), ">=", 0, "F8", "不征税收入累计金额应该大于等于0");
                    valChk &= AddValidateErrorRule(GetCellDouble("F9"), ">=", 0, "F9", "免税收入累计金额应该大于等于0");
                    valChk &= AddValidateErrorRule(GetCellDouble("F10"), ">=", 0, "F10", "国债利息收入累计金额应该大于等于0");
                    valChk &= AddValidateErrorRule(GetCellDouble("F11"), ">=", 0, "F11", "地方政府债券利息收入累计金额应该大于等于0");
                    valChk &= AddValidateErrorRule(GetCellDouble("F12"), ">=", 0, "F12", "符合条件居民企业之间股息红利等权益性收益累计金额应该大于等于0");
                    valChk &= AddValidateErrorRule(GetCellDouble("F13"), ">=", 0, "F13", "符合条件的非营利组织收入累计金额应该大于等于0");
                    valChk &= AddValidateErrorRule(GetCellDouble("F14"), ">=", 0, "F14", "其他免税收入累计金额应该大于等于0");
                    valChk &= AddValidateErrorRule(GetCellDouble("F15"), ">=", 0, "F15", "应税收入额累计金额累计金额应该大于等于0");
                }
                return valChk;
            }
            else
            {
                // Without a cell no check can run, and the message carries no cell position.
                SBBYZXX _val = new SBBYZXX();
                _val.ErrorContent = "未获取到表格对象，程序错误。";
                _valInfoList.Add(_val);

                return false;
            }
        }
        /// <summary>
        /// Stores the form, its validation errors and, when there are none, its XML in one
        /// transaction. Any exception inside it rolls back and returns false.
        /// </summary>
        public override bool SaveData(string _sbxxid)
        {
            SBXXBLL sbxxbll = new SBXXBLL();
            SBBYZXXBLL byzbll = new SBBYZXXBLL();
            SBXX sbxx = new SBXX();
            // A non-numeric _sbxxid throws here, outside the try below, so the caller gets the
            // exception rather than false. The loaded record then replaces the fresh object, and
            // the assignments that follow overwrite its stored fields.
            sbxx.SBXXID = int.Parse(_sbxxid);
            sbxx = sbxxbll.GetModel(sbxx.SBXXID);
            sbxx.DLZH = GlobalValue.UserName;

            AxCELL50Lib.AxCell cell = (AxCELL50Lib.AxCell)Cell;

            sbxx.SheetZT = SheetZT;

            // Row 26 must parse as a decimal. This runs before the try, so a parse failure goes to
            // the caller.
            sbxx.SBSE = decimal.Parse(cell.GetCellString(6, 26, 0));
            // The whole grid, with everything the user typed, is kept as one Base64 string in
            // SBBWJ.
            sbxx.SBBWJ = cell.SaveToBase64Str();
            // Status 0 marks a form with validation errors, and 12 a form without.
            sbxx.BBZT = (ValidateList.Count > 0 ? 0 : 12).ToString();
            sbxx.TBSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // (7,38) holds the grid version. ValCellVersion reads the same cell.
            sbxx.CELLVERSION = cell.GetCellString(7, 38, 0);
            SetWriteDate();

            LogHelper.WriteLog(string.Format("{0}：保存申报信息数据，可补退税额：{1}，报表状态：{2}，填表时间：{3}。", SBZL, sbxx.SBSE, sbxx.BBZT, sbxx.TBSJ));
            // A connection is opened for this one save and is disposed when the using block ends.
            using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
            {
                SQLiteTransaction ytrans = null;
                try
                {
                    // A new connection starts closed, so Open always runs here. If Open fails, the
                    // catch is reached with ytrans still null and there is nothing to roll back.
                    if (conn.State == System.Data.ConnectionState.Closed)
                        conn.Open();
                    // 开事务
                    ytrans = conn.BeginTransaction();
                    // Update1 and every later write take ytrans, so all of them belong to the same
                    // transaction.
                    sbxxbll.Update1(sbxx, ytrans);
                    // Old errors are always deleted first, so the stored list is replaced, not
                    // merged.
                    byzbll.Delete(sbxx.SBXXID, ytrans);

                    // With errors, the whole XML branch is skipped, so an XML row left by an
                    // earlier error-free save is not deleted.
                    if (ValidateList.Count > 0)
                    {
                        for (int i = 0; i < ValidateList.Count; i++)
                        {
                            // The objects in ValidateList are changed in place: each gets this
                            // record's SBXXID before it is inserted.
                            SBBYZXX byz = ValidateList[i];
                            byz.SBXXID = sbxx.SBXXID;
                            byzbll.Add(byz, ytrans);
                        }
                    }
                    else
                    {
                        //保存xml
                        SBXMLBLL xmlbll = new SBXMLBLL();
                        // XML is regenerated only for an error-free form, and the previous XML row
                        // is deleted before the new one is added.
                        xmlbll.Delete(int.Parse(_sbxxid), ytrans);
                        // Only sheet 001 produces XML. A null result means no XML row is added.
                        SBXML xml = GetXmlBySheet(int.Parse(_sbxxid), "001", cell);
                        if (xml != null)
                        {
                            xmlbll.Add(xml, ytrans);
                            LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, cell.GetSheetLabel(0)));
                        }
                    }
                    //清空保存的预警信息
                    SaveWarningList(sbxx.SBXXID, ytrans);
                    // Commit comes after SaveWarningList. The record, error rows, XML row and
                    // warnings are therefore written together or not at all.
                    ytrans.Commit();
                }
                catch (Exception)
                {
                    // Any failure ends here, including one inside GetXmlBySheet such as an
                    // unparsable date or an empty industry cell. The exception is dropped and the
                    // caller only gets false.
                    if (ytrans != null) ytrans.Rollback();
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// 生成XML
        /// </summary>
        /// <param name="_sbxxID"></param>
        /// <param name="sheetName"></param>
        /// <param name="_cell"></param>
        /// <returns></returns>
        private SBXML GetXmlBySheet(int _sbxxID, string sheetName, AxCELL50Lib.AxCell _cell)
        {
            SBXML model = new SBXML();
            // Files go under TempPath\xml\10433, which is created when missing. The path then
            // becomes the sheet file, e.g. TempPath\xml\10433\001.xml, and each save overwrites
            // that file.
            string xmlFileDir = string.Format("{0}\\xml\\10433", GlobalValue.TempPath);
            if (!Directory.Exists(xmlFileDir))
            {
                Directory.CreateDirectory(xmlFileDir);
            }
            xmlFileDir = string.Format("{0}\\{1}.xml", xmlFileDir, sheetName);
            // Only "001" builds XML. Any other name returns null from the default case before
            // model is filled in.
            switch (sheetName)
            {
                case "001":
                    // head.publicHead, head.privateHead and sssq are written into directly below,
                    // so this T_taxML must come with them already created. body, in contrast, is
                    // replaced with a new object further down.
                    T_taxML xmlData001 = new T_taxML();
                    xmlData001.sbbQysds2015NdB.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                    xmlData001.sbbQysds2015NdB.head.publicHead.nsrmc = GlobalValue.NSRMC;
                    // SSQ_Q and SSQ_Z go through DateTime.Parse, and a malformed value throws.
                    // SaveData calls this inside its try, so the whole save rolls back.
                    xmlData001.sbbQysds2015NdB.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                    xmlData001.sbbQysds2015NdB.head.publicHead.sssq.rqZ =DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                    // Footer cells are addressed from the last row: filler at -4, date at -2,
                    // legal representative at -6, accountant at -3. Rows added at the bottom shift
                    // all of them.
                    xmlData001.sbbQysds2015NdB.head.publicHead.tbr = GetCellValue(4, _cell.GetRows(0) - 4, 0);
                    // The fill-date cell must hold text that DateTime.Parse accepts. The result is
                    // stored as yyyyMMdd.
                    xmlData001.sbbQysds2015NdB.head.publicHead.tbrq = DateTime.Parse(GetCellValue(2, _cell.GetRows(0) - 2, 0)).ToString("yyyyMMdd");
                    // The print password is derived from tbrq, so tbrq must be set first.
                    xmlData001.sbbQysds2015NdB.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10433_001", xmlData001.sbbQysds2015NdB.head.publicHead.tbrq);
                    xmlData001.sbbQysds2015NdB.head.privateHead.fddbr = GetCellValue(4, _cell.GetRows(0) - 6, 0);
                    xmlData001.sbbQysds2015NdB.head.privateHead.kjzg = GetCellValue(2, _cell.GetRows(0) - 3, 0);
                    // hyDm is 1 when the industry text starts with 工 and 9 otherwise. An empty
                    // cell makes Substring throw.
                    xmlData001.sbbQysds2015NdB.head.privateHead.hyDm = GetCellValue(3, 30,0).Substring(0,1) == "工" ? "1" : "9";
                    // Headcount and assets are written as text from double.ToString(), which
                    // follows the current culture.
                    xmlData001.sbbQysds2015NdB.head.privateHead.qycyrsQnpjrs = (GetCellDouble (5, 30, 0)).ToString();
                    xmlData001.sbbQysds2015NdB.head.privateHead.zczeQnpjs = (GetCellDouble(3, 31, 0)).ToString();
                    // The flag is Y when (5,31) holds a positive value.
                    xmlData001.sbbQysds2015NdB.head.privateHead.gjxzhjzhy = GetCellDouble(5, 31, 0) > 0 ? "Y" : "N";
                    // A new body starts with every xxxSpecified flag false. An optional element
                    // therefore stays out of the XML unless the matching cell text below is
                    // non-empty.
                    xmlData001.sbbQysds2015NdB.body = new T_taxMLSbbQysds2015NdBBody();
                    // Rows 7, 8, 9, 15, 16, 17, 18 and 24 are written unconditionally. Rows 10 to
                    // 14, 19 to 23, 25, 26 and 28 are optional, and row 27 is not exported.
                    xmlData001.sbbQysds2015NdB.body.asrzeSrze = GetCellDouble(6, 7, 0,2);
                    xmlData001.sbbQysds2015NdB.body.asrzeBzssr = GetCellDouble(6, 8, 0, 2);
                    xmlData001.sbbQysds2015NdB.body.asrzeMssr = GetCellDouble(6, 9, 0, 2);
                    // Each optional element is written only when its cell is non-empty, through
                    // the XmlSerializer xxxSpecified flag. An empty cell is therefore omitted
                    // rather than sent as 0.
                    xmlData001.sbbQysds2015NdB.body.gzlxsrmssrSpecified = GetCellValue(6, 10, 0) != "";
                    if (xmlData001.sbbQysds2015NdB.body.gzlxsrmssrSpecified)
                    {
                        xmlData001.sbbQysds2015NdB.body.gzlxsrmssr = GetCellDouble(6, 10, 0, 2);
                    }
                    xmlData001.sbbQysds2015NdB.body.dfzfzqlxsrSpecified = GetCellValue(6, 11, 0) != "";
                    if (xmlData001.sbbQysds2015NdB.body.dfzfzqlxsrSpecified)
                    {
                        xmlData001.sbbQysds2015NdB.body.dfzfzqlxsr = GetCellDouble(6, 11, 0, 2);
                    }
                    xmlData001.sbbQysds2015NdB.body.fhtjjmqyzjgxhldqyxsySpecified = GetCellValue(6, 12, 0) != "";
                    if (xmlData001.sbbQysds2015NdB.body.fhtjjmqyzjgxhldqyxsySpecified)
                    {
                        xmlData001.sbbQysds2015NdB.body.fhtjjmqyzjgxhldqyxsy = GetCellDouble(6, 12, 0, 2);
                    }
                    xmlData001.sbbQysds2015NdB.body.fhtjdfylzzsrSpecified = GetCellValue(6, 13, 0) != "";
                    if (xmlData001.sbbQysds2015NdB.body.fhtjdfylzzsrSpecified)
                    {
                        xmlData001.sbbQysds2015NdB.body.fhtjdfylzzsr = GetCellDouble(6, 13, 0,2);
                    }
                    xmlData001.sbbQysds2015NdB.body.qtmssrSpecified = GetCellValue(6, 14, 0) != "";
                    if (xmlData001.sbbQysds2015NdB.body.qtmssrSpecified)
                    {
                        xmlData001.sbbQysds2015NdB.body.qtmssr =GetCellDouble(6, 14, 0,2);
                    }
                    xmlData001.sbbQysds2015NdB.body.asrzeYssre =GetCellDouble(6, 15, 0,2);
                    // Rate rows 16 and 19 keep 6 decimals, while amounts keep 2.
                    xmlData001.sbbQysds2015NdB.body.asrzeYssdl = GetCellDouble(6, 16, 0, 6);
                    xmlData001.sbbQysds2015NdB.body.asrzeYnssde = GetCellDouble(6, 17, 0,2);
                    xmlData001.sbbQysds2015NdB.body.acbfyCbfyze = GetCellDouble(6, 18, 0,2);
                    xmlData001.sbbQysds2015NdB.body.acbfyYssdlSpecified = GetCellValue(6, 19, 0) != "";
                    if (xmlData001.sbbQysds2015NdB.body.acbfyYssdlSpecified)
                    {
                        xmlData001.sbbQysds2015NdB.body.acbfyYssdl =GetCellDouble(6, 19, 0,6);
                    }
                    xmlData001.sbbQysds2015NdB.body.acbfyYnssdeSpecified = GetCellValue(6, 20, 0) != "";
                    if (xmlData001.sbbQysds2015NdB.body.acbfyYnssdeSpecified)
                    {
                        xmlData001.sbbQysds2015NdB.body.acbfyYnssde =GetCellDouble(6, 20, 0,2);
                    }
                    xmlData001.sbbQysds2015NdB.body.sl1Specified = GetCellValue(6, 21, 0) != "";
                    if (xmlData001.sbbQysds2015NdB.body.sl1Specified)
                    {
                        xmlData001.sbbQysds2015NdB.body.sl1 = GetCellDouble(6, 21, 0,2);
                    }
                    xmlData001.sbbQysds2015NdB.body.ynsdseSpecified = GetCellValue(6, 22, 0) != "";
                    if (xmlData001.sbbQysds2015NdB.body.ynsdseSpecified)
                    {
                        xmlData001.sbbQysds2015NdB.body.ynsdse = GetCellDouble(6, 22, 0,2);
                    }
                    xmlData001.sbbQysds2015NdB.body.fhtjdxxwlqyjmsdseSpecified = GetCellValue(6, 23, 0) != "";
                    if (xmlData001.sbbQysds2015NdB.body.fhtjdxxwlqyjmsdseSpecified)
                    {
                        xmlData001.sbbQysds2015NdB.body.fhtjdxxwlqyjmsdse = GetCellDouble(6, 23, 0,2);
                    }
                    xmlData001.sbbQysds2015NdB.body.jbzs = GetCellDouble(6, 24, 0,2);
                    xmlData001.sbbQysds2015NdB.body.yyjsdseSpecified = GetCellValue(6, 25, 0) != "";
                    if (xmlData001.sbbQysds2015NdB.body.yyjsdseSpecified)
                    {
                        xmlData001.sbbQysds2015NdB.body.yyjsdse = GetCellDouble(6, 25, 0,2);
                    }
                    // Row 26 is the same cell that SaveData parses into SBSE.
                    xmlData001.sbbQysds2015NdB.body.ybtsdseSpecified = GetCellValue(6, 26, 0) != "";
                    if (xmlData001.sbbQysds2015NdB.body.ybtsdseSpecified)
                    {
                        xmlData001.sbbQysds2015NdB.body.ybtsdse = GetCellDouble(6, 26, 0,2);
                    }
                    // Row 28 is the cell that InitializeCell prefills from HDYNSE for method 410.
                    xmlData001.sbbQysds2015NdB.body.swjghdynsdseSpecified = GetCellValue(6, 28, 0) != "";
                    if (xmlData001.sbbQysds2015NdB.body.swjghdynsdseSpecified)
                    {
                        xmlData001.sbbQysds2015NdB.body.swjghdynsdse = GetCellDouble(6, 28, 0,2);
                    }
                    // The object goes to disk first, and ReadXMLtoBase64 then reads the written
                    // file back. The stored SBXMLData is therefore the file content.
                    XmlHelper.CreateXMLFile(xmlData001, xmlFileDir);
                    break;
                default:
                    return null;
            }
            model.SBXXID = _sbxxID;
            // With SBZL 10433 the name is 10433_001, the only entry name GetXmlFileInfoByData
            // decodes. Any other name is skipped there.
            model.FileName = string.Format("{0}_{1}", SBZL, sheetName);
            model.SBXMLData = XmlHelper.ReadXMLtoBase64(xmlFileDir, true);
            return model;
        }


        /// <summary>
        /// 初始化报表数据
        /// </summary>
        /// <param name="_sbxxID"></param>
        /// <returns></returns>
        public override bool InitReportData(string _sbxxID)
        {
            // With no grid nothing is filled and false is returned. Otherwise InitializeCell runs
            // and the result is true, because exceptions from it are not caught here.
            if (Cell != null)
            {
                AxCELL50Lib.AxCell cell = (AxCELL50Lib.AxCell)Cell;
                InitializeCell(ref cell, _sbxxID);
                return true;
            }
            return false;
        }
        /// <summary>
        /// 附件表单 CELL初始化后添加事件
        /// </summary>
        public override void InitCellEvent()
        {
            try
            {
                // strSSQ is static, so every instance's relief year comes from the form that last
                // ran this.
                strSSQ = this.SSQ_Q;
                if (BCSB == false)
                {
                    taxMLslHdxxcxResponse.T_HDXXSBZL data = new global::milera.common.taxMLslHdxxcxResponse.T_HDXXSBZL();
                    // The empty object created on the line above is replaced at once by the
                    // assessment info stored for this SBZL.
                    data = GlobalValue.GetHDXXSBZL(this.SBZL);
                    hdfs = GlobalValue.GetSbzlWSXX(data, "HDZSFS").VALUE;//核定方式
                    // Method 401 needs no annual return, so the user is warned and IsCloseWindow
                    // is set.
                    if (hdfs.Equals("401"))//定额征收
                    {
                        MsgHelper.ShowWarning("经税务机关核定，您的企业所得税为定额征收方式，不需进行年度纳税申报！");
                        // The method does not return after the warning. Execution continues, and
                        // the handlers below are attached even for 401.
                        ReportOperationBase.IsCloseWindow = true;
                    }

                    AxCELL50Lib.AxCell _cell = (AxCELL50Lib.AxCell)Cell;
                    // Removing before adding keeps a single subscription when this runs again on
                    // the same grid. -= with a new delegate to the same method of this instance
                    // removes the earlier one, and does nothing if none was attached.
                    _cell.SelChanged -= new AxCELL50Lib._DCell2000Events_SelChangedEventHandler(_cell_SelChanged1);
                    _cell.SelChanged += new AxCELL50Lib._DCell2000Events_SelChangedEventHandler(_cell_SelChanged1);
                    _cell.CheckCellChanged -= new AxCELL50Lib._DCell2000Events_CheckCellChangedEventHandler(_cell_CheckCellChanged);
                    _cell.CheckCellChanged += new AxCELL50Lib._DCell2000Events_CheckCellChangedEventHandler(_cell_CheckCellChanged);

                }
                else
                {
                    // For BCSB no assessment method is read and no 401 check happens. Only the
                    // handlers are attached, and only when the grid exists.
                    if (base.Cell != null)
                    {
                        AxCELL50Lib.AxCell _cell = (AxCELL50Lib.AxCell)Cell;
                        _cell.SelChanged -= new AxCELL50Lib._DCell2000Events_SelChangedEventHandler(_cell_SelChanged1);
                        _cell.SelChanged += new AxCELL50Lib._DCell2000Events_SelChangedEventHandler(_cell_SelChanged1);
                        _cell.CheckCellChanged -= new AxCELL50Lib._DCell2000Events_CheckCellChangedEventHandler(_cell_CheckCellChanged);
                        _cell.CheckCellChanged += new AxCELL50Lib._DCell2000Events_CheckCellChangedEventHandler(_cell_CheckCellChanged);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure here, including the assessment info lookup, is logged and rethrown
                // with code 1_001.
                LogHelper.WriteLog(ex, SBZL, "1_001");           
                throw new Exception("获取核定信息出错(错误编号1_001)，请在系统日志中查看错误的详细信息！");
            }
        }

        /// <summary>
        /// Cells (5,31) and (6,31) work as a pair: setting one to 1 sets the other to 0, and any
        /// other value sets it to 1. Relief is then recomputed.
        /// </summary>
        private void _cell_CheckCellChanged(object sender, AxCELL50Lib._DCell2000Events_CheckCellChangedEvent e)
        {
            AxCELL50Lib.AxCell _cell = (AxCELL50Lib.AxCell)sender;
            // Only the pair in row 31 is handled. A change to any other cell passes through with
            // no effect.
            if (e.row == 31 && (e.col == 5 || e.col == 6))
            {
                if (e.col == 5)
                {
                    _cell.SetCellDouble(6, 31, 0, (_cell.GetCellDouble(5, 31, 0) == 1 ? 0 : 1));
                }
                else if (e.col == 6)
                {
                    _cell.SetCellDouble(5, 31, 0, (_cell.GetCellDouble(6, 31, 0) == 1 ? 0 : 1));

                }
                // A null event makes _cell_SelChanged1 skip its rate warnings and only recompute
                // the relief, which depends on (5,31).
                _cell_SelChanged1(sender, null);
            }
        }

        private static void _cell_SelChanged(object sender, AxCELL50Lib._DCell2000Events_SelChangedEvent e)
        {
        }
        /// <summary>
        /// 更改单元格选择时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _cell_SelChanged1(object sender, AxCELL50Lib._DCell2000Events_SelChangedEvent e)
        {
            AxCELL50Lib.AxCell _cell = (AxCELL50Lib.AxCell)sender;
            // e is null when this is called from _cell_CheckCellChanged. Only the relief part
            // below then runs.
            if (e != null)
            {
                // The warning fires only when the user leaves the rate cell for another cell.
                // Rates are fractions, so 0.3 is shown as 30%.
                if (e.oldcol == 6 && e.oldrow == 16)
                {
                    if (e.newcol != 6 || e.newrow != 16)
                    {
                        // The test is strictly greater, so a rate of exactly 0.25 gives no
                        // warning.
                        double rate = ((AxCELL50Lib.AxCell)sender).GetCellDouble(6, 16, 0);
                        if (rate > 0.25)
                        {
                            MsgHelper.ShowWarning(string.Format("您设置的税率为{0}%，超过了25%，请确认是否正确！", rate * 100));
                        }
                    }
                }
                else if (e.oldcol == 6 && e.oldrow == 19)
                {
                    if (e.newcol != 6 || e.newrow != 19)
                    {
                        // Row 19 gets the same check and message as row 16.
                        double rate = ((AxCELL50Lib.AxCell)sender).GetCellDouble(6, 19, 0);
                        if (rate > 0.25)
                        {
                            MsgHelper.ShowWarning(string.Format("您设置的税率为{0}%，超过了25%，请确认是否正确！", rate * 100));
                        }
                    }
                }

            }
            double zsfsValue = 0;

            // A value of 1 in (5,31) means no relief applies, and the final else branch empties
            // rows 23 and 24.
            zsfsValue = _cell.GetCellDouble(5, 31, 0);

            // For example, 180000.004 in row 17 and 0 in row 20 round to 180000. The thresholds
            // and rates below are applied to this rounded sum.
            double ysdejsv21 = System.Math.Round(_cell.GetCellDouble(6, 17, 0) + _cell.GetCellDouble(6, 20, 0), 2);


            if (zsfsValue != 1)
            {
                bool isxqy = false;
                bool xqy = false;
                //判断是否符合小型微利企业
                if (_cell.GetCellString(5, 30, 0) != "" && _cell.GetCellString(3, 31, 0) != "" && _cell.GetCellString(3, 30, 0) != "")
                {
                    // IsSmallProfitEnterprise re-reads the same cells. It returns true only for a
                    // known industry within its staff and asset limits and with income at most
                    // lr2. When it returns false, the else near the end empties rows 23 and 24.
                    if (IsSmallProfitEnterprise(sender))
                    {

                        // zglxDm is the industry text of (3,30), which is matched below with
                        // Contains.
                        string zglxDm = _cell.GetCellString(3, 30, 0);
                        double sCyRs = _cell.GetCellDouble(5, 30, 0);
                        // Assets are scaled by 10000 as in IsSmallProfitEnterprise, so the limits
                        // below use the same unit.
                        double zczg = _cell.GetCellDouble(3, 31, 0)*10000;
                        double jmbl = _cell.GetCellDouble(6, 23, 0);
                        // (9,30) keeps the last taxable income seen, so it is rewritten only when
                        // the income changes.
                        if (ysdejsv21 != System.Math.Round(_cell.GetCellDouble(9, 30, 0), 2) && IsSmallProfitEnterprise(sender))//备注
                        {
                            isxqy = true;
                            _cell.SetCellDouble(9, 30, 0, ysdejsv21);
                        }
                        else
                            isxqy = false;
                        // 30,000,000 applies to 工业企业 and 10,000,000 to 其他企业, the same pair
                        // IsSmallProfitEnterprise uses.
                        double zczgLimit = 30000000, zczgLimit1 = 10000000;
                        double jmse1 = 0;
                        double jmse2 = 0;
                        //全年应纳所得税
                        if (System.DateTime.Parse(strSSQ).Year < 2015)
                        {
                            //计算减免税后的所得额（1.2012稿：2012年小型微利企业不再分为两档，统一按照5%计征企业所得税。）
                            //实际应纳所得额*5%
                            jmse1 = (Math.Round(ysdejsv21 * 0.05, 2) < 0 ? 0 : Math.Round(ysdejsv21 * 0.05, 2));
                            // jmse2 is 15% with the same floor, so income of 80000 gives jmse1
                            // 4000 and jmse2 12000. With the thresholds of 100000 and 300000 used
                            // for those years, this income is at or below lr, so row 23 takes
                            // jmse2 below.
                            jmse2 = (Math.Round(ysdejsv21 * 0.15, 2) < 0 ? 0 : Math.Round(ysdejsv21 * 0.15, 2));
                        }
                        else
                        {
                            // From 2015 both amounts come from JMSEJS, which returns jmse1 and
                            // sets jmse2 through the ref argument. For example, 2016 with 250000
                            // gives 37500 for both.
                            jmse1 = JMSEJS(ysdejsv21, System.DateTime.Parse(strSSQ).Year, ref jmse2);
                        }

                        double lr = 0;
                        double lr2 = 0;
                        // The thresholds are taken from the year text in (2,2), while the rates
                        // above come from strSSQ. Both hold the period start taken from SSQ_Q.
                        GetIncomeThresholds(_cell, ref lr, ref lr2);
                        // Above the upper threshold rows 23 and 24 are emptied. At or below it
                        // they are set to input mode 2 and filled.
                        if (ysdejsv21 > lr2)
                        {
                            _cell.SetCellInput(6, 24, 0, 5);
                            _cell.SetCellString(6, 24, 0, null);
                            _cell.SetCellInput(6, 23, 0, 5);
                            _cell.SetCellString(6, 23, 0, null);
                        }
                        else
                        {
                            _cell.SetCellInput(6, 24, 0, 2);
                            _cell.SetCellInput(6, 23, 0, 2);
                            // smbl is the value that row 23 holds before this run.
                            double smbl = _cell.GetCellDouble(6, 23, 0);
                            // ce is the gap between the current row 23 and jmse1. A value within
                            // 0.01 is left as it is rather than overwritten.
                            double ce = GlobalValue.Round(Math.Abs(smbl - jmse1), 2, MidpointRounding.AwayFromZero);
                            // Income above the lower threshold takes jmse1, and income at or below
                            // it takes jmse2. From 2017 the lower threshold is 0 and both amounts
                            // are equal. Row 24 always copies row 23.
                            if (zglxDm.Contains("工业企业") && sCyRs <= 100 && zczg <= zczgLimit && ysdejsv21 > lr)
                            {
                                // Example: 2016, 工业企业, 90 staff, assets 2000 (20,000,000) and
                                // income 250000, which is above lr 200000. Row 23 gets jmse1 =
                                // 37500 unless it already holds a value within 0.01 of that.
                                xqy = true;
                                if (ce > 0.01)
                                {
                                    _cell.SetCellDouble(6, 23, 0, jmse1);
                                }
                                _cell.SetCellDouble(6, 24, 0, _cell.GetCellDouble(6, 23, 0));
                            }
                            else if (zglxDm.Contains("其他企业") && sCyRs <= 80 && zczg <= zczgLimit1 && ysdejsv21 > lr)
                            {
                                // The 其他企业 case needs at most 80 staff and at most 10,000,000 in
                                // assets, i.e. a cell value of at most 1000.
                                xqy = true;
                                if (ce > 0.01)
                                {
                                    _cell.SetCellDouble(6, 23, 0, jmse1);
                                }
                                _cell.SetCellDouble(6, 24, 0, _cell.GetCellDouble(6, 23, 0));
                            }
                            else if(zglxDm.Contains("工业企业") && sCyRs <= 100 && zczg <= zczgLimit && ysdejsv21 <= lr)
                            {
                                // For 2015 with income 150000, at or below lr 200000, row 23 gets
                                // jmse2, which JMSEJS sets to 22500.
                                xqy = true;
                                if (ce > 0.01)
                                {
                                    _cell.SetCellDouble(6, 23, 0, jmse2);
                                }
                                _cell.SetCellDouble(6, 24, 0, _cell.GetCellDouble(6, 23, 0));
                            }
                            else if (zglxDm.Contains("其他企业") && sCyRs <= 80 && zczg <= zczgLimit1 && ysdejsv21 <= lr)
                            {
                                xqy = true;
                                if (ce > 0.01)
                                {
                                    _cell.SetCellDouble(6, 23, 0, jmse2);
                                }
                                _cell.SetCellDouble(6, 24, 0, _cell.GetCellDouble(6, 23, 0));
                            }
                        }
                    }
                    else
                    {
                        // A filled form that fails IsSmallProfitEnterprise gets rows 23 and 24 set
                        // to mode 5 and emptied.
                        _cell.SetCellInput(6, 24, 0, 5);
                        _cell.SetCellString(6, 24, 0, null);
                        _cell.SetCellInput(6, 23, 0, 5);
                        _cell.SetCellString(6, 23, 0, null);
                    }
                }
                else
                {
                    // If any of headcount, assets or industry is empty, no relief is computed and
                    // both rows are emptied.
                    _cell.SetCellInput(6, 24, 0, 5);
                    _cell.SetCellString(6, 24, 0, null);
                    _cell.SetCellInput(6, 23, 0, 5);
                    _cell.SetCellString(6, 23, 0, null);
                }
            }
            else
            {
                // Only this path, taken when (5,31) is 1, also calls ClearArea on (6,23).
                _cell.SetCellInput(6, 23, 0, 5);
                _cell.SetCellString(6, 23, 0, null);
                _cell.SetCellInput(6, 24, 0, 5);
                _cell.SetCellString(6, 24, 0, null);
                _cell.ClearArea(6, 23, 6, 23, 0, 1);
            }

        }

        //计算小型微利企业减免所得税额
        private double JMSEJS(double zb23, int iYear, ref double jmse2)
        {
            // jmse is the relief for income above the lower threshold, which the caller uses as
            // jmse1, and jmse2 is the one at or below it. Both stay 0 wherever no case below
            // applies.
            double jmse = 0;
            taxMLslHdxxcxResponse.T_HDXXSBZL hdsbzl = GlobalValue.GetHDXXSBZL("10433");

            // The registration date only matters for the 2015 proration. The BCSB value comes from
            // the stored return and has its dashes removed before parsing. Both sources end up as
            // yyyy-MM-dd.
            string djrq = this.BCSB ?  GlobalValue.GetSBXX<string>("DJRQ","2015-01-01").Replace("-","") :GlobalValue.GetWSXX<string>("DJRQ","2015-01-01");
               
            djrq = Utils.GetDateByStrWithNoSplit(djrq).ToString("yyyy-MM-dd");

            double dj = 0;

            // Only 2015 depends on the registration date. In 2015, income above 300000 leaves both
            // results 0, and so does a registration year after 2015 in the 200000 to 300000 band.
            if (iYear == 2015)
            {
                if (zb23 <= 200000)
                {
                    // Up to 200000 the whole year's relief is 15% of income, and both outputs
                    // carry it; for example 150000 gives 22500.
                    jmse2 = jmse = Math.Round(zb23 * 0.15,2,MidpointRounding.AwayFromZero);
                }
                else if (zb23 > 200000 && zb23 <= 300000)
                {
                    double ss = 0, tt = 0;
                    // ss counts the months from October to December, 12 - 10 + 1 = 3. That is the
                    // part of 2015 taxed with the 15% relief; the months before October get the
                    // extra 5% relief.
                    ss = 12 - System.DateTime.Parse("2015-10-01").Month + 1;
                    if (System.DateTime.Parse(djrq).Year < 2015)
                    {
                        // Registered before 2015: all 12 months count, 9 of them before October.
                        // For 250000, jmse2 = 250000*0.15*3/12 = 9375 and jmse = 250000*0.05*9/12
                        // + 9375 = 18750.
                        dj = 12;
                        tt = 9;
                        // jmse2 uses Math.Round's default to-even midpoint rule, while the 5% part
                        // uses AwayFromZero.
                        jmse2 =Math.Round( zb23 * 0.15 * ss / dj,2);
                        jmse = Math.Round(zb23 * 0.05 * tt / dj, 2, MidpointRounding.AwayFromZero) + jmse2;
                    }
                    else
                    {
                        if (System.DateTime.Parse(djrq).Year == 2015)
                        {
                            // Registered during 2015: only the months from the registration month
                            // on count, so April gives dj = 12 - 4 + 1 = 9.
                            dj = 12 - System.DateTime.Parse(djrq).Month + 1;
                            // From October on, all counted months fall in the 15% period, so no 5%
                            // part is added.
                            if (System.DateTime.Parse(djrq).Month >= 10)
                            {
                                // The full 15% is taken without dividing by dj. For registration
                                // from October on, 250000 therefore gives 37500 whatever the
                                // month.
                                jmse2 = Math.Round(zb23 * 0.15, 2);
                                jmse = jmse2;
                            }
                            else
                            {
                                // tt is the counted months before October. April gives tt = 9 - 3
                                // = 6, so 250000 yields jmse2 = 12500 and jmse = 8333.33 + 12500 =
                                // 20833.33.
                                tt= dj - ss;
                                jmse2 = Math.Round(zb23 * 0.15 * ss / dj, 2);
                                jmse = Math.Round(zb23 * 0.05 * tt / dj, 2, MidpointRounding.AwayFromZero) + jmse2;
                            }
                        }
                    }

                }
            }
            else
            {
                // Years before 2015 give 0 here. The caller computes those years itself and does
                // not call JMSEJS for them.
                if (iYear > 2015)
                {
                    // For 2016, relief is 15% of income up to 300000 and nothing above it.
                    if (iYear == 2016)
                    {
                        if (zb23 <= 300000)
                        {
                            jmse = Math.Round(zb23 * 0.15, 2, MidpointRounding.AwayFromZero);
                            jmse2 = jmse;
                        }
                    }
                    else
                    {
                        // From 2017, relief is 15% of income up to 500000. Outside 2015, jmse2
                        // always equals jmse.
                        if (zb23 <= 500000)
                        {
                            // The 2016 case uses Math.Round and this one uses GlobalValue.Round,
                            // both asked for 2 decimals away from zero. For example, 400000 gives
                            // 60000.
                            jmse = GlobalValue.Round(zb23 * 0.15, 2, MidpointRounding.AwayFromZero);
                            jmse2 = jmse;
                        }
                    }
                }
            }

          
            // Negative income gives negative products, so both results are floored at 0.
            if (jmse < 0)
            {
                jmse = 0;
            }

            if (jmse2 < 0)
            {
                jmse2 = 0;
            }
            // Only jmse is returned. jmse2 reaches the caller through ref, after the same floor at
            // 0.
            return jmse;
        }

        /// <summary>
        /// 小型微利利润判断
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="_lr1"></param>
        /// <param name="_lr2"></param>
        public static  void GetIncomeThresholds(AxCELL50Lib.AxCell obj, ref double _lr1, ref double _lr2)
        {
            //控制小微利润
            string newData = obj.GetCellString(2, 2, 0).Substring(0,4);
            // Text such as 2016年01月01日 in (2,2) gives 2016, so lr1 = 200000 and lr2 = 300000. Text
            // shorter than four characters makes Substring throw, and non-digits make Int32.Parse
            // throw.
            if (Int32.Parse(newData) <= 2014)
            {
                _lr1 = 100000;
                _lr2 = 300000;
            }
            else
            {
                if (Int32.Parse(newData) <= 2016)
                {
                    _lr1 = 200000;
                    _lr2 = 300000;
                }
                else
                {
                    // From 2017 on, the band is 0 to 500000, and only income of 0 or less is at or
                    // below lr1.
                    _lr1 = 0;
                    _lr2 = 500000;
                }
            }
        }

        /// <summary>
        /// 是否满足小型微利条件
        /// </summary>
        /// <param name="sender"></param>
        /// <returns></returns>
        public static bool IsSmallProfitEnterprise(object sender)
        {
            // The sender must be the AxCell grid, because the cast throws for any other object.
            AxCELL50Lib.AxCell _cell = (AxCELL50Lib.AxCell)sender;

            double zczgLimit = 30000000, zczgLimit1 = 10000000;

            bool xqy = false;

            //小型微利企业满足条件3条
            string zglxDm = _cell.GetCellString(3, 30, 0);
            double sCyRs = _cell.GetCellDouble(5, 30, 0);
            // Assets are entered in units of 10,000, so a cell value of 3000 becomes 30,000,000
            // and is still within the industrial limit.
            double zczg = _cell.GetCellDouble(3, 31, 0)*10000;
            // Taxable income is row 17 plus row 20, rounded to cents. _cell_SelChanged1 uses the
            // same sum.
            double ysdejsv21 = System.Math.Round(_cell.GetCellDouble(6, 17, 0) + _cell.GetCellDouble(6, 20, 0), 2);


            double lr = 0;
            double lr2 = 0;
            GetIncomeThresholds(_cell, ref lr, ref lr2);
            // Together, the branches accept a 工业企业 text with at most 100 staff and 30,000,000 in
            // assets, or a 其他企业 text with at most 80 staff and 10,000,000 in assets. In both cases
            // income must be at most lr2. For example, 其他企业 with 80 staff, assets 1000 and income
            // 300000 in 2016 qualifies, but 81 staff or income 300000.01 does not.
            if (zglxDm.Contains("工业企业") && sCyRs <= 100 && zczg <= zczgLimit && ysdejsv21 <= lr2 && ysdejsv21 > lr)
                xqy = true;
            else if (zglxDm.Contains("其他企业") && sCyRs <= 80 && zczg <= zczgLimit1 && ysdejsv21 <= lr2 && ysdejsv21 > lr)
                xqy = true;
            else if (zglxDm.Contains("工业企业") && sCyRs <= 100 && zczg <= zczgLimit && ysdejsv21 <= lr)
                xqy = true;
            else if (zglxDm.Contains("其他企业") && sCyRs <= 80 && zczg <= zczgLimit1 && ysdejsv21 <= lr)
                xqy = true;
            else
                xqy = false;
            
            return xqy;
        }

        private string GetCellValue(int col, int row, int sheetInx)
        {
            // Always reads the form's own Cell. GetXmlBySheet receives that same Cell from
            // SaveData, so mixing this with its _cell parameter reads one grid.
            AxCELL50Lib.AxCell cell = (AxCELL50Lib.AxCell)Cell;
            return cell.GetCellString(col, row, sheetInx);
        }


        #region 重写控制

        /// <summary>
        /// 设置填表人信息和日期
        /// </summary>
        public override void SetWriteDate()
        {
            AxCELL50Lib.AxCell cell = (AxCELL50Lib.AxCell)Cell;

            // (2,37) is the fill-date cell that InitializeCell also stamps when the form opens, in
            // the same yyyy年MM月dd日 pattern.
            cell.SetCellString(2, 37, 0, System.DateTime.Today.ToString("yyyy年MM月dd日"));
        }

        /// <summary>
        /// 初始化报表单元格
        /// </summary>
        /// <param name="cell"></param>
        /// <param name="sbxxid"></param>
        public void InitializeCell(ref AxCELL50Lib.AxCell cell, string sbxxid)
        {
            // A non-numeric sbxxid throws here. A null record is not an error: it takes the else
            // branch below and is handled like a BCSB record.
            SBXX sb = new SBXXBLL().GetModel(int.Parse(sbxxid));

            bool bzsb = false;

            taxMLslHdxxcxResponse.T_HDXXSBZL data = new global::milera.common.taxMLslHdxxcxResponse.T_HDXXSBZL();

            // bzsb follows the record's SBZLCODE, while other parts of this method test the BCSB
            // property. The switch cases 403 and 404 rely on bzsb.
            if (sb != null && !sb.SBZLCODE.Contains("BCSB"))
            {
                data = GlobalValue.GetHDXXSBZL(this.SBZL);
                hdfs = GlobalValue.GetSbzlWSXX(data, "HDZSFS").VALUE;//核定方式
                bzsb = false;
            }
            else
            {
                bzsb = true;
                // On this path data stays the empty object created above, because no assessment
                // info is read.
                hdfs = GlobalValue.GetSBXX<string>("HDZSLX", "410");
            }
            // Filled here when the form opens, and again by SetWriteDate on each save.
            cell.SetCellString(2, 37, 0, System.DateTime.Today.ToString("yyyy年MM月dd日"));

            //获取数据
            cell.SetCellString(2, 4, 0, GlobalValue.NSRMC);
            cell.SetCellString(2, 3, 0, GlobalValue.NSRSBH);
           
            // Cell (2,2) must hold the start date in this format, because GetIncomeThresholds
            // reads its first four characters as the year.
            cell.SetCellString(2, 2, 0, DateTime.Parse(this.SSQ_Q).ToString("yyyy年MM月dd日"));
            // The period end goes into (4,2) in the same pattern. Only (2,2) is parsed later.
            cell.SetCellString(4, 2, 0, DateTime.Parse(this.SSQ_Z).ToString("yyyy年MM月dd日"));

            

            //! 定率核定
            switch (hdfs)
            {
                case "410":
                    {
                        // Method 410 sets rows 7 to 23 and row 25 of column 6 to mode 5, empties
                        // them and strips their formulas. Row 24 only gets mode 5, and row 26 is
                        // left untouched.
                        cell.SetCellInput(6,  7, 0, 5);
                        cell.SetCellString(6, 7, 0, null);
                        cell.SetFormula(6, 7, 0, "");
                        cell.SetCellInput(6,  8, 0, 5);
                        cell.SetCellString(6, 8, 0, null);
                        cell.SetFormula(6, 8, 0, "");
                        cell.SetCellInput(6,  9, 0, 5);
                        cell.SetCellString(6, 9, 0, null);
                        cell.SetFormula(6, 9, 0, "");
                        //应税收入额
                        cell.SetCellInput(6, 15, 0, 5);
                        cell.SetCellString(6, 15, 0, null);
                        cell.SetFormula(6, 15, 0, "");

                        cell.SetCellInput(6, 16, 0, 5);
                        cell.SetCellString(6, 16, 0, null);
                        cell.SetFormula(6, 16, 0, "");

                        cell.SetCellInput(6, 17, 0, 5);
                        cell.SetCellString(6, 17, 0, null);
                        cell.SetFormula(6, 17, 0, "");

                        cell.SetCellInput(6, 18, 0, 5);
                        cell.SetCellString(6, 18, 0, null);
                        cell.SetFormula(6, 18, 0, "");

                        cell.SetCellInput(6, 19, 0, 5);
                        cell.SetCellString(6, 19, 0, null);
                        cell.SetFormula(6, 19, 0, "");

                        cell.SetCellInput(6, 20, 0, 5);
                        cell.SetCellString(6, 20, 0, null);
                        cell.SetFormula(6, 20, 0, "");

                        cell.SetCellInput(6, 21, 0, 5);
                        cell.SetCellString(6, 21, 0, null);
                        cell.SetFormula(6, 21, 0, "");
                        cell.SetCellInput(6, 22, 0, 5);
                        cell.SetCellString(6, 22, 0, null);
                        cell.SetFormula(6, 22, 0, "");

                        cell.SetCellInput(6, 25, 0, 5);
                        cell.SetCellString(6, 25, 0, null);
                        cell.SetFormula(6, 25, 0, "");
                        cell.SetCellInput(6, 20, 0, 5);
                        cell.SetCellString(6, 20, 0, null);
                        cell.SetFormula(6, 20, 0, "");
                        cell.SetCellInput(6, 20, 0, 5);
                        cell.SetCellString(6, 20, 0, null);
                        cell.SetFormula(6, 20, 0, "");
                        cell.SetCellInput(6, 23, 0, 5);
                        cell.SetCellString(6, 23, 0, null);
                        cell.SetFormula(6, 23, 0, "");
                        // Rows 10 to 14 get the same treatment in a loop.
                        int i = 10;
                        while (i <= 14)
                        {
                            cell.SetCellInput(6, i, 0, 5);
                            cell.SetCellString(6, i, 0, null);
                            cell.SetFormula(6, i, 0, "");
                            i++;
                        }
                        cell.SetCellInput(6, 24, 0, 5);
                        cell.SetCellDouble(4, 29, 0, 0);
                        cell.SetCellDouble(5, 29, 0, 1);
                        if (BCSB == false)
                        {
                            // Row 28 takes HDYNSE from the assessment info. Under BCSB it is set
                            // to input mode 2 instead.
                            cell.SetCellDouble(6, 28, 0, Convert.ToDouble(GlobalValue.GetSbzlWSXX(data, "HDYNSE").VALUE.ToString()));
                            // HYDM must start with two digits. A one-character code, or one with
                            // non-digits at the front, makes Substring or int.Parse throw out of
                            // InitializeCell.
                            string hydm = GlobalValue.GetSbzlWSXX(data, "HYDM").VALUE.ToString();
                            // Industry follows the first two digits of HYDM: above 05 and below 51
                            // is 工业企业. For example, 13 gives 工业企业, while 05 or 51 gives 其他企业. An
                            // empty code leaves the cell empty, and validation then reports it.
                            string gyqy = hydm.Length > 0 ? (int.Parse(hydm.Substring(0, 2)) > 5 && int.Parse(hydm.Substring(0, 2)) < 51 ? "工业企业" : "其他企业") : "";
                            cell.SetCellString(3, 30, 0, gyqy);
                            cell.SetCellInput(3, 30, 0, 5);
                        }
                        else
                        {
                            cell.SetCellInput(6, 28, 0, 2);
                        }

                        break;
                    }
                case "402"://定额核定
                    {
                        // Method 402 sets column 6 rows 7 to 26 to mode 5 without clearing their
                        // contents or formulas.
                        int i = 7;
                        while (i <= 26)
                        {
                            cell.SetCellInput(6, i, 0, 5);
                            i++;
                        }
                        //应纳所得税额
                        cell.SetCellInput(6, 28, 0, 2);
                        // Row 28 ends in mode 2 in both branches, so only the industry cell
                        // depends on BCSB here.
                        if (BCSB == false)
                        {
                            string hydm = GlobalValue.GetSbzlWSXX(data, "HYDM").VALUE.ToString();
                            string gyqy = hydm.Length > 0 ? (int.Parse(hydm.Substring(0, 2)) > 5 && int.Parse(hydm.Substring(0, 2)) < 51 ? "工业企业" : "其他企业") : "";
                            cell.SetCellString(3, 30, 0, gyqy);
                            cell.SetCellInput(3, 30, 0, 5);
                        }
                        else
                        {
                            cell.SetCellInput(6, 28, 0, 2);
                        }


                        break;
                    }
                case "403"://核定应税所得率
                    {

                        // Method 403 sets rows 18 to 20 to mode 5 in both branches.
                        cell.SetCellInput(6, 18, 0, 5);
                        cell.SetCellInput(6, 19, 0, 5);
                        cell.SetCellInput(6, 20, 0, 5);
                        // 403 and 404 branch on bzsb, taken from the record, while the other
                        // methods use the BCSB property.
                        if (bzsb == false)
                        {
                            cell.SetCellInput(6, 16, 0, 5);
                            // Row 16 takes HDYSSDL, and row 25 takes BQYJ.
                            cell.SetCellDouble(6, 16, 0, Convert.ToDouble(GlobalValue.GetSbzlWSXX(data, "HDYSSDL").VALUE.ToString()));
                            cell.SetCellDouble(6, 25, 0, Convert.ToDouble(GlobalValue.GetSbzlWSXX(data, "BQYJ").VALUE.ToString()));
                            // GJJZHYBZ is written to (8,30). When BCSB is false, the block after
                            // the switch also writes it to (10,1).
                            cell.SetCellString(8, 30, 0, GlobalValue.GetSbzlWSXX(data, "GJJZHYBZ").VALUE.ToString());
                            string hydm = GlobalValue.GetSbzlWSXX(data, "HYDM").VALUE.ToString();
                            string hycl = hydm.Length > 0 ? (int.Parse(hydm.Substring(0, 2)) > 5 && int.Parse(hydm.Substring(0, 2)) < 51 ? "工业企业" : "其他企业") : "";
                            cell.SetCellString(3, 30, 0, hycl);
                            cell.SetCellInput(3, 30, 0, 5);
                        }
                        else
                        {
                            // Without assessment info, row 16 becomes mode 2, and rows 16 and 25
                            // both start at 0.
                            cell.SetCellInput(6, 16, 0, 2);
                            cell.SetCellDouble(6, 16, 0, 0);
                            cell.SetCellDouble(6, 25, 0, 0);
                            cell.SetCellInput(3, 30, 0, 1);
                            // Under BCSB no assessment info is read, so the industry becomes a
                            // drop-down with the two choices.
                            cell.SetDroplistCell(3, 30, 0, "工业企业\t01" + Environment.NewLine + "其他企业\t02" + Environment.NewLine, 4);
                        }


                        break;
                    }
                case "404"://上年度@
                    {
                        // Method 404 sets rows 7 to 17 to mode 5 in both branches.
                        cell.SetCellInput(6,  7, 0, 5);
                        cell.SetCellInput(6,  8, 0, 5);
                        cell.SetCellInput(6,  9, 0, 5);

                        cell.SetCellInput(6, 10, 0, 5);
                        cell.SetCellInput(6, 11, 0, 5);
                        cell.SetCellInput(6, 12, 0, 5);
                        cell.SetCellInput(6, 13, 0, 5);

                        cell.SetCellInput(6, 14, 0, 5);
                        cell.SetCellInput(6, 15, 0, 5);
                        cell.SetCellInput(6, 16, 0, 5);
                        cell.SetCellInput(6, 17, 0, 5);
                        if (bzsb == false)
                        {
                            
                            // 404 puts HDYSSDL into row 19 instead of row 16.
                            cell.SetCellDouble(6, 19, 0, Convert.ToDouble(GlobalValue.GetSbzlWSXX(data, "HDYSSDL").VALUE.ToString()));
                            cell.SetCellDouble(6, 25, 0, Convert.ToDouble(GlobalValue.GetSbzlWSXX(data, "BQYJ").VALUE.ToString()));
                            cell.SetCellString(8, 30, 0, GlobalValue.GetSbzlWSXX(data, "GJJZHYBZ").VALUE.ToString());
                            string hydm = GlobalValue.GetSbzlWSXX(data, "HYDM").VALUE.ToString();
                            string hycl = hydm.Length > 0 ? (int.Parse(hydm.Substring(0, 2)) > 5 && int.Parse(hydm.Substring(0, 2)) < 51 ? "工业企业" : "其他企业") : "";
                            cell.SetCellString(3, 30, 0, hycl);
                            cell.SetCellInput(3, 30, 0, 5);
                        }
                        else
                        {
                            // Row 19 is zeroed and set to mode 2, the same treatment that 403
                            // gives row 16.
                            cell.SetCellDouble(6, 19, 0, 0);
                            cell.SetCellInput(6, 19, 0, 2);
                            cell.SetCellDouble(6, 25, 0, 0);
                            cell.SetCellInput(3, 30, 0, 1);
                            cell.SetDroplistCell(3, 30, 0, "工业企业\t01" + Environment.NewLine + "其他企业\t02" + Environment.NewLine, 4);

                        }


                        break;
                    }
                // Any other method, 401 included, leaves column 6 as the template has it.
                default:
                    break;
            }

            // (10,1) gets GJJZHYBZ. Only non-BCSB forms have assessment info to read it from.
            if (BCSB == false)
            {
                taxMLslHdxxcxResponse.T_HDXXSBZLWSXX hyhw = GlobalValue.GetSbzlWSXX(data, "GJJZHYBZ");
                cell.SetCellString(10, 1, 0, hyhw.VALUE);
            }
        }

        /// <summary>
        /// 设置申报表反馈信息
        /// </summary>
        /// <param name="_sbxxid"></param>
        public override void SetSBInfo(string _sbxxid)
        {
            AxCELL50Lib.AxCell _cell = (AxCELL50Lib.AxCell)Cell;
            

            if (BCSB == false)
            {
                base.SetSBInfo(_sbxxid);
 
                //输入申报成功后的状态默认值
                base.SetSBCGInfo(1, 3, 38, 0, 6, 1, _sbxxid);
                
            }
            else
            {
                // Under BCSB, columns 1 and 3 are blanked in the last row of sheet 0. They are
                // then blanked in the second-to-last row of each sheet index from 1 up to
                // GetTotalSheets().
                _cell.SetCellString(1, _cell.GetRows(0) - 1, 0, "");
                _cell.SetCellString(3, _cell.GetRows(0) - 1, 0, "");

                for (int i = 1; i <= _cell.GetTotalSheets(); i++)
                {
                    _cell.SetCellString(1, _cell.GetRows(i) - 2, i, "");
                    _cell.SetCellString(3, _cell.GetRows(i) - 2, i, "");
                }
            }

            
        }

        /// <summary>
        /// 校验单元格的版本信息
        /// </summary>
        /// <param name="_cellversion"></param>
        /// <param name="_sbxxcode"></param>
        /// <returns></returns>
        public override bool ValCellVersion(ref string _cellversion,ref string _sbxxcode)
        {
            AxCELL50Lib.AxCell _cell = (AxCELL50Lib.AxCell)Cell;

            bool valok = false;

            // An empty (7,38) returns false and leaves _cellversion as the caller passed it, while
            // _sbxxcode is set to SBZL either way. SaveData stores the same cell as CELLVERSION.
            if(!_cell.GetCellString(7, 38, 0).Equals(""))
            {
                _cellversion = _cell.GetCellString(7, 38, 0);
                valok = true;
            }

            _sbxxcode = SBZL;

            return valok;
        }

        /// <summary>
        /// bcsb时间格式
        /// </summary>
        /// <param name="date"></param>
        public string ChangeTimeFormat(string date)
        {

            DateTime startTime;
            // Text that TryParse accepts, such as 2016-01-01, is only reformatted. Otherwise the
            // text must be exactly yyyyMMdd, e.g. 20160101 gives 2016-01-01. Anything else makes
            // ParseExact throw, which GetXmlFileInfoByData catches and turns into null.
            if (DateTime.TryParse(date, out startTime))
            {
                return startTime.ToString("yyyy-MM-dd");
            }
            else
            {
                return DateTime.ParseExact(date, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture).ToString("yyyy-MM-dd");
            }
        }

        /// <summary>
        /// 生成报税数据包
        /// </summary>
        /// <param name="xmlList"></param>
        /// <returns></returns>
        public override ReportJZSB GetXmlFileInfoByData(IList<SBXML> xmlList)
        {
            // Every exception in this method, from a bad Base64 string to a failed write, is
            // swallowed, and null is returned.
            try
            {
                // A null or empty list returns null. A list without a 10433_001 entry still
                // produces a file, with both members of taxML left null.
                if (xmlList != null && xmlList.Count > 0)
                {
                    taxML dataSource = new taxML();

                    foreach (SBXML xml in xmlList)
                    {
                        // Each entry is decoded before its name is checked, so a malformed entry
                        // of any name aborts the whole build.
                        byte[] xmlBytes = Convert.FromBase64String(xml.SBXMLData);
                        switch (xml.FileName)
                        {
                            case "10433_001":
                                {
                                    dataSource.qysdshdzsyjdndsb = new qysdshdzsyjdndsbbdxx2015();
                                    dataSource.qysdshdzsyjdndsb.nsrxxFrom = new nsrxxForm2015();
                                    // sbsxDm1 and sfyjdndsbDm are fixed to 11 and 1 for every
                                    // export.
                                    dataSource.qysdshdzsyjdndsb.nsrxxFrom.sbsxDm1 = "11";
                                    dataSource.qysdshdzsyjdndsb.qysdsyddhndnssbbblFrom = new qysdsyddhndnssbbbl2015Form();

                                    // The bytes are read back as the same T_taxML type that
                                    // GetXmlBySheet wrote.
                                    T_taxML _001 = XmlHelper.ReadXMLFile<T_taxML>(xmlBytes);
                                    dataSource.qysdshdzsyjdndsb.nsrxxFrom.gjxzhjzhy = _001.sbbQysds2015NdB.head.privateHead.gjxzhjzhy;
                                    dataSource.qysdshdzsyjdndsb.nsrxxFrom.hyDm = _001.sbbQysds2015NdB.head.privateHead.hyDm;
                                    dataSource.qysdshdzsyjdndsb.nsrxxFrom.qycyrsQnpjrs = _001.sbbQysds2015NdB.head.privateHead.qycyrsQnpjrs;
                                    dataSource.qysdshdzsyjdndsb.nsrxxFrom.zczeQnpjs = _001.sbbQysds2015NdB.head.privateHead.zczeQnpjs;

                                    // tbrq and the period dates are stored as yyyyMMdd and are
                                    // converted back to yyyy-MM-dd here.
                                    dataSource.qysdshdzsyjdndsb.nsrxxFrom.sbrq1 = ChangeTimeFormat(_001.sbbQysds2015NdB.head.publicHead.tbrq);
                                    dataSource.qysdshdzsyjdndsb.nsrxxFrom.sfyjdndsbDm = "1";
                                    // nsrmc comes from the current GlobalValue, whereas nsrsbh
                                    // comes from the stored head.
                                    dataSource.qysdshdzsyjdndsb.nsrxxFrom.nsrmc = GlobalValue.NSRMC;
                                    dataSource.qysdshdzsyjdndsb.nsrxxFrom.nsrsbh = _001.sbbQysds2015NdB.head.publicHead.nsrsbh;
                                    dataSource.qysdshdzsyjdndsb.nsrxxFrom.skssqq = ChangeTimeFormat(_001.sbbQysds2015NdB.head.publicHead.sssq.rqQ);
                                    dataSource.qysdshdzsyjdndsb.nsrxxFrom.skssqz =ChangeTimeFormat(_001.sbbQysds2015NdB.head.publicHead.sssq.rqZ);
                                    dataSource.qysdshdzsyjdndsb.qysdsyddhndnssbbblFrom = new qysdsyddhndnssbbbl2015Form();
                                    // RevenueTotal is filled by hand from asrzeSrze before the
                                    // name-based copy.
                                    dataSource.qysdshdzsyjdndsb.qysdsyddhndnssbbblFrom.RevenueTotal = _001.sbbQysds2015NdB.body.asrzeSrze;

                                    // The remaining body fields are copied by matching property
                                    // names.
                                    Copy(_001.sbbQysds2015NdB.body, dataSource.qysdshdzsyjdndsb.qysdsyddhndnssbbblFrom);
                                    // The foreign-shareholding grid is always present, written as
                                    // an empty element.
                                    dataSource.jmqycgwgqyxxbgbGrid = new jmqycgwgqyxxbgbGrid();
                                    break;
                                }
                            default:
                                break;
                        }
                    }
                    ReportJZSB _rpJZSB = new ReportJZSB();
                    // For a period from 2016-01-01 to 2016-12-31, the archive name starts with
                    // 20160101_20161231_ followed by the taxpayer number. The XML file name uses
                    // the same three parts.
                    _rpJZSB.ZipName = string.Format("{0}_{1}_{2}_居民企业所得税核定征收月季度及年度报表.zip", DateTime.Parse(SSQ_Q).ToString("yyyyMMdd"), DateTime.Parse(SSQ_Z).ToString("yyyyMMdd"), GlobalValue.NSRSBH);
                    string fileName = string.Format("taxML_JMQYSDSHDZSYJDJNDBB_{0}_{1}_{2}_V1.0.xml", DateTime.Parse(SSQ_Q).ToString("yyyyMMdd"), DateTime.Parse(SSQ_Z).ToString("yyyyMMdd"), GlobalValue.NSRSBH);
                    string xmlFilePath = string.Format("{0}\\{1}", GlobalValue.TempPath, fileName);
                    // The XML is written in UTF-8 to TempPath. Only ZipName and XMLPath are set on
                    // the result.
                    XmlHelper.CreateXMLFile(dataSource, xmlFilePath, "UTF-8");
                    _rpJZSB.XMLPath = xmlFilePath;
                    return _rpJZSB;
                }
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Sets each target property from the source property named as the target's XML element (its
        /// own name when it has none). Target properties without one are left as they are and logged
        /// to the console.
        /// </summary>
        void Copy(object source, object tag)
        {
            Type tSouce = source.GetType();
            Type tTag = tag.GetType();
            // Every public instance property of the target is visited, including ones the source
            // cannot supply.
            var tTagProps = tTag.GetProperties();

            foreach (var tTagProp in tTagProps)
            {
                // GetCustomAttribute returns null when the property has no XmlElementAttribute,
                // and it throws AmbiguousMatchException when the property has more than one.
                var element = (System.Xml.Serialization.XmlElementAttribute)Attribute.GetCustomAttribute(tTagProp, typeof(System.Xml.Serialization.XmlElementAttribute));
                // A target property marked [XmlElement("abc")] is filled from the source's
                // property abc. Without an element name, the lookup uses the target property's own
                // name.
                var souProp = tSouce.GetProperty(element != null && !string.IsNullOrEmpty(element.ElementName) ? element.ElementName : tTagProp.Name);
                if (souProp != null)
                {
                    CopyValue(source, souProp, tag, tTagProp);
                }
                else
                {
                    Console.WriteLine("not find a prop -- " + tTagProp.Name);
                }
            }
        }

        /// <summary>
        /// Null source values are skipped. Equal types are assigned directly. Arrays are rebuilt
        /// element by element, which needs a reference-type array on the source side. Other types
        /// are filled recursively by name.
        /// </summary>
        void CopyValue(object source,System.Reflection.PropertyInfo souP, object tag,System.Reflection.PropertyInfo tagP)
        {
            var tvalue = souP.GetValue(source, null);
            if (tvalue != null)
            {
                // Equal Type objects give equal hash codes, so properties of one type, such as
                // double to double, are assigned directly.
                if (souP.PropertyType.GetHashCode() == tagP.PropertyType.GetHashCode())
                {
                    tagP.SetValue(tag, tvalue, null);
                }
                else
                {
                    var TInstance = tagP.PropertyType;
                    if (TInstance.IsArray)
                    {
                        var souArr = tvalue as object[];
                        var eleType = TInstance.GetElementType();
                        var tagArr = Array.CreateInstance(eleType, souArr.Length);
                        for (int i = 0; i < souArr.Length; i++)
                        {
                            // Each element type needs a public parameterless constructor for
                            // Activator.CreateInstance.
                            var targetElement = Activator.CreateInstance(eleType);
                            Copy(souArr[i], targetElement);
                            tagArr.SetValue(targetElement, i);
                        }
                        tagP.SetValue(tag, tagArr, null);
                    }
                    else
                    {
                        // An object the target already holds is reused and filled in place, so its
                        // unmatched properties keep their earlier values. A new object is created
                        // only when the target property is null.
                        var targetValue = tagP.GetValue(tag, null) ?? Activator.CreateInstance(TInstance);
                        Copy(tvalue, targetValue);
                        tagP.SetValue(tag, targetValue, null);
                    }
                }
            }
        }
        #endregion
    }
}

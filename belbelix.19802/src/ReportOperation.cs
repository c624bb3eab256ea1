/*
 * Fills, imports, saves and reloads a two-sheet report held in an AxCell control. Initialisation
 * writes the period, taxpayer id and name into header cells, then looks up an earlier filing in
 * the SBXX and SBXML tables and copies its figures in through SetPrevData. The two import methods
 * read an XML file whose name matches the current period and taxpayer, check its header against
 * the session values, and copy its values into fixed cells. Saving runs inside one SQLite
 * transaction: the workbook snapshot and status go into the SBXX row, then either validation
 * entries or freshly built XML for both sheets are stored, and that XML is what later periods read
 * back as previous data. The _cell field is set only by InitReportByInx and ImportHistoryReport,
 * so InitSheet0 and InitSheet1 must run after one of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using milera.common;
using belbelix.BLL;
using belbelix.Model;
using System.Data.SQLite;
using belbelix.DBUtility;
using System.IO;
using milera;
using System.Windows.Forms;
using AxCELL50Lib;

namespace belbelix._19802
{
    /// <summary>
    /// Report handler for sheets 0 and 1. Cell coordinates throughout are passed as (column, row,
    /// sheet), as the loops that vary the second argument over rows 5 to 54 show.
    /// </summary>
    public class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// Shared handle set by InitReportByInx and ImportHistoryReport and read by InitSheet0 and
        /// InitSheet1. The other methods cast Cell into a local variable of the same name instead,
        /// so they do not depend on this field.
        /// </summary>
        private AxCell _cell = null;                                                                                               
        private double tempValue = 0;
        #region override申报方法

        /// <summary>
        /// Fills the sheet with index inx and then shrinks its print scale until it prints on one
        /// page. Only 0 and 1 get content; any other index gets just the scale step. Throws when no
        /// Cell control is attached.
        /// </summary>
        public override void InitReportByInx(int inx, string sbxxId)
        {
            if (Cell != null)
            {
                _cell = Cell as AxCell;
                // Each case fills one sheet's header and carries over the previous figures for
                // that sheet only.
                switch (inx)
                {
                    case 0:
                        InitSheet0();
                        break;
                    case 1:
                        InitSheet1();
                        break;
                }

                // Makes inx the current sheet, then lowers the scale from 1 in steps of 0.01 while
                // the sheet still needs more than one page. Math.Round keeps floating drift from
                // the repeated subtraction out of the stop test, so the smallest scale ever set is
                // 0.01, reached when i goes from 0.02 to 0.01.
                _cell.SetCurSheet(inx);
                for (double i = 1; _cell.PrintGetPages(inx) > 1 && Math.Round(i, 2) > 0.01; )
                {
                    i -= 0.01;
                    _cell.PrintSetScale(i);
                }
            }
            else
            {
                throw new Exception("报表对象为空，无法初始化！");
            }
        }

        /// <summary>
        /// Reinitialises sheet 0 and then sheet 1. Unlike InitReportByInx, it does nothing, without
        /// throwing, when Cell is null, and it does no print scaling.
        /// </summary>
        public override void ImportHistoryReport(string sbxxId)
        {
            if (Cell != null)
            {
                _cell = Cell as AxCell;
                this.InitSheet0();
                this.InitSheet1();
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted literal in the string.Format
        /// queries below. For example, O'Brien becomes O''Brien. Null passes through, and
        /// string.Format renders null as empty text.
        /// </summary>
        private static string SqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Writes the period start and end as yyyy-MM-dd, today's date in 年月日 form, and the
        /// taxpayer id and name into sheet 0's header, then carries over earlier sheet-0 figures
        /// when a stored filing is found.
        /// </summary>
        private void InitSheet0()
        {
            _cell.SetCellString(8, 2, 0, DateTime.Parse(SSQ_Q).ToString("yyyy-MM-dd"));
            _cell.SetCellString(10, 2, 0, DateTime.Parse(SSQ_Z).ToString("yyyy-MM-dd"));
            _cell.SetCellString(6, 2, 0, DateTime.Now.ToString("yyyy年MM月dd日"));
            _cell.SetCellString(2, 3, 0, GlobalValue.NSRMC);
            _cell.SetCellString(2, 2, 0, GlobalValue.NSRSBH);

            //初始化上次申报值
            SBXMLBLL bll = new SBXMLBLL();
            // December 1 of the year before the period's year, in the same 年月日 text form the SSQQ
            // column is compared against. A period starting in any month of year N gives
            // N-1年12月01日.
            string preYear = string.Format("{0}年12月01日", DateTime.Parse(this.SSQ_Q).Year - 1);
            // First choice is the earliest filing of this report type and taxpayer whose SSQQ text
            // starts with the period's year, then that filing's SBXML row named SBZL_001. This is
            // the file name GetXmlBySheet stores sheet 0 under.
            string sql = @"SELECT * FROM SBXML WHERE SBXXID=(SELECT SBXXID FROM SBXX WHERE ssqq=(
select min(ssqq) from sbxx where sbzlcode='{0}' and ssqq like '{3}%' and nsrsbh='{1}' ) AND SBZLCODE='{0}' AND nsrsbh='{1}') AND FILENAME='{2}'";
            sql = string.Format(sql, SqlValue(this.SBZL), SqlValue(GlobalValue.NSRSBH), SqlValue(this.SBZL + "_001"), DateTime.Parse(this.SSQ_Q).Year);
            SBXML xml = bll.GetModelBySql(sql);
            // Falls back to the previous year's December filing when no filing for the current
            // year is found.
            if (xml == null)
            {
                sql = @"SELECT * FROM SBXML WHERE SBXXID=(SELECT SBXXID FROM SBXX WHERE ssqq='{0}' AND SBZLCODE='{1}' AND nsrsbh='{2}') AND FILENAME='{3}'";
                sql = string.Format(sql, preYear, SqlValue(this.SBZL), SqlValue(GlobalValue.NSRSBH), SqlValue(this.SBZL + "_001"));
                xml = bll.GetModelBySql(sql);
            }
            // When neither query finds a row, sheet 0 keeps its template values. Errors while
            // loading are logged under tag 1_001 and rethrown, so initialisation stops.
            if (xml != null)
            {
                try
                {
                    SetPrevData("001", xml, _cell);
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog(ex, SBZL, "1_001");
                    throw;
                }
            }
            // The log line names the sheet by its label in the control.
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(0)));
        }

        /// <summary>
        /// Same header layout as sheet 0 but at sheet-1 positions. The end date sits in column 9
        /// here, not 10.
        /// </summary>
        private void InitSheet1()
        {
            _cell.SetCellString(6, 2, 1, DateTime.Parse(SSQ_Q).ToString("yyyy-MM-dd"));
            _cell.SetCellString(9, 2, 1, DateTime.Parse(SSQ_Z).ToString("yyyy-MM-dd"));
            _cell.SetCellString(4, 2, 1, DateTime.Now.ToString("yyyy年MM月dd日"));
            _cell.SetCellString(2, 3, 1, GlobalValue.NSRMC);
            _cell.SetCellString(2, 2, 1, GlobalValue.NSRSBH);

            // Carries over only when the period starts after January 1 of the current calendar
            // year, taken from DateTime.Now rather than the period's year. A period starting on
            // that January 1, or any period of an earlier year, starts with no previous figures.
            if (DateTime.Parse(SSQ_Q) > DateTime.Parse(string.Format("{0}-01-01", DateTime.Now.Year)))
            {
                //初始化上次申报值
                SBXMLBLL bll = new SBXMLBLL();
                // Looks one month back in 年月日 form: a period starting March 1 looks for the filing
                // whose SSQQ is February 1 of the same year. Unlike InitSheet0, there is no
                // fallback query.
                string preSsqq = DateTime.Parse(SSQ_Q).AddMonths(-1).ToString("yyyy年MM月dd日");
                string sql = @"SELECT * FROM SBXML WHERE SBXXID=(SELECT SBXXID FROM SBXX WHERE ssqq='{0}' AND SBZLCODE='{1}' AND nsrsbh='{2}') AND FILENAME='{3}'";
                sql = string.Format(sql, preSsqq, SqlValue(SBZL), SqlValue(GlobalValue.NSRSBH), SqlValue(SBZL + "_002"));
                SBXML xml = bll.GetModelBySql(sql);
                // Errors while loading are logged under 1_002 and rethrown.
                if (xml != null)
                {
                    try
                    {
                        SetPrevData("002", xml, _cell);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, SBZL, "1_002");
                        throw;
                    }
                }
            }
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(1)));
        }

        /// <summary>
        /// 根据资产负债表、损益表数据xml加载到报表
        /// </summary>
        /// <param name="fileInfo"></param>
        public override void SetImportCWBB(FileInfo fileInfo)
        {
            // Handles only files whose name contains the expected pattern for this period and
            // taxpayer, compared case-insensitively. Any other file name leaves the report
            // unchanged.
            AxCell _cell = Cell as AxCell;
            string fileName = fileInfo.Name;
            // Expected name parts are YHYZCFZB or YHYSYB, the period start and end as yyyyMMdd,
            // the taxpayer id, and V10, joined by underscores. These are matched as a substring of
            // the file name.
            string cwbbText = string.Format("YHYZCFZB_{0}_{1}_{2}_V10", DateTime.Parse(SSQ_Q).ToString("yyyyMMdd"), DateTime.Parse(SSQ_Z).ToString("yyyyMMdd"), GlobalValue.NSRSBH);
            string syText = string.Format("YHYSYB_{0}_{1}_{2}_V10", DateTime.Parse(SSQ_Q).ToString("yyyyMMdd"), DateTime.Parse(SSQ_Z).ToString("yyyyMMdd"), GlobalValue.NSRSBH);

            // The sheet-0 pattern is tested first, so a name containing both patterns is treated
            // as a sheet-0 file only.
            if (fileName.ToUpper().IndexOf(cwbbText.ToUpper()) > -1)
            {
                tdpsc._19802.YHYZCFZB cwbbZcfzb = new tdpsc._19802.YHYZCFZB();
                try
                {
                    // A parse failure is rethrown as a new exception whose message tells the user
                    // to check the data source. Only the original message is kept, not the
                    // original exception object.
                    cwbbZcfzb = (tdpsc._19802.YHYZCFZB)XmlHelper.ReadXMLFile(cwbbZcfzb, fileInfo.FullName);
                }
                catch (Exception ex)
                {
                    String msg = "您现在使用的是财务报表导入功能，请确认您导入数据的来源是否正确！ 错误：" + ex.Message;
                    throw new Exception(msg);
                }
                if (cwbbZcfzb != null)
                {
                    string nsrsbh = cwbbZcfzb.HEAD.NSRSBH;
                    string ssq_q = cwbbZcfzb.HEAD.SSSQ_Q;
                    string ssq_z = cwbbZcfzb.HEAD.SSSQ_Z;
                    string dwmc = cwbbZcfzb.HEAD.BZDW;
                    // The header must match the session taxpayer id and name and the period dates
                    // written as yyyyMMdd. The first mismatch throws before any cell is changed.
                    if (GlobalValue.NSRSBH != nsrsbh) { throw new Exception("资产负债表导入内容纳税人识别号不一致,请核对后再导入!"); }
                    if (GlobalValue.NSRMC != dwmc) { throw new Exception("资产负债表导入内容纳税人名称不一致,请核对后再导入!"); }
                    if (DateTime.Parse(SSQ_Q).ToString("yyyyMMdd") != ssq_q) { throw new Exception("资产负债表导入内容所属期起不一致,请核对后再导入!"); }
                    if (DateTime.Parse(SSQ_Z).ToString("yyyyMMdd") != ssq_z) { throw new Exception("资产负债表导入内容所属期止不一致,请核对后再导入!"); }
                    // Overwrites sheet 0's header from the file. TBRQ goes through
                    // Utils.VerifierDate and the period fields through
                    // Utils.GetDateByStrWithNoSplit before being formatted as yyyy-MM-dd.
                    _cell.SetCellString(2, 2, 0, cwbbZcfzb.HEAD.NSRSBH);
                    _cell.SetCellString(6, 2, 0, Utils.VerifierDate(cwbbZcfzb.HEAD.TBRQ).ToString("yyyy-MM-dd"));
                    _cell.SetCellString(2, 3, 0, cwbbZcfzb.HEAD.BZDW);
                    _cell.SetCellString(8, 2, 0, Utils.GetDateByStrWithNoSplit(cwbbZcfzb.HEAD.SSSQ_Q).ToString("yyyy-MM-dd"));
                    _cell.SetCellString(10, 2, 0, Utils.GetDateByStrWithNoSplit(cwbbZcfzb.HEAD.SSSQ_Z).ToString("yyyy-MM-dd"));
                    _cell.SetCellString(2, 55, 0, cwbbZcfzb.HEAD.DWFZR);
                    _cell.SetCellString(5, 55, 0, cwbbZcfzb.HEAD.CKFZR);
                    _cell.SetCellString(8, 55, 0, cwbbZcfzb.HEAD.ZB);
                    // Places each item by matching its FBLC number against the line numbers shown
                    // in column 3 (left half, values into columns 4 and 5) and column 7 (right
                    // half, values into columns 8 and 10) over rows 5 to 54. Each half takes only
                    // its first match, so one item can land in both halves, and an item with no
                    // matching label is dropped.
                    for (int i = 0; i < cwbbZcfzb.BODY.SB_YHYZCFZB.COUNT; i++)
                    {
                        int row = 0;
                        for (int j = 5; j < 55; j++)
                        {
                            // Rows 26, 43, 47, 53 and 54 on the left are never written, even when
                            // their label matches the item.
                            if (_cell.GetCellString(3, j, 0).Trim().Length > 0
                                && (j != 26 && j != 43 && j != 47 && j != 53 && j != 54)
                                && _cell.GetCellString(3, j, 0).Trim().Equals(cwbbZcfzb.BODY.SB_YHYZCFZB.ITEM[i].FBLC.ToString()))
                            {
                                row = j;
                                _cell.SetCellDouble(4, row, 0, cwbbZcfzb.BODY.SB_YHYZCFZB.ITEM[i].NCS);
                                _cell.SetCellDouble(5, row, 0, cwbbZcfzb.BODY.SB_YHYZCFZB.ITEM[i].QMS);
                                break;
                            }
                        }
                        for (int j = 5; j < 55; j++)
                        {
                            // On the right, rows 30, 42, 44, 52 and 54 are excluded in the same
                            // way.
                            if (_cell.GetCellString(7, j, 0).Trim().Length > 0
                                && (j != 30 && j != 42 && j != 44 && j != 52 && j != 54)
                                && _cell.GetCellString(7, j, 0).Trim().Equals(cwbbZcfzb.BODY.SB_YHYZCFZB.ITEM[i].FBLC.ToString()))
                            {
                                row = j;
                                _cell.SetCellDouble(8, row, 0, cwbbZcfzb.BODY.SB_YHYZCFZB.ITEM[i].NCS);
                                _cell.SetCellDouble(10, row, 0, cwbbZcfzb.BODY.SB_YHYZCFZB.ITEM[i].QMS);
                                break;
                            }
                        }
                    }
                    // Leaves sheet 0 shown after the import.
                    _cell.SetCurSheet(0);
                }
            }
            else if (fileName.ToUpper().IndexOf(syText.ToUpper()) > -1)
            {
                tdpsc._19802.YHYSYB sssyzc = new tdpsc._19802.YHYSYB();
                try
                {
                    // Same rewrapping of parse errors as for the sheet-0 file.
                    sssyzc = (tdpsc._19802.YHYSYB)XmlHelper.ReadXMLFile(sssyzc, fileInfo.FullName);
                }
                catch (Exception ex)
                {
                    String msg = "您现在使用的是财务报表导入功能，请确认您导入数据的来源是否正确！ 错误：" + ex.Message;
                    throw new Exception(msg);
                }
                if (sssyzc != null)
                {
                    string nsrsbh = sssyzc.HEAD.NSRSBH;
                    string ssq_q = sssyzc.HEAD.SSSQ_Q;
                    string ssq_z = sssyzc.HEAD.SSSQ_Z;
                    string dwmc = sssyzc.HEAD.BZDW;
                    // Same four header checks as for sheet 0, with messages naming the sheet-1
                    // report.
                    if (GlobalValue.NSRSBH != nsrsbh) { throw new Exception("损益表导入内容纳税人识别号不一致,请核对后再导入!"); }
                    if (GlobalValue.NSRMC != dwmc) { throw new Exception("损益表导入内容纳税人名称不一致,请核对后再导入!"); }
                    if (DateTime.Parse(SSQ_Q).ToString("yyyyMMdd") != ssq_q) { throw new Exception("损益表导入内容所属期起不一致,请核对后再导入!"); }
                    if (DateTime.Parse(SSQ_Z).ToString("yyyyMMdd") != ssq_z) { throw new Exception("损益表导入内容所属期止不一致,请核对后再导入!"); }
                    // Sheet-1 header cells; the signature fields go to rows 30 and 31.
                    _cell.SetCellString(2, 2, 1, sssyzc.HEAD.NSRSBH);
                    _cell.SetCellString(4, 2, 1, Utils.VerifierDate(sssyzc.HEAD.TBRQ).ToString("yyyy-MM-dd"));
                    _cell.SetCellString(2, 3, 1, sssyzc.HEAD.BZDW);
                    _cell.SetCellString(6, 2, 1, Utils.GetDateByStrWithNoSplit(sssyzc.HEAD.SSSQ_Q).ToString("yyyy-MM-dd"));
                    _cell.SetCellString(8, 2, 1, Utils.GetDateByStrWithNoSplit(sssyzc.HEAD.SSSQ_Z).ToString("yyyy-MM-dd"));
                    _cell.SetCellString(2, 30, 1, sssyzc.HEAD.DWFZR);
                    _cell.SetCellString(2, 31, 1, sssyzc.HEAD.FH);
                    _cell.SetCellString(6, 30, 1, sssyzc.HEAD.CKFZR);
                    _cell.SetCellString(6, 31, 1, sssyzc.HEAD.ZB);
                    // Places items by position, not by code: item i goes to row i + 5, with BYS in
                    // column 4 and BNLJ in column 6. Positions 0, 9, 17, 22 and 25 (rows 5, 14,
                    // 22, 27 and 30) are skipped, so those items are read but never shown.
                    for (int i = 0; i < sssyzc.BODY.SB_YHYSYB.COUNT; i++)
                    {
                        if (i + 5 == 5 || i + 5 == 14 || i + 5 == 22 || i + 5 == 27 || i + 5 == 30)
                        { }
                        else
                        {
                            _cell.SetCellDouble(4, i + 5, 1, sssyzc.BODY.SB_YHYSYB.ITEM[i].BYS);
                            _cell.SetCellDouble(6, i + 5, 1, sssyzc.BODY.SB_YHYSYB.ITEM[i].BNLJ);
                        }
                    }
                    // Leaves sheet 1 shown after the import.
                    _cell.SetCurSheet(1);
                }
            }
        }

        /// <summary>
        /// 根据资产负债表、损益表数据xml加载到报表
        /// </summary>
        /// <param name="fileInfo"></param>
        public override void SetImportHSQJ(FileInfo fileInfo)
        {
            // Same file-name patterns, header checks and cell placement as SetImportCWBB, but the
            // file is read into the _19802_NB model types.
            AxCell _cell = Cell as AxCell;
            string fileName = fileInfo.Name;
            string cwbbText = string.Format("YHYZCFZB_{0}_{1}_{2}_V10", DateTime.Parse(SSQ_Q).ToString("yyyyMMdd"), DateTime.Parse(SSQ_Z).ToString("yyyyMMdd"), GlobalValue.NSRSBH);
            string syText = string.Format("YHYSYB_{0}_{1}_{2}_V10", DateTime.Parse(SSQ_Q).ToString("yyyyMMdd"), DateTime.Parse(SSQ_Z).ToString("yyyyMMdd"), GlobalValue.NSRSBH);


            if (fileName.ToUpper().IndexOf(cwbbText.ToUpper()) > -1)
            {
                tdpsc._19802_NB.YHYZCFZB_NB cwbbZcfzb = new tdpsc._19802_NB.YHYZCFZB_NB();
                // Read errors are not rewrapped here, so they reach the caller exactly as
                // XmlHelper throws them.
                cwbbZcfzb = (tdpsc._19802_NB.YHYZCFZB_NB)XmlHelper.ReadXMLFile(cwbbZcfzb, fileInfo.FullName);
                if (cwbbZcfzb != null)
                {
                    string nsrsbh = cwbbZcfzb.HEAD.NSRSBH;
                    string ssq_q = cwbbZcfzb.HEAD.SSSQ_Q;
                    string ssq_z = cwbbZcfzb.HEAD.SSSQ_Z;
                    string dwmc = cwbbZcfzb.HEAD.BZDW;
                    if (GlobalValue.NSRSBH != nsrsbh) { throw new Exception("资产负债表导入内容纳税人识别号不一致,请核对后再导入!"); }
                    if (GlobalValue.NSRMC != dwmc) { throw new Exception("资产负债表导入内容纳税人名称不一致,请核对后再导入!"); }
                    if (DateTime.Parse(SSQ_Q).ToString("yyyyMMdd") != ssq_q) { throw new Exception("资产负债表导入内容所属期起不一致,请核对后再导入!"); }
                    if (DateTime.Parse(SSQ_Z).ToString("yyyyMMdd") != ssq_z) { throw new Exception("资产负债表导入内容所属期止不一致,请核对后再导入!"); }
                    _cell.SetCellString(2, 2, 0, cwbbZcfzb.HEAD.NSRSBH);
                    _cell.SetCellString(6, 2, 0, Utils.VerifierDate(cwbbZcfzb.HEAD.TBRQ).ToString("yyyy-MM-dd"));
                    _cell.SetCellString(2, 3, 0, cwbbZcfzb.HEAD.BZDW);
                    _cell.SetCellString(8, 2, 0, Utils.GetDateByStrWithNoSplit(cwbbZcfzb.HEAD.SSSQ_Q).ToString("yyyy-MM-dd"));
                    _cell.SetCellString(10, 2, 0, Utils.GetDateByStrWithNoSplit(cwbbZcfzb.HEAD.SSSQ_Z).ToString("yyyy-MM-dd"));
                    _cell.SetCellString(2, 55, 0, cwbbZcfzb.HEAD.DWFZR);
                    _cell.SetCellString(5, 55, 0, cwbbZcfzb.HEAD.CKFZR);
                    _cell.SetCellString(8, 55, 0, cwbbZcfzb.HEAD.ZB);
                    // Same line-number matching and excluded rows as in SetImportCWBB.
                    for (int i = 0; i < cwbbZcfzb.BODY.SB_YHYZCFZB.COUNT; i++)
                    {
                        int row = 0;
                        for (int j = 5; j < 55; j++)
                        {
                            if (_cell.GetCellString(3, j, 0).Trim().Length > 0
                                && (j != 26 && j != 43 && j != 47 && j != 53 && j != 54)
                                && _cell.GetCellString(3, j, 0).Trim().Equals(cwbbZcfzb.BODY.SB_YHYZCFZB.ITEM[i].FBLC.ToString()))
                            {
                                row = j;
                                _cell.SetCellDouble(4, row, 0, cwbbZcfzb.BODY.SB_YHYZCFZB.ITEM[i].NCS);
                                _cell.SetCellDouble(5, row, 0, cwbbZcfzb.BODY.SB_YHYZCFZB.ITEM[i].QMS);
                                break;
                            }
                        }
                        for (int j = 5; j < 55; j++)
                        {
                            if (_cell.GetCellString(7, j, 0).Trim().Length > 0
                                && (j != 30 && j != 42 && j != 44 && j != 52 && j != 54)
                                && _cell.GetCellString(7, j, 0).Trim().Equals(cwbbZcfzb.BODY.SB_YHYZCFZB.ITEM[i].FBLC.ToString()))
                            {
                                row = j;
                                _cell.SetCellDouble(8, row, 0, cwbbZcfzb.BODY.SB_YHYZCFZB.ITEM[i].NCS);
                                _cell.SetCellDouble(10, row, 0, cwbbZcfzb.BODY.SB_YHYZCFZB.ITEM[i].QMS);
                                break;
                            }
                        }
                    }
                    _cell.SetCurSheet(0);
                }
            }
            else if (fileName.ToUpper().IndexOf(syText.ToUpper()) > -1)
            {
                tdpsc._19802_NB.YHYSYB_NB sssyzc = new tdpsc._19802_NB.YHYSYB_NB();
                sssyzc = (tdpsc._19802_NB.YHYSYB_NB)XmlHelper.ReadXMLFile(sssyzc, fileInfo.FullName);
                if (sssyzc != null)
                {
                    string nsrsbh = sssyzc.HEAD.NSRSBH;
                    string ssq_q = sssyzc.HEAD.SSSQ_Q;
                    string ssq_z = sssyzc.HEAD.SSSQ_Z;
                    string dwmc = sssyzc.HEAD.BZDW;
                    if (GlobalValue.NSRSBH != nsrsbh) { throw new Exception("损益表导入内容纳税人识别号不一致,请核对后再导入!"); }
                    if (GlobalValue.NSRMC != dwmc) { throw new Exception("损益表导入内容纳税人名称不一致,请核对后再导入!"); }
                    if (DateTime.Parse(SSQ_Q).ToString("yyyyMMdd") != ssq_q) { throw new Exception("损益表导入内容所属期起不一致,请核对后再导入!"); }
                    if (DateTime.Parse(SSQ_Z).ToString("yyyyMMdd") != ssq_z) { throw new Exception("损益表导入内容所属期止不一致,请核对后再导入!"); }
                    _cell.SetCellString(2, 2, 1, sssyzc.HEAD.NSRSBH);
                    _cell.SetCellString(4, 2, 1, Utils.VerifierDate(sssyzc.HEAD.TBRQ).ToString("yyyy-MM-dd"));
                    _cell.SetCellString(2, 3, 1, sssyzc.HEAD.BZDW);
                    _cell.SetCellString(6, 2, 1, Utils.GetDateByStrWithNoSplit(sssyzc.HEAD.SSSQ_Q).ToString("yyyy-MM-dd"));
                    _cell.SetCellString(8, 2, 1, Utils.GetDateByStrWithNoSplit(sssyzc.HEAD.SSSQ_Z).ToString("yyyy-MM-dd"));
                    _cell.SetCellString(2, 30, 1, sssyzc.HEAD.DWFZR);
                    _cell.SetCellString(2, 31, 1, sssyzc.HEAD.FH);
                    _cell.SetCellString(6, 30, 1, sssyzc.HEAD.CKFZR);
                    _cell.SetCellString(6, 31, 1, sssyzc.HEAD.ZB);
                    // Same positional placement and skipped rows 5, 14, 22, 27 and 30 as in
                    // SetImportCWBB.
                    for (int i = 0; i < sssyzc.BODY.SB_YHYSYB.COUNT; i++)
                    {
                        if (i + 5 == 5 || i + 5 == 14 || i + 5 == 22 || i + 5 == 27 || i + 5 == 30)
                        { }
                        else
                        {
                            _cell.SetCellDouble(4, i + 5, 1, sssyzc.BODY.SB_YHYSYB.ITEM[i].BYS);
                            _cell.SetCellDouble(6, i + 5, 1, sssyzc.BODY.SB_YHYSYB.ITEM[i].BNLJ);
                        }
                    }
                    _cell.SetCurSheet(1);
                }
            }
        }

        /// <summary>
        /// Reads through Cell on every call rather than through the _cell field, so it works even
        /// when neither initialiser has set that field.
        /// </summary>
        private string GetCellValue(int col, int row, int sheetInx)
        {
            AxCell _cell = Cell as AxCell;
            return _cell.GetCellString(col, row, sheetInx);
        }

        #endregion

        #region 数据验证

        /// <summary>
        /// 项目数据校验
        /// </summary>
        /// <returns></returns>
        public override bool ValidateData(ref IList<SBBYZXX> _valInfoList)
        {
            // Reports no validation failures and leaves the passed list as it is.
            return true;
        }

        #endregion

        /// <summary>
        /// 项目申报单独操作方法
        /// </summary>
        /// <param name="_sbxxid">申报id</param>
        public override void SetSBInfo(string _sbxxid)
        {
            // Runs the base bookkeeping first, then calls SetSBCGInfo once per sheet. Sheet 0 gets
            // its row count less one and sheet 1 its row count less two, each with fixed numeric
            // arguments and the filing id.
            AxCell _cell = Cell as AxCell;
            base.SetSBInfo(_sbxxid);
            base.SetSBCGInfo(1, 5, _cell.GetRows(0) - 1, 0, 10, 1, _sbxxid);
            base.SetSBCGInfo(1, 100, _cell.GetRows(1) - 2, 1, 100, 100, _sbxxid);
        }

        #region 项目保存

        /// <summary>
        /// 项目数据保存
        /// </summary>

        public override bool SaveData(string _sbxxid)
        {
            //申报信息
            SBXXBLL _sbxxBll = new SBXXBLL();

            //申报验证表
            SBBYZXXBLL _sbbyzxxBll = new SBBYZXXBLL();

            //基于本次操作更新的申报信息数据
            SBXX _sbxx = new SBXX();

            // int.Parse throws on a non-numeric id before any database work starts.
            _sbxx.SBXXID = int.Parse(_sbxxid);

            // Reloads the stored row, so fields this method does not set keep their stored values.
            _sbxx = _sbxxBll.GetModel(_sbxx.SBXXID);
            _sbxx.DLZH = GlobalValue.UserName;

            AxCell _cell = Cell as AxCell;

            //保存时预处理方法
            SetWriteDate();

            // SetWriteDate has already stamped today's date into both sheets, so the Base64
            // snapshot below includes it. BBZT becomes "0" when ValidateList has entries and "12"
            // when it is empty.
            _sbxx.SheetZT = base.SheetZT;
            _sbxx.SBBWJ = _cell.SaveToBase64Str();
            _sbxx.BBZT = (base.ValidateList.Count > 0 ? 0 : 12).ToString();
            _sbxx.TBSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // CELLVERSION is read from the same cell that ValCellVersion checks.
            _sbxx.CELLVERSION = _cell.GetCellString(7, 59, 0);

            // SBSE is logged as it was loaded from the database; this method never sets it.
            LogHelper.WriteLog(string.Format("{0}：保存申报信息数据，可补退税额：{1}，报表状态：{2}，填表时间：{3}。", SBZL, _sbxx.SBSE, _sbxx.BBZT, _sbxx.TBSJ));

            //操作数据库
            using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
            {
                // All writes share one transaction: the status update, removal of earlier
                // validation rows, then either new validation rows or the regenerated sheet XML.
                // Any failure rolls everything back, is logged under 3_003 and is rethrown.
                SQLiteTransaction tran = null;
                try
                {
                    if (conn.State == System.Data.ConnectionState.Closed) conn.Open();

                    //事务开始
                    tran = conn.BeginTransaction();

                    //申报状态更新
                    _sbxxBll.Update1(_sbxx, tran);

                    //申报验证保存
                    //先删除之前验证失败的申报验证
                    _sbbyzxxBll.Delete(_sbxx.SBXXID, tran);
                    //重新添加
                    if (ValidateList.Count > 0)
                    {
                        // Each entry is tied to this filing id before insertion. In this branch
                        // the stored sheet XML rows are left untouched.
                        for (int i = 0; i < ValidateList.Count; i++)
                        {
                            SBBYZXX _valInfo = ValidateList[i];
                            _valInfo.SBXXID = _sbxx.SBXXID;
                            _sbbyzxxBll.Add(_valInfo, tran);
                        }

                        LogHelper.WriteLog(string.Format("{0}：存在验证不通过信息，保存{1}条验证信息。", SBZL, ValidateList.Count));
                    }
                    else //验证成功则保存申报数据
                    {
                        // Only a report with no validation entries refreshes its XML. Each sheet's
                        // row is deleted by file name and then re-added, so saving again replaces
                        // the row instead of adding a second one.
                        SBXMLBLL xml = new SBXMLBLL();
                        //存资产负债表
                        SBXML xml3 = GetXmlBySheet(int.Parse(_sbxxid), "001", _cell);
                        if (xml3 != null)
                        {
                            // The delete runs on the same transaction as the add, so a failure in
                            // between restores the old row.
                            xml.Delete(int.Parse(_sbxxid), xml3.FileName, tran);
                            xml.Add(xml3, tran);
                            LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, _cell.GetSheetLabel(0)));
                        }
                        //存损益表
                        SBXML xml4 = GetXmlBySheet(int.Parse(_sbxxid), "002", _cell);
                        if (xml4 != null)
                        {
                            xml.Delete(int.Parse(_sbxxid), xml4.FileName, tran);
                            xml.Add(xml4, tran);
                            LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, _cell.GetSheetLabel(1)));
                        }
                    }

                    //提交
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    if (tran != null) tran.Rollback();
                    LogHelper.WriteLog(ex, SBZL, "3_003");
                    throw;
                }
                finally
                {
                    if (conn != null) conn.Dispose();
                }
            }
            return true;
        }

        #endregion

        #region 获取当前申报数据封装的XML流

        /// <summary>
        /// 获取当前申报数据封装的XML流
        /// </summary>
        /// <param name="_sbxxID">申报id</param>
        /// <param name="sheetName">表单编号</param>
        /// <param name="_cell">报表对象</param>
        /// <returns></returns>
        private SBXML GetXmlBySheet(int _sbxxID, string sheetName, AxCell _cell)
        {
            // Builds the tax XML for sheet 001 or 002 from the current cells, writes it to
            // TempPath\xml\19802\<sheet>.xml, then reads that file back as Base64 into the
            // returned SBXML. The folder is created before the switch, so any other sheet name
            // still creates it and then returns null.
            long size = 0;
            bool attachXml = true;
            SBXML _sbxml = new SBXML();
            double v = 0;
            string basePath = string.Format("{0}\\xml\\19802", GlobalValue.TempPath);
            //创建xml
            if (!Directory.Exists(basePath))
            {
                Directory.CreateDirectory(basePath);
            }
            // Each sheet name always uses the same path, and the read at the end takes what that
            // path holds after this call's write.
            basePath = string.Format("{0}\\{1}.xml", basePath, sheetName);
            switch (sheetName)
            {
                case "001":
                    try
                    {
                        belbelix._19802._001.T_taxML zcfzb = new belbelix._19802._001.T_taxML();
                        zcfzb.sbbCwbbYhyZcfzb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        zcfzb.sbbCwbbYhyZcfzb.head.publicHead.bzdw = GlobalValue.NSRMC;
                        // The fill date in column 6, row 2 is parsed for both bzrq and tbrq and
                        // also passed to GetPrintPassword. SetWriteDate stores it as 年月日 text
                        // before SaveData gets here.
                        zcfzb.sbbCwbbYhyZcfzb.head.publicHead.bzrq = DateTime.Parse(GetCellValue(6, 2, 0)).ToString("yyyyMMdd");
                        zcfzb.sbbCwbbYhyZcfzb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                        zcfzb.sbbCwbbYhyZcfzb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                        zcfzb.sbbCwbbYhyZcfzb.head.publicHead.tbr = GetCellValue(8, 55, 0);
                        zcfzb.sbbCwbbYhyZcfzb.head.publicHead.tbrq = DateTime.Parse(GetCellValue(6, 2, 0)).ToString("yyyyMMdd");
                        zcfzb.sbbCwbbYhyZcfzb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "19802_001", GetCellValue(6, 2, 0));
                        // Fills 94 slots from the two halves of sheet 0 without gaps. Left rows
                        // 5–26, 28–47 and 49–54 go to indexes 0–21, 22–41 and 42–47, with codes
                        // from column 11 and type 1. Right rows 5–30, 32–42, 44, 46–52 and 54 go
                        // to indexes 48–73, 74–84, 85, 86–92 and 93, with codes from column 12 and
                        // type 2.
                        belbelix._19802._001.T_taxMLSbbCwbbYhyZcfzbMxxx[] bodyzcfzb = new belbelix._19802._001.T_taxMLSbbCwbbYhyZcfzbMxxx[94];
                        for (int i = 5; i <= 26; i++)
                        {
                            belbelix._19802._001.T_taxMLSbbCwbbYhyZcfzbMxxx xx = new belbelix._19802._001.T_taxMLSbbCwbbYhyZcfzbMxxx();
                            xx.cwbb_xm_dm = _cell.GetCellString(11, i, 0);
                            xx.cwbb_zl_xl = "1";
                            // Left items take NCS from column 4 and QMS from column 5. Rows 27 and
                            // 48 are not exported.
                            xx.ncs = GetCellDouble(4, i, 0);
                            xx.qms = GetCellDouble(5, i, 0);
                            bodyzcfzb[i - 5] = xx;
                        }
                        for (int i = 28; i <= 47; i++)
                        {
                            belbelix._19802._001.T_taxMLSbbCwbbYhyZcfzbMxxx xx = new belbelix._19802._001.T_taxMLSbbCwbbYhyZcfzbMxxx();
                            xx.cwbb_xm_dm = _cell.GetCellString(11, i, 0);
                            xx.cwbb_zl_xl = "1";
                            xx.ncs = GetCellDouble(4, i, 0);
                            xx.qms = GetCellDouble(5, i, 0);
                            bodyzcfzb[i - 6] = xx;
                        }
                        for (int i = 49; i <= 54; i++)
                        {
                            belbelix._19802._001.T_taxMLSbbCwbbYhyZcfzbMxxx xx = new belbelix._19802._001.T_taxMLSbbCwbbYhyZcfzbMxxx();
                            xx.cwbb_xm_dm = _cell.GetCellString(11, i, 0);
                            xx.cwbb_zl_xl = "1";
                            xx.ncs = GetCellDouble(4, i, 0);
                            xx.qms = GetCellDouble(5, i, 0);
                            bodyzcfzb[i - 7] = xx;
                        }

                        for (int i = 5; i <= 30; i++)
                        {
                            belbelix._19802._001.T_taxMLSbbCwbbYhyZcfzbMxxx xx = new belbelix._19802._001.T_taxMLSbbCwbbYhyZcfzbMxxx();
                            xx.cwbb_xm_dm = _cell.GetCellString(12, i, 0);
                            xx.cwbb_zl_xl = "2";
                            // Right items take NCS from column 8 and QMS from column 10. Rows 31,
                            // 43, 45 and 53 are not exported.
                            xx.ncs = GetCellDouble(8, i, 0);
                            xx.qms = GetCellDouble(10, i, 0);
                            bodyzcfzb[i + 43] = xx;
                        }
                        for (int i = 32; i <= 42; i++)
                        {
                            belbelix._19802._001.T_taxMLSbbCwbbYhyZcfzbMxxx xx = new belbelix._19802._001.T_taxMLSbbCwbbYhyZcfzbMxxx();
                            xx.cwbb_xm_dm = _cell.GetCellString(12, i, 0);
                            xx.cwbb_zl_xl = "2";
                            xx.ncs = GetCellDouble(8, i, 0);
                            xx.qms = GetCellDouble(10, i, 0);
                            bodyzcfzb[i + 42] = xx;
                        }

                        {
                            belbelix._19802._001.T_taxMLSbbCwbbYhyZcfzbMxxx xx = new belbelix._19802._001.T_taxMLSbbCwbbYhyZcfzbMxxx();
                            xx.cwbb_xm_dm = _cell.GetCellString(12, 44, 0);
                            xx.cwbb_zl_xl = "2";
                            xx.ncs = GetCellDouble(8, 44, 0);
                            xx.qms = GetCellDouble(10, 44, 0);
                            bodyzcfzb[85] = xx;
                        }

                        // Assigns the array before the last two blocks fill it. Because body
                        // refers to the same array object, indexes 86 to 93 are still included
                        // when the file is written.
                        zcfzb.sbbCwbbYhyZcfzb.body = bodyzcfzb;

                        for (int i = 46; i <= 52; i++)
                        {
                            belbelix._19802._001.T_taxMLSbbCwbbYhyZcfzbMxxx xx = new belbelix._19802._001.T_taxMLSbbCwbbYhyZcfzbMxxx();
                            xx.cwbb_xm_dm = _cell.GetCellString(12, i, 0);
                            xx.cwbb_zl_xl = "2";
                            xx.ncs = GetCellDouble(8, i, 0);
                            xx.qms = GetCellDouble(10, i, 0);
                            bodyzcfzb[i + 40] = xx;
                        }
                        {
                            belbelix._19802._001.T_taxMLSbbCwbbYhyZcfzbMxxx xx = new belbelix._19802._001.T_taxMLSbbCwbbYhyZcfzbMxxx();
                            xx.cwbb_xm_dm = _cell.GetCellString(12, 54, 0);
                            xx.cwbb_zl_xl = "2";
                            xx.ncs = GetCellDouble(8, 54, 0);
                            xx.qms = GetCellDouble(10, 54, 0);
                            bodyzcfzb[93] = xx;
                        }
                        // A failure while building or writing the XML is logged under 3_001 and
                        // rethrown, and SaveData then rolls back.
                        XmlHelper.CreateXMLFile(zcfzb, basePath);



                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, SBZL, "3_001");
                        throw;
                    }
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(0)));
                    break;
                case "002":
                    try
                    {
                        belbelix._19802._002.T_taxML sy = new belbelix._19802._002.T_taxML();
                        sy.sbbCwbbYhySyb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        sy.sbbCwbbYhySyb.head.publicHead.bzdw = GlobalValue.NSRMC;
                        sy.sbbCwbbYhySyb.head.publicHead.bzrq = DateTime.Parse(GetCellValue(4, 2, 1)).ToString("yyyyMMdd");
                        sy.sbbCwbbYhySyb.head.publicHead.tbrq = DateTime.Parse(GetCellValue(4, 2, 1)).ToString("yyyyMMdd");
                        sy.sbbCwbbYhySyb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                        sy.sbbCwbbYhySyb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                        // The filler name is read from column 6, row 31 of sheet 1, the cell the
                        // sheet-1 import fills from ZB.
                        sy.sbbCwbbYhySyb.head.publicHead.tbr = GetCellValue(6, 31, 1);
                        sy.sbbCwbbYhySyb.head.publicHead.tbrq = DateTime.Parse(GetCellValue(4, 2, 1)).ToString("yyyyMMdd");
                        sy.sbbCwbbYhySyb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "19802_002", GetCellValue(4, 2, 1));
                        // Exports 25 rows, 5 to 29, in order: code from column 10, BYS from column
                        // 4, BNLJ from column 6. Rows skipped on import, such as 14, are still
                        // exported here.
                        belbelix._19802._002.T_taxMLSbbCwbbYhySybMxxx[] body = new belbelix._19802._002.T_taxMLSbbCwbbYhySybMxxx[25];
                        for (int i = 5; i < 30; i++)
                        {
                            belbelix._19802._002.T_taxMLSbbCwbbYhySybMxxx xx = new belbelix._19802._002.T_taxMLSbbCwbbYhySybMxxx();
                            xx.cwbb_xm_dm = _cell.GetCellString(10, i, 1);
                            xx.bys = GetCellDouble(4, i, 1);
                            xx.bnlj = GetCellDouble(6, i, 1);
                            body[i - 5] = xx;
                        }
                        sy.sbbCwbbYhySyb.body = body;

                        XmlHelper.CreateXMLFile(sy, basePath);

                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, SBZL, "3_001");
                        throw;
                    }
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(1)));
                    break;
                default:
                    return null;
            }




            // The name SBZL_001 or SBZL_002 is the key the initialisers search for and that
            // SaveData deletes by.
            _sbxml.SBXXID = _sbxxID;
            //存xml名
            _sbxml.FileName = string.Format("{0}_{1}", SBZL, sheetName);
            //写入申报事实数据，防止申报数据为空
            if (attachXml)
                _sbxml.SBXMLData = XmlHelper.ReadXMLtoBase64(basePath, true); ;

            return _sbxml;
        }

        #endregion

        #region 设置填表时间

        /// <summary>
        /// 设置填表时间
        /// </summary>
        public override void SetWriteDate()
        {
            // Stamps today's date as 年月日 text into the fill-date cells of both sheets. SaveData
            // calls this before taking its snapshot.
            AxCell _cell = Cell as AxCell;

            _cell.SetCellString(6, 2, 0, DateTime.Today.ToString("yyyy年MM月dd日"));
            _cell.SetCellString(4, 2, 1, DateTime.Today.ToString("yyyy年MM月dd日"));

        }

        #endregion

        #region 初期化时操作统一方法

        /// <summary>
        /// 初期化时操作统一方法
        /// </summary>
        /// <returns></returns>
        public override bool InitReportData(string _sbxxID)
        {
            // Fills both sheet headers and carries over prior figures, choosing the earlier filing
            // by the SSQLX of the stored filing. Returns false instead of throwing when no Cell is
            // attached.
            if (Cell != null)
            {
                AxCell _cell = Cell as AxCell;
                _cell.SetCellString(8, 2, 0, DateTime.Parse(SSQ_Q).ToString("yyyy-MM-dd"));
                _cell.SetCellString(10, 2, 0, DateTime.Parse(SSQ_Z).ToString("yyyy-MM-dd"));
                _cell.SetCellString(6, 2, 0, DateTime.Now.ToString("yyyy年MM月dd日"));
                _cell.SetCellString(2, 3, 0, GlobalValue.NSRMC);
                _cell.SetCellString(2, 2, 0, GlobalValue.NSRSBH);


                belbelix.Model.SBXX sbxx = new belbelix.Model.SBXX();
                SBXMLBLL bll = new SBXMLBLL();
                string ssqq = string.Empty;
                // Loads the filing row; its SSQLX decides how far back the previous period lies.
                sbxx = new SBXXBLL().GetModel(int.Parse(_sbxxID));
                //上月
                if (sbxx.SSQLX == 1) { ssqq = DateTime.Parse(sbxx.SSQQ).AddMonths(-1).ToString("yyyy年MM月dd日"); }
                //上期
                if (sbxx.SSQLX == 2) { ssqq = DateTime.Parse(sbxx.SSQQ).AddMonths(-3).ToString("yyyy年MM月dd日"); }
                //上年12月
                string preYear = string.Format("{0}年12月01日", DateTime.Parse(this.SSQ_Q).Year - 1);
                SBXXBLL sbxxbll = new SBXXBLL();
                string ssqq1 = string.Empty;
                // ssqq1 steps back from SSQ_Q by 1, 3 or 12 months for SSQLX 1, 2 or 3. For
                // example, SSQLX 2 with a period starting July 1 gives April 1 in 年月日 form.
                if (sbxx.SSQLX.ToString() == "1") { ssqq1 = DateTime.Parse(this.SSQ_Q).AddMonths(-1).ToString("yyyy年MM月dd日"); }
                if (sbxx.SSQLX.ToString() == "2") { ssqq1 = DateTime.Parse(this.SSQ_Q).AddMonths(-3).ToString("yyyy年MM月dd日"); }
                if (sbxx.SSQLX.ToString() == "3") { ssqq1 = DateTime.Parse(this.SSQ_Q).AddMonths(-12).ToString("yyyy年MM月dd日"); }

                string sql = string.Empty;
                SBXML xml = new SBXML();
                // Joins SBXML to SBXX, requiring the same report type, taxpayer, SSQLX and the
                // exact start text, and keeps only the row with the latest SSQZ.
                sql = @"SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQLX='{2}' AND SSQQ='{3}' AND SBXML.FileName='{4}' ORDER BY ssqz desc LIMIT 1 ";
                sql = string.Format(sql, SqlValue(SBZL), SqlValue(GlobalValue.NSRSBH), sbxx.SSQLX.ToString(), ssqq1, SqlValue(this.SBZL + "_001"));
                // Periods with SSQLX 3 skip this lookup, so sheet 0 starts without carried figures
                // for them.
                if (sbxx.SSQLX.ToString() != "3")
                {
                    xml = bll.GetModelBySql(sql);
                    if (xml != null)
                    {
                        try
                        {
                            SetPrevData("001", xml, _cell);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "1_001");
                            throw;
                        }
                    }
                }
                LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(0)));

                _cell.SetCellString(6, 2, 1, DateTime.Parse(SSQ_Q).ToString("yyyy-MM-dd"));
                _cell.SetCellString(9, 2, 1, DateTime.Parse(SSQ_Z).ToString("yyyy-MM-dd"));
                _cell.SetCellString(4, 2, 1, DateTime.Now.ToString("yyyy年MM月dd日"));
                _cell.SetCellString(2, 3, 1, GlobalValue.NSRMC);
                _cell.SetCellString(2, 2, 1, GlobalValue.NSRSBH);

                // Uses the same calendar-year condition as InitSheet1. The sheet-1 source here is
                // the latest filing of the same SSQLX whose SSQZ sorts before the current SSQ_Z,
                // compared as text in SQL.
                if (DateTime.Parse(SSQ_Q) > DateTime.Parse(string.Format("{0}-01-01", DateTime.Now.Year)))
                {
                    //初始化上次申报值
                    sql = @"SELECT * FROM SBXML,SBXX  WHERE SBXML.SBXXID=SBXX.SBXXID and SBZLCODE='{0}' AND nsrsbh='{1}' AND SSQLX='{2}' AND SSQZ<'{3}' AND SBXML.FileName='{4}' ORDER BY ssqz desc LIMIT 1 ";
                    sql = string.Format(sql, SqlValue(SBZL), SqlValue(GlobalValue.NSRSBH), sbxx.SSQLX.ToString(), SqlValue(SSQ_Z), SqlValue(this.SBZL + "_002"));
                    xml = bll.GetModelBySql(sql);
                    if (xml != null)
                    {
                        try
                        {
                            SetPrevData("002", xml, _cell);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "1_002");
                            throw;
                        }
                    }
                }
                LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(1)));

                // Returns true even when no earlier filing was found for either sheet.
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 设置上期数据
        /// </summary>
        /// <param name="sheetName"></param>
        /// <param name="xml">模型</param>
        private void SetPrevData(string sheetName, SBXML xml, AxCell _cell)
        {
            // Decodes a stored Base64 XML as GBK text and writes its figures into the open sheets
            // by item code. Sheet 002 fills column 11 of sheet 1 and returns. Sheet 001 breaks out
            // of the switch into the block after it, and any other name does nothing.
            byte[] sbxml = null;
            switch (sheetName)
            {
                case "001":
                    break;
                case "002":
                    belbelix._19802._002.T_taxML xml1 = new belbelix._19802._002.T_taxML();
                    sbxml = Convert.FromBase64String(xml.SBXMLData);
                    xml1 = (belbelix._19802._002.T_taxML)XmlHelper.ReadXMLString(xml1, Encoding.GetEncoding("GBK").GetString(sbxml));
                    if (xml1.sbbCwbbYhySyb.body.Length > 0)
                    {
                        for (int i = 0; i < xml1.sbbCwbbYhySyb.body.Length; i++)
                        {
                            belbelix._19802._002.T_taxMLSbbCwbbYhySybMxxx xx = xml1.sbbCwbbYhySyb.body[i];
                            // Convert.ToInt32 throws on a non-numeric code, and the callers log
                            // and rethrow that error.
                            int cwbb_xm_dm = Convert.ToInt32(xx.cwbb_xm_dm);
                            switch (cwbb_xm_dm)
                            {
                                // Codes 107001, 107010, 107018, 107023 and 107025 are not copied.
                                case 107001:
                                case 107010:
                                case 107018:
                                case 107023:
                                case 107025:
                                    continue;
                            }
                            // The row is the code minus 107000 plus 4: code 107002 lands in row 6
                            // and 107011 in row 15. Only the cumulative BNLJ value is carried
                            // over.
                            int rows = cwbb_xm_dm - 107000 + 4;
                            _cell.SetCellDouble(11, rows, 1, xx.bnlj);
                        }
                    }
                    return;
                default:
                    return;
            }
            belbelix._19802._001.T_taxML xml2 = new belbelix._19802._001.T_taxML();
            {
                sbxml = Convert.FromBase64String(xml.SBXMLData);
                xml2 = (belbelix._19802._001.T_taxML)XmlHelper.ReadXMLString(xml2, Encoding.GetEncoding("GBK").GetString(sbxml));
                bool isNcsQms = true;
                // Uses the stored closing QMS values when the stored period start contains the
                // text 1201 anywhere, as a yyyyMMdd start of December 1 does. Otherwise it uses
                // the opening NCS values.
                if (xml2.sbbCwbbYhyZcfzb.head.publicHead.sssq.rqQ.IndexOf("1201") > -1) isNcsQms = false;
                if (xml2.sbbCwbbYhyZcfzb.body.Length > 0)
                {
                    for (int i = 0; i < xml2.sbbCwbbYhyZcfzb.body.Length; i++)
                    {
                        belbelix._19802._001.T_taxMLSbbCwbbYhyZcfzbMxxx xx = xml2.sbbCwbbYhyZcfzb.body[i];
                        int cwbb_xm_dm = Convert.ToInt32(xx.cwbb_xm_dm);
                        int cwbb_zl_xl = Convert.ToInt32(xx.cwbb_zl_xl);
                        // Type-1 items go to column 4 in four code bands with growing offsets:
                        // 207102–207121 to rows 6–25, 207123–207137 to rows 28–42, 207139–207141
                        // to rows 44–46, and 207143–207146 to rows 49–52. Codes outside these
                        // bands, such as 207122, are ignored.
                        if (cwbb_zl_xl == 1)
                        {
                            if (cwbb_xm_dm >= 207102 && cwbb_xm_dm < 207122)
                            {
                                _cell.SetCellDouble(4, cwbb_xm_dm - 207100 + 4, 0, isNcsQms ? xx.ncs : xx.qms);
                            }
                            if (cwbb_xm_dm >= 207123 && cwbb_xm_dm < 207138)
                            {
                                _cell.SetCellDouble(4, cwbb_xm_dm - 207100 + 5, 0, isNcsQms ? xx.ncs : xx.qms);
                            }
                            if (cwbb_xm_dm >= 207139 && cwbb_xm_dm < 207142)
                            {
                                _cell.SetCellDouble(4, cwbb_xm_dm - 207100 + 5, 0, isNcsQms ? xx.ncs : xx.qms);
                            }
                            if (cwbb_xm_dm >= 207143 && cwbb_xm_dm < 207147)
                            {
                                _cell.SetCellDouble(4, cwbb_xm_dm - 207100 + 6, 0, isNcsQms ? xx.ncs : xx.qms);
                            }
                        }
                        // Type-2 items go to column 8: 207202–207225 to rows 6–29, 207227–207236
                        // to rows 32–41, and 207239–207244 to rows 46–51. Other codes are ignored.
                        if (cwbb_zl_xl == 2)
                        {
                            if (cwbb_xm_dm >= 207202 && cwbb_xm_dm < 207226)
                            {
                                _cell.SetCellDouble(8, cwbb_xm_dm - 207200 + 4, 0, isNcsQms ? xx.ncs : xx.qms);
                            }
                            if (cwbb_xm_dm >= 207227 && cwbb_xm_dm < 207237)
                            {
                                _cell.SetCellDouble(8, cwbb_xm_dm - 207200 + 5, 0, isNcsQms ? xx.ncs : xx.qms);
                            }
                            if (cwbb_xm_dm >= 207239 && cwbb_xm_dm < 207245)
                            {
                                _cell.SetCellDouble(8, cwbb_xm_dm - 207200 + 7, 0, isNcsQms ? xx.ncs : xx.qms);
                            }
                        }

                    }
                }

            }


        }

        #endregion

        #region ValCellVersion
        /// <summary>
        /// Reads the template version from column 7, row 59 of sheet 0, the same cell SaveData
        /// stores as CELLVERSION. Returns true with that text when the cell is non-empty, and false
        /// with _cellversion unchanged when it is empty. _sbxxcode is set to SBZL in both cases.
        /// </summary>
        public override bool ValCellVersion(ref string _cellversion, ref string _sbxxcode)
        {
            AxCell _cell = Cell as AxCell;
            bool _flags = false;
            //判断有无版本控件
            if (!_cell.GetCellString(7, 59, 0).Equals(""))
            {
                _cellversion = _cell.GetCellString(7, 59, 0);
                _flags = true;
            }
            _sbxxcode = base.SBZL;
            return _flags;
        }
        #endregion
    }
}

/*
 * Turns one sheet of an AxCell spreadsheet control into a filing XML document, writes it to disk,
 * and returns it inside an SBXML model. GetXmlBySheet first normalizes the date arguments and
 * builds the target path TempPath\xml\SBZL\sheetName.xml. It then picks a branch by SBZL and a
 * case by sheetName. A case fills a document head from GlobalValue and the dates, reads row models
 * from fixed columns and rows of sheet SheetID, and serializes the document with
 * XmlHelper.CreateXMLFile. A local flag decides whether that file is read back as Base64 into the
 * result; failures are logged with a case tag and rethrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using belbelix.Model;
using belbelix.BLL;
using milera.common;
using AxCELL50Lib;

// 增加银行、保险、证券

namespace belbelix.ReportInit
{
    /// <summary>
    /// 一套表财务报表Xml装载类
    /// </summary>
    public partial class CWBBNBInit
    {
        /// <summary>
        /// 获取XML数据成对象
        /// </summary>
        public belbelix.Model.SBXML GetXmlBySheet(string SBZL, int _sbxxID, string sheetName, int SheetID, AxCell _cell,
            string SSQ_Q, string SSQ_Z, string _tbrq)
        {
            // Starts true and is set false by a case that ends up with nothing to send, either
            // because its row list is empty or because its area check blocks reading. The teltebex
            // cash-flow and equity cases set it back to true on success. At the end of the method
            // this flag alone decides whether SBXMLData is filled from the file, so a case that
            // clears it still returns a model, but one with only SBXXID and FileName set.
            bool IsExistVerifyError = true;
            // The result object. It is filled only after the switch, so a case that reaches a
            // default label and returns null never touches it, and a case that throws never
            // returns it.
            belbelix.Model.SBXML Model = new belbelix.Model.SBXML();
            // Only receives the out value of ValidateUtil.GetValidateAreaNull. When several checks
            // are chained with ||, each call that actually runs overwrites it, so after a chain it
            // holds the value from the last check evaluated.
            int iCellRow = 0;

            // Reformats the fill date once, before any case runs, so every head below can copy it
            // unchanged. DateTime.Parse uses the current culture and throws FormatException on
            // text it can't read; because this runs outside every try block, such a failure
            // reaches the caller without the case-specific log entry. Example: "2023-4-5" becomes
            // "20230405". After this line _tbrq is no longer in its input form, and cases pass it
            // as is to heads and to GetPrintPassword.
            _tbrq = DateTime.Parse(_tbrq).ToString("yyyyMMdd");

            // Replaces the period start with December 1 of its own year, dropping its month and
            // day: "2023-03-15" becomes "2023年12月1日". Every head later parses this string again
            // and writes it as "20231201". That second parse depends on the current culture
            // accepting this year-month-day pattern with Chinese markers, so a culture that
            // doesn't would make every case fail inside its try block.
            SSQ_Q = DateTime.Parse(SSQ_Q).Year.ToString() + "年12月1日";

            // The output folder is one per filing kind: with SBZL 19804 it is
            // <TempPath>\xml\19804, shared by all sheets of that kind.
            string savePath = string.Format("{0}\\xml\\{1}", GlobalValue.TempPath, SBZL);

            // Creates the folder before any case writes to it, so CreateXMLFile never targets a
            // missing directory. CreateDirectory also creates missing parent folders. The folder
            // is created even for a sheet name that later falls to a default label and returns
            // null.
            if (!Directory.Exists(savePath))
            {
                Directory.CreateDirectory(savePath);
            }

            // Final file path, one file per sheet: sheet 003 of SBZL 19804 goes to
            // <TempPath>\xml\19804\003.xml. The same path is written by the case and read back at
            // the end, so a later call for the same SBZL and sheet overwrites the earlier file. In
            // cases where writing is skipped, a file from an earlier call can remain there, but
            // then the flag is false and it is not read.
            savePath = string.Format("{0}\\{1}.xml", savePath, sheetName);

            // Exact string match on the filing kind; each branch handles one kind and its own set
            // of sheet names. An SBZL matching none of the branches runs no case at all: control
            // goes straight to filling the result with the flag still true and the path unwritten
            // by this call.
            if (SBZL.Equals("19804"))
            {
                // Cases 001 to 012 of SBZL 19804. Cases 001, 002 and 011 read every row in a range
                // and skip rows whose trimmed code cell is blank. Cases 003 and 012 do the same,
                // but only when one of their ValidateUtil area checks returns false. Cases 004 to
                // 010 read a fixed number of rows behind an area check and keep every row,
                // whatever its code.
                switch (sheetName)
                {
                    // Reads the same sheet rows 6–36 twice, once for the left half and once for
                    // the right half. All left-half entries therefore come first in the body,
                    // followed by all right-half entries, rather than being interleaved row by
                    // row.
                    case "001":      //资产负债表
                        try
                        {
                            // The head.publicHead and sssq chains are dereferenced right after
                            // construction. They must therefore already exist on a new document,
                            // or the assignments throw inside the try block and the case is logged
                            // under 3_001.
                            belbelix._19804._001.SheetDocument001 xmlModel = new belbelix._19804._001.SheetDocument001();

                            #region 抬头部分
                            xmlModel.sbbCwbb2013XqyZcfzb.head.publicHead.bzdw = GlobalValue.NSRMC;
                            // Unlike the other 19804 cases, bzrq comes from the cell at column 6,
                            // row 3 of this sheet rather than from _tbrq. The text is parsed and
                            // reformatted to yyyyMMdd, so a blank or non-date cell throws
                            // FormatException here and the whole sheet fails, is logged and
                            // rethrown.
                            xmlModel.sbbCwbb2013XqyZcfzb.head.publicHead.bzrq = DateTime.Parse(_cell.GetCellString(6, 3, SheetID)).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013XqyZcfzb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            // rqQ is December 1 of the period year after the rewrite at the top of
                            // the method. rqZ is the period end as passed in, reformatted:
                            // "2023-12-31" gives "20231231". Both parses repeat in every case of
                            // the method.
                            xmlModel.sbbCwbb2013XqyZcfzb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013XqyZcfzb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            // The filler name tbr is written as an empty string in this case.
                            xmlModel.sbbCwbb2013XqyZcfzb.head.publicHead.tbr = string.Empty;
                            xmlModel.sbbCwbb2013XqyZcfzb.head.publicHead.tbrq = _tbrq;
                            // dymm comes from GlobalValue.GetPrintPassword, fed with the taxpayer
                            // number, a key made of SBZL and the sheet name, and the raw text of
                            // cell (6,3). That is the same cell used for bzrq, but passed
                            // unparsed. Other cases pass another cell, _tbrq or today's date as
                            // the third value, so moving this cell in the sheet layout changes
                            // both bzrq and dymm.
                            xmlModel.sbbCwbb2013XqyZcfzb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "19804_001", _cell.GetCellString(6, 3, SheetID));
                            #endregion

                            #region 主体部分

                            // Collects a variable number of rows. Only rows with a code are added,
                            // so the body length depends on how many code cells in the two halves
                            // are filled.
                            List<belbelix._19804._001.T_taxMLSbbCwbb2013XqyZcfzbMxxx> _list = new System.Collections.Generic.List<belbelix._19804._001.T_taxMLSbbCwbb2013XqyZcfzbMxxx>();

                            // Left half: rows 6 through 36 inclusive, 31 sheet rows. Column 3
                            // holds the row code, column 4 feeds qmye and column 5 feeds qcye.
                            for (int i = 6; i <= 36; i++)
                            {
                                string _cwbb_fblc_dm = string.Empty;
                                // The code cell is trimmed, so a cell holding only spaces counts
                                // as blank and its row is dropped. The trimmed text, not the raw
                                // cell text, is what ends up in cwbb_fblc_dm.
                                _cwbb_fblc_dm = _cell.GetCellString(3, i, SheetID).Trim();
                                // A row is emitted only when its trimmed code is non-empty.
                                // Heading or spacer rows without a code never reach the body,
                                // however many amounts they hold.
                                if (_cwbb_fblc_dm != null && _cwbb_fblc_dm.Length > 0)
                                {
                                    belbelix._19804._001.T_taxMLSbbCwbb2013XqyZcfzbMxxx _model = new belbelix._19804._001.T_taxMLSbbCwbb2013XqyZcfzbMxxx();

                                    _model.cwbb_fblc_dm = _cwbb_fblc_dm;

                                    // Each amount is paired with a Specified flag. The value is
                                    // set and the flag raised only when ExistValue reports a value
                                    // in that cell. Otherwise the flag stays false and the amount
                                    // field keeps its default, so an empty cell can be told apart
                                    // from a cell holding 0.
                                    if (ExistValue(4, i, SheetID, _cell))
                                    {
                                        // This is the class's own GetCellDouble helper, given 2 as
                                        // its fourth argument and the control as its fifth. The
                                        // teltebex branch instead calls the AxCell control's
                                        // GetCellDouble directly with three arguments.
                                        _model.qmye = GetCellDouble(4, i, SheetID, 2, _cell);
                                        _model.qmyeSpecified = true;
                                    }
                                    else
                                        _model.qmyeSpecified = false;

                                    // Column 5 of the same row gives qcye under the same presence
                                    // rule. Either amount may be present without the other, and
                                    // each Specified flag is set independently.
                                    if (ExistValue(5, i, SheetID, _cell))
                                    {
                                        _model.qcye = GetCellDouble(5, i, SheetID, 2, _cell);
                                        _model.qcyeSpecified = true;
                                    }
                                    else
                                        _model.qcyeSpecified = false;

                                    // The row is added even when neither amount is present, as
                                    // long as it has a code; such a row carries only cwbb_fblc_dm
                                    // with both Specified flags false.
                                    _list.Add(_model);

                                }
                            }

                            // Right half of the same rows 6–36: code in column 7, qmye from column
                            // 8 and qcye from column 10, with column 9 not read. This loop runs
                            // after the left one, so right-half rows follow all left-half rows in
                            // the list.
                            for (int i = 6; i <= 36; i++)
                            {
                                string _cwbb_fblc_dm = string.Empty;
                                // Same trimming rule as the left half. A blank right-hand code
                                // drops only the right-hand entry for that sheet row; the
                                // left-hand entry of the same row is kept or dropped on its own.
                                _cwbb_fblc_dm = _cell.GetCellString(7, i, SheetID).Trim();
                                if (_cwbb_fblc_dm != null && _cwbb_fblc_dm.Length > 0)
                                {
                                    belbelix._19804._001.T_taxMLSbbCwbb2013XqyZcfzbMxxx _model = new belbelix._19804._001.T_taxMLSbbCwbb2013XqyZcfzbMxxx();

                                    _model.cwbb_fblc_dm = _cwbb_fblc_dm;

                                    // Right-hand qmye is read from column 8, under the same
                                    // ExistValue presence rule as the left half.
                                    if (ExistValue(8, i, SheetID, _cell))
                                    {
                                        _model.qmye = GetCellDouble(8, i, SheetID, 2, _cell);
                                        _model.qmyeSpecified = true;
                                    }
                                    else
                                        _model.qmyeSpecified = false;

                                    // Right-hand qcye is read from column 10, so column 9 between
                                    // them is never consulted by this case.
                                    if (ExistValue(10, i, SheetID, _cell))
                                    {
                                        _model.qcye = GetCellDouble(10, i, SheetID, 2, _cell);
                                        _model.qcyeSpecified = true;
                                    }
                                    else
                                        _model.qcyeSpecified = false;

                                    // Appends after every left-half entry. With 20 coded rows on
                                    // the left and 25 on the right, list indices 0–19 hold left
                                    // entries and 20–44 right entries.
                                    _list.Add(_model);

                                   
                                }

                            }


                            #region 小企业
                            // With no coded rows on either half, the body is left as constructed
                            // and the flag is cleared. The file is still written below, but its
                            // content is not returned to the caller.
                            if (_list.Count > 0)
                            {
                                // The document body is an array, so the list is copied into an
                                // array of exactly _list.Count elements, keeping insertion order
                                // (left half first, then right half).
                                belbelix._19804._001.T_taxMLSbbCwbb2013XqyZcfzbMxxx[] _Array_xqyzcfzb = new belbelix._19804._001.T_taxMLSbbCwbb2013XqyZcfzbMxxx[_list.Count];

                                _list.CopyTo(_Array_xqyzcfzb, 0);

                                xmlModel.sbbCwbb2013XqyZcfzb.body = _Array_xqyzcfzb;
                            }
                            else
                                IsExistVerifyError = false;
                            #endregion
                            #endregion

                            // Serializes the document to savePath inside the try block, so an I/O
                            // or serialization failure is logged under this case's tag and
                            // rethrown. This runs whether or not the body was filled.
                            XmlHelper.CreateXMLFile(xmlModel, savePath);
                        }
                        catch (Exception ex)
                        {
                            // Logs the exception with the filing kind and a case tag, then
                            // rethrows with a bare throw, which keeps the original stack trace.
                            // The completion log after the try block is then skipped, and the
                            // caller gets no model.
                            LogHelper.WriteLog(ex, SBZL, "3_001");
                            throw;
                        }
                        // Reached only when the try block completed. It writes a completion
                        // message naming SBZL and the sheet's label as the control reports it for
                        // SheetID.
                        LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(SheetID)));
                        break;
                    case "002":      //利润表

                        // One column set over rows 5–36, dropping rows whose trimmed code in
                        // column 3 is blank. Column 4 feeds bnje, column 6 feeds byje, and column
                        // 5 is not read.
                        try
                        {
                            belbelix._19804._002.SheetDocument002 xmlModel = new belbelix._19804._002.SheetDocument002();
                            #region 抬头部分
                            xmlModel.sbbCwbb2013XqyLrb.head.publicHead.bzdw = GlobalValue.NSRMC;
                            // From this case on, bzrq gets the normalized fill date, the same
                            // value as tbrq; only case 001 of 19804 reads bzrq from a cell.
                            xmlModel.sbbCwbb2013XqyLrb.head.publicHead.bzrq = _tbrq;
                            xmlModel.sbbCwbb2013XqyLrb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            xmlModel.sbbCwbb2013XqyLrb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013XqyLrb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013XqyLrb.head.publicHead.tbr = string.Empty;
                            xmlModel.sbbCwbb2013XqyLrb.head.publicHead.tbrq = _tbrq;
                            // The third dymm argument is again the raw text of cell (6,3), as in
                            // case 001, even though bzrq no longer comes from that cell here.
                            xmlModel.sbbCwbb2013XqyLrb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "19804_002", _cell.GetCellString(6, 3, SheetID));
                            #endregion

                            #region 主体部分

                            List<belbelix._19804._002.T_taxMLSbbCwbb2013XqyLrbMxxx> _list = new System.Collections.Generic.List<belbelix._19804._002.T_taxMLSbbCwbb2013XqyLrbMxxx>();

                            // Rows 5 through 36 inclusive, 32 sheet rows; row 5 is included here,
                            // whereas case 001 starts at row 6.
                            for (int i = 5; i <= 36; i++)
                            {
                                string _cwbb_fblc_dm = string.Empty;
                                _cwbb_fblc_dm = _cell.GetCellString(3, i, SheetID).Trim();
                                if (_cwbb_fblc_dm != null && _cwbb_fblc_dm.Length > 0)
                                {
                                    belbelix._19804._002.T_taxMLSbbCwbb2013XqyLrbMxxx _model = new belbelix._19804._002.T_taxMLSbbCwbb2013XqyLrbMxxx();

                                    _model.cwbb_fblc_dm = _cwbb_fblc_dm;

                                    // bnje needs two tests: ExistValue on column 4 and non-blank
                                    // trimmed text in that same cell. A cell that passes
                                    // ExistValue but holds only spaces is therefore treated as
                                    // absent. byje below has only the ExistValue test.
                                    if (ExistValue(4, i, SheetID, _cell) && _cell.GetCellString(4, i, SheetID).Trim().Length > 0)
                                    {
                                        _model.bnje = GetCellDouble(4, i, SheetID, 2, _cell);
                                        _model.bnjeSpecified = true;
                                    }
                                    else
                                        _model.bnjeSpecified = false;

                                    // byje comes from column 6 of the same row, with no extra text
                                    // check.
                                    if (ExistValue(6, i, SheetID, _cell))
                                    {
                                        _model.byje = GetCellDouble(6, i, SheetID, 2, _cell);
                                        _model.byjeSpecified = true;
                                    }
                                    else
                                        _model.byjeSpecified = false;

                                    // Added for every coded row, whether or not either amount was
                                    // present.
                                    _list.Add(_model);

                                    
                                }
                            }

                            #region 小企业
                            // An empty list means no coded rows were found. The body stays as
                            // constructed and the flag is cleared, while the file is still written
                            // below.
                            if (_list.Count > 0)
                            {
                                belbelix._19804._002.T_taxMLSbbCwbb2013XqyLrbMxxx[] _Array_xqyzcfzb = new belbelix._19804._002.T_taxMLSbbCwbb2013XqyLrbMxxx[_list.Count];

                                _list.CopyTo(_Array_xqyzcfzb, 0);

                                xmlModel.sbbCwbb2013XqyLrb.body = _Array_xqyzcfzb;
                            }
                            else
                                IsExistVerifyError = false;
                            #endregion
                            #endregion

                            // Written whether or not the body was filled; only the flag decides
                            // whether it is returned.
                            XmlHelper.CreateXMLFile(xmlModel, savePath);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "3_002");
                            throw;
                        }
                        LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(SheetID)));
                        break;
                    case "003":      //现金流量表
                        try
                        {
                            // In this case the ValidateUtil checks decide whether any rows are
                            // read at all. If all four checks return true, the list stays empty,
                            // the flag is cleared, and a document without body rows is still
                            // written.
                            belbelix._19804._003.SheetDocument003 xmlModel = new belbelix._19804._003.SheetDocument003();

                            #region 抬头部分

                            xmlModel.sbbCwbb2013XqyXjllb.head.publicHead.bzdw = GlobalValue.NSRMC;
                            xmlModel.sbbCwbb2013XqyXjllb.head.publicHead.bzrq = _tbrq;
                            xmlModel.sbbCwbb2013XqyXjllb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            xmlModel.sbbCwbb2013XqyXjllb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013XqyXjllb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013XqyXjllb.head.publicHead.tbr = string.Empty;
                            xmlModel.sbbCwbb2013XqyXjllb.head.publicHead.tbrq = _tbrq;
                            // The third dymm argument uses cell (7,3), one column to the right of
                            // the cell used by cases 001 and 002.
                            xmlModel.sbbCwbb2013XqyXjllb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "19804_003", _cell.GetCellString(7, 3, SheetID));
                            #endregion

                            #region 主体部分

                            List<belbelix._19804._003.T_taxMLSbbCwbb2013XqyXjllbMxxx> _list = new List<belbelix._19804._003.T_taxMLSbbCwbb2013XqyXjllbMxxx>();

                            // Rows are read when at least one of the four named areas, checked
                            // over the column list "6,7,8,9", makes GetValidateAreaNull return
                            // false. The || chain stops at the first false result, so later areas
                            // are not checked once one qualifies.
                            if (!ValidateUtil.GetValidateAreaNull(_cell, "A19804_2_1", "6,7,8,9", out iCellRow)
                                || !ValidateUtil.GetValidateAreaNull(_cell, "A19804_2_2", "6,7,8,9", out iCellRow)
                                || !ValidateUtil.GetValidateAreaNull(_cell, "A19804_2_3", "6,7,8,9", out iCellRow)
                                || !ValidateUtil.GetValidateAreaNull(_cell, "A19804_2_4", "6,7,8,9", out iCellRow))
                            {
                                // Rows 6 through 29 inclusive, 24 sheet rows. In this sheet the
                                // code sits in column 5, not column 3.
                                for (int i = 6; i <= 29; i++)
                                {
                                    string _cwbb_fblc_dm = string.Empty;
                                    // A trimmed blank code drops the row, so only coded rows in
                                    // the range reach the body.
                                    _cwbb_fblc_dm = _cell.GetCellString(5, i, SheetID).Trim();
                                    if (_cwbb_fblc_dm != null && _cwbb_fblc_dm.Length > 0)
                                    {
                                        belbelix._19804._003.T_taxMLSbbCwbb2013XqyXjllbMxxx _model = new belbelix._19804._003.T_taxMLSbbCwbb2013XqyXjllbMxxx();

                                        _model.cwbb_fblc_dm = _cwbb_fblc_dm;

                                        // As in case 002, bnje also requires non-blank trimmed
                                        // text in column 6. byje from column 8 needs only
                                        // ExistValue.
                                        if (ExistValue(6, i, SheetID, _cell) && _cell.GetCellString(6, i, SheetID).Trim().Length > 0)
                                        {
                                            _model.bnje = GetCellDouble(6, i, SheetID, 2, _cell);
                                            _model.bnjeSpecified = true;
                                        }
                                        else
                                            _model.bnjeSpecified = false;

                                        if (ExistValue(8, i, SheetID, _cell))
                                        {
                                            _model.byje = GetCellDouble(8, i, SheetID, 2, _cell);
                                            _model.byjeSpecified = true;
                                        }
                                        else
                                            _model.byjeSpecified = false;

                                        // Added per coded row, with or without amounts.
                                        _list.Add(_model);
                                    }
                                }
                            }


                            #region 小企业
                            // Empty either because the area checks blocked reading or because no
                            // row in 6–29 had a code; both leave the flag cleared.
                            if (_list.Count > 0)
                            {
                                belbelix._19804._003.T_taxMLSbbCwbb2013XqyXjllbMxxx[] _Array_xqyzcfzb = new belbelix._19804._003.T_taxMLSbbCwbb2013XqyXjllbMxxx[_list.Count];

                                _list.CopyTo(_Array_xqyzcfzb, 0);

                                xmlModel.sbbCwbb2013XqyXjllb.body = _Array_xqyzcfzb;
                            }
                            else
                                IsExistVerifyError = false;
                            #endregion
                            #endregion

                            // The file is written even when rows were never read.
                            XmlHelper.CreateXMLFile(xmlModel, savePath);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "3_003");
                            throw;
                        }
                        LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(SheetID)));
                        break;
                    case "004":
                        // A fixed block of 4 rows, sheet rows 5 to 8, read only when area
                        // A19804_3_1 over columns 3–8 is reported as not null. Every row is kept,
                        // blank code or not, so the body holds either no entries or exactly 4.
                        try
                        {
                            belbelix._19804._004.SheetDocument004 xmlModel = new belbelix._19804._004.SheetDocument004();

                            #region 抬头部分

                            xmlModel.sbbCwbb2013XqyFzDqtzPl.head.publicHead.bzdw = GlobalValue.NSRMC;
                            xmlModel.sbbCwbb2013XqyFzDqtzPl.head.publicHead.bzrq = _tbrq;
                            xmlModel.sbbCwbb2013XqyFzDqtzPl.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            xmlModel.sbbCwbb2013XqyFzDqtzPl.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013XqyFzDqtzPl.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013XqyFzDqtzPl.head.publicHead.tbr = string.Empty;
                            xmlModel.sbbCwbb2013XqyFzDqtzPl.head.publicHead.tbrq = _tbrq;
                            // The third dymm argument comes from cell (12,2) for this sheet.
                            xmlModel.sbbCwbb2013XqyFzDqtzPl.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "19804_004", _cell.GetCellString(12, 2, SheetID));
                            #endregion

                            #region 主体部分

                            List<belbelix._19804._004.T_taxMLSbbCwbb2013XqyFzDqtzPlMxxx> _list = new List<belbelix._19804._004.T_taxMLSbbCwbb2013XqyFzDqtzPlMxxx>();

                            // A true result from GetValidateAreaNull skips the loop entirely,
                            // leaving the list empty, which clears the flag below.
                            if (!ValidateUtil.GetValidateAreaNull(_cell, "A19804_3_1", "3,4,5,6,7,8", out iCellRow))
                            {
                                // i runs 0–3 and maps to sheet row i+5, so i=0 reads row 5 and i=3
                                // reads row 8.
                                for (int i = 0; i < 4; i++)
                                {
                                    belbelix._19804._004.T_taxMLSbbCwbb2013XqyFzDqtzPlMxxx _model = new belbelix._19804._004.T_taxMLSbbCwbb2013XqyFzDqtzPlMxxx();

                                    // The code comes from column 14, untrimmed and unchecked, so a
                                    // blank cell yields a row with an empty code rather than being
                                    // skipped.
                                    _model.cwbb_fbxm_dm = _cell.GetCellString(14, i + 5, SheetID);

                                    // qmzmye comes from column 3 and qmsj from column 6 of the
                                    // same row, each behind its own ExistValue test.
                                    if (ExistValue(3, i + 5, SheetID, _cell))
                                    {
                                        _model.qmzmye = GetCellDouble(3, i + 5, SheetID, 2, _cell);
                                        _model.qmzmyeSpecified = true;
                                    }
                                    else
                                        _model.qmzmyeSpecified = false;

                                    if (ExistValue(6, i + 5, SheetID, _cell))
                                    {
                                        _model.qmsj = GetCellDouble(6, i + 5, SheetID, 2, _cell);
                                        _model.qmsjSpecified = true;
                                    }
                                    else
                                        _model.qmsjSpecified = false;

                                    // ce (column 9) is written only if at least one of the two
                                    // amounts was present, and then without its own ExistValue
                                    // test. A row with qmzmye present and qmsj absent still sends
                                    // ce; a row with both absent sends no ce, even if column 9
                                    // holds a number.
                                    if (_model.qmzmyeSpecified || _model.qmsjSpecified)
                                    {
                                        _model.ce = GetCellDouble(9, i + 5, SheetID, 2, _cell);
                                        _model.ceSpecified = true;
                                    }
                                    else
                                        _model.ceSpecified = false;

                                    // Each of the four rows is added, even one with no amounts and
                                    // no code.
                                    _list.Add(_model);
                                }
                            }

                            #region 小企业
                            // The count is either 0, when the area check returned true, or 4.
                            if (_list.Count > 0)
                            {
                                belbelix._19804._004.T_taxMLSbbCwbb2013XqyFzDqtzPlMxxx[] _Array_xqyzcfzb = new belbelix._19804._004.T_taxMLSbbCwbb2013XqyFzDqtzPlMxxx[_list.Count];

                                _list.CopyTo(_Array_xqyzcfzb, 0);

                                xmlModel.sbbCwbb2013XqyFzDqtzPl.body = _Array_xqyzcfzb;
                            }
                            else
                                IsExistVerifyError = false;
                            #endregion
                            #endregion

                            // Written in both outcomes of the area check.
                            XmlHelper.CreateXMLFile(xmlModel, savePath);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "3_004");
                            throw;
                        }
                        LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(SheetID)));
                        break;
                    case "005":
                        // Four rows, sheet rows 5 to 8, read behind area A19804_4_1 checked over
                        // columns 6–15. Here the row codes are generated from the loop index
                        // instead of read from the sheet.
                        try
                        {
                            belbelix._19804._005.SheetDocument005 xmlModel = new belbelix._19804._005.SheetDocument005();

                            #region 抬头部分

                            xmlModel.sbbCwbb2013XqyFzYszkPl.head.publicHead.bzdw = GlobalValue.NSRMC;
                            xmlModel.sbbCwbb2013XqyFzYszkPl.head.publicHead.bzrq = _tbrq;
                            xmlModel.sbbCwbb2013XqyFzYszkPl.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            xmlModel.sbbCwbb2013XqyFzYszkPl.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013XqyFzYszkPl.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013XqyFzYszkPl.head.publicHead.tbr = string.Empty;
                            xmlModel.sbbCwbb2013XqyFzYszkPl.head.publicHead.tbrq = _tbrq;
                            // The third dymm argument comes from cell (14,2), the same cell cases
                            // 006 and 007 use.
                            xmlModel.sbbCwbb2013XqyFzYszkPl.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "19804_005", _cell.GetCellString(14, 2, SheetID));
                            #endregion

                            #region 主体部分

                            List<belbelix._19804._005.T_taxMLSbbCwbb2013XqyFzYszkPlMxxx> _list = new List<belbelix._19804._005.T_taxMLSbbCwbb2013XqyFzYszkPlMxxx>();

                            // The loop runs only when the check returns false; otherwise the list
                            // stays empty and the flag is cleared.
                            if (!ValidateUtil.GetValidateAreaNull(_cell, "A19804_4_1", "6,7,8,9,10,11,12,13,14,15", out iCellRow))
                            {
                                for (int i = 0; i <= 3; i++)
                                {
                                    belbelix._19804._005.T_taxMLSbbCwbb2013XqyFzYszkPlMxxx _model = new belbelix._19804._005.T_taxMLSbbCwbb2013XqyFzYszkPlMxxx();

                                    // The code is built from the loop index with a leading "0":
                                    // i=0 gives "01" and i=3 gives "04". This yields two-digit
                                    // codes only while i+1 stays below 10, which holds for the
                                    // four rows here.
                                    _model.cwbb_fbxm_dm = "0" + (i + 1).ToString();

                                    // qmzmye from column 6 of sheet row i+5.
                                    if (ExistValue(6, i + 5, SheetID, _cell))
                                    {
                                        _model.qmzmye = GetCellDouble(6, i + 5, SheetID, 2, _cell);
                                        _model.qmzmyeSpecified = true;
                                    }
                                    else
                                        _model.qmzmyeSpecified = false;

                                    // nczmye from column 11. Unlike case 004, there is no third
                                    // amount derived from the first two.
                                    if (ExistValue(11, i + 5, SheetID, _cell))
                                    {
                                        _model.nczmye = GetCellDouble(11, i + 5, SheetID, 2, _cell);
                                        _model.nczmyeSpecified = true;
                                    }
                                    else
                                        _model.nczmyeSpecified = false;

                                    // All four rows are added, whether or not their amounts are
                                    // present.
                                    _list.Add(_model);
                                }
                            }

                            #region 小企业
                            if (_list.Count > 0)
                            {
                                belbelix._19804._005.T_taxMLSbbCwbb2013XqyFzYszkPlMxxx[] _Array_xqyzcfzb = new belbelix._19804._005.T_taxMLSbbCwbb2013XqyFzYszkPlMxxx[_list.Count];

                                _list.CopyTo(_Array_xqyzcfzb, 0);

                                xmlModel.sbbCwbb2013XqyFzYszkPl.body = _Array_xqyzcfzb;
                            }
                            else
                                IsExistVerifyError = false;
                            #endregion
                            #endregion

                            // Written in both outcomes of the area check.
                            XmlHelper.CreateXMLFile(xmlModel, savePath);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "3_005");
                            throw;
                        }
                        LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(SheetID)));
                        break;
                    case "006":
                        // Ten rows, sheet rows 5 to 14, behind area A19804_5_1 over columns 4–11.
                        // This is the same three-amount pattern as case 004, but with the code in
                        // column 16 and amounts in columns 4, 8 and 12.
                        try
                        {
                            belbelix._19804._006.SheetDocument006 xmlModel = new belbelix._19804._006.SheetDocument006();

                            #region 抬头部分

                            xmlModel.sbbCwbb2013XqyFzChPl.head.publicHead.bzdw = GlobalValue.NSRMC;
                            xmlModel.sbbCwbb2013XqyFzChPl.head.publicHead.bzrq = _tbrq;
                            xmlModel.sbbCwbb2013XqyFzChPl.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            xmlModel.sbbCwbb2013XqyFzChPl.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013XqyFzChPl.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013XqyFzChPl.head.publicHead.tbr = string.Empty;
                            xmlModel.sbbCwbb2013XqyFzChPl.head.publicHead.tbrq = _tbrq;
                            // The third dymm argument is cell (14,2), as in case 005.
                            xmlModel.sbbCwbb2013XqyFzChPl.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "19804_006", _cell.GetCellString(14, 2, SheetID));
                            #endregion

                            #region 主体部分

                            List<belbelix._19804._006.T_taxMLSbbCwbb2013XqyFzChPlMxxx> _list = new List<belbelix._19804._006.T_taxMLSbbCwbb2013XqyFzChPlMxxx>();

                            // A false result lets the loop run; a true result leaves the body
                            // empty and clears the flag.
                            if (!ValidateUtil.GetValidateAreaNull(_cell, "A19804_5_1", "4,5,6,7,8,9,10,11", out iCellRow))
                            {
                                // i=0..9 maps to sheet rows 5..14, so the body has 0 or exactly 10
                                // entries.
                                for (int i = 0; i < 10; i++)
                                {
                                    belbelix._19804._006.T_taxMLSbbCwbb2013XqyFzChPlMxxx _model = new belbelix._19804._006.T_taxMLSbbCwbb2013XqyFzChPlMxxx();

                                    // Code from column 16, untrimmed; blank codes are kept.
                                    _model.cwbb_fbxm_dm = _cell.GetCellString(16, i + 5, SheetID);

                                    // qmzmye from column 4 under the ExistValue rule.
                                    if (ExistValue(4, i + 5, SheetID, _cell))
                                    {
                                        _model.qmzmye = GetCellDouble(4, i + 5, SheetID, 2, _cell);
                                        _model.qmzmyeSpecified = true;
                                    }
                                    else
                                        _model.qmzmyeSpecified = false;

                                    // qmsj from column 8 under the ExistValue rule.
                                    if (ExistValue(8, i + 5, SheetID, _cell))
                                    {
                                        _model.qmsj = GetCellDouble(8, i + 5, SheetID, 2, _cell);
                                        _model.qmsjSpecified = true;
                                    }
                                    else
                                        _model.qmsjSpecified = false;

                                    // ce from column 12 is taken only when qmzmye or qmsj was
                                    // present, and then without checking column 12 itself with
                                    // ExistValue.
                                    if (_model.qmzmyeSpecified || _model.qmsjSpecified)
                                    {
                                        _model.ce = GetCellDouble(12, i + 5, SheetID, 2, _cell);
                                        _model.ceSpecified = true;
                                    }
                                    else
                                        _model.ceSpecified = false;

                                    _list.Add(_model);
                                }
                            }

                            #region 小企业
                            if (_list.Count > 0)
                            {
                                belbelix._19804._006.T_taxMLSbbCwbb2013XqyFzChPlMxxx[] _Array_xqyzcfzb = new belbelix._19804._006.T_taxMLSbbCwbb2013XqyFzChPlMxxx[_list.Count];

                                _list.CopyTo(_Array_xqyzcfzb, 0);

                                xmlModel.sbbCwbb2013XqyFzChPl.body = _Array_xqyzcfzb;
                            }
                            else
                                IsExistVerifyError = false;
                            #endregion
                            #endregion

                            // Written in both outcomes of the area check.
                            XmlHelper.CreateXMLFile(xmlModel, savePath);

                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "3_006");
                            throw;
                        }
                        LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(SheetID)));
                        break;
                    case "007":      //固定资产明细
                        // Seven rows, sheet rows 5 to 11, behind area A19804_6_1 over columns
                        // 4–11. The code is in column 16, yj in column 4, ljzj in column 8 and
                        // qmzmjz in column 12.
                        try
                        {
                            belbelix._19804._007.SheetDocument007 xmlModel = new belbelix._19804._007.SheetDocument007();

                            #region 抬头部分

                            xmlModel.sbbCwbb2013XqyFzGdzcPl.head.publicHead.bzdw = GlobalValue.NSRMC;
                            xmlModel.sbbCwbb2013XqyFzGdzcPl.head.publicHead.bzrq = _tbrq;
                            xmlModel.sbbCwbb2013XqyFzGdzcPl.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            xmlModel.sbbCwbb2013XqyFzGdzcPl.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013XqyFzGdzcPl.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013XqyFzGdzcPl.head.publicHead.tbr = string.Empty;
                            xmlModel.sbbCwbb2013XqyFzGdzcPl.head.publicHead.tbrq = _tbrq;
                            // The third dymm argument is cell (14,2), shared with cases 005 and
                            // 006.
                            xmlModel.sbbCwbb2013XqyFzGdzcPl.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "19804_007", _cell.GetCellString(14, 2, SheetID));
                            #endregion

                            #region 主体部分

                            List<belbelix._19804._007.T_taxMLSbbCwbb2013XqyFzGdzcPlMxxx> _list = new List<belbelix._19804._007.T_taxMLSbbCwbb2013XqyFzGdzcPlMxxx>();

                            if (!ValidateUtil.GetValidateAreaNull(_cell, "A19804_6_1", "4,5,6,7,8,9,10,11", out iCellRow))
                            {

                                // i=0..6 maps to sheet rows 5..11, so the body has 0 or exactly 7
                                // entries.
                                for (int i = 0; i < 7; i++)
                                {
                                    belbelix._19804._007.T_taxMLSbbCwbb2013XqyFzGdzcPlMxxx _model = new belbelix._19804._007.T_taxMLSbbCwbb2013XqyFzGdzcPlMxxx();

                                    // Code from column 16, untrimmed and kept even when blank.
                                    _model.cwbb_fbxm_dm = _cell.GetCellString(16, i + 5, SheetID);

                                    // yj from column 4.
                                    if (ExistValue(4, i + 5, SheetID, _cell))
                                    {
                                        _model.yj = GetCellDouble(4, i + 5, SheetID, 2, _cell);
                                        _model.yjSpecified = true;
                                    }
                                    else
                                        _model.yjSpecified = false;

                                    // ljzj from column 8.
                                    if (ExistValue(8, i + 5, SheetID, _cell))
                                    {
                                        _model.ljzj = GetCellDouble(8, i + 5, SheetID, 2, _cell);
                                        _model.ljzjSpecified = true;
                                    }
                                    else
                                        _model.ljzjSpecified = false;

                                    // qmzmjz from column 12 is taken only when yj or ljzj is
                                    // present. A row with neither has all three Specified flags
                                    // false and carries only its code.
                                    if (_model.yjSpecified || _model.ljzjSpecified)
                                    {
                                        _model.qmzmjz = GetCellDouble(12, i + 5, SheetID, 2, _cell);
                                        _model.qmzmjzSpecified = true;
                                    }
                                    else
                                        _model.qmzmjzSpecified = false;

                                    _list.Add(_model);
                                }
                            }

                            #region 小企业
                            if (_list.Count > 0)
                            {
                                belbelix._19804._007.T_taxMLSbbCwbb2013XqyFzGdzcPlMxxx[] _Array_xqyzcfzb = new belbelix._19804._007.T_taxMLSbbCwbb2013XqyFzGdzcPlMxxx[_list.Count];

                                _list.CopyTo(_Array_xqyzcfzb, 0);

                                xmlModel.sbbCwbb2013XqyFzGdzcPl.body = _Array_xqyzcfzb;
                            }
                            else
                                IsExistVerifyError = false;
                            #endregion
                            #endregion

                            // Written in both outcomes of the area check.
                            XmlHelper.CreateXMLFile(xmlModel, savePath);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "3_007");
                            throw;
                        }
                        LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(SheetID)));
                        break;
                    case "008":
                        // Ten rows, sheet rows 5–14, behind area A19804_7_1 over columns 6–15.
                        // There are two amounts, qmzmye from column 6 and nczmye from column 11,
                        // and the code comes from column 16.
                        try
                        {
                            belbelix._19804._008.SheetDocument008 xmlModel = new belbelix._19804._008.SheetDocument008();

                            #region 抬头部分

                            xmlModel.sbbCwbb2013XqyFzYfzgxcPl.head.publicHead.bzdw = GlobalValue.NSRMC;
                            xmlModel.sbbCwbb2013XqyFzYfzgxcPl.head.publicHead.bzrq = _tbrq;
                            xmlModel.sbbCwbb2013XqyFzYfzgxcPl.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            xmlModel.sbbCwbb2013XqyFzYfzgxcPl.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013XqyFzYfzgxcPl.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013XqyFzYfzgxcPl.head.publicHead.tbr = string.Empty;
                            xmlModel.sbbCwbb2013XqyFzYfzgxcPl.head.publicHead.tbrq = _tbrq;
                            // The third dymm argument uses cell (12,3), the same cell cases 009
                            // and 010 use.
                            xmlModel.sbbCwbb2013XqyFzYfzgxcPl.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "19804_008", _cell.GetCellString(12, 3, SheetID));
                            #endregion

                            #region 主体部分

                            List<belbelix._19804._008.T_taxMLSbbCwbb2013XqyFzYfzgxcPlMxxx> _list = new List<belbelix._19804._008.T_taxMLSbbCwbb2013XqyFzYfzgxcPlMxxx>();

                            // Reading happens only when the area check returns false.
                            if (!ValidateUtil.GetValidateAreaNull(_cell, "A19804_7_1", "6,7,8,9,10,11,12,13,14,15", out iCellRow))
                            {
                                // i=0..9 maps to sheet rows 5..14.
                                for (int i = 0; i < 10; i++)
                                {
                                    belbelix._19804._008.T_taxMLSbbCwbb2013XqyFzYfzgxcPlMxxx _model = new belbelix._19804._008.T_taxMLSbbCwbb2013XqyFzYfzgxcPlMxxx();

                                    // Code from column 16, untrimmed, kept even when blank.
                                    _model.cwbb_fbxm_dm = _cell.GetCellString(16, i + 5, SheetID);

                                    // qmzmye from column 6.
                                    if (ExistValue(6, i + 5, SheetID, _cell))
                                    {
                                        _model.qmzmye = GetCellDouble(6, i + 5, SheetID, 2, _cell);
                                        _model.qmzmyeSpecified = true;
                                    }
                                    else
                                        _model.qmzmyeSpecified = false;

                                    // nczmye from column 11; there is no derived amount in this
                                    // sheet.
                                    if (ExistValue(11, i + 5, SheetID, _cell))
                                    {
                                        _model.nczmye = GetCellDouble(11, i + 5, SheetID, 2, _cell);
                                        _model.nczmyeSpecified = true;
                                    }
                                    else
                                        _model.nczmyeSpecified = false;

                                    // Every one of the ten rows is added.
                                    _list.Add(_model);
                                }
                            }

                            #region 小企业
                            if (_list.Count > 0)
                            {
                                belbelix._19804._008.T_taxMLSbbCwbb2013XqyFzYfzgxcPlMxxx[] _Array_xqyzcfzb = new belbelix._19804._008.T_taxMLSbbCwbb2013XqyFzYfzgxcPlMxxx[_list.Count];

                                _list.CopyTo(_Array_xqyzcfzb, 0);

                                xmlModel.sbbCwbb2013XqyFzYfzgxcPl.body = _Array_xqyzcfzb;
                            }
                            else
                                IsExistVerifyError = false;
                            #endregion
                            #endregion

                            // Written in both outcomes of the area check.
                            XmlHelper.CreateXMLFile(xmlModel, savePath);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "3_008");
                            throw;
                        }
                        LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(SheetID)));
                        break;
                    case "009":
                        // Fifteen rows, sheet rows 5–19, behind area A19804_8_1 over columns 6–15.
                        // The columns match case 008: code 16, qmzmye 6, nczmye 11.
                        try
                        {
                            belbelix._19804._009.SheetDocument009 xmlModel = new belbelix._19804._009.SheetDocument009();

                            #region 抬头部分

                            xmlModel.sbbCwbb2013XqyFzYjsfPl.head.publicHead.bzdw = GlobalValue.NSRMC;
                            xmlModel.sbbCwbb2013XqyFzYjsfPl.head.publicHead.bzrq = _tbrq;
                            xmlModel.sbbCwbb2013XqyFzYjsfPl.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            xmlModel.sbbCwbb2013XqyFzYjsfPl.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013XqyFzYjsfPl.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013XqyFzYjsfPl.head.publicHead.tbr = string.Empty;
                            xmlModel.sbbCwbb2013XqyFzYjsfPl.head.publicHead.tbrq = _tbrq;
                            // The third dymm argument uses cell (12,3), as in case 008.
                            xmlModel.sbbCwbb2013XqyFzYjsfPl.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "19804_009", _cell.GetCellString(12, 3, SheetID));
                            #endregion

                            #region 主体部分

                            List<belbelix._19804._009.T_taxMLSbbCwbb2013XqyFzYjsfPlMxxx> _list = new List<belbelix._19804._009.T_taxMLSbbCwbb2013XqyFzYjsfPlMxxx>();

                            if (!ValidateUtil.GetValidateAreaNull(_cell, "A19804_8_1", "6,7,8,9,10,11,12,13,14,15", out iCellRow))
                            {
                                // i=0..14 maps to sheet rows 5..19. The row count is the only
                                // layout difference from case 008.
                                for (int i = 0; i < 15; i++)
                                {
                                    belbelix._19804._009.T_taxMLSbbCwbb2013XqyFzYjsfPlMxxx _model = new belbelix._19804._009.T_taxMLSbbCwbb2013XqyFzYjsfPlMxxx();

                                    // Code from column 16, untrimmed.
                                    _model.cwbb_fbxm_dm = _cell.GetCellString(16, i + 5, SheetID);

                                    // qmzmye from column 6.
                                    if (ExistValue(6, i + 5, SheetID, _cell))
                                    {
                                        _model.qmzmye = GetCellDouble(6, i + 5, SheetID, 2, _cell);
                                        _model.qmzmyeSpecified = true;
                                    }
                                    else
                                        _model.qmzmyeSpecified = false;

                                    // nczmye from column 11.
                                    if (ExistValue(11, i + 5, SheetID, _cell))
                                    {
                                        _model.nczmye = GetCellDouble(11, i + 5, SheetID, 2, _cell);
                                        _model.nczmyeSpecified = true;
                                    }
                                    else
                                        _model.nczmyeSpecified = false;

                                    _list.Add(_model);
                                }
                            }

                            #region 小企业
                            if (_list.Count > 0)
                            {
                                belbelix._19804._009.T_taxMLSbbCwbb2013XqyFzYjsfPlMxxx[] _Array_xqyzcfzb = new belbelix._19804._009.T_taxMLSbbCwbb2013XqyFzYjsfPlMxxx[_list.Count];

                                _list.CopyTo(_Array_xqyzcfzb, 0);

                                xmlModel.sbbCwbb2013XqyFzYjsfPl.body = _Array_xqyzcfzb;
                            }
                            else
                                IsExistVerifyError = false;
                            #endregion
                            #endregion

                            // Written in both outcomes of the area check.
                            XmlHelper.CreateXMLFile(xmlModel, savePath);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "3_009");
                            throw;
                        }
                        LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(SheetID)));
                        break;
                    case "010":
                        // Thirteen rows, sheet rows 5–17, behind three areas. Columns 8 and 12
                        // feed bnje and snje, and the code comes from column 16.
                        try
                        {
                            belbelix._19804._010.SheetDocument010 xmlModel = new belbelix._19804._010.SheetDocument010();

                            #region 抬头部分

                            xmlModel.sbbCwbb2013XqyFzLrfpPl.head.publicHead.bzdw = GlobalValue.NSRMC;
                            xmlModel.sbbCwbb2013XqyFzLrfpPl.head.publicHead.bzrq = _tbrq;
                            xmlModel.sbbCwbb2013XqyFzLrfpPl.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            xmlModel.sbbCwbb2013XqyFzLrfpPl.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013XqyFzLrfpPl.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013XqyFzLrfpPl.head.publicHead.tbr = string.Empty;
                            xmlModel.sbbCwbb2013XqyFzLrfpPl.head.publicHead.tbrq = _tbrq;
                            // The third dymm argument uses cell (12,3), as in cases 008 and 009.
                            xmlModel.sbbCwbb2013XqyFzLrfpPl.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "19804_010", _cell.GetCellString(12, 3, SheetID));
                            #endregion

                            #region 主体部分

                            List<belbelix._19804._010.T_taxMLSbbCwbb2013XqyFzLrfpPlMxxx> _list = new List<belbelix._19804._010.T_taxMLSbbCwbb2013XqyFzLrfpPlMxxx>();

                            // Rows are read if any of A19804_9_1, _9_2 or _9_3, each checked over
                            // columns 8–15, returns false. The || chain stops at the first false
                            // result.
                            if (!ValidateUtil.GetValidateAreaNull(_cell, "A19804_9_1", "8,9,10,11,12,13,14,15", out iCellRow)
                                || !ValidateUtil.GetValidateAreaNull(_cell, "A19804_9_2", "8,9,10,11,12,13,14,15", out iCellRow)
                                || !ValidateUtil.GetValidateAreaNull(_cell, "A19804_9_3", "8,9,10,11,12,13,14,15", out iCellRow))
                            {
                                // i=0..12 maps to sheet rows 5..17, so the body has 0 or exactly
                                // 13 entries.
                                for (int i = 0; i < 13; i++)
                                {
                                    belbelix._19804._010.T_taxMLSbbCwbb2013XqyFzLrfpPlMxxx _model = new belbelix._19804._010.T_taxMLSbbCwbb2013XqyFzLrfpPlMxxx();

                                    // Code from column 16, untrimmed, kept even when blank.
                                    _model.cwbb_fbxm_dm = _cell.GetCellString(16, i + 5, SheetID);

                                    // bnje from column 8, with only the ExistValue test and no
                                    // trimmed-text test as in case 002.
                                    if (ExistValue(8, i + 5, SheetID, _cell))
                                    {
                                        _model.bnje = GetCellDouble(8, i + 5, SheetID, 2, _cell);
                                        _model.bnjeSpecified = true;
                                    }
                                    else
                                        _model.bnjeSpecified = false;

                                    // snje from column 12.
                                    if (ExistValue(12, i + 5, SheetID, _cell))
                                    {
                                        _model.snje = GetCellDouble(12, i + 5, SheetID, 2, _cell);
                                        _model.snjeSpecified = true;
                                    }
                                    else
                                        _model.snjeSpecified = false;

                                    _list.Add(_model);
                                }
                            }

                            #region 小企业
                            if (_list.Count > 0)
                            {
                                belbelix._19804._010.T_taxMLSbbCwbb2013XqyFzLrfpPlMxxx[] _Array_xqyzcfzb = new belbelix._19804._010.T_taxMLSbbCwbb2013XqyFzLrfpPlMxxx[_list.Count];

                                _list.CopyTo(_Array_xqyzcfzb, 0);

                                xmlModel.sbbCwbb2013XqyFzLrfpPl.body = _Array_xqyzcfzb;
                            }
                            else
                                IsExistVerifyError = false;
                            #endregion
                            #endregion

                            // Written in both outcomes of the area checks.
                            XmlHelper.CreateXMLFile(xmlModel, savePath);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "3_010");
                            throw;
                        }
                        LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(SheetID)));
                        break;
                    case "011":       //利润表年报
                        // Same reading as case 002: rows 5–36, code in column 3, amounts in
                        // columns 4 and 6, blank codes dropped. The second amount goes into snje
                        // instead of byje, and the document type differs.
                        try
                        {
                            belbelix._19804._011.SheetDocument011 xmlModel = new belbelix._19804._011.SheetDocument011();

                            #region 抬头部分

                            xmlModel.sbbCwbb2013XqyLrbNb.head.publicHead.bzdw = GlobalValue.NSRMC;
                            xmlModel.sbbCwbb2013XqyLrbNb.head.publicHead.bzrq = _tbrq;
                            xmlModel.sbbCwbb2013XqyLrbNb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            xmlModel.sbbCwbb2013XqyLrbNb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013XqyLrbNb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013XqyLrbNb.head.publicHead.tbr = string.Empty;
                            xmlModel.sbbCwbb2013XqyLrbNb.head.publicHead.tbrq = _tbrq;
                            // The third dymm argument is the raw text of cell (6,3), as in cases
                            // 001 and 002.
                            xmlModel.sbbCwbb2013XqyLrbNb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "19804_011", _cell.GetCellString(6, 3, SheetID));
                            #endregion

                            #region 主体部分

                            List<belbelix._19804._011.T_taxMLSbbCwbb2013XqyLrbNbMxxx> _list = new System.Collections.Generic.List<belbelix._19804._011.T_taxMLSbbCwbb2013XqyLrbNbMxxx>();

                            // Rows 5 through 36 inclusive, 32 sheet rows.
                            for (int i = 5; i <= 36; i++)
                            {
                                string _cwbb_fblc_dm = string.Empty;
                                // Trimmed, so whitespace-only code cells drop the row.
                                _cwbb_fblc_dm = _cell.GetCellString(3, i, SheetID).Trim();
                                if (_cwbb_fblc_dm != null && _cwbb_fblc_dm.Length > 0)
                                {
                                    belbelix._19804._011.T_taxMLSbbCwbb2013XqyLrbNbMxxx _model = new belbelix._19804._011.T_taxMLSbbCwbb2013XqyLrbNbMxxx();

                                    _model.cwbb_fblc_dm = _cwbb_fblc_dm;

                                    // bnje requires ExistValue and non-blank trimmed text in
                                    // column 4.
                                    if (ExistValue(4, i, SheetID, _cell) && _cell.GetCellString(4, i, SheetID).Trim().Length > 0)
                                    {
                                        _model.bnje = GetCellDouble(4, i, SheetID, 2, _cell);
                                        _model.bnjeSpecified = true;
                                    }
                                    else
                                        _model.bnjeSpecified = false;

                                    // snje from column 6 needs only ExistValue.
                                    if (ExistValue(6, i, SheetID, _cell))
                                    {
                                        _model.snje = GetCellDouble(6, i, SheetID, 2, _cell);
                                        _model.snjeSpecified = true;
                                    }
                                    else
                                        _model.snjeSpecified = false;

                                    // Added for every coded row.
                                    _list.Add(_model);
                                }
                            }

                            #region 小企业
                            if (_list.Count > 0)
                            {
                                belbelix._19804._011.T_taxMLSbbCwbb2013XqyLrbNbMxxx[] _Array_xqyzcfzb = new belbelix._19804._011.T_taxMLSbbCwbb2013XqyLrbNbMxxx[_list.Count];

                                _list.CopyTo(_Array_xqyzcfzb, 0);

                                // The body gets the rows in sheet order.
                                xmlModel.sbbCwbb2013XqyLrbNb.body = _Array_xqyzcfzb;

                                if (DateTime.Parse(SSQ_Q).Month != 12)
                                {
                                    IsExistVerifyError = false;
                                }
                            }
                            else
                                IsExistVerifyError = false;
                            #endregion
                            #endregion

                            // Written whether or not rows were found; the flag governs the return.
                            XmlHelper.CreateXMLFile(xmlModel, savePath);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "3_002");
                            throw;
                        }
                        LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(SheetID)));
                        break;
                    case "012":      //现金流量表年报
                        try
                        {
                            // Same reading as case 003: rows 6–29, code in column 5, bnje in
                            // column 6 with the trimmed-text test. It is gated by areas
                            // A19804_11_1 to _11_4, and the second amount from column 8 goes into
                            // snje.
                            belbelix._19804._012.SheetDocument012 xmlModel = new belbelix._19804._012.SheetDocument012();

                            #region 抬头部分

                            xmlModel.sbbCwbb2013XqyXjllbNb.head.publicHead.bzdw = GlobalValue.NSRMC;
                            xmlModel.sbbCwbb2013XqyXjllbNb.head.publicHead.bzrq = _tbrq;
                            xmlModel.sbbCwbb2013XqyXjllbNb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            xmlModel.sbbCwbb2013XqyXjllbNb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013XqyXjllbNb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013XqyXjllbNb.head.publicHead.tbr = string.Empty;
                            xmlModel.sbbCwbb2013XqyXjllbNb.head.publicHead.tbrq = _tbrq;
                            // The third dymm argument uses cell (7,3), as in case 003.
                            xmlModel.sbbCwbb2013XqyXjllbNb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "19804_012", _cell.GetCellString(7, 3, SheetID));
                            #endregion

                            #region 主体部分

                            List<belbelix._19804._012.T_taxMLSbbCwbb2013XqyXjllbNbMxxx> _list = new List<belbelix._19804._012.T_taxMLSbbCwbb2013XqyXjllbNbMxxx>();

                            // Rows are read when any of the four areas over columns 6–9 returns
                            // false; the chain stops at the first such area.
                            if (!ValidateUtil.GetValidateAreaNull(_cell, "A19804_11_1", "6,7,8,9", out iCellRow)
                                || !ValidateUtil.GetValidateAreaNull(_cell, "A19804_11_2", "6,7,8,9", out iCellRow)
                                || !ValidateUtil.GetValidateAreaNull(_cell, "A19804_11_3", "6,7,8,9", out iCellRow)
                                || !ValidateUtil.GetValidateAreaNull(_cell, "A19804_11_4", "6,7,8,9", out iCellRow))
                            {
                                // Rows 6 through 29 inclusive, 24 sheet rows.
                                for (int i = 6; i <= 29; i++)
                                {
                                    string _cwbb_fblc_dm = string.Empty;
                                    // Code from column 5, trimmed; a blank result drops the row.
                                    _cwbb_fblc_dm = _cell.GetCellString(5, i, SheetID).Trim();
                                    if (_cwbb_fblc_dm != null && _cwbb_fblc_dm.Length > 0)
                                    {
                                        belbelix._19804._012.T_taxMLSbbCwbb2013XqyXjllbNbMxxx _model = new belbelix._19804._012.T_taxMLSbbCwbb2013XqyXjllbNbMxxx();

                                        _model.cwbb_fblc_dm = _cwbb_fblc_dm;

                                        // bnje needs ExistValue plus non-blank trimmed text in
                                        // column 6.
                                        if (ExistValue(6, i, SheetID, _cell) && _cell.GetCellString(6, i, SheetID).Trim().Length > 0)
                                        {
                                            _model.bnje = GetCellDouble(6, i, SheetID, 2, _cell);
                                            _model.bnjeSpecified = true;
                                        }
                                        else
                                            _model.bnjeSpecified = false;

                                        // snje from column 8 under the ExistValue rule.
                                        if (ExistValue(8, i, SheetID, _cell))
                                        {
                                            _model.snje = GetCellDouble(8, i, SheetID, 2, _cell);
                                            _model.snjeSpecified = true;
                                        }
                                        else
                                            _model.snjeSpecified = false;

                                        _list.Add(_model);
                                    }
                                }
                            }


                            #region 小企业
                            if (_list.Count > 0)
                            {
                                belbelix._19804._012.T_taxMLSbbCwbb2013XqyXjllbNbMxxx[] _Array_xqyzcfzb = new belbelix._19804._012.T_taxMLSbbCwbb2013XqyXjllbNbMxxx[_list.Count];

                                _list.CopyTo(_Array_xqyzcfzb, 0);

                                xmlModel.sbbCwbb2013XqyXjllbNb.body = _Array_xqyzcfzb;

                                if (DateTime.Parse(SSQ_Q).Month != 12)
                                {
                                    IsExistVerifyError = false;
                                }
                            }
                            else
                                IsExistVerifyError = false;
                            #endregion
                            #endregion

                            // Written whether or not rows were read.
                            XmlHelper.CreateXMLFile(xmlModel, savePath);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "3_003");
                            throw;
                        }
                        LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(SheetID)));
                        break;
                    // Any other sheet name for 19804 returns null at once. No file is written for
                    // it, although the folder was already created, and the result model is not
                    // built.
                    default: return null;
                }
            }
            else if (SBZL.Equals("teltebex"))
            {
                // Sheets 001–004 of teltebex. Unlike the 19804 cases, these fill fixed-size arrays
                // by direct index instead of lists, never filter rows by their code cell, read
                // amounts with the AxCell control's own GetCellDouble, and pass today's date as
                // the third dymm argument.
                switch (sheetName)
                {
                    case "001":      //资产负债表
                        try
                        {
                            // The document type here is assumed, like the others, to come with its
                            // nested head objects already created, since they are assigned right
                            // away.
                            belbelix._teltebex._001.BalanceSheetGeneralDocument xmlModel = new belbelix._teltebex._001.BalanceSheetGeneralDocument();

                            #region 抬头部分
                            // The head fields are set in a different order than in 19804 but from
                            // the same sources; bzrq and tbrq both get the normalized fill date.
                            xmlModel.sbbCwbb2013YbQyZcfzb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            xmlModel.sbbCwbb2013YbQyZcfzb.head.publicHead.bzdw = GlobalValue.NSRMC;
                            xmlModel.sbbCwbb2013YbQyZcfzb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013YbQyZcfzb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013YbQyZcfzb.head.publicHead.bzrq = _tbrq;
                            xmlModel.sbbCwbb2013YbQyZcfzb.head.publicHead.tbrq = _tbrq;
                            xmlModel.sbbCwbb2013YbQyZcfzb.head.publicHead.tbr = string.Empty;
                            // The third dymm argument is the current local date as yyyyMMdd. The
                            // same sheet generated on two different days therefore feeds different
                            // values to GetPrintPassword.
                            xmlModel.sbbCwbb2013YbQyZcfzb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "teltebex_001", DateTime.Now.ToString("yyyyMMdd"));
                            #endregion

                            #region 主体部分
                            // 67 slots: the 33 sheet rows 7–39 put their left halves in slots 0–32
                            // and their right halves in slots 33–65.
                            belbelix._teltebex._001.BalanceSheetGeneralRow[] _sbbCwbb2013YbQyZcfzbMxxx = new belbelix._teltebex._001.BalanceSheetGeneralRow[67];

                            // One pass fills both halves. Sheet row r sends its left half to slot
                            // r−7 and its right half to slot r−7+33. For example, row 7 fills
                            // slots 0 and 33, and row 39 fills slots 32 and 65.
                            for (int iRowIndex = 7; iRowIndex < 40; iRowIndex++)
                            {

                                belbelix._teltebex._001.BalanceSheetGeneralRow _model = new belbelix._teltebex._001.BalanceSheetGeneralRow();

                                // Code from column 3, untrimmed. Rows with a blank code still
                                // occupy their slot, so the array order always follows the sheet
                                // rows.
                                _model.cwbb_fblc_dm = _cell.GetCellString(3, iRowIndex, SheetID);
                                // The amount uses the control's GetCellDouble with three
                                // arguments, not the class helper, and is guarded by ExistValue.
                                if (ExistValue(4, iRowIndex, SheetID, _cell))
                                {
                                    _model.qmyeSpecified = true;
                                    _model.qmye = _cell.GetCellDouble(4, iRowIndex, SheetID);
                                }
                                else
                                {
                                    _model.qmyeSpecified = false;
                                }

                                // ncye from column 5 of the same row.
                                if (ExistValue(5, iRowIndex, SheetID, _cell))
                                {
                                    _model.ncyeSpecified = true;
                                    _model.ncye = _cell.GetCellDouble(5, iRowIndex, SheetID);
                                }
                                else
                                {
                                    _model.ncyeSpecified = false;
                                }
                                // The left half occupies slots 0–32.
                                _sbbCwbb2013YbQyZcfzbMxxx[iRowIndex - 7] = _model;


                                // A new object is needed for the right half. Reusing the left-half
                                // object would make both slots reference the same row and
                                // overwrite its left values.
                                _model = new belbelix._teltebex._001.BalanceSheetGeneralRow();

                                // Right-half code from column 7.
                                _model.cwbb_fblc_dm = _cell.GetCellString(7, iRowIndex, SheetID);

                                // Right-half qmye from column 8.
                                if (ExistValue(8, iRowIndex, SheetID, _cell))
                                {
                                    _model.qmye = _cell.GetCellDouble(8, iRowIndex, SheetID);
                                    _model.qmyeSpecified = true;
                                }
                                else
                                {
                                    _model.qmyeSpecified = false;
                                }

                                // Right-half ncye from column 10; column 9 is not read.
                                if (ExistValue(10, iRowIndex, SheetID, _cell))
                                {
                                    _model.ncyeSpecified = true;
                                    _model.ncye = _cell.GetCellDouble(10, iRowIndex, SheetID);
                                }
                                else
                                {
                                    _model.ncyeSpecified = false;
                                }

                                // The right half is offset by 33, the number of left rows, so both
                                // halves keep sheet order within their own block.
                                _sbbCwbb2013YbQyZcfzbMxxx[(iRowIndex - 7) + 33] = _model;

                            }

                            // The whole array is assigned. Nothing in this case clears the flag,
                            // so once the file is written it is returned.
                            xmlModel.sbbCwbb2013YbQyZcfzb.body = _sbbCwbb2013YbQyZcfzbMxxx;
                            #endregion

                            // Serialization errors are logged under 3_001 and rethrown.
                            XmlHelper.CreateXMLFile(xmlModel, savePath);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "3_001");
                            throw;
                        }
                        LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(SheetID)));
                        break;
                    case "002":      //利润表

                        try
                        {
                            // Twenty rows, sheet rows 8–27, with no area check. Code comes from
                            // column 3, bnje from column 4 and snje from column 6.
                            belbelix._teltebex._002.IncomeStatementGeneralDocument xmlModel = new belbelix._teltebex._002.IncomeStatementGeneralDocument();

                            #region 抬头部分
                            xmlModel.sbbCwbb2013YbQyLrb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            xmlModel.sbbCwbb2013YbQyLrb.head.publicHead.bzdw = GlobalValue.NSRMC;
                            xmlModel.sbbCwbb2013YbQyLrb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013YbQyLrb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013YbQyLrb.head.publicHead.tbr = _cell.GetCellString(9, 41, SheetID);
                            xmlModel.sbbCwbb2013YbQyLrb.head.publicHead.bzrq = _tbrq;
                            xmlModel.sbbCwbb2013YbQyLrb.head.publicHead.tbrq = _tbrq;
                            xmlModel.sbbCwbb2013YbQyLrb.head.publicHead.tbr = string.Empty;
                            // The third dymm argument is today's date, as in the other teltebex
                            // sheets.
                            xmlModel.sbbCwbb2013YbQyLrb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "teltebex_002", DateTime.Now.ToString("yyyyMMdd"));
                            #endregion

                            #region 主体部分
                            // 20 slots, slot = row − 8: row 8 goes to slot 0 and row 27 to slot
                            // 19.
                            belbelix._teltebex._002.IncomeStatementGeneralRow[] _sbbCwbb2013YbQyLrbMxxx = new belbelix._teltebex._002.IncomeStatementGeneralRow[20];

                            for (int iRowIndex = 8; iRowIndex < 28; iRowIndex++)
                            {
                                belbelix._teltebex._002.IncomeStatementGeneralRow _model = new belbelix._teltebex._002.IncomeStatementGeneralRow();

                                // Code from column 3, kept even when blank.
                                _model.cwbb_fblc_dm = _cell.GetCellString(3, iRowIndex, SheetID);

                                // bnje from column 4 under the ExistValue rule.
                                if (ExistValue(4, iRowIndex, SheetID, _cell))
                                {
                                    _model.bnjeSpecified = true;
                                    _model.bnje = _cell.GetCellDouble(4, iRowIndex, SheetID);
                                }
                                else
                                {
                                    _model.bnjeSpecified = false;
                                }
                                // snje from column 6.
                                if (ExistValue(6, iRowIndex, SheetID, _cell))
                                {
                                    _model.snjeSpecified = true;
                                    _model.snje = _cell.GetCellDouble(6, iRowIndex, SheetID);
                                }
                                else
                                {
                                    _model.snjeSpecified = false;
                                }
                                // Every slot 0–19 is filled by the loop.
                                _sbbCwbb2013YbQyLrbMxxx[iRowIndex - 8] = _model;
                            }

                            xmlModel.sbbCwbb2013YbQyLrb.body = _sbbCwbb2013YbQyLrbMxxx;
                            #endregion

                            // Written unconditionally; the flag stays true, so the file is
                            // returned.
                            XmlHelper.CreateXMLFile(xmlModel, savePath);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "3_002");
                            throw;
                        }
                        LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(SheetID)));
                        break;
                    case "003":      //现金流量表
                        try
                        {
                            // A cash-flow style sheet with a two-row gap in the middle; rows are
                            // read only when AreaAllNull returns true for A19805_2_1.
                            belbelix._teltebex._003.CashFlowGeneralDocument xmlModel = new belbelix._teltebex._003.CashFlowGeneralDocument();

                            #region 抬头部分

                            xmlModel.sbbCwbb2013YbQyXjllb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            xmlModel.sbbCwbb2013YbQyXjllb.head.publicHead.bzdw = GlobalValue.NSRMC;
                            xmlModel.sbbCwbb2013YbQyXjllb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013YbQyXjllb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013YbQyXjllb.head.publicHead.tbr = _cell.GetCellString(9, 41, SheetID);
                            xmlModel.sbbCwbb2013YbQyXjllb.head.publicHead.bzrq = _tbrq;
                            xmlModel.sbbCwbb2013YbQyXjllb.head.publicHead.tbrq = _tbrq;
                            xmlModel.sbbCwbb2013YbQyXjllb.head.publicHead.tbr = string.Empty;
                            // The third dymm argument is today's date.
                            xmlModel.sbbCwbb2013YbQyXjllb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "teltebex_003", DateTime.Now.ToString("yyyyMMdd"));
                            #endregion

                            #region 主体部分

                            // When AreaAllNull returns true for A19805_2_1, the rows are read.
                            // Otherwise the flag is cleared and the document is still serialized
                            // below with only its head.
                            if (AreaAllNull(_cell, "A19805_2_1"))
                            {
                                // 66 slots for 68 loop rows. Rows 45 and 46 are skipped, so 38
                                // rows (7–44) plus 28 rows (47–74) fill exactly 66 slots.
                                belbelix._teltebex._003.CashFlowGeneralRow[] _sbbCwbb2013YbQyXjllbMxxx = new belbelix._teltebex._003.CashFlowGeneralRow[66];

                                // Rows 7 to 74 inclusive.
                                for (int iRowIndex = 7; iRowIndex < 75; iRowIndex++)
                                {
                                    // Rows 7–44 map to slot row − 7, i.e. slots 0–37.
                                    if (iRowIndex < 45)
                                    {
                                        belbelix._teltebex._003.CashFlowGeneralRow _model = new belbelix._teltebex._003.CashFlowGeneralRow();

                                        // Code from column 3, untrimmed.
                                        _model.cwbb_fblc_dm = _cell.GetCellString(3, iRowIndex, SheetID);

                                        // bnje from column 4 under the ExistValue rule.
                                        if (ExistValue(4, iRowIndex, SheetID, _cell))
                                        {
                                            _model.bnjeSpecified = true;
                                            _model.bnje = _cell.GetCellDouble(4, iRowIndex, SheetID);
                                        }
                                        else
                                        {
                                            _model.bnjeSpecified = false;
                                        }

                                        // snje from column 6.
                                        if (ExistValue(6, iRowIndex, SheetID, _cell))
                                        {
                                            _model.snjeSpecified = true;
                                            _model.snje = _cell.GetCellDouble(6, iRowIndex, SheetID);
                                        }
                                        else
                                        {
                                            _model.snjeSpecified = false;
                                        }

                                        // Slots 0–37 for the upper block.
                                        _sbbCwbb2013YbQyXjllbMxxx[iRowIndex - 7] = _model;
                                    }
                                    else if (iRowIndex > 46)
                                    {
                                        // Rows 47–74, reached after skipping rows 45 and 46.
                                        belbelix._teltebex._003.CashFlowGeneralRow _model = new belbelix._teltebex._003.CashFlowGeneralRow();

                                        _model.cwbb_fblc_dm = _cell.GetCellString(3, iRowIndex, SheetID);

                                        if (ExistValue(4, iRowIndex, SheetID, _cell))
                                        {
                                            _model.bnjeSpecified = true;
                                            _model.bnje = _cell.GetCellDouble(4, iRowIndex, SheetID);
                                        }
                                        else
                                        {
                                            _model.bnjeSpecified = false;
                                        }

                                        if (ExistValue(6, iRowIndex, SheetID, _cell))
                                        {
                                            _model.snjeSpecified = true;
                                            _model.snje = _cell.GetCellDouble(6, iRowIndex, SheetID);
                                        }
                                        else
                                        {
                                            _model.snjeSpecified = false;
                                        }

                                        // Slot row − 9 closes the two-row gap: row 47 lands in
                                        // slot 38, right after row 44 in slot 37, and row 74 lands
                                        // in slot 65.
                                        _sbbCwbb2013YbQyXjllbMxxx[iRowIndex - 9] = _model;
                                    }

                                }
                                xmlModel.sbbCwbb2013YbQyXjllb.body = _sbbCwbb2013YbQyXjllbMxxx;
                                // Restates true; nothing earlier in this call can have cleared the
                                // flag.
                                IsExistVerifyError = true;
                            }
                            else
                            {
                                // The area check failed. The XML is still written below, but its
                                // content will not be returned.
                                IsExistVerifyError = false;
                            }

                            #endregion

                            // Written in both outcomes of the area check.
                            XmlHelper.CreateXMLFile(xmlModel, savePath);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "3_003");
                            throw;
                        }
                        LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(SheetID)));
                        break;
                    case "004":

                        try
                        {
                            // An equity-change style sheet with twelve amount columns per row,
                            // read only when AreaAllNull returns true for A19805_3_1.
                            belbelix._teltebex._004.EquityChangesGeneralDocument xmlModel = new belbelix._teltebex._004.EquityChangesGeneralDocument();

                            #region 抬头部分

                            xmlModel.sbbCwbb2013YbQySyzqybdb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            xmlModel.sbbCwbb2013YbQySyzqybdb.head.publicHead.bzdw = GlobalValue.NSRMC;
                            xmlModel.sbbCwbb2013YbQySyzqybdb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013YbQySyzqybdb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013YbQySyzqybdb.head.publicHead.tbr = _cell.GetCellString(9, 41, SheetID);
                            xmlModel.sbbCwbb2013YbQySyzqybdb.head.publicHead.bzrq = _tbrq;
                            xmlModel.sbbCwbb2013YbQySyzqybdb.head.publicHead.tbrq = _tbrq;
                            xmlModel.sbbCwbb2013YbQySyzqybdb.head.publicHead.tbr = string.Empty;
                            // The third dymm argument is today's date.
                            xmlModel.sbbCwbb2013YbQySyzqybdb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "teltebex_004", DateTime.Now.ToString("yyyyMMdd"));
                            #endregion

                            #region 主体部分

                            // Rows are read only when AreaAllNull returns true for A19805_3_1;
                            // otherwise the flag is cleared.
                            if (AreaAllNull(_cell, "A19805_3_1"))
                            {
                                // 26 slots for rows 7–32, slot = row − 7.
                                belbelix._teltebex._004.EquityChangesGeneralRow[] _sbbCwbb2013YbQySyzqybdbMxxx = new belbelix._teltebex._004.EquityChangesGeneralRow[26];

                                for (int iRowIndex = 7; iRowIndex < 33; iRowIndex++)
                                {

                                    belbelix._teltebex._004.EquityChangesGeneralRow _model = new belbelix._teltebex._004.EquityChangesGeneralRow();

                                    // Code from column 2, one column left of the other teltebex
                                    // sheets.
                                    _model.cwbb_fblc_dm = _cell.GetCellString(2, iRowIndex, SheetID);

                                    // Columns 3–8 feed six bnje_ fields and columns 9–14 feed the
                                    // six matching snje_ fields. Each has its own ExistValue test
                                    // and Specified flag, so any subset may be present.
                                    if (ExistValue(3, iRowIndex, SheetID, _cell))
                                    {
                                        _model.bnje_sszb = _cell.GetCellDouble(3, iRowIndex, SheetID);
                                        _model.bnje_sszbSpecified = true;
                                    }
                                    else
                                    {
                                        _model.bnje_sszbSpecified = false;
                                    }

                                    if (ExistValue(4, iRowIndex, SheetID, _cell))
                                    {
                                        _model.bnje_zbgj = _cell.GetCellDouble(4, iRowIndex, SheetID);
                                        _model.bnje_zbgjSpecified = true;
                                    }
                                    else
                                    {
                                        _model.bnje_zbgjSpecified = false;
                                    }

                                    if (ExistValue(5, iRowIndex, SheetID, _cell))
                                    {
                                        _model.bnje_kcg = _cell.GetCellDouble(5, iRowIndex, SheetID);
                                        _model.bnje_kcgSpecified = true;
                                    }
                                    else
                                    {
                                        _model.bnje_kcgSpecified = false;
                                    }

                                    if (ExistValue(6, iRowIndex, SheetID, _cell))
                                    {
                                        _model.bnje_yygj = _cell.GetCellDouble(6, iRowIndex, SheetID);
                                        _model.bnje_yygjSpecified = true;
                                    }
                                    else
                                    {
                                        _model.bnje_yygjSpecified = false;
                                    }

                                    if (ExistValue(7, iRowIndex, SheetID, _cell))
                                    {
                                        _model.bnje_wfplr = _cell.GetCellDouble(7, iRowIndex, SheetID);
                                        _model.bnje_wfplrSpecified = true;
                                    }
                                    else
                                    {
                                        _model.bnje_wfplrSpecified = false;
                                    }

                                    if (ExistValue(8, iRowIndex, SheetID, _cell))
                                    {
                                        _model.bnje_syzqyhj = _cell.GetCellDouble(8, iRowIndex, SheetID);
                                        _model.bnje_syzqyhjSpecified = true;
                                    }
                                    else
                                    {
                                        _model.bnje_syzqyhjSpecified = false;
                                    }

                                    // From column 9 the same six fields repeat with the snje_
                                    // prefix.
                                    if (ExistValue(9, iRowIndex, SheetID, _cell))
                                    {
                                        _model.snje_sszb = _cell.GetCellDouble(9, iRowIndex, SheetID);
                                        _model.snje_sszbSpecified = true;
                                    }
                                    else
                                    {
                                        _model.snje_sszbSpecified = false;
                                    }

                                    if (ExistValue(10, iRowIndex, SheetID, _cell))
                                    {
                                        _model.snje_zbgj = _cell.GetCellDouble(10, iRowIndex, SheetID);
                                        _model.snje_zbgjSpecified = true;
                                    }
                                    else
                                    {
                                        _model.snje_zbgjSpecified = false;
                                    }

                                    if (ExistValue(11, iRowIndex, SheetID, _cell))
                                    {
                                        _model.snje_kcg = _cell.GetCellDouble(11, iRowIndex, SheetID);
                                        _model.snje_kcgSpecified = true;
                                    }
                                    else
                                    {
                                        _model.snje_kcgSpecified = false;
                                    }

                                    if (ExistValue(12, iRowIndex, SheetID, _cell))
                                    {
                                        _model.snje_yygj = _cell.GetCellDouble(12, iRowIndex, SheetID);
                                        _model.snje_yygjSpecified = true;
                                    }
                                    else
                                    {
                                        _model.snje_yygjSpecified = false;
                                    }

                                    if (ExistValue(13, iRowIndex, SheetID, _cell))
                                    {
                                        _model.snje_wfplr = _cell.GetCellDouble(13, iRowIndex, SheetID);
                                        _model.snje_wfplrSpecified = true;
                                    }
                                    else
                                    {
                                        _model.snje_wfplrSpecified = false;
                                    }

                                    if (ExistValue(14, iRowIndex, SheetID, _cell))
                                    {
                                        _model.snje_syzqyhj = _cell.GetCellDouble(14, iRowIndex, SheetID);
                                        _model.snje_syzqyhjSpecified = true;
                                    }
                                    else
                                    {
                                        _model.snje_syzqyhjSpecified = false;
                                    }

                                    // Slot row − 7: row 7 goes to slot 0 and row 32 to slot 25.
                                    _sbbCwbb2013YbQySyzqybdbMxxx[iRowIndex - 7] = _model;
                                }

                                xmlModel.sbbCwbb2013YbQySyzqybdb.body = _sbbCwbb2013YbQySyzqybdbMxxx;
                                // Restates true for the success path.
                                IsExistVerifyError = true;

                            }
                            else
                            {
                                // The check failed: the file is written below without body rows,
                                // and it is not returned.
                                IsExistVerifyError = false;
                            }
                            #endregion

                            // Written in both outcomes.
                            XmlHelper.CreateXMLFile(xmlModel, savePath);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "3_004");
                            throw;
                        }
                        LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(SheetID)));
                        break;
                    // Any other teltebex sheet name returns null without writing a file.
                    default: return null;
                }

            }
            else if (SBZL.Equals("19806"))
            {
                // Sheets 001–004 of 19806. These use the class helper GetCellDouble, pass the
                // normalized fill date as the third dymm argument, and add every visited row
                // regardless of its code.
                switch (sheetName)
                {
                    case "001":      //资产负债表
                        try
                        {
                            // The nested head objects are dereferenced immediately below.
                            belbelix._19806._001.BalanceSheetSmallDocument xmlModel = new belbelix._19806._001.BalanceSheetSmallDocument();

                            #region 抬头部分
                            xmlModel.sbbCwbb2013YhyZcfzb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            xmlModel.sbbCwbb2013YhyZcfzb.head.publicHead.bzdw = GlobalValue.NSRMC;
                            xmlModel.sbbCwbb2013YhyZcfzb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013YhyZcfzb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013YhyZcfzb.head.publicHead.tbr = string.Empty;
                            xmlModel.sbbCwbb2013YhyZcfzb.head.publicHead.bzrq = _tbrq;
                            xmlModel.sbbCwbb2013YhyZcfzb.head.publicHead.tbrq = _tbrq;
                            // The third dymm argument is the normalized fill date _tbrq.
                            xmlModel.sbbCwbb2013YhyZcfzb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "19806_001", _tbrq);
                            #endregion

                            #region 主体部分

                            List<belbelix._19806._001.BalanceSheetSmallRow> _list = new System.Collections.Generic.List<belbelix._19806._001.BalanceSheetSmallRow>();

                            // i runs 0–61 and is mapped to a sheet position by ranges. i=26
                            // matches no range and adds nothing, so 61 rows enter the list.
                            for (int i = 0; i < 62; i++)
                            {
                                belbelix._19806._001.BalanceSheetSmallRow _model = new belbelix._19806._001.BalanceSheetSmallRow();

                                // A fresh row object is created every pass, even for i=26 where it
                                // is discarded.
                                if (i < 26)
                                {
                                    // i 0–25 maps to left-side rows 6–31: code in column 3, qmye
                                    // in column 4, ncye in column 6.
                                    int iRowIndex = i + 6;

                                    _model.cwbb_fblc_dm = _cell.GetCellString(3, iRowIndex, SheetID);

                                    if (ExistValue(4, iRowIndex, SheetID, _cell))
                                    {
                                        _model.qmyeSpecified = true;
                                        _model.qmye = GetCellDouble(4, iRowIndex, SheetID, 2, _cell);
                                    }
                                    else
                                        _model.qmyeSpecified = false;

                                    if (ExistValue(6, iRowIndex, SheetID, _cell))
                                    {
                                        _model.ncyeSpecified = true;
                                        _model.ncye = GetCellDouble(6, iRowIndex, SheetID, 2, _cell);
                                    }
                                    else
                                        _model.ncyeSpecified = false;

                                    _list.Add(_model);
                                }

                                // A single extra left-side row: 27+6+7 = row 40.
                                if (i == 27)
                                {
                                    int iRowIndex = i + 6 + 7;

                                    _model.cwbb_fblc_dm = _cell.GetCellString(3, iRowIndex, SheetID);

                                    if (ExistValue(4, iRowIndex, SheetID, _cell))
                                    {
                                        _model.qmyeSpecified = true;
                                        _model.qmye = GetCellDouble(4, iRowIndex, SheetID, 2, _cell);
                                    }
                                    else
                                        _model.qmyeSpecified = false;

                                    if (ExistValue(6, iRowIndex, SheetID, _cell))
                                    {
                                        _model.ncyeSpecified = true;
                                        _model.ncye = GetCellDouble(6, iRowIndex, SheetID, 2, _cell);
                                    }
                                    else
                                        _model.ncyeSpecified = false;

                                    _list.Add(_model);
                                }

                                // i 28–44 maps to right-side rows i+7−29, i.e. 6–22, with the code
                                // in column 10, qmye in 11 and ncye in 13.
                                if (i > 27 && i < 45)
                                {
                                    int iRowIndex = i + 7 - 29;
                                    _model.cwbb_fblc_dm = _cell.GetCellString(10, iRowIndex, SheetID);
                                    // For right-side rows 19 and 20, qmye is taken crosswise: the
                                    // entry for row 19 reads column 11 of row 20, and the entry
                                    // for row 20 reads column 11 of row 19. Their codes and ncye
                                    // stay on their own rows. Any other row reads its own column
                                    // 11.
                                    if (iRowIndex == 19)
                                    {
                                        if (ExistValue(11, 20, SheetID, _cell))
                                        {
                                            _model.qmyeSpecified = true;
                                            _model.qmye = GetCellDouble(11, 20, SheetID, 2, _cell);
                                        }
                                        else
                                        {
                                            _model.qmyeSpecified = false;
                                        }

                                    }
                                    else if (iRowIndex == 20)
                                    {
                                        if (ExistValue(11, 19, SheetID, _cell))
                                        {
                                            _model.qmyeSpecified = true;
                                            _model.qmye = GetCellDouble(11, 19, SheetID, 2, _cell);
                                        }
                                        else
                                        {
                                            _model.qmyeSpecified = false;
                                        }
                                    }
                                    else
                                    {
                                        if (ExistValue(11, iRowIndex, SheetID, _cell))
                                        {
                                            _model.qmyeSpecified = true;
                                            _model.qmye = GetCellDouble(11, iRowIndex, SheetID, 2, _cell);
                                        }
                                        else
                                            _model.qmyeSpecified = false;
                                    }

                                    // ncye from column 13 of the entry's own row, with no swap.
                                    if (ExistValue(13, iRowIndex, SheetID, _cell))
                                    {
                                        _model.ncyeSpecified = true;
                                        _model.ncye = GetCellDouble(13, iRowIndex, SheetID, 2, _cell);
                                    }
                                    else
                                        _model.ncyeSpecified = false;

                                    _list.Add(_model);
                                }

                                // i 45–61 maps to rows i+7+1−29, i.e. 24–40; the extra +1 skips
                                // right-side row 23.
                                if (i > 44 && i < 62)
                                {
                                    int iRowIndex = i + 7 + 1 - 29;
                                    _model.cwbb_fblc_dm = _cell.GetCellString(10, iRowIndex, SheetID);

                                    if (ExistValue(11, iRowIndex, SheetID, _cell))
                                    {
                                        _model.qmyeSpecified = true;
                                        _model.qmye = GetCellDouble(11, iRowIndex, SheetID, 2, _cell);
                                    }
                                    else
                                        _model.qmyeSpecified = false;

                                    if (ExistValue(13, iRowIndex, SheetID, _cell))
                                    {
                                        _model.ncyeSpecified = true;
                                        _model.ncye = GetCellDouble(13, iRowIndex, SheetID, 2, _cell);
                                    }
                                    else
                                        _model.ncyeSpecified = false;

                                    _list.Add(_model);
                                }

                            }

                            #region 小企业
                            if (_list.Count > 0)
                            {
                                belbelix._19806._001.BalanceSheetSmallRow[] _Array_xqyzcfzb = new belbelix._19806._001.BalanceSheetSmallRow[_list.Count];

                                _list.CopyTo(_Array_xqyzcfzb, 0);

                                xmlModel.sbbCwbb2013YhyZcfzb.body = _Array_xqyzcfzb;
                            }
                            else
                                IsExistVerifyError = false;
                            #endregion

                            #endregion

                            // Written after the body is assigned; errors are logged under 3_001.
                            XmlHelper.CreateXMLFile(xmlModel, savePath);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "3_001");
                            throw;
                        }
                        LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(SheetID)));
                        break;
                    case "002":      //利润表

                        try
                        {
                            // Rows 5–37 inclusive (33 rows), with the code in column 5, bqje in
                            // column 6 and snje in column 8. Every row is added, with no area
                            // check.
                            belbelix._19806._002.CurrentIncomeStatementReport xmlModel = new belbelix._19806._002.CurrentIncomeStatementReport();

                            #region 抬头部分
                            xmlModel.sbbCwbb2013YhyLrb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            xmlModel.sbbCwbb2013YhyLrb.head.publicHead.bzdw = GlobalValue.NSRMC;
                            xmlModel.sbbCwbb2013YhyLrb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013YhyLrb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013YhyLrb.head.publicHead.tbr = string.Empty;
                            xmlModel.sbbCwbb2013YhyLrb.head.publicHead.bzrq = _tbrq;
                            xmlModel.sbbCwbb2013YhyLrb.head.publicHead.tbrq = _tbrq;
                            // The third dymm argument is _tbrq.
                            xmlModel.sbbCwbb2013YhyLrb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "19806_002", _tbrq);
                            #endregion

                            #region 主体部分

                            List<belbelix._19806._002.CurrentIncomeStatementItem> _list = new System.Collections.Generic.List<belbelix._19806._002.CurrentIncomeStatementItem>();

                            // Rows 5 through 37 inclusive.
                            for (int i = 5; i <= 37; i++)
                            {
                                belbelix._19806._002.CurrentIncomeStatementItem _model = new belbelix._19806._002.CurrentIncomeStatementItem();

                                // Code from column 5, untrimmed, kept even when blank.
                                _model.cwbb_fblc_dm = _cell.GetCellString(5, i, SheetID);

                                // bqje from column 6 under the ExistValue rule.
                                if (ExistValue(6, i, SheetID, _cell))
                                {
                                    _model.bqjeSpecified = true;
                                    _model.bqje = GetCellDouble(6, i, SheetID, 2, _cell);
                                }
                                else
                                    _model.bqjeSpecified = false;

                                // snje from column 8.
                                if (ExistValue(8, i, SheetID, _cell))
                                {
                                    _model.snjeSpecified = true;
                                    _model.snje = GetCellDouble(8, i, SheetID, 2, _cell);
                                }
                                else
                                    _model.snjeSpecified = false;

                                _list.Add(_model);

                            }

                            #region 小企业
                            if (_list.Count > 0)
                            {
                                belbelix._19806._002.CurrentIncomeStatementItem[] _Array_xqyzcfzb = new belbelix._19806._002.CurrentIncomeStatementItem[_list.Count];

                                _list.CopyTo(_Array_xqyzcfzb, 0);

                                xmlModel.sbbCwbb2013YhyLrb.body = _Array_xqyzcfzb;
                            }
                            else
                                IsExistVerifyError = false;
                            #endregion

                            #endregion

                            // Written unconditionally; the list always has rows, so the flag stays
                            // true.
                            XmlHelper.CreateXMLFile(xmlModel, savePath);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "3_002");
                            throw;
                        }
                        LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(SheetID)));
                        break;
                    case "003":      //现金流量表
                        try
                        {
                            // Rows 5–45 (41 rows), read only when AreaAllNull returns true for
                            // A19806_2_1, with the same columns as sheet 002.
                            belbelix._19806._003.CashFlowSmallDocument xmlModel = new belbelix._19806._003.CashFlowSmallDocument();

                            #region 抬头部分

                            xmlModel.sbbCwbb2013YhyXjllb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            xmlModel.sbbCwbb2013YhyXjllb.head.publicHead.bzdw = GlobalValue.NSRMC;
                            xmlModel.sbbCwbb2013YhyXjllb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013YhyXjllb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013YhyXjllb.head.publicHead.tbr = string.Empty;
                            xmlModel.sbbCwbb2013YhyXjllb.head.publicHead.bzrq = _tbrq;
                            xmlModel.sbbCwbb2013YhyXjllb.head.publicHead.tbrq = _tbrq;
                            // The third dymm argument is _tbrq.
                            xmlModel.sbbCwbb2013YhyXjllb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "19806_003", _tbrq);
                            #endregion

                            #region 主体部分

                            // When AreaAllNull returns false, no file is written at all for this
                            // case. The teltebex cash-flow case, by contrast, writes a head-only
                            // file in that situation.
                            if (AreaAllNull(_cell, "A19806_2_1"))
                            {
                                List<belbelix._19806._003.CashFlowSmallRow> _list = new List<belbelix._19806._003.CashFlowSmallRow>();

                                // Rows 5 through 45 inclusive.
                                for (int i = 5; i < 46; i++)
                                {
                                    belbelix._19806._003.CashFlowSmallRow _model = new belbelix._19806._003.CashFlowSmallRow();

                                    // Code from column 5, untrimmed.
                                    _model.cwbb_fblc_dm = _cell.GetCellString(5, i, SheetID);

                                    // bqje from column 6.
                                    if (ExistValue(6, i, SheetID, _cell))
                                    {
                                        _model.bqjeSpecified = true;
                                        _model.bqje = GetCellDouble(6, i, SheetID, 2, _cell);
                                    }
                                    else
                                        _model.bqjeSpecified = false;

                                    // snje from column 8.
                                    if (ExistValue(8, i, SheetID, _cell))
                                    {
                                        _model.snjeSpecified = true;
                                        _model.snje = GetCellDouble(8, i, SheetID, 2, _cell);
                                    }
                                    else
                                        _model.snjeSpecified = false;

                                    _list.Add(_model);

                                }

                                #region 小企业
                                if (_list.Count > 0)
                                {
                                    belbelix._19806._003.CashFlowSmallRow[] _Array_xqyzcfzb = new belbelix._19806._003.CashFlowSmallRow[_list.Count];

                                    _list.CopyTo(_Array_xqyzcfzb, 0);

                                    xmlModel.sbbCwbb2013YhyXjllb.body = _Array_xqyzcfzb;
                                }
                                else
                                    IsExistVerifyError = false;
                                #endregion
                                // Written inside the area branch, after the body. When the check
                                // fails, a file from an earlier call may still sit at savePath,
                                // but then the flag is false and it is not read.
                                XmlHelper.CreateXMLFile(xmlModel, savePath);
                            }
                            else
                            {
                                IsExistVerifyError = false;
                            }

                            #endregion

                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "3_003");
                            throw;
                        }
                        LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(SheetID)));
                        break;
                    case "004":      //股东权益变动表
                        try
                        {
                            // Rows 7–40 (34 rows), read only when AreaAllNull returns true for
                            // A19806_3_1. The code is in column 3, and eighteen amounts sit in the
                            // even columns 4–38.
                            belbelix._19806._004.CurrentEquityChangesReport xmlModel = new belbelix._19806._004.CurrentEquityChangesReport();

                            #region 抬头部分

                            xmlModel.sbbCwbb2013YhySyzqybdb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            xmlModel.sbbCwbb2013YhySyzqybdb.head.publicHead.bzdw = GlobalValue.NSRMC;
                            xmlModel.sbbCwbb2013YhySyzqybdb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013YhySyzqybdb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013YhySyzqybdb.head.publicHead.tbr = string.Empty;
                            xmlModel.sbbCwbb2013YhySyzqybdb.head.publicHead.bzrq = _tbrq;
                            xmlModel.sbbCwbb2013YhySyzqybdb.head.publicHead.tbrq = _tbrq;
                            // The third dymm argument is _tbrq.
                            xmlModel.sbbCwbb2013YhySyzqybdb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "19806_004", _tbrq);
                            #endregion

                            #region 主体部分
                            // Both the list building and the file write sit inside this branch.
                            if (AreaAllNull(_cell, "A19806_3_1"))
                            {

                                List<belbelix._19806._004.CurrentEquityChangeItem> _list = new List<belbelix._19806._004.CurrentEquityChangeItem>();

                                // Rows 7 through 40 inclusive.
                                for (int i = 7; i < 41; i++)
                                {
                                    belbelix._19806._004.CurrentEquityChangeItem _model = new belbelix._19806._004.CurrentEquityChangeItem();

                                    // Code from column 3, untrimmed.
                                    _model.cwbb_fblc_dm = _cell.GetCellString(3, i, SheetID);

                                    // Amounts sit in every other column: even columns 4–20 feed
                                    // nine bnje_ fields and 22–38 the matching nine snje_ fields.
                                    // Odd columns between them are not read.
                                    if (ExistValue(4, i, SheetID, _cell))
                                    {
                                        _model.bnje_sszbSpecified = true;
                                        _model.bnje_sszb = GetCellDouble(4, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.bnje_sszbSpecified = false;
                                    }

                                    if (ExistValue(6, i, SheetID, _cell))
                                    {
                                        _model.bnje_zbgjSpecified = true;
                                        _model.bnje_zbgj = GetCellDouble(6, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.bnje_zbgjSpecified = false;
                                    }

                                    if (ExistValue(8, i, SheetID, _cell))
                                    {
                                        _model.bnje_kcgSpecified = true;
                                        _model.bnje_kcg = GetCellDouble(8, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.bnje_kcgSpecified = false;
                                    }

                                    if (ExistValue(10, i, SheetID, _cell))
                                    {
                                        _model.bnje_yygjSpecified = true;
                                        _model.bnje_yygj = GetCellDouble(10, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.bnje_yygjSpecified = false;
                                    }

                                    if (ExistValue(12, i, SheetID, _cell))
                                    {
                                        _model.bnje_ybfxzbSpecified = true;
                                        _model.bnje_ybfxzb = GetCellDouble(12, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.bnje_ybfxzbSpecified = false;
                                    }

                                    if (ExistValue(14, i, SheetID, _cell))
                                    {
                                        _model.bnje_wfplrSpecified = true;
                                        _model.bnje_wfplr = GetCellDouble(14, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.bnje_wfplrSpecified = false;
                                    }

                                    if (ExistValue(16, i, SheetID, _cell))
                                    {
                                        _model.bnje_qtSpecified = true;
                                        _model.bnje_qt = GetCellDouble(16, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.bnje_qtSpecified = false;
                                    }

                                    if (ExistValue(18, i, SheetID, _cell))
                                    {
                                        _model.bnje_ssgdqySpecified = true;
                                        _model.bnje_ssgdqy = GetCellDouble(18, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.bnje_ssgdqySpecified = false;
                                    }

                                    if (ExistValue(20, i, SheetID, _cell))
                                    {
                                        _model.bnje_syzqyhjSpecified = true;
                                        _model.bnje_syzqyhj = GetCellDouble(20, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.bnje_syzqyhjSpecified = false;
                                    }

                                    // From column 22 the nine fields repeat with the snje_ prefix,
                                    // in the same order as the bnje_ block.
                                    if (ExistValue(22, i, SheetID, _cell))
                                    {
                                        _model.snje_sszbSpecified = true;
                                        _model.snje_sszb = GetCellDouble(22, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.snje_sszbSpecified = false;
                                    }

                                    if (ExistValue(24, i, SheetID, _cell))
                                    {
                                        _model.snje_zbgjSpecified = true;
                                        _model.snje_zbgj = GetCellDouble(24, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.snje_zbgjSpecified = false;
                                    }

                                    if (ExistValue(26, i, SheetID, _cell))
                                    {
                                        _model.snje_kcgSpecified = true;
                                        _model.snje_kcg = GetCellDouble(26, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.snje_kcgSpecified = false;
                                    }

                                    if (ExistValue(28, i, SheetID, _cell))
                                    {
                                        _model.snje_yygjSpecified = true;
                                        _model.snje_yygj = GetCellDouble(28, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.snje_yygjSpecified = false;
                                    }

                                    if (ExistValue(30, i, SheetID, _cell))
                                    {
                                        _model.snje_ybfxzbSpecified = true;
                                        _model.snje_ybfxzb = GetCellDouble(30, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.snje_ybfxzbSpecified = false;
                                    }

                                    if (ExistValue(32, i, SheetID, _cell))
                                    {
                                        _model.snje_wfplrSpecified = true;
                                        _model.snje_wfplr = GetCellDouble(32, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.snje_wfplrSpecified = false;
                                    }

                                    if (ExistValue(34, i, SheetID, _cell))
                                    {
                                        _model.snje_qtSpecified = true;
                                        _model.snje_qt = GetCellDouble(34, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.snje_qtSpecified = false;
                                    }

                                    if (ExistValue(36, i, SheetID, _cell))
                                    {
                                        _model.snje_ssgdqySpecified = true;
                                        _model.snje_ssgdqy = GetCellDouble(36, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.snje_ssgdqySpecified = false;
                                    }

                                    if (ExistValue(38, i, SheetID, _cell))
                                    {
                                        _model.snje_syzqyhjSpecified = true;
                                        _model.snje_syzqyhj = GetCellDouble(38, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.snje_syzqyhjSpecified = false;
                                    }

                                    _list.Add(_model);

                                }

                                #region 小企业
                                if (_list.Count > 0)
                                {
                                    belbelix._19806._004.CurrentEquityChangeItem[] _Array_xqyzcfzb = new belbelix._19806._004.CurrentEquityChangeItem[_list.Count];

                                    _list.CopyTo(_Array_xqyzcfzb, 0);

                                    xmlModel.sbbCwbb2013YhySyzqybdb.body = _Array_xqyzcfzb;

                                    // The file is written only when the list is non-empty, inside
                                    // the area branch, so neither failure path writes a file.
                                    XmlHelper.CreateXMLFile(xmlModel, savePath);
                                }
                                else
                                    IsExistVerifyError = false;
                                #endregion

                            }
                            else
                                IsExistVerifyError = false;
                            #endregion

                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "3_004");
                            throw;
                        }
                        LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(SheetID)));
                        break;
                    // Any other 19806 sheet name returns null.
                    default: return null;
                }
            }
            else if (SBZL.Equals("dalvinix"))
            {
                // Sheets 001–004 of dalvinix, built like the 19806 sheets but with different row
                // ranges and their own document types.
                switch (sheetName)
                {
                    case "001":      //资产负债表
                        try
                        {
                            belbelix._dalvinix._001.PriorBalanceSheetReport xmlModel = new belbelix._dalvinix._001.PriorBalanceSheetReport();

                            #region 抬头部分
                            xmlModel.sbbCwbb2013BxyZcfzb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            xmlModel.sbbCwbb2013BxyZcfzb.head.publicHead.bzdw = GlobalValue.NSRMC;
                            xmlModel.sbbCwbb2013BxyZcfzb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013BxyZcfzb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013BxyZcfzb.head.publicHead.tbr = string.Empty;
                            xmlModel.sbbCwbb2013BxyZcfzb.head.publicHead.bzrq = _tbrq;
                            xmlModel.sbbCwbb2013BxyZcfzb.head.publicHead.tbrq = _tbrq;
                            // The third dymm argument is _tbrq.
                            xmlModel.sbbCwbb2013BxyZcfzb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "dalvinix_001", _tbrq);
                            #endregion

                            #region 主体部分

                            List<belbelix._dalvinix._001.PriorBalanceSheetItem> _list = new System.Collections.Generic.List<belbelix._dalvinix._001.PriorBalanceSheetItem>();

                            // i runs 0–74, and every value falls in one of four ranges, so exactly
                            // 75 rows are listed.
                            for (int i = 0; i < 75; i++)
                            {
                                belbelix._dalvinix._001.PriorBalanceSheetItem _model = new belbelix._dalvinix._001.PriorBalanceSheetItem();

                                if (i < 33)
                                {
                                    // i 0–32 maps to left-side rows 6–38: code in column 3, qmye
                                    // in 4, ncye in 6.
                                    int iRowIndex = i + 6;

                                    _model.cwbb_fblc_dm = _cell.GetCellString(3, iRowIndex, SheetID);

                                    if (ExistValue(4, iRowIndex, SheetID, _cell))
                                    {
                                        _model.qmyeSpecified = true;
                                        _model.qmye = GetCellDouble(4, iRowIndex, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.qmyeSpecified = false;
                                    }

                                    if (ExistValue(6, iRowIndex, SheetID, _cell))
                                    {
                                        _model.ncyeSpecified = true;
                                        _model.ncye = GetCellDouble(6, iRowIndex, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.ncyeSpecified = false;
                                    }


                                    _list.Add(_model);

                                }

                                if (i == 33)
                                {
                                    // i=33 maps to row 47 (33+6+8), a left-side row below the main
                                    // block.
                                    int iRowIndex = i + 6 + 8;
                                    _model.cwbb_fblc_dm = _cell.GetCellString(3, iRowIndex, SheetID);
                                    if (ExistValue(4, iRowIndex, SheetID, _cell))
                                    {
                                        _model.qmyeSpecified = true;
                                        _model.qmye = GetCellDouble(4, iRowIndex, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.qmyeSpecified = false;
                                    }

                                    if (ExistValue(6, iRowIndex, SheetID, _cell))
                                    {
                                        _model.ncyeSpecified = true;
                                        _model.ncye = GetCellDouble(6, iRowIndex, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.ncyeSpecified = false;
                                    }


                                    _list.Add(_model);
                                }

                                if (i > 33 && i < 58)
                                {
                                    // i 34–57 maps to right-side rows i+7−35, i.e. 6–29, with code
                                    // in column 10, qmye in 11 and ncye in 13.
                                    int iRowIndex = i + 7 - 35;
                                    _model.cwbb_fblc_dm = _cell.GetCellString(10, iRowIndex, SheetID);
                                    if (ExistValue(11, iRowIndex, SheetID, _cell))
                                    {
                                        _model.qmyeSpecified = true;
                                        _model.qmye = GetCellDouble(11, iRowIndex, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.qmyeSpecified = false;
                                    }

                                    if (ExistValue(13, iRowIndex, SheetID, _cell))
                                    {
                                        _model.ncyeSpecified = true;
                                        _model.ncye = GetCellDouble(13, iRowIndex, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.ncyeSpecified = false;
                                    }

                                    _list.Add(_model);
                                }

                                if (i > 57 && i < 75)
                                {
                                    // i 58–74 maps to rows i+7+1−35, i.e. 31–47; right-side row 30
                                    // is skipped.
                                    int iRowIndex = i + 7 + 1 - 35;
                                    _model.cwbb_fblc_dm = _cell.GetCellString(10, iRowIndex, SheetID);
                                    if (ExistValue(11, iRowIndex, SheetID, _cell))
                                    {
                                        _model.qmyeSpecified = true;
                                        _model.qmye = GetCellDouble(11, iRowIndex, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.qmyeSpecified = false;
                                    }

                                    if (ExistValue(13, iRowIndex, SheetID, _cell))
                                    {
                                        _model.ncyeSpecified = true;
                                        _model.ncye = GetCellDouble(13, iRowIndex, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.ncyeSpecified = false;
                                    }

                                    _list.Add(_model);

                                }

                            }

                            #region 小企业
                            if (_list.Count > 0)
                            {
                                belbelix._dalvinix._001.PriorBalanceSheetItem[] _Array_xqyzcfzb = new belbelix._dalvinix._001.PriorBalanceSheetItem[_list.Count];

                                _list.CopyTo(_Array_xqyzcfzb, 0);

                                xmlModel.sbbCwbb2013BxyZcfzb.body = _Array_xqyzcfzb;
                            }
                            else
                                IsExistVerifyError = false;
                            #endregion

                            #endregion

                            // Written after the body; the list always has rows here.
                            XmlHelper.CreateXMLFile(xmlModel, savePath);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "3_001");
                            throw;
                        }
                        LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(SheetID)));
                        break;
                    case "002":      //利润表

                        try
                        {
                            // Rows 5–45 (41 rows) with no area check. The code is in column 5,
                            // bqje in 6 and snje in 8.
                            belbelix._dalvinix._002.PriorIncomeStatementReport xmlModel = new belbelix._dalvinix._002.PriorIncomeStatementReport();

                            #region 抬头部分
                            xmlModel.sbbCwbb2013BxyLrb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            xmlModel.sbbCwbb2013BxyLrb.head.publicHead.bzdw = GlobalValue.NSRMC;
                            xmlModel.sbbCwbb2013BxyLrb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013BxyLrb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013BxyLrb.head.publicHead.tbr = string.Empty;
                            xmlModel.sbbCwbb2013BxyLrb.head.publicHead.bzrq = _tbrq;
                            xmlModel.sbbCwbb2013BxyLrb.head.publicHead.tbrq = _tbrq;
                            // The third dymm argument is _tbrq.
                            xmlModel.sbbCwbb2013BxyLrb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "dalvinix_002", _tbrq);
                            #endregion

                            #region 主体部分

                            List<belbelix._dalvinix._002.PriorIncomeStatementItem> _list = new System.Collections.Generic.List<belbelix._dalvinix._002.PriorIncomeStatementItem>();

                            // Rows 5 through 45 inclusive.
                            for (int i = 5; i < 46; i++)
                            {
                                belbelix._dalvinix._002.PriorIncomeStatementItem _model = new belbelix._dalvinix._002.PriorIncomeStatementItem();

                                // Code from column 5, untrimmed.
                                _model.cwbb_fblc_dm = _cell.GetCellString(5, i, SheetID);

                                // bqje from column 6.
                                if (ExistValue(6, i, SheetID, _cell))
                                {
                                    _model.bqjeSpecified = true;
                                    _model.bqje = GetCellDouble(6, i, SheetID, 2, _cell);
                                }
                                else
                                {
                                    _model.bqjeSpecified = false;
                                }

                                // snje from column 8.
                                if (ExistValue(8, i, SheetID, _cell))
                                {
                                    _model.snjeSpecified = true;
                                    _model.snje = GetCellDouble(8, i, SheetID, 2, _cell);
                                }
                                else
                                {
                                    _model.snjeSpecified = false;
                                }

                                _list.Add(_model);

                            }

                            #region 小企业
                            if (_list.Count > 0)
                            {
                                belbelix._dalvinix._002.PriorIncomeStatementItem[] _Array_xqyzcfzb = new belbelix._dalvinix._002.PriorIncomeStatementItem[_list.Count];

                                _list.CopyTo(_Array_xqyzcfzb, 0);

                                xmlModel.sbbCwbb2013BxyLrb.body = _Array_xqyzcfzb;
                            }
                            else
                                IsExistVerifyError = false;
                            #endregion

                            #endregion

                            // Written unconditionally.
                            XmlHelper.CreateXMLFile(xmlModel, savePath);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "3_002");
                            throw;
                        }
                        LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(SheetID)));
                        break;
                    case "003":      //现金流量表
                        try
                        {
                            // Rows 5–45, read only when AreaAllNull returns true for A19807_2_1,
                            // with the same columns as sheet 002.
                            belbelix._dalvinix._003.PriorCashFlowReport xmlModel = new belbelix._dalvinix._003.PriorCashFlowReport();

                            #region 抬头部分

                            xmlModel.sbbCwbb2013BxyXjllb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            xmlModel.sbbCwbb2013BxyXjllb.head.publicHead.bzdw = GlobalValue.NSRMC;
                            xmlModel.sbbCwbb2013BxyXjllb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013BxyXjllb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013BxyXjllb.head.publicHead.tbr = string.Empty;
                            xmlModel.sbbCwbb2013BxyXjllb.head.publicHead.bzrq = _tbrq;
                            xmlModel.sbbCwbb2013BxyXjllb.head.publicHead.tbrq = _tbrq;
                            // The third dymm argument is _tbrq.
                            xmlModel.sbbCwbb2013BxyXjllb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "dalvinix_003", _tbrq);
                            #endregion

                            #region 主体部分

                            // When AreaAllNull returns false, the flag is cleared and no file is
                            // written.
                            if (AreaAllNull(_cell, "A19807_2_1"))
                            {
                                List<belbelix._dalvinix._003.PriorCashFlowItem> _list = new List<belbelix._dalvinix._003.PriorCashFlowItem>();

                                // Rows 5 through 45 inclusive, 41 rows.
                                for (int i = 5; i < 46; i++)
                                {
                                    belbelix._dalvinix._003.PriorCashFlowItem _model = new belbelix._dalvinix._003.PriorCashFlowItem();

                                    // Code from column 5.
                                    _model.cwbb_fblc_dm = _cell.GetCellString(5, i, SheetID);

                                    // bqje from column 6.
                                    if (ExistValue(6, i, SheetID, _cell))
                                    {
                                        _model.bqjeSpecified = true;
                                        _model.bqje = GetCellDouble(6, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.bqjeSpecified = false;
                                    }

                                    // snje from column 8.
                                    if (ExistValue(8, i, SheetID, _cell))
                                    {
                                        _model.snjeSpecified = true;
                                        _model.snje = GetCellDouble(8, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.snjeSpecified = false;
                                    }

                                    _list.Add(_model);

                                }

                                #region 小企业
                                if (_list.Count > 0)
                                {
                                    belbelix._dalvinix._003.PriorCashFlowItem[] _Array_xqyzcfzb = new belbelix._dalvinix._003.PriorCashFlowItem[_list.Count];

                                    _list.CopyTo(_Array_xqyzcfzb, 0);

                                    xmlModel.sbbCwbb2013BxyXjllb.body = _Array_xqyzcfzb;
                                }
                                else
                                    IsExistVerifyError = false;
                                #endregion
                                // Written inside the area branch only.
                                XmlHelper.CreateXMLFile(xmlModel, savePath);
                            }
                            else
                            {
                                IsExistVerifyError = false;
                            }

                            #endregion


                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "3_003");
                            throw;
                        }
                        LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(SheetID)));
                        break;
                    case "004":      //股东权益变动表
                        try
                        {
                            // Rows 7–40, read only when AreaAllNull returns true for A19807_3_1,
                            // with the same eighteen even-column amounts as the 19806 equity
                            // sheet.
                            belbelix._dalvinix._004.PriorEquityChangesReport xmlModel = new belbelix._dalvinix._004.PriorEquityChangesReport();

                            #region 抬头部分

                            xmlModel.sbbCwbb2013BxySyzqybdb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            xmlModel.sbbCwbb2013BxySyzqybdb.head.publicHead.bzdw = GlobalValue.NSRMC;
                            xmlModel.sbbCwbb2013BxySyzqybdb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013BxySyzqybdb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013BxySyzqybdb.head.publicHead.tbr = string.Empty;
                            xmlModel.sbbCwbb2013BxySyzqybdb.head.publicHead.bzrq = _tbrq;
                            xmlModel.sbbCwbb2013BxySyzqybdb.head.publicHead.tbrq = _tbrq;
                            // The third dymm argument is _tbrq.
                            xmlModel.sbbCwbb2013BxySyzqybdb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "dalvinix_004", _tbrq);
                            
                            #endregion

                            #region 主体部分

                            // Both the list building and the file write depend on this check.
                            if (AreaAllNull(_cell, "A19807_3_1"))
                            {
                                List<belbelix._dalvinix._004.PriorEquityChangeItem> _list = new List<belbelix._dalvinix._004.PriorEquityChangeItem>();

                                // Rows 7 through 40 inclusive, 34 rows.
                                for (int i = 7; i < 41; i++)
                                {
                                    belbelix._dalvinix._004.PriorEquityChangeItem _model = new belbelix._dalvinix._004.PriorEquityChangeItem();

                                    // Code from column 3.
                                    _model.cwbb_fblc_dm = _cell.GetCellString(3, i, SheetID);

                                    // Even columns 4–20 feed the bnje_ fields, each behind its own
                                    // ExistValue test.
                                    if (ExistValue(4, i, SheetID, _cell))
                                    {
                                        _model.bnje_sszbSpecified = true;
                                        _model.bnje_sszb = GetCellDouble(4, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.bnje_sszbSpecified = false;
                                    }

                                    if (ExistValue(6, i, SheetID, _cell))
                                    {
                                        _model.bnje_zbgjSpecified = true;
                                        _model.bnje_zbgj = GetCellDouble(6, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.bnje_zbgjSpecified = false;
                                    }

                                    if (ExistValue(8, i, SheetID, _cell))
                                    {
                                        _model.bnje_kcgSpecified = true;
                                        _model.bnje_kcg = GetCellDouble(8, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.bnje_kcgSpecified = false;
                                    }

                                    if (ExistValue(10, i, SheetID, _cell))
                                    {
                                        _model.bnje_yygjSpecified = true;
                                        _model.bnje_yygj = GetCellDouble(10, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.bnje_yygjSpecified = false;
                                    }

                                    if (ExistValue(12, i, SheetID, _cell))
                                    {
                                        _model.bnje_ybfxzbSpecified = true;
                                        _model.bnje_ybfxzb = GetCellDouble(12, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.bnje_ybfxzbSpecified = false;
                                    }

                                    if (ExistValue(14, i, SheetID, _cell))
                                    {
                                        _model.bnje_wfplrSpecified = true;
                                        _model.bnje_wfplr = GetCellDouble(14, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.bnje_wfplrSpecified = false;
                                    }

                                    if (ExistValue(16, i, SheetID, _cell))
                                    {
                                        _model.bnje_qtSpecified = true;
                                        _model.bnje_qt = GetCellDouble(16, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.bnje_qtSpecified = false;
                                    }

                                    if (ExistValue(18, i, SheetID, _cell))
                                    {
                                        _model.bnje_ssgdqySpecified = true;
                                        _model.bnje_ssgdqy = GetCellDouble(18, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.bnje_ssgdqySpecified = false;
                                    }

                                    if (ExistValue(20, i, SheetID, _cell))
                                    {
                                        _model.bnje_syzqyhjSpecified = true;
                                        _model.bnje_syzqyhj = GetCellDouble(20, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.bnje_syzqyhjSpecified = false;
                                    }

                                    // From column 22 the same nine fields repeat with the snje_
                                    // prefix.
                                    if (ExistValue(22, i, SheetID, _cell))
                                    {
                                        _model.snje_sszbSpecified = true;
                                        _model.snje_sszb = GetCellDouble(22, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.snje_sszbSpecified = false;
                                    }

                                    if (ExistValue(24, i, SheetID, _cell))
                                    {
                                        _model.snje_zbgjSpecified = true;
                                        _model.snje_zbgj = GetCellDouble(24, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.snje_zbgjSpecified = false;
                                    }

                                    if (ExistValue(26, i, SheetID, _cell))
                                    {
                                        _model.snje_kcgSpecified = true;
                                        _model.snje_kcg = GetCellDouble(26, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.snje_kcgSpecified = false;
                                    }

                                    if (ExistValue(28, i, SheetID, _cell))
                                    {
                                        _model.snje_yygjSpecified = true;
                                        _model.snje_yygj = GetCellDouble(28, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.snje_yygjSpecified = false;
                                    }

                                    if (ExistValue(30, i, SheetID, _cell))
                                    {
                                        _model.snje_ybfxzbSpecified = true;
                                        _model.snje_ybfxzb = GetCellDouble(30, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.snje_ybfxzbSpecified = false;
                                    }

                                    if (ExistValue(32, i, SheetID, _cell))
                                    {
                                        _model.snje_wfplrSpecified = true;
                                        _model.snje_wfplr = GetCellDouble(32, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.snje_wfplrSpecified = false;
                                    }

                                    if (ExistValue(34, i, SheetID, _cell))
                                    {
                                        _model.snje_qtSpecified = true;
                                        _model.snje_qt = GetCellDouble(34, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.snje_qtSpecified = false;
                                    }

                                    if (ExistValue(36, i, SheetID, _cell))
                                    {
                                        _model.snje_ssgdqySpecified = true;
                                        _model.snje_ssgdqy = GetCellDouble(36, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.snje_ssgdqySpecified = false;
                                    }

                                    if (ExistValue(38, i, SheetID, _cell))
                                    {
                                        _model.snje_syzqyhjSpecified = true;
                                        _model.snje_syzqyhj = GetCellDouble(38, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.snje_syzqyhjSpecified = false;
                                    }

                                    _list.Add(_model);

                                }

                                #region 小企业
                                if (_list.Count > 0)
                                {
                                    belbelix._dalvinix._004.PriorEquityChangeItem[] _Array_xqyzcfzb = new belbelix._dalvinix._004.PriorEquityChangeItem[_list.Count];

                                    _list.CopyTo(_Array_xqyzcfzb, 0);

                                    xmlModel.sbbCwbb2013BxySyzqybdb.body = _Array_xqyzcfzb;
                                }
                                else
                                    IsExistVerifyError = false;
                                #endregion

                                // Written inside the area branch, whether or not the list has
                                // rows; with the row range fixed, it always has 34.
                                XmlHelper.CreateXMLFile(xmlModel, savePath);
                            }
                            else
                            {
                                IsExistVerifyError = false;
                            }

                            #endregion

                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "3_004");
                            throw;
                        }
                        LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(SheetID)));
                        break;
                    // Any other dalvinix sheet name returns null.
                    default: return null;
                }
            }
            else if (SBZL.Equals("elrotix"))
            {
                // Sheets 001–004 of elrotix, built like the 19806 sheets. The balance sheet adds a
                // separate bczl block, and the area names use an A_elrotix prefix.
                switch (sheetName)
                {
                    case "001":      //资产负债表
                        try
                        {
                            // This document nests the body one level deeper than the others, as
                            // body.mxxx with a bczl sibling.
                            belbelix._elrotix._001.T_taxML xmlModel = new belbelix._elrotix._001.T_taxML();

                            #region 抬头部分
                            xmlModel.sbbCwbb2013ZqyZcfzb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            xmlModel.sbbCwbb2013ZqyZcfzb.head.publicHead.bzdw = GlobalValue.NSRMC;
                            xmlModel.sbbCwbb2013ZqyZcfzb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013ZqyZcfzb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013ZqyZcfzb.head.publicHead.tbr = string.Empty;
                            xmlModel.sbbCwbb2013ZqyZcfzb.head.publicHead.bzrq = _tbrq;
                            xmlModel.sbbCwbb2013ZqyZcfzb.head.publicHead.tbrq = _tbrq;
                            // The third dymm argument is _tbrq.
                            xmlModel.sbbCwbb2013ZqyZcfzb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "elrotix_001", _tbrq);
                            #endregion

                            #region 主体部分

                            List<belbelix._elrotix._001.T_taxMLSbbCwbb2013ZqyZcfzbBodyMxxx> _list = new System.Collections.Generic.List<belbelix._elrotix._001.T_taxMLSbbCwbb2013ZqyZcfzbBodyMxxx>();

                            // i runs 0–63. i=26 falls in no range, so 63 rows are listed.
                            for (int i = 0; i < 64; i++)
                            {
                                belbelix._elrotix._001.T_taxMLSbbCwbb2013ZqyZcfzbBodyMxxx _model = new belbelix._elrotix._001.T_taxMLSbbCwbb2013ZqyZcfzbBodyMxxx();

                                if (i < 26)
                                {
                                    // i 0–25 maps to left-side rows 6–31: code in column 3, qmye
                                    // in 4, ncye in 6.
                                    int iRowIndex = i + 6;
                                    _model.cwbb_fblc_dm = _cell.GetCellString(3, i + 6, SheetID);

                                    if (ExistValue(4, iRowIndex, SheetID, _cell))
                                    {
                                        _model.qmyeSpecified = true;
                                        _model.qmye = GetCellDouble(4, iRowIndex, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.qmyeSpecified = false;
                                    }

                                    if (ExistValue(6, iRowIndex, SheetID, _cell))
                                    {
                                        _model.ncyeSpecified = true;
                                        _model.ncye = GetCellDouble(6, iRowIndex, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.ncyeSpecified = false;
                                    }

                                    _list.Add(_model);
                                }

                                if (i == 27)
                                {
                                    // i=27 maps to row 42 (27+6+9), a left-side row below the main
                                    // block.
                                    int iRowIndex = i + 6 + 9;
                                    _model.cwbb_fblc_dm = _cell.GetCellString(3, iRowIndex, SheetID);


                                    if (ExistValue(4, iRowIndex, SheetID, _cell))
                                    {
                                        _model.qmye = GetCellDouble(4, iRowIndex, SheetID, 2, _cell);
                                        _model.qmyeSpecified = true;
                                    }
                                    else
                                    {
                                        _model.qmyeSpecified = false;
                                    }

                                    if (ExistValue(6, iRowIndex, SheetID, _cell))
                                    {
                                        _model.ncye = GetCellDouble(6, iRowIndex, SheetID, 2, _cell);
                                        _model.ncyeSpecified = true;
                                    }
                                    else
                                    {
                                        _model.ncyeSpecified = false;
                                    }

                                    _list.Add(_model);
                                }

                                if (i > 27 && i < 47)
                                {
                                    // i 28–46 maps to right-side rows i+7−29, i.e. 6–24, with code
                                    // in column 10, qmye in 11 and ncye in 13.
                                    int iRowIndex = i + 7 - 29;
                                    _model.cwbb_fblc_dm = _cell.GetCellString(10, iRowIndex, SheetID);
                                    if (ExistValue(11, iRowIndex, SheetID, _cell))
                                    {
                                        _model.qmyeSpecified = true;
                                        _model.qmye = GetCellDouble(11, iRowIndex, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.qmyeSpecified = false;
                                    }

                                    if (ExistValue(13, iRowIndex, SheetID, _cell))
                                    {
                                        _model.ncyeSpecified = true;
                                        _model.ncye = GetCellDouble(13, iRowIndex, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.ncyeSpecified = false;
                                    }

                                    _list.Add(_model);
                                }

                                if (i > 46 && i < 65)
                                {
                                    // The loop ends at i=63, so this range covers i 47–63 and rows
                                    // i+7+1−29, i.e. 26–42; right-side row 25 is skipped.
                                    int iRowIndex = i + 7 + 1 - 29;
                                    _model.cwbb_fblc_dm = _cell.GetCellString(10, iRowIndex, SheetID);
                                    if (ExistValue(11, iRowIndex, SheetID, _cell))
                                    {
                                        _model.qmyeSpecified = true;
                                        _model.qmye = GetCellDouble(11, iRowIndex, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.qmyeSpecified = false;
                                    }

                                    if (ExistValue(13, iRowIndex, SheetID, _cell))
                                    {
                                        _model.ncyeSpecified = true;
                                        _model.ncye = GetCellDouble(13, iRowIndex, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.ncyeSpecified = false;
                                    }

                                    _list.Add(_model);
                                }

                            }

                            #region 小企业
                            if (_list.Count > 0)
                            {
                                belbelix._elrotix._001.T_taxMLSbbCwbb2013ZqyZcfzbBodyMxxx[] _Array_xqyzcfzb = new belbelix._elrotix._001.T_taxMLSbbCwbb2013ZqyZcfzbBodyMxxx[_list.Count];

                                _list.CopyTo(_Array_xqyzcfzb, 0);

                                // The rows go under body.mxxx rather than directly into body.
                                xmlModel.sbbCwbb2013ZqyZcfzb.body.mxxx = _Array_xqyzcfzb;


                                // bczl is built from five fixed cells, with no ExistValue test and
                                // no Specified flags, so all five fields are always filled: column
                                // 4, rows 44–46, and column 11, rows 44–45.
                                belbelix._elrotix._001.T_taxMLSbbCwbb2013ZqyZcfzbBodyBczl _bczl = new belbelix._elrotix._001.T_taxMLSbbCwbb2013ZqyZcfzbBodyBczl();

                                _bczl.dbgzqmz = GetCellDouble(4, 44, SheetID, 2, _cell);
                                _bczl.dlywzc = GetCellDouble(4, 45, SheetID, 2, _cell);
                                _bczl.dlywfz = GetCellDouble(4, 46, SheetID, 2, _cell);
                                _bczl.stcrkhzjck = GetCellDouble(11, 44, SheetID, 2, _cell);
                                _bczl.stjskhbfj = GetCellDouble(11, 45, SheetID, 2, _cell);

                                // bczl is attached only when the row list is non-empty, which is
                                // always the case with this fixed row mapping.
                                xmlModel.sbbCwbb2013ZqyZcfzb.body.bczl = _bczl;
                            }
                            else
                                IsExistVerifyError = false;
                            #endregion

                            #endregion

                            // Written after body.mxxx and bczl are set.
                            XmlHelper.CreateXMLFile(xmlModel, savePath);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "3_001");
                            throw;
                        }
                        LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(SheetID)));
                        break;
                    case "002":      //利润表

                        try
                        {
                            // Rows 5–38 (34 rows) with no area check. The code is in column 5,
                            // bqje in 6 and snje in 8.
                            belbelix._elrotix._002.T_taxML xmlModel = new belbelix._elrotix._002.T_taxML();

                            #region 抬头部分
                            xmlModel.sbbCwbb2013ZqyLrb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            xmlModel.sbbCwbb2013ZqyLrb.head.publicHead.bzdw = GlobalValue.NSRMC;
                            xmlModel.sbbCwbb2013ZqyLrb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013ZqyLrb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013ZqyLrb.head.publicHead.tbr = string.Empty;
                            xmlModel.sbbCwbb2013ZqyLrb.head.publicHead.bzrq = _tbrq;
                            xmlModel.sbbCwbb2013ZqyLrb.head.publicHead.tbrq = _tbrq;
                            // The third dymm argument is _tbrq.
                            xmlModel.sbbCwbb2013ZqyLrb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "elrotix_002", _tbrq);
                            #endregion

                            #region 主体部分

                            List<belbelix._elrotix._002.T_taxMLSbbCwbb2013ZqyLrbMxxx> _list = new System.Collections.Generic.List<belbelix._elrotix._002.T_taxMLSbbCwbb2013ZqyLrbMxxx>();

                            // Rows 5 through 38 inclusive.
                            for (int i = 5; i <= 38; i++)
                            {
                                belbelix._elrotix._002.T_taxMLSbbCwbb2013ZqyLrbMxxx _model = new belbelix._elrotix._002.T_taxMLSbbCwbb2013ZqyLrbMxxx();

                                // Code from column 5, untrimmed.
                                _model.cwbb_fblc_dm = _cell.GetCellString(5, i, SheetID);

                                // bqje from column 6.
                                if (ExistValue(6, i, SheetID, _cell))
                                {
                                    _model.bqjeSpecified = true;
                                    _model.bqje = GetCellDouble(6, i, SheetID, 2, _cell);
                                }
                                else
                                {
                                    _model.bqjeSpecified = false;
                                }

                                // snje from column 8.
                                if (ExistValue(8, i, SheetID, _cell))
                                {
                                    _model.snjeSpecified = true;
                                    _model.snje = GetCellDouble(8, i, SheetID, 2, _cell);
                                }
                                else
                                {
                                    _model.snjeSpecified = false;
                                }

                                _list.Add(_model);

                            }

                            #region 小企业
                            if (_list.Count > 0)
                            {
                                belbelix._elrotix._002.T_taxMLSbbCwbb2013ZqyLrbMxxx[] _Array_xqyzcfzb = new belbelix._elrotix._002.T_taxMLSbbCwbb2013ZqyLrbMxxx[_list.Count];

                                _list.CopyTo(_Array_xqyzcfzb, 0);

                                xmlModel.sbbCwbb2013ZqyLrb.body = _Array_xqyzcfzb;
                            }
                            else
                                IsExistVerifyError = false;
                            #endregion

                            #endregion

                            // Written unconditionally.
                            XmlHelper.CreateXMLFile(xmlModel, savePath);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "3_002");
                            throw;
                        }
                        LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(SheetID)));
                        break;
                    case "003":      //现金流量表
                        try
                        {
                            belbelix._elrotix._003.T_taxML xmlModel = new belbelix._elrotix._003.T_taxML();

                            #region 抬头部分

                            xmlModel.sbbCwbb2013ZqyXjllb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            xmlModel.sbbCwbb2013ZqyXjllb.head.publicHead.bzdw = GlobalValue.NSRMC;
                            xmlModel.sbbCwbb2013ZqyXjllb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013ZqyXjllb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013ZqyXjllb.head.publicHead.tbr = string.Empty;
                            xmlModel.sbbCwbb2013ZqyXjllb.head.publicHead.bzrq = _tbrq;
                            xmlModel.sbbCwbb2013ZqyXjllb.head.publicHead.tbrq = _tbrq;
                            // The third dymm argument is _tbrq.
                            xmlModel.sbbCwbb2013ZqyXjllb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "elrotix_003", _tbrq);
                            #endregion

                            #region 主体部分

                            // This area name is prefixed "A_elrotix", unlike the "A1980x" names of
                            // the other filings.
                            if (AreaAllNull(_cell, "A_elrotix_2_1"))
                            {
                                // Built only when AreaAllNull returns true for A_elrotix_2_1;
                                // otherwise the flag is cleared and nothing is written.
                                List<belbelix._elrotix._003.T_taxMLSbbCwbb2013ZqyXjllbMxxx> _list = new List<belbelix._elrotix._003.T_taxMLSbbCwbb2013ZqyXjllbMxxx>();

                                // Rows 5 through 43 inclusive, 39 rows.
                                for (int i = 5; i < 44; i++)
                                {
                                    belbelix._elrotix._003.T_taxMLSbbCwbb2013ZqyXjllbMxxx _model = new belbelix._elrotix._003.T_taxMLSbbCwbb2013ZqyXjllbMxxx();

                                    // Code from column 5.
                                    _model.cwbb_fblc_dm = _cell.GetCellString(5, i, SheetID);

                                    // bqje from column 6.
                                    if (ExistValue(6, i, SheetID, _cell))
                                    {
                                        _model.bqjeSpecified = true;
                                        _model.bqje = GetCellDouble(6, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.bqjeSpecified = false;
                                    }

                                    // snje from column 8.
                                    if (ExistValue(8, i, SheetID, _cell))
                                    {
                                        _model.snjeSpecified = true;
                                        _model.snje = GetCellDouble(8, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.snjeSpecified = false;
                                    }

                                    _list.Add(_model);

                                }

                                #region 小企业
                                if (_list.Count > 0)
                                {
                                    belbelix._elrotix._003.T_taxMLSbbCwbb2013ZqyXjllbMxxx[] _Array_xqyzcfzb = new belbelix._elrotix._003.T_taxMLSbbCwbb2013ZqyXjllbMxxx[_list.Count];

                                    _list.CopyTo(_Array_xqyzcfzb, 0);

                                    xmlModel.sbbCwbb2013ZqyXjllb.body = _Array_xqyzcfzb;
                                }
                                else
                                    IsExistVerifyError = false;
                                #endregion
                                // Written inside the area branch only.
                                XmlHelper.CreateXMLFile(xmlModel, savePath);
                            }
                            else
                            {
                                IsExistVerifyError = false;
                            }

                            #endregion



                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "3_003");
                            throw;
                        }
                        LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(SheetID)));
                        break;
                    case "004":      //股东权益变动表
                        try
                        {
                            // Rows 7–40, read only when AreaAllNull returns true for
                            // A_elrotix_3_1, with eighteen amounts in even columns 4–38.
                            belbelix._elrotix._004.T_taxML xmlModel = new belbelix._elrotix._004.T_taxML();

                            #region 抬头部分

                            xmlModel.sbbCwbb2013ZqySyzqybdb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            xmlModel.sbbCwbb2013ZqySyzqybdb.head.publicHead.bzdw = GlobalValue.NSRMC;
                            xmlModel.sbbCwbb2013ZqySyzqybdb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013ZqySyzqybdb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013ZqySyzqybdb.head.publicHead.tbr = string.Empty;
                            xmlModel.sbbCwbb2013ZqySyzqybdb.head.publicHead.bzrq = _tbrq;
                            xmlModel.sbbCwbb2013ZqySyzqybdb.head.publicHead.tbrq = _tbrq;
                            // The third dymm argument is _tbrq.
                            xmlModel.sbbCwbb2013ZqySyzqybdb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "elrotix_004", _tbrq);
                            #endregion

                            #region 主体部分
                            if (AreaAllNull(_cell, "A_elrotix_3_1"))
                            {


                                List<belbelix._elrotix._004.T_taxMLSbbCwbb2013ZqySyzqybdbMxxx> _list = new List<belbelix._elrotix._004.T_taxMLSbbCwbb2013ZqySyzqybdbMxxx>();

                                // Rows 7 through 40 inclusive, 34 rows.
                                for (int i = 7; i < 41; i++)
                                {
                                    belbelix._elrotix._004.T_taxMLSbbCwbb2013ZqySyzqybdbMxxx _model = new belbelix._elrotix._004.T_taxMLSbbCwbb2013ZqySyzqybdbMxxx();

                                    // Code from column 3.
                                    _model.cwbb_fblc_dm = _cell.GetCellString(3, i, SheetID);

                                    // Even columns 4–20 feed the nine bnje_ fields.
                                    if (ExistValue(4, i, SheetID, _cell))
                                    {
                                        _model.bnje_sszbSpecified = true;
                                        _model.bnje_sszb = GetCellDouble(4, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.bnje_sszbSpecified = false;
                                    }

                                    if (ExistValue(6, i, SheetID, _cell))
                                    {
                                        _model.bnje_zbgjSpecified = true;
                                        _model.bnje_zbgj = GetCellDouble(6, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.bnje_zbgjSpecified = false;
                                    }

                                    if (ExistValue(8, i, SheetID, _cell))
                                    {
                                        _model.bnje_kcgSpecified = true;
                                        _model.bnje_kcg = GetCellDouble(8, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.bnje_kcgSpecified = false;
                                    }

                                    if (ExistValue(10, i, SheetID, _cell))
                                    {
                                        _model.bnje_yygjSpecified = true;
                                        _model.bnje_yygj = GetCellDouble(10, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.bnje_yygjSpecified = false;
                                    }

                                    if (ExistValue(12, i, SheetID, _cell))
                                    {
                                        _model.bnje_ybfxzbSpecified = true;
                                        _model.bnje_ybfxzb = GetCellDouble(12, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.bnje_ybfxzbSpecified = false;
                                    }

                                    if (ExistValue(14, i, SheetID, _cell))
                                    {
                                        _model.bnje_wfplrSpecified = true;
                                        _model.bnje_wfplr = GetCellDouble(14, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.bnje_wfplrSpecified = false;
                                    }

                                    if (ExistValue(16, i, SheetID, _cell))
                                    {
                                        _model.bnje_qtSpecified = true;
                                        _model.bnje_qt = GetCellDouble(16, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.bnje_qtSpecified = false;
                                    }

                                    if (ExistValue(18, i, SheetID, _cell))
                                    {
                                        _model.bnje_ssgdqySpecified = true;
                                        _model.bnje_ssgdqy = GetCellDouble(18, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.bnje_ssgdqySpecified = false;
                                    }

                                    if (ExistValue(20, i, SheetID, _cell))
                                    {
                                        _model.bnje_syzqyhjSpecified = true;
                                        _model.bnje_syzqyhj = GetCellDouble(20, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.bnje_syzqyhjSpecified = false;
                                    }

                                    // Even columns 22–38 feed the nine snje_ fields.
                                    if (ExistValue(22, i, SheetID, _cell))
                                    {
                                        _model.snje_sszbSpecified = true;
                                        _model.snje_sszb = GetCellDouble(22, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.snje_sszbSpecified = false;
                                    }

                                    if (ExistValue(24, i, SheetID, _cell))
                                    {
                                        _model.snje_zbgjSpecified = true;
                                        _model.snje_zbgj = GetCellDouble(24, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.snje_zbgjSpecified = false;
                                    }

                                    if (ExistValue(26, i, SheetID, _cell))
                                    {
                                        _model.snje_kcgSpecified = true;
                                        _model.snje_kcg = GetCellDouble(26, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.snje_kcgSpecified = false;
                                    }

                                    if (ExistValue(28, i, SheetID, _cell))
                                    {
                                        _model.snje_yygjSpecified = true;
                                        _model.snje_yygj = GetCellDouble(28, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.snje_yygjSpecified = false;
                                    }

                                    if (ExistValue(30, i, SheetID, _cell))
                                    {
                                        _model.snje_ybfxzbSpecified = true;
                                        _model.snje_ybfxzb = GetCellDouble(30, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.snje_ybfxzbSpecified = false;
                                    }

                                    if (ExistValue(32, i, SheetID, _cell))
                                    {
                                        _model.snje_wfplrSpecified = true;
                                        _model.snje_wfplr = GetCellDouble(32, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.snje_wfplrSpecified = false;
                                    }

                                    if (ExistValue(34, i, SheetID, _cell))
                                    {
                                        _model.snje_qtSpecified = true;
                                        _model.snje_qt = GetCellDouble(34, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.snje_qtSpecified = false;
                                    }

                                    if (ExistValue(36, i, SheetID, _cell))
                                    {
                                        _model.snje_ssgdqySpecified = true;
                                        _model.snje_ssgdqy = GetCellDouble(36, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.snje_ssgdqySpecified = false;
                                    }

                                    if (ExistValue(38, i, SheetID, _cell))
                                    {
                                        _model.snje_syzqyhjSpecified = true;
                                        _model.snje_syzqyhj = GetCellDouble(38, i, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.snje_syzqyhjSpecified = false;
                                    }

                                    _list.Add(_model);

                                }

                                #region 小企业
                                if (_list.Count > 0)
                                {
                                    belbelix._elrotix._004.T_taxMLSbbCwbb2013ZqySyzqybdbMxxx[] _Array_xqyzcfzb = new belbelix._elrotix._004.T_taxMLSbbCwbb2013ZqySyzqybdbMxxx[_list.Count];

                                    _list.CopyTo(_Array_xqyzcfzb, 0);

                                    xmlModel.sbbCwbb2013ZqySyzqybdb.body = _Array_xqyzcfzb;
                                }
                                else
                                    IsExistVerifyError = false;
                                #endregion

                                // Written inside the area branch only.
                                XmlHelper.CreateXMLFile(xmlModel, savePath);
                            }
                            else
                            {
                                IsExistVerifyError = false;
                            }

                            #endregion

                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "3_004");
                            throw;
                        }
                        LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(SheetID)));
                        break;
                    // Any other elrotix sheet name returns null.
                    default: return null;
                }
            }
            else if (SBZL.Equals("19809"))
            {
                // Sheets 001–003 of 19809. These have their own column pairs, ncs/nms, bns/sns and
                // a single bqje, and more row ranges per sheet than the other branches.
                switch (sheetName)
                {
                    case "001":      //资产负债表
                        try
                        {
                            belbelix._19809._001.T_taxML xmlModel = new belbelix._19809._001.T_taxML();

                            #region 抬头部分
                            xmlModel.sbbCwbb2013DbyZcfzb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            xmlModel.sbbCwbb2013DbyZcfzb.head.publicHead.bzdw = GlobalValue.NSRMC;
                            xmlModel.sbbCwbb2013DbyZcfzb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013DbyZcfzb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013DbyZcfzb.head.publicHead.tbr = string.Empty;
                            xmlModel.sbbCwbb2013DbyZcfzb.head.publicHead.bzrq = _tbrq;
                            xmlModel.sbbCwbb2013DbyZcfzb.head.publicHead.tbrq = _tbrq;
                            // The third dymm argument is _tbrq.
                            xmlModel.sbbCwbb2013DbyZcfzb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "19809_001", _tbrq);
                            #endregion

                            #region 主体部分

                            List<belbelix._19809._001.T_taxMLSbbCwbb2013DbyZcfzbMxxx> _list = new System.Collections.Generic.List<belbelix._19809._001.T_taxMLSbbCwbb2013DbyZcfzbMxxx>();

                            // i runs 0–87 and is mapped by eight ranges; i=86 matches none, so 87
                            // rows are listed. The left side has the code in column 3, ncs in 4
                            // and nms in 6. The right side has the code in column 10, ncs in 11
                            // and nms in 13.
                            for (int i = 0; i < 88; i++)
                            {
                                belbelix._19809._001.T_taxMLSbbCwbb2013DbyZcfzbMxxx _model = new belbelix._19809._001.T_taxMLSbbCwbb2013DbyZcfzbMxxx();

                                if (i < 22)
                                {
                                    // i 0–21 maps to left-side rows 6–27.
                                    int iRowIndex = i + 6;

                                    _model.cwbb_fblc_dm = _cell.GetCellString(3, iRowIndex, SheetID);

                                    if (ExistValue(4, iRowIndex, SheetID, _cell))
                                    {
                                        _model.ncsSpecified = true;
                                        _model.ncs = GetCellDouble(4, iRowIndex, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.ncsSpecified = false;
                                    }

                                    if (ExistValue(6, iRowIndex, SheetID, _cell))
                                    {
                                        _model.nmsSpecified = true;
                                        _model.nms = GetCellDouble(6, iRowIndex, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.nmsSpecified = false;
                                    }

                                    _list.Add(_model);
                                }

                                if (i > 21 && i < 28)
                                {
                                    // i 22–27 maps to rows 29–34, skipping row 28.
                                    int iRowIndex = i + 7;

                                    _model.cwbb_fblc_dm = _cell.GetCellString(3, iRowIndex, SheetID);

                                    // The order of the nms and ncs reads doesn't matter; each sets
                                    // only its own value and flag.
                                    if (ExistValue(6, iRowIndex, SheetID, _cell))
                                    {
                                        _model.nmsSpecified = true;
                                        _model.nms = GetCellDouble(6, iRowIndex, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.nmsSpecified = false;
                                    }

                                    if (ExistValue(4, iRowIndex, SheetID, _cell))
                                    {
                                        _model.ncsSpecified = true;
                                        _model.ncs = GetCellDouble(4, iRowIndex, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.ncsSpecified = false;
                                    }

                                    _list.Add(_model);
                                }

                                if (i > 27 && i < 37)
                                {
                                    // i 28–36 maps to rows 36–44, skipping row 35.
                                    int iRowIndex = i + 8;

                                    _model.cwbb_fblc_dm = _cell.GetCellString(3, iRowIndex, SheetID);

                                    if (ExistValue(6, iRowIndex, SheetID, _cell))
                                    {
                                        _model.nmsSpecified = true;
                                        _model.nms = GetCellDouble(6, iRowIndex, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.nmsSpecified = false;
                                    }

                                    if (ExistValue(4, iRowIndex, SheetID, _cell))
                                    {
                                        _model.ncsSpecified = true;
                                        _model.ncs = GetCellDouble(4, iRowIndex, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.ncsSpecified = false;
                                    }

                                    _list.Add(_model);
                                }
                                if (i > 36 && i < 45)
                                {
                                    // i 37–44 maps to rows 46–53, skipping row 45.
                                    int iRowIndex = i + 9;

                                    _model.cwbb_fblc_dm = _cell.GetCellString(3, iRowIndex, SheetID);

                                    if (ExistValue(6, iRowIndex, SheetID, _cell))
                                    {
                                        _model.nmsSpecified = true;
                                        _model.nms = GetCellDouble(6, iRowIndex, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.nmsSpecified = false;
                                    }

                                    if (ExistValue(4, iRowIndex, SheetID, _cell))
                                    {
                                        _model.ncsSpecified = true;
                                        _model.ncs = GetCellDouble(4, iRowIndex, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.ncsSpecified = false;
                                    }

                                    _list.Add(_model);
                                }

                                if (i > 44 && i < 62)
                                {
                                    // i 45–61 maps to right-side rows i−39, i.e. 6–22.
                                    int iRowIndex = i - 39;
                                    _model.cwbb_fblc_dm = _cell.GetCellString(10, iRowIndex, SheetID);
                                    if (ExistValue(13, iRowIndex, SheetID, _cell))
                                    {
                                        _model.nmsSpecified = true;
                                        _model.nms = GetCellDouble(13, iRowIndex, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.nmsSpecified = false;
                                    }

                                    if (ExistValue(11, iRowIndex, SheetID, _cell))
                                    {
                                        _model.ncsSpecified = true;
                                        _model.ncs = GetCellDouble(11, iRowIndex, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.ncsSpecified = false;
                                    }

                                    _list.Add(_model);
                                }

                                if (i > 61 && i < 71)
                                {
                                    // i 62–70 maps to rows 24–32, skipping row 23.
                                    int iRowIndex = i - 38;
                                    _model.cwbb_fblc_dm = _cell.GetCellString(10, iRowIndex, SheetID);

                                    if (ExistValue(13, iRowIndex, SheetID, _cell))
                                    {
                                        _model.nmsSpecified = true;
                                        _model.nms = GetCellDouble(13, iRowIndex, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.nmsSpecified = false;
                                    }

                                    if (ExistValue(11, iRowIndex, SheetID, _cell))
                                    {
                                        _model.ncsSpecified = true;
                                        _model.ncs = GetCellDouble(11, iRowIndex, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.ncsSpecified = false;
                                    }

                                    _list.Add(_model);
                                }

                                if (i > 70 && i < 86)
                                {
                                    // i 71–85 maps to rows 34–48, skipping row 33.
                                    int iRowIndex = i - 37;
                                    _model.cwbb_fblc_dm = _cell.GetCellString(10, iRowIndex, SheetID);
                                    if (ExistValue(13, iRowIndex, SheetID, _cell))
                                    {
                                        _model.nmsSpecified = true;
                                        _model.nms = GetCellDouble(13, iRowIndex, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.nmsSpecified = false;
                                    }

                                    if (ExistValue(11, iRowIndex, SheetID, _cell))
                                    {
                                        _model.ncsSpecified = true;
                                        _model.ncs = GetCellDouble(11, iRowIndex, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.ncsSpecified = false;
                                    }

                                    _list.Add(_model);
                                }

                                if (i == 87)
                                {
                                    // i=87 maps to right-side row 53.
                                    int iRowIndex = i - 34;
                                    _model.cwbb_fblc_dm = _cell.GetCellString(10, iRowIndex, SheetID);
                                    if (ExistValue(11, iRowIndex, SheetID, _cell))
                                    {
                                        _model.ncsSpecified = true;
                                        _model.ncs = GetCellDouble(11, iRowIndex, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.ncsSpecified = false;
                                    }

                                    if (ExistValue(13, iRowIndex, SheetID, _cell))
                                    {
                                        _model.nmsSpecified = true;
                                        _model.nms = GetCellDouble(13, iRowIndex, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.nmsSpecified = false;
                                    }

                                    _list.Add(_model);
                                }

                            }

                            #region 小企业
                            if (_list.Count > 0)
                            {
                                belbelix._19809._001.T_taxMLSbbCwbb2013DbyZcfzbMxxx[] _Array_xqyzcfzb = new belbelix._19809._001.T_taxMLSbbCwbb2013DbyZcfzbMxxx[_list.Count];

                                _list.CopyTo(_Array_xqyzcfzb, 0);

                                xmlModel.sbbCwbb2013DbyZcfzb.body = _Array_xqyzcfzb;
                            }
                            else
                                IsExistVerifyError = false;
                            #endregion

                            #endregion

                            // Written after the body; the list always holds 87 rows here.
                            XmlHelper.CreateXMLFile(xmlModel, savePath);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "3_001");
                            throw;
                        }
                        LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(SheetID)));
                        break;
                    case "002":      //利润表

                        try
                        {
                            // 53 rows in two side-by-side blocks, with no area check.
                            belbelix._19809._002.T_taxML xmlModel = new belbelix._19809._002.T_taxML();

                            #region 抬头部分
                            xmlModel.sbbCwbb2013DbyLrb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                            xmlModel.sbbCwbb2013DbyLrb.head.publicHead.bzdw = GlobalValue.NSRMC;
                            xmlModel.sbbCwbb2013DbyLrb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013DbyLrb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                            xmlModel.sbbCwbb2013DbyLrb.head.publicHead.tbr = string.Empty;
                            xmlModel.sbbCwbb2013DbyLrb.head.publicHead.bzrq = _tbrq;
                            xmlModel.sbbCwbb2013DbyLrb.head.publicHead.tbrq = _tbrq;
                            // The third dymm argument is _tbrq.
                            xmlModel.sbbCwbb2013DbyLrb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "19809_002", _tbrq);
                            #endregion

                            #region 主体部分

                            List<belbelix._19809._002.T_taxMLSbbCwbb2013DbyLrbMxxx> _list = new System.Collections.Generic.List<belbelix._19809._002.T_taxMLSbbCwbb2013DbyLrbMxxx>();

                            // i 0–26 reads left rows 5–31; i 27–52 reads right rows 5–30. Every
                            // pass adds a row, 53 in total.
                            for (int i = 0; i < 53; i++)
                            {
                                belbelix._19809._002.T_taxMLSbbCwbb2013DbyLrbMxxx _model = new belbelix._19809._002.T_taxMLSbbCwbb2013DbyLrbMxxx();

                                if (i < 27)
                                {
                                    int iRowIndex = i + 5;
                                    // Left-side code from column 5.
                                    _model.cwbb_fblc_dm = _cell.GetCellString(5, iRowIndex, SheetID);

                                    // On the left, bns reads column 8 and sns column 6; on the
                                    // right, bns reads column 15 and sns column 13. In both halves
                                    // the higher column goes to bns.
                                    if (ExistValue(8, iRowIndex, SheetID, _cell))
                                    {
                                        _model.bnsSpecified = true;
                                        _model.bns = GetCellDouble(8, iRowIndex, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.bnsSpecified = false;
                                    }

                                    if (ExistValue(6, iRowIndex, SheetID, _cell))
                                    {
                                        _model.snsSpecified = true;
                                        _model.sns = GetCellDouble(6, iRowIndex, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.snsSpecified = false;
                                    }
                                }
                                else
                                {
                                    // i−22 maps i=27 to row 5 and i=52 to row 30.
                                    int iRowIndex = i - 22;

                                    // Right-side code from column 12.
                                    _model.cwbb_fblc_dm = _cell.GetCellString(12, iRowIndex, SheetID);

                                    if (ExistValue(15, iRowIndex, SheetID, _cell))
                                    {
                                        _model.bnsSpecified = true;
                                        _model.bns = GetCellDouble(15, iRowIndex, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.bnsSpecified = false;
                                    }

                                    if (ExistValue(13, iRowIndex, SheetID, _cell))
                                    {
                                        _model.snsSpecified = true;
                                        _model.sns = GetCellDouble(13, iRowIndex, SheetID, 2, _cell);
                                    }
                                    else
                                    {
                                        _model.snsSpecified = false;
                                    }
                                }

                                // Added in both branches of the if, so each i yields exactly one
                                // entry.
                                _list.Add(_model);
                            }

                            #region 小企业
                            if (_list.Count > 0)
                            {
                                belbelix._19809._002.T_taxMLSbbCwbb2013DbyLrbMxxx[] _Array_xqyzcfzb = new belbelix._19809._002.T_taxMLSbbCwbb2013DbyLrbMxxx[_list.Count];

                                _list.CopyTo(_Array_xqyzcfzb, 0);

                                xmlModel.sbbCwbb2013DbyLrb.body = _Array_xqyzcfzb;
                            }
                            else
                                IsExistVerifyError = false;
                            #endregion

                            #endregion

                            // Written unconditionally.
                            XmlHelper.CreateXMLFile(xmlModel, savePath);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "3_002");
                            throw;
                        }
                        LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(SheetID)));
                        break;
                    case "003":      //股东权益变动表
                        try
                        {
                            // The document is created before the area check; only a passing check
                            // fills its head and body.
                            belbelix._19809._003.T_taxML xmlModel = new belbelix._19809._003.T_taxML();
                            // This case checks A19809_2_1 before filling the head. When
                            // AreaAllNull returns false, the head stays unfilled, no file is
                            // written, and the flag is cleared.
                            if (AreaAllNull(_cell, "A19809_2_1"))
                            {
                                #region 抬头部分

                                xmlModel.sbbCwbb2013DbySyzqybdb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                                xmlModel.sbbCwbb2013DbySyzqybdb.head.publicHead.bzdw = GlobalValue.NSRMC;
                                xmlModel.sbbCwbb2013DbySyzqybdb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                                xmlModel.sbbCwbb2013DbySyzqybdb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                                xmlModel.sbbCwbb2013DbySyzqybdb.head.publicHead.tbr = string.Empty;
                                xmlModel.sbbCwbb2013DbySyzqybdb.head.publicHead.bzrq = _tbrq;
                                xmlModel.sbbCwbb2013DbySyzqybdb.head.publicHead.tbrq = _tbrq;
                                // The third dymm argument is _tbrq.
                                xmlModel.sbbCwbb2013DbySyzqybdb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "19809_003", _tbrq);
                                #endregion

                                #region 主体部分


                                List<belbelix._19809._003.T_taxMLSbbCwbb2013DbySyzqybdbMxxx> _list = new List<belbelix._19809._003.T_taxMLSbbCwbb2013DbySyzqybdbMxxx>();

                                // 55 rows from nine ranges that together cover every i. The left
                                // side has the code in column 3 and bqje in column 4; the right
                                // side has the code in column 8 and bqje in column 10. There is
                                // one amount per row.
                                for (int i = 0; i < 55; i++)
                                {
                                    belbelix._19809._003.T_taxMLSbbCwbb2013DbySyzqybdbMxxx _model = new belbelix._19809._003.T_taxMLSbbCwbb2013DbySyzqybdbMxxx();
                                    if (i < 8)
                                    {
                                        // i 0–7 maps to left rows 7–14.
                                        int iRowIndex = i + 7;

                                        _model.cwbb_fblc_dm = _cell.GetCellString(3, iRowIndex, SheetID);

                                        if (ExistValue(4, iRowIndex, SheetID, _cell))
                                        {
                                            _model.bqjeSpecified = true;
                                            _model.bqje = GetCellDouble(4, iRowIndex, SheetID, 2, _cell);
                                        }
                                        else
                                        {
                                            _model.bqjeSpecified = false;
                                        }

                                        _list.Add(_model);
                                    }

                                    if (i > 7 && i < 20)
                                    {
                                        // i 8–19 maps to rows 16–27, skipping row 15.
                                        int iRowIndex = i + 8;

                                        _model.cwbb_fblc_dm = _cell.GetCellString(3, iRowIndex, SheetID);

                                        if (ExistValue(4, iRowIndex, SheetID, _cell))
                                        {
                                            _model.bqjeSpecified = true;
                                            _model.bqje = GetCellDouble(4, iRowIndex, SheetID, 2, _cell);
                                        }
                                        else
                                        {
                                            _model.bqjeSpecified = false;
                                        }

                                        _list.Add(_model);
                                    }

                                    if (i > 19 && i < 26)
                                    {
                                        // i 20–25 maps to rows 29–34, skipping row 28.
                                        int iRowIndex = i + 9;

                                        _model.cwbb_fblc_dm = _cell.GetCellString(3, iRowIndex, SheetID);

                                        if (ExistValue(4, iRowIndex, SheetID, _cell))
                                        {
                                            _model.bqjeSpecified = true;
                                            _model.bqje = GetCellDouble(4, iRowIndex, SheetID, 2, _cell);
                                        }
                                        else
                                        {
                                            _model.bqjeSpecified = false;
                                        }

                                        _list.Add(_model);
                                    }

                                    if (i > 25 && i < 28)
                                    {
                                        // i 26–27 maps to rows 36–37, skipping row 35.
                                        int iRowIndex = i + 10;

                                        _model.cwbb_fblc_dm = _cell.GetCellString(3, iRowIndex, SheetID);

                                        if (ExistValue(4, iRowIndex, SheetID, _cell))
                                        {
                                            _model.bqjeSpecified = true;
                                            _model.bqje = GetCellDouble(4, iRowIndex, SheetID, 2, _cell);
                                        }
                                        else
                                        {
                                            _model.bqjeSpecified = false;
                                        }

                                        _list.Add(_model);
                                    }

                                    if (i > 27 && i < 30)
                                    {
                                        // i 28–29 maps to right-side rows 6–7.
                                        int iRowIndex = i - 22;
                                        _model.cwbb_fblc_dm = _cell.GetCellString(8, iRowIndex, SheetID);
                                        if (ExistValue(10, iRowIndex, SheetID, _cell))
                                        {
                                            _model.bqjeSpecified = true;
                                            _model.bqje = GetCellDouble(10, iRowIndex, SheetID, 2, _cell);
                                        }
                                        else
                                        {
                                            _model.bqjeSpecified = false;
                                        }

                                        _list.Add(_model);
                                    }

                                    if (i > 29 && i < 45)
                                    {
                                        // i 30–44 maps to rows 9–23, skipping row 8.
                                        int iRowIndex = i - 21;

                                        _model.cwbb_fblc_dm = _cell.GetCellString(8, iRowIndex, SheetID);

                                        if (ExistValue(10, iRowIndex, SheetID, _cell))
                                        {
                                            _model.bqjeSpecified = true;
                                            _model.bqje = GetCellDouble(10, iRowIndex, SheetID, 2, _cell);
                                        }
                                        else
                                        {
                                            _model.bqjeSpecified = false;
                                        }

                                        _list.Add(_model);
                                    }

                                    if (i > 44 && i < 48)
                                    {
                                        // i 45–47 maps to rows 25–27, skipping row 24.
                                        int iRowIndex = i - 20;

                                        _model.cwbb_fblc_dm = _cell.GetCellString(8, iRowIndex, SheetID);

                                        if (ExistValue(10, iRowIndex, SheetID, _cell))
                                        {
                                            _model.bqjeSpecified = true;
                                            _model.bqje = GetCellDouble(10, iRowIndex, SheetID, 2, _cell);
                                        }
                                        else
                                        {
                                            _model.bqjeSpecified = false;
                                        }

                                        _list.Add(_model);
                                    }

                                    if (i > 47 && i < 52)
                                    {
                                        // i 48–51 maps to rows 29–32, skipping row 28.
                                        int iRowIndex = i - 19;
                                        _model.cwbb_fblc_dm = _cell.GetCellString(8, iRowIndex, SheetID);

                                        if (ExistValue(10, iRowIndex, SheetID, _cell))
                                        {
                                            _model.bqjeSpecified = true;
                                            _model.bqje = GetCellDouble(10, iRowIndex, SheetID, 2, _cell);
                                        }
                                        else
                                        {
                                            _model.bqjeSpecified = false;
                                        }

                                        _list.Add(_model);

                                    }

                                    if (i > 51 && i < 55)
                                    {

                                        // i 52–54 maps to rows 34–36, skipping row 33.
                                        int iRowIndex = i - 18;
                                        _model.cwbb_fblc_dm = _cell.GetCellString(8, iRowIndex, SheetID);

                                        if (ExistValue(10, iRowIndex, SheetID, _cell))
                                        {
                                            _model.bqjeSpecified = true;
                                            _model.bqje = GetCellDouble(10, iRowIndex, SheetID, 2, _cell);
                                        }
                                        else
                                        {
                                            _model.bqjeSpecified = false;
                                        }

                                        _list.Add(_model);
                                    }



                                }

                                #region 小企业
                                if (_list.Count > 0)
                                {
                                    belbelix._19809._003.T_taxMLSbbCwbb2013DbySyzqybdbMxxx[] _Array_xqyzcfzb = new belbelix._19809._003.T_taxMLSbbCwbb2013DbySyzqybdbMxxx[_list.Count];

                                    _list.CopyTo(_Array_xqyzcfzb, 0);

                                    xmlModel.sbbCwbb2013DbySyzqybdb.body = _Array_xqyzcfzb;
                                }
                                else
                                    IsExistVerifyError = false;

                                // Written whenever the area check passed, after the body is
                                // assigned.
                                XmlHelper.CreateXMLFile(xmlModel, savePath);
                                #endregion
                            }
                            else
                            {
                                IsExistVerifyError = false;
                            }

                            #endregion


                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SBZL, "3_003");
                            throw;
                        }
                        LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(SheetID)));
                        break;
                    // Any other 19809 sheet name returns null.
                    default: return null;
                }
            }

            // Reached by every path that did not return null or throw. SBXXID is copied from the
            // argument unchanged.
            Model.SBXXID = _sbxxID;
            // FileName joins SBZL and the sheet name with an underscore: 19804 and 003 give
            // "19804_003".
            Model.FileName = string.Format("{0}_{1}", SBZL, sheetName);
            // Only a true flag loads the file at savePath, the same path the case wrote to, as
            // Base64 into SBXMLData. Otherwise SBXMLData keeps whatever a new SBXML holds.
            if (IsExistVerifyError) Model.SBXMLData = XmlHelper.ReadXMLtoBase64(savePath, true);
            return Model;
        }
    }
}

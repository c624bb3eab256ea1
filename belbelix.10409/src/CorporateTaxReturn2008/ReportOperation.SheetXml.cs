/*
 * Builds one named sheet of a multi-sheet cell workbook into a typed report object, writes it as
 * XML under the temp folder, and returns an SBXML record that carries the declaration ID, a file
 * name and the file as Base64. GetXmlBySheet switches on the sheet names "001" to "011". Each
 * branch fills a header from GlobalValue, the SSQ_Q/SSQ_Z period and the cover sheet's fill date,
 * then reads fixed cells and named areas through GetCellValue, GetCellDouble and the AxCell
 * control. Area lookups share ref outputs, so later fixed rows sit at offsets below the last area
 * found. A failing branch logs and rethrows.
 */
using System;
using System.Collections.Generic;
using belbelix.Model;
using belbelix._10409._001;
using milera.common;
using belbelix._10409._002;
using belbelix._10409._003;
using belbelix._10409._004;
using belbelix._10409._005;
using belbelix._10409._006;
using belbelix._10409._007;
using belbelix._10409._008;
using belbelix._10409._009;
using belbelix._10409._010;
using belbelix._10409._011;

namespace belbelix._10409
{
    public partial class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// 根据表页名称获取对应的XML文件
        /// </summary>
        /// <param name="_sbxxID">申报信息ID</param>
        /// <param name="sheetName">表页名称</param>
        /// <returns></returns>
        private SBXML GetXmlBySheet(int _sbxxID,string sheetName, AxCELL50Lib.AxCell _cell)
        {
            // Starts true so that every branch attaches its file by default. Only branch "011"
            // assigns it again, setting it from whether any block was kept for that report.
            bool attachXml=true;
            // The record is created up front, but it only gets its ID, file name and data after
            // the switch has run without throwing. A failure in any branch rethrows before any of
            // these are set.
            SBXML _sbxml = new SBXML();
            // The working folder is the shared temp path plus \xml\10409. It is created when
            // missing, so the folder exists before any branch writes its file into it.
            string strPath = string.Format("{0}\\xml\\10409", GlobalValue.TempPath);
            if (!System.IO.Directory.Exists(strPath))
            {
                System.IO.Directory.CreateDirectory(strPath);
            }
            // The sheet name becomes the file name. For example, "004" gives
            // <TempPath>\xml\10409\004.xml. The same sheet always maps to the same path, so the
            // Base64 read at the end finds the file this call just wrote.
            strPath = string.Format("{0}\\{1}.xml", strPath, sheetName);
            // These five values go by ref into every GetAreaVar call in the chosen branch and keep
            // what the last call wrote. Rows after an area, such as totals or the handler line,
            // are found by adding offsets to _bottom, so the order of area lookups decides which
            // area an offset counts from. sheetIndex is also the sheet that several branches read
            // from.
            int _left = 0, _top = 0, _right = 0, _bottom = 0, sheetIndex = 0;
            // Each recognised name builds one report type. Any other name falls to the default
            // branch and returns null before anything is logged or filled in, although the folder
            // above has already been created.
            switch (sheetName)
            {
                case "001":
                    try
                    {
                        
                        // Cover sheet: every value comes from fixed cells of sheet 0, and no
                        // variable areas are involved. The fill date at column 5, row 20 feeds
                        // tbrq, sbrq and the print password. Every other branch reads this same
                        // cell for its own header date.
                        RelatedPartyCoverXml _taxML_001 = new RelatedPartyCoverXml();
                        _taxML_001.sbbQysds2008NdGlywwlbgb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        _taxML_001.sbbQysds2008NdGlywwlbgb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        // DateTime.Parse uses the current culture, and the yyyyMMdd format turns a
                        // start such as 2008-01-01 into 20080101. A value that cannot be parsed
                        // throws FormatException, which the catch logs and rethrows.
                        _taxML_001.sbbQysds2008NdGlywwlbgb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");//税款所属期(起)
                        _taxML_001.sbbQysds2008NdGlywwlbgb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");//税款所属期(止)
                        // The public tbr is set to an empty string on the cover sheet. Branches
                        // 002 to 008 and 010 read a handler name from their own sheet instead.
                        _taxML_001.sbbQysds2008NdGlywwlbgb.head.publicHead.tbr = "";
                        _taxML_001.sbbQysds2008NdGlywwlbgb.head.publicHead.tbrq = DateTime.Parse(GetCellValue(5, 20, 0)).ToString("yyyyMMdd");
                        // The print password comes from three inputs: the taxpayer ID, a per-sheet
                        // key and the fill-date text. Each branch passes its own key, from
                        // 10409_001 to 10409_011, together with the same ID and date cell.
                        _taxML_001.sbbQysds2008NdGlywwlbgb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10409_001", GetCellValue(5, 20, 0));
                        // The cover fields are scattered over fixed cells: column 7 for rows 14
                        // and 22, column 5 for rows 16 to 20 and 24 to 25, and column 1 for row
                        // 31.
                        _taxML_001.sbbQysds2008NdGlywwlbgb.body.fm.ssnd = GetCellValue(7, 14, 0);
                        _taxML_001.sbbQysds2008NdGlywwlbgb.body.fm.nsrmc = GetCellValue(5, 16, 0);
                        _taxML_001.sbbQysds2008NdGlywwlbgb.body.fm.nsrsbh = GetCellValue(5, 17, 0);
                        _taxML_001.sbbQysds2008NdGlywwlbgb.body.fm.fddbr = GetCellValue(5, 18, 0);
                        _taxML_001.sbbQysds2008NdGlywwlbgb.body.fm.lxdh = GetCellValue(5, 19, 0);
                        _taxML_001.sbbQysds2008NdGlywwlbgb.body.fm.sbrq = DateTime.Parse(GetCellValue(5, 20, 0)).ToString("yyyyMMdd");
                        _taxML_001.sbbQysds2008NdGlywwlbgb.body.fm.zgswjgMc = GetCellValue(7, 22, 0);
                        _taxML_001.sbbQysds2008NdGlywwlbgb.body.fm.zgswjgDm = GetCellValue(1, 31, 0);
                        // The acceptance date at column 5, row 25 is parsed like the fill date. A
                        // blank or non-date cell here therefore aborts the whole cover sheet, not
                        // just this field.
                        _taxML_001.sbbQysds2008NdGlywwlbgb.body.fm.slrq = DateTime.Parse(GetCellValue(5, 25, 0)).ToString("yyyyMMdd");
                        _taxML_001.sbbQysds2008NdGlywwlbgb.body.fm.slswryDm = "";
                        _taxML_001.sbbQysds2008NdGlywwlbgb.body.fm.swlxdh = GetCellValue(5, 24, 0);

                        // The object is written only after every field is set. A throw in any
                        // earlier parse skips the write, so no partial file is produced by this
                        // branch.
                        XmlHelper.CreateXMLFile(_taxML_001, strPath);
                    }
                    catch (Exception ex)
                    {
                        // The exception is logged with the report type and a branch tag. The bare
                        // throw rethrows it with its original stack trace, so the completion log
                        // and the returned record below are never reached.
                        LogHelper.WriteLog(ex, this.SBZL, "3_001");
                        throw;
                    }
                    break;
                case "002":
                    try
                    {
                        // Related-party list: a fixed header plus one entry for each filled row of
                        // area A10409_1_1. All cells are read from sheet 1 by a fixed index, not
                        // from the sheetIndex that GetAreaVar returns.
                        RelatedPartyBlock1Xml _taxML_002 = new RelatedPartyBlock1Xml();
                        _taxML_002.sbbQysds2008NdGlywwlbgbFb1.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        _taxML_002.sbbQysds2008NdGlywwlbgbFb1.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        _taxML_002.sbbQysds2008NdGlywwlbgbFb1.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");//税款所属期(起)
                        _taxML_002.sbbQysds2008NdGlywwlbgbFb1.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");//税款所属期(止)
                        // The header date and password come from the cover sheet (sheet 0), not
                        // from sheet 1. The cover sheet therefore needs a valid fill date even
                        // when only this sheet is built.
                        _taxML_002.sbbQysds2008NdGlywwlbgbFb1.head.publicHead.tbrq = DateTime.Parse(GetCellValue(5, 20, 0)).ToString("yyyyMMdd");
                        _taxML_002.sbbQysds2008NdGlywwlbgbFb1.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10409_002", GetCellValue(5, 20, 0));
                        // Entries go into a list because the number of filled rows is only known
                        // after the area has been scanned.
                        List<T_taxMLSbbQysds2008NdGlywwlbgbFb1Fb1Mxxx> _qysList = new List<T_taxMLSbbQysds2008NdGlywwlbgbFb1Fb1Mxxx>();
                        // GetAreaVar returns false when the area is not found. The list then stays
                        // empty, and an empty array is still assigned to body below.
                        if (_cell.GetAreaVar("A10409_1_1", ref _left, ref _top, ref _right, ref _bottom, ref sheetIndex))
                        {
                            // Rows run from _top through _bottom inclusive, so an area spanning
                            // rows 6 to 10 is scanned as five rows.
                            for (int _row = _top; _row <= _bottom; _row++)
                            {
                                // The name is read from the area's own _left column, while the
                                // other fields use the fixed columns 2 to 6. A row with an empty
                                // name is treated as blank and skipped entirely.
                                string _qysmc=GetCellValue(_left, _row, 1);
                                if (!string.IsNullOrEmpty(_qysmc))
                                {
                                    // A new entry is made only for a named row, so the index of an
                                    // entry in the list does not match its row offset when blank
                                    // rows sit in between.
                                    T_taxMLSbbQysds2008NdGlywwlbgbFb1Fb1Mxxx _qys = new T_taxMLSbbQysds2008NdGlywwlbgbFb1Fb1Mxxx();
                                    //企业名称
                                    _qys.glfmc = _qysmc;
                                    //企业识别码
                                    _qys.nsrsbh = GetCellValue(2, _row, 1);
                                    //国家和地区
                                    _qys.gjdqMc = GetCellValue(3, _row, 1);
                                    // The country code is the dropdown's key, not its displayed
                                    // text. The displayed text from the same column 3 cell becomes
                                    // gjdqMc just above.
                                    _qys.gjdqDm = _cell.GetDroplistCellKey(3, _row, 1);
                                    // Short codes are left-padded with zeros to three characters.
                                    // For example, "5" becomes "005", "86" becomes "086" and an
                                    // empty key becomes "000". Codes of three or more characters
                                    // are kept as they are.
                                    if (_qys.gjdqDm.Length < 3)
                                    {
                                        int _len = 3 - _qys.gjdqDm.Length;
                                        for (int _i = 0; _i < _len; _i++)
                                        {
                                            // Each pass adds one leading zero. _len is fixed
                                            // before the loop, so the loop runs exactly three
                                            // minus the starting length times.
                                            _qys.gjdqDm = string.Format("0{0}", _qys.gjdqDm);
                                        }
                                    }
                                    //地址
                                    _qys.dz = GetCellValue(4, _row, 1);
                                    //法定代表人
                                    _qys.fddbr = GetCellValue(5, _row, 1);
                                    //关系类型
                                    string _lx = GetCellValue(6, _row, 1).Trim();
                                    // The relation type code is set only when the trimmed cell has
                                    // text, so a blank cell leaves glgxlxDm as the new object
                                    // holds it. The name field below takes the untrimmed text in
                                    // both cases.
                                    if (_lx.Length > 0)
                                    {
                                        _qys.glgxlx.glgxlxDm = _lx;
                                    }
                                    _qys.glgxlx.glgxlxMc = GetCellValue(6, _row, 1);
                                    // Only rows that passed the name check reach the list, so the
                                    // output holds no empty entries.
                                    _qysList.Add(_qys);
                                }
                            }
                        }
                        // The list is copied into an array of exactly its count because the body
                        // field is an array. With no filled rows the array is empty but still
                        // assigned.
                        T_taxMLSbbQysds2008NdGlywwlbgbFb1Fb1Mxxx[] _qysArray = new T_taxMLSbbQysds2008NdGlywwlbgbFb1Fb1Mxxx[_qysList.Count];
                        _qysList.CopyTo(_qysArray, 0);
                        _taxML_002.sbbQysds2008NdGlywwlbgbFb1.body = _qysArray;
                        // The legal representative in the private header comes from the cover
                        // sheet (column 5, row 18), as in every branch except 009.
                        _taxML_002.sbbQysds2008NdGlywwlbgbFb1.head.privateHead.fddbr = GetCellValue(5, 18, 0);
                        // The handler name sits one row below the area, in column 2 of sheet 1. It
                        // fills both jbr and the public tbr.
                        _taxML_002.sbbQysds2008NdGlywwlbgbFb1.head.privateHead.jbr = GetCellValue(2, _bottom+1, 1);
                        _taxML_002.sbbQysds2008NdGlywwlbgbFb1.head.publicHead.tbr = GetCellValue(2, _bottom + 1, 1);
                        XmlHelper.CreateXMLFile(_taxML_002, strPath);
                    }
                    catch (Exception ex)
                    {
                        // Tag 3_002 identifies this branch in the log. The rethrow ends the whole
                        // call, so the caller receives no record for this sheet.
                        LogHelper.WriteLog(ex, this.SBZL, "3_002");
                        throw;
                    }
                    break;
                case "003":
                    try
                    {
                        // Sheet 2 has only fixed rows: three yes/no flags from row 2 and twelve
                        // detail rows from rows 7 to 18. No area lookup happens here.
                        RelatedPartyBlock2Xml _taxML_003 = new RelatedPartyBlock2Xml();
                        _taxML_003.sbbQysds2008NdGlywwlbgbFb2.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        _taxML_003.sbbQysds2008NdGlywwlbgbFb2.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        _taxML_003.sbbQysds2008NdGlywwlbgbFb2.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");//税款所属期(起)
                        _taxML_003.sbbQysds2008NdGlywwlbgbFb2.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");//税款所属期(止)
                        // The handler name comes from column 2, row 19 of sheet 2, and the same
                        // cell is reused for jbr a few lines below.
                        _taxML_003.sbbQysds2008NdGlywwlbgbFb2.head.publicHead.tbr = GetCellValue(2,19,2);
                        _taxML_003.sbbQysds2008NdGlywwlbgbFb2.head.publicHead.tbrq = DateTime.Parse(GetCellValue(5, 20, 0)).ToString("yyyyMMdd");
                        _taxML_003.sbbQysds2008NdGlywwlbgbFb2.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10409_003", GetCellValue(5, 20, 0)); ;
                        _taxML_003.sbbQysds2008NdGlywwlbgbFb2.head.privateHead.fddbr = GetCellValue(5, 18, 0);
                        _taxML_003.sbbQysds2008NdGlywwlbgbFb2.head.privateHead.jbr = GetCellValue(2, 19, 2);
                        // A value of 0 gives "N" and any other number gives "Y". This also holds
                        // for negative or fractional values.
                        _taxML_003.sbbQysds2008NdGlywwlbgbFb2.body.szxx.bndSfzbtqzl = GetCellDouble(3, 2, 2) == 0 ? "N" : "Y";
                        // This gives "Y" only when column 4 and column 7 of row 2 both equal
                        // exactly 1. For example, 1 and 0 gives "N", and a 0 in column 4 gives "N"
                        // whatever column 7 holds.
                        _taxML_003.sbbQysds2008NdGlywwlbgbFb2.body.szxx.bndMczbtqzl = GetCellDouble( 4, 2, 2) == 1 ? (GetCellDouble(7, 2, 2) == 1 ? "Y" : "N") : "N";
                        // Column 11 of row 2 uses the same zero test as column 3.
                        _taxML_003.sbbQysds2008NdGlywwlbgbFb2.body.szxx.bndSfqdcbftxy = GetCellDouble( 11, 2, 2) == 0 ? "N" : "Y";
                        // The array is sized to twelve to match rows 7 to 18 inclusive. Each row
                        // is stored at _row minus 7, so row 7 becomes index 0 and row 18 becomes
                        // index 11.
                        T_taxMLSbbQysds2008NdGlywwlbgbFb2BodyMxxx[] _mxxxList = new T_taxMLSbbQysds2008NdGlywwlbgbFb2BodyMxxx[12];
                        for (int _row = 7; _row <= 18; _row++)
                        {
                            T_taxMLSbbQysds2008NdGlywwlbgbFb2BodyMxxx _mxxx = new T_taxMLSbbQysds2008NdGlywwlbgbFb2BodyMxxx();
                            // Amount columns 2, 3, 6 and 10 are read with the three-argument form.
                            _mxxx.jyzje = GetCellDouble( 2, _row, 2);
                            _mxxx.gljyje = GetCellDouble( 3, _row, 2);
                            // Ratio columns 5, 7, 9, 11 and 13 are read with the extra argument 6.
                            _mxxx.gljybl = GetCellDouble( 5, _row, 2, 6);
                            _mxxx.jwgljyje = GetCellDouble( 6, _row, 2);
                            _mxxx.jwgljybl1 = GetCellDouble( 7, _row, 2, 6);
                            _mxxx.jwgljybl2 = GetCellDouble(9, _row, 2, 6);
                            _mxxx.jngljyje = GetCellDouble(10, _row, 2);
                            _mxxx.jngljybl1 = GetCellDouble(11, _row, 2, 6);
                            _mxxx.jngljybl2 = GetCellDouble(13, _row, 2, 6);
                            _mxxxList[_row - 7] = _mxxx;
                        }
                        _taxML_003.sbbQysds2008NdGlywwlbgbFb2.body.mxxx = _mxxxList;
                        XmlHelper.CreateXMLFile(_taxML_003, strPath);
                    }
                    catch (Exception ex)
                    {
                        // Tag 3_003 marks failures from this fixed-grid sheet.
                        LogHelper.WriteLog(ex, this.SBZL, "3_003");
                        throw;
                    }
                    break;
                case "004":
                    try
                    {
                        // Sheet 3 has two fixed blocks of seven rows, a row of export figures, and
                        // then four variable areas for related and non-related sales and purchase
                        // partners.
                        RelatedPartyBlock3Xml _taxML_004 = new RelatedPartyBlock3Xml();
                        _taxML_004.sbbQysds2008NdGlywwlbgbFb3.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        _taxML_004.sbbQysds2008NdGlywwlbgbFb3.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        _taxML_004.sbbQysds2008NdGlywwlbgbFb3.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");//税款所属期(起)
                        _taxML_004.sbbQysds2008NdGlywwlbgbFb3.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");//税款所属期(止)
                        _taxML_004.sbbQysds2008NdGlywwlbgbFb3.head.publicHead.tbrq = DateTime.Parse(GetCellValue(5, 20, 0)).ToString("yyyyMMdd");
                        _taxML_004.sbbQysds2008NdGlywwlbgbFb3.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10409_004", GetCellValue(5, 20, 0));
                        // Rows 5 to 11 of column 7 fill the clspgr block. The same rows of column
                        // 17 fill spclxs.
                        _taxML_004.sbbQysds2008NdGlywwlbgbFb3.body.zgx.clspgr.grze = GetCellDouble(7, 5, 3);
                        _taxML_004.sbbQysds2008NdGlywwlbgbFb3.body.zgx.clspgr.jkgr = GetCellDouble(7, 6, 3);
                        _taxML_004.sbbQysds2008NdGlywwlbgbFb3.body.zgx.clspgr.fgljk = GetCellDouble(7, 7, 3);
                        _taxML_004.sbbQysds2008NdGlywwlbgbFb3.body.zgx.clspgr.gljk = GetCellDouble(7, 8, 3);
                        _taxML_004.sbbQysds2008NdGlywwlbgbFb3.body.zgx.clspgr.gngr = GetCellDouble(7, 9, 3);
                        _taxML_004.sbbQysds2008NdGlywwlbgbFb3.body.zgx.clspgr.fglgr = GetCellDouble(7, 10, 3);
                        _taxML_004.sbbQysds2008NdGlywwlbgbFb3.body.zgx.clspgr.glgr = GetCellDouble(7, 11, 3);
                        _taxML_004.sbbQysds2008NdGlywwlbgbFb3.body.zgx.spclxs.xsze = GetCellDouble(17, 5, 3);
                        _taxML_004.sbbQysds2008NdGlywwlbgbFb3.body.zgx.spclxs.ckxs = GetCellDouble(17, 6, 3);
                        _taxML_004.sbbQysds2008NdGlywwlbgbFb3.body.zgx.spclxs.fglck = GetCellDouble(17, 7, 3);
                        _taxML_004.sbbQysds2008NdGlywwlbgbFb3.body.zgx.spclxs.glck = GetCellDouble( 17, 8, 3);
                        _taxML_004.sbbQysds2008NdGlywwlbgbFb3.body.zgx.spclxs.gnxs = GetCellDouble(17, 9, 3);
                        _taxML_004.sbbQysds2008NdGlywwlbgbFb3.body.zgx.spclxs.fglxs = GetCellDouble(17, 10, 3);
                        _taxML_004.sbbQysds2008NdGlywwlbgbFb3.body.zgx.spclxs.glxs = GetCellDouble(17, 11, 3);
                        // Row 14 holds the four export figures, at columns 5, 6, 14 and 16.
                        _taxML_004.sbbQysds2008NdGlywwlbgbFb3.body.ckmyxssr.lljg.glje = GetCellDouble( 5, 14, 3);
                        _taxML_004.sbbQysds2008NdGlywwlbgbFb3.body.ckmyxssr.lljg.fglje = GetCellDouble(6, 14, 3);
                        _taxML_004.sbbQysds2008NdGlywwlbgbFb3.body.ckmyxssr.qtmyfs.glje = GetCellDouble( 14, 14, 3);
                        _taxML_004.sbbQysds2008NdGlywwlbgbFb3.body.ckmyxssr.qtmyfs.fglje = GetCellDouble(16, 14, 3);
                        //经营销售往来
                        if (_cell.GetAreaVar("A10409_3_1", ref _left, ref _top, ref _right, ref _bottom, ref sheetIndex))
                        {
                            // Rows in this area are read from the sheet that GetAreaVar returned
                            // in sheetIndex, not from a fixed index.
                            List<T_taxMLSbbQysds2008NdGlywwlbgbFb3BodyJwxsdxjyJwglxx> _jwxsList = new List<T_taxMLSbbQysds2008NdGlywwlbgbFb3BodyJwxsdxjyJwglxx>();
                            for (int _row = _top; _row <= _bottom; _row++)
                            {
                                // Column 2 holds the partner name in all four areas of this sheet.
                                // An empty name marks the row as blank.
                                string _jwmc = GetCellValue(2, _row, sheetIndex);
                                if (!string.IsNullOrEmpty(_jwmc))
                                {
                                    T_taxMLSbbQysds2008NdGlywwlbgbFb3BodyJwxsdxjyJwglxx _jws = new T_taxMLSbbQysds2008NdGlywwlbgbFb3BodyJwxsdxjyJwglxx();
                                    _jws.jwglfmc = _jwmc;
                                    // For related partners the country code is the plain text of
                                    // column 19, while the country name comes from column 8.
                                    // Non-related partners take the code from the dropdown key of
                                    // column 8 instead.
                                    _jws.gjdqDm = _cell.GetCellString(19, _row, sheetIndex);
                                    if (_jws.gjdqDm.Length < 3)
                                    {
                                        int _len = 3 - _jws.gjdqDm.Length;
                                        for (int _i = 0; _i < _len; _i++)
                                        {
                                            _jws.gjdqDm = string.Format("0{0}", _jws.gjdqDm);
                                        }
                                    }
                                    _jws.gjdqMc = GetCellValue(8, _row, sheetIndex);
                                    // The amount is in column 11. The pricing method is stored as
                                    // the dropdown key of column 15, and the remark as text from
                                    // column 18.
                                    _jws.jyje = GetCellDouble(11, _row, sheetIndex);
                                    _jws.djff = _cell.GetDroplistCellKey(15, _row, sheetIndex);
                                    _jws.beizhu = _cell.GetCellString(18, _row, sheetIndex);
                                    _jwxsList.Add(_jws);
                                }
                            }
                            // The related array is assigned even when it is empty. The non-related
                            // arrays below are assigned only when at least one row was filled.
                            T_taxMLSbbQysds2008NdGlywwlbgbFb3BodyJwxsdxjyJwglxx[] _jwxsArray = new T_taxMLSbbQysds2008NdGlywwlbgbFb3BodyJwxsdxjyJwglxx[_jwxsList.Count];
                            _jwxsList.CopyTo(_jwxsArray, 0);
                            _taxML_004.sbbQysds2008NdGlywwlbgbFb3.body.jwxsdxjy.jwglxx = _jwxsArray;
                        }
                        //非关联
                        if (_cell.GetAreaVar("A10409_3_2", ref _left, ref _top, ref _right, ref _bottom, ref sheetIndex))
                        {
                            List<T_taxMLSbbQysds2008NdGlywwlbgbFb3BodyJwxsdxjyJwfglxx> _jwfList = new List<T_taxMLSbbQysds2008NdGlywwlbgbFb3BodyJwxsdxjyJwfglxx>();
                            for (int _row = _top; _row <= _bottom; _row++)
                            {
                                string _qymc = GetCellValue(2, _row, sheetIndex);
                                if (!string.IsNullOrEmpty(_qymc))
                                {
                                    T_taxMLSbbQysds2008NdGlywwlbgbFb3BodyJwxsdxjyJwfglxx _fgl = new T_taxMLSbbQysds2008NdGlywwlbgbFb3BodyJwxsdxjyJwfglxx();
                                    _fgl.jwglfmc = _qymc;
                                    // For non-related rows, the column 8 dropdown key is padded to
                                    // three digits in the same way. For example, key "7" is stored
                                    // as "007", and the same cell's text becomes gjdqMc.
                                    _fgl.gjdqDm = _cell.GetDroplistCellKey(8, _row, sheetIndex);
                                    if (_fgl.gjdqDm.Length < 3)
                                    {
                                        int _len = 3 - _fgl.gjdqDm.Length;
                                        for (int _i = 0; _i < _len; _i++)
                                        {
                                            _fgl.gjdqDm = string.Format("0{0}", _fgl.gjdqDm);
                                        }
                                    }
                                    _fgl.gjdqMc = GetCellValue(8, _row, sheetIndex);
                                    _fgl.jyje = GetCellDouble(11, _row, sheetIndex);
                                    _fgl.beizhu = _cell.GetCellString(18, _row, sheetIndex);
                                    _jwfList.Add(_fgl);
                                }
                            }
                            // Only a non-empty list replaces jwfglxx. An area with no filled rows
                            // leaves that field as the new object had it.
                            if (_jwfList.Count > 0)
                            {
                                T_taxMLSbbQysds2008NdGlywwlbgbFb3BodyJwxsdxjyJwfglxx[] _fglArray = new T_taxMLSbbQysds2008NdGlywwlbgbFb3BodyJwxsdxjyJwfglxx[_jwfList.Count];
                                _jwfList.CopyTo(_fglArray, 0);
                                _taxML_004.sbbQysds2008NdGlywwlbgbFb3.body.jwxsdxjy.jwfglxx = _fglArray;
                            }
                            
                        }
                        //经营采购往来
                        if (_cell.GetAreaVar("A10409_3_3", ref _left, ref _top, ref _right, ref _bottom, ref sheetIndex))
                        {
                            // The purchase areas A10409_3_3 and A10409_3_4 use the same columns as
                            // the sales areas: name in 2, code in 19 or 8, amount in 11, method in
                            // 15 and remark in 18.
                            List<T_taxMLSbbQysds2008NdGlywwlbgbFb3BodyJwcgdxjyJwglxx> _jwcgList = new List<T_taxMLSbbQysds2008NdGlywwlbgbFb3BodyJwcgdxjyJwglxx>();
                            for (int _row = _top; _row <= _bottom; _row++)
                            {
                                string _jwmc = GetCellValue(2, _row, sheetIndex);
                                if (!string.IsNullOrEmpty(_jwmc))
                                {
                                    T_taxMLSbbQysds2008NdGlywwlbgbFb3BodyJwcgdxjyJwglxx _jws = new T_taxMLSbbQysds2008NdGlywwlbgbFb3BodyJwcgdxjyJwglxx();
                                    _jws.jwglfmc = _jwmc;
                                    _jws.gjdqDm = _cell.GetCellString(19, _row, sheetIndex);
                                    if (_jws.gjdqDm.Length < 3)
                                    {
                                        int _len = 3 - _jws.gjdqDm.Length;
                                        for (int _i = 0; _i < _len; _i++)
                                        {
                                            _jws.gjdqDm = string.Format("0{0}", _jws.gjdqDm);
                                        }
                                    }
                                    _jws.gjdqMc = GetCellValue(8, _row, sheetIndex);
                                    _jws.jyje = GetCellDouble(11, _row, sheetIndex);
                                    _jws.djff = _cell.GetDroplistCellKey(15, _row, sheetIndex);
                                    _jws.beizhu = _cell.GetCellString(18, _row, sheetIndex);
                                    _jwcgList.Add(_jws);
                                }
                            }
                            // As with sales, the related purchase array is assigned whenever its
                            // area is found, even when it is empty.
                            T_taxMLSbbQysds2008NdGlywwlbgbFb3BodyJwcgdxjyJwglxx[] _jwcgArray = new T_taxMLSbbQysds2008NdGlywwlbgbFb3BodyJwcgdxjyJwglxx[_jwcgList.Count];
                            _jwcgList.CopyTo(_jwcgArray, 0);
                            _taxML_004.sbbQysds2008NdGlywwlbgbFb3.body.jwcgdxjy.jwglxx = _jwcgArray;
                        }
                        //非关联
                        if (_cell.GetAreaVar("A10409_3_4", ref _left, ref _top, ref _right, ref _bottom, ref sheetIndex))
                        {
                            // This lookup is the last one in the branch, so its _bottom anchors
                            // the handler row read below.
                            List<T_taxMLSbbQysds2008NdGlywwlbgbFb3BodyJwcgdxjyJwfglxx> _jwfList = new List<T_taxMLSbbQysds2008NdGlywwlbgbFb3BodyJwcgdxjyJwfglxx>();
                            for (int _row = _top; _row <= _bottom; _row++)
                            {
                                string _qymc = GetCellValue(2, _row, sheetIndex);
                                if (!string.IsNullOrEmpty(_qymc))
                                {
                                    T_taxMLSbbQysds2008NdGlywwlbgbFb3BodyJwcgdxjyJwfglxx _fgl = new T_taxMLSbbQysds2008NdGlywwlbgbFb3BodyJwcgdxjyJwfglxx();
                                    _fgl.jwglfmc = _qymc;
                                    _fgl.gjdqDm = _cell.GetDroplistCellKey(8, _row, sheetIndex);
                                    if (_fgl.gjdqDm.Length < 3)
                                    {
                                        int _len = 3 - _fgl.gjdqDm.Length;
                                        for (int _i = 0; _i < _len; _i++)
                                        {
                                            _fgl.gjdqDm = string.Format("0{0}", _fgl.gjdqDm);
                                        }
                                    }
                                    _fgl.gjdqMc = GetCellValue(8, _row, sheetIndex);
                                    _fgl.jyje = GetCellDouble(11, _row, sheetIndex);
                                    _fgl.beizhu = _cell.GetCellString(18, _row, sheetIndex);
                                    _jwfList.Add(_fgl);
                                }
                            }
                            if (_jwfList.Count > 0)
                            {
                                T_taxMLSbbQysds2008NdGlywwlbgbFb3BodyJwcgdxjyJwfglxx[] _fglArray = new T_taxMLSbbQysds2008NdGlywwlbgbFb3BodyJwcgdxjyJwfglxx[_jwfList.Count];
                                _jwfList.CopyTo(_fglArray, 0);
                                _taxML_004.sbbQysds2008NdGlywwlbgbFb3.body.jwcgdxjy.jwfglxx = _fglArray;
                            }
                        }

                        _taxML_004.sbbQysds2008NdGlywwlbgbFb3.head.privateHead.fddbr = GetCellValue(5, 18, 0);
                        // The handler row is two rows below the bottom of the last area found, in
                        // column 7 of sheet 3. It fills both jbr and tbr.
                        _taxML_004.sbbQysds2008NdGlywwlbgbFb3.head.privateHead.jbr = GetCellValue(7, _bottom+2, 3);
                        _taxML_004.sbbQysds2008NdGlywwlbgbFb3.head.publicHead.tbr = GetCellValue(7, _bottom + 2, 3);

                        XmlHelper.CreateXMLFile(_taxML_004, strPath);
                    }
                    catch (Exception ex)
                    {
                        // Tag 3_004 also covers failures in any of the four area scans.
                        LogHelper.WriteLog(ex, this.SBZL, "3_004");
                        throw;
                    }
                    break;
                case "005":
                    try
                    {
                        // Sheet 4 has fixed income and expense blocks in rows 5 to 11, followed by
                        // four variable areas for related and non-related income and expense
                        // partners.
                        RelatedPartyBlock4Xml _taxML_005 = new RelatedPartyBlock4Xml();
                        _taxML_005.sbbQysds2008NdGlywwlbgbFb4.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        _taxML_005.sbbQysds2008NdGlywwlbgbFb4.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        _taxML_005.sbbQysds2008NdGlywwlbgbFb4.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");//税款所属期(起)
                        _taxML_005.sbbQysds2008NdGlywwlbgbFb4.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");//税款所属期(止)
                        _taxML_005.sbbQysds2008NdGlywwlbgbFb4.head.publicHead.tbrq = DateTime.Parse(GetCellValue(5, 20, 0)).ToString("yyyyMMdd");
                        _taxML_005.sbbQysds2008NdGlywwlbgbFb4.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10409_005", GetCellValue(5, 20, 0)); ;
                        // Column 6 holds the seven income figures and column 11 the seven expense
                        // figures, row by row from 5 to 11.
                        _taxML_005.sbbQysds2008NdGlywwlbgbFb4.body.zlwjy.lwsrxx.lwsr = GetCellDouble(6, 5, 4);
                        _taxML_005.sbbQysds2008NdGlywwlbgbFb4.body.zlwjy.lwsrxx.jwlwsr = GetCellDouble(6, 6, 4);
                        _taxML_005.sbbQysds2008NdGlywwlbgbFb4.body.zlwjy.lwsrxx.jwfglLwsr = GetCellDouble(6, 7, 4);
                        _taxML_005.sbbQysds2008NdGlywwlbgbFb4.body.zlwjy.lwsrxx.jwglLwsr = GetCellDouble(6, 8, 4);
                        _taxML_005.sbbQysds2008NdGlywwlbgbFb4.body.zlwjy.lwsrxx.jnlwsr = GetCellDouble(6, 9, 4);
                        _taxML_005.sbbQysds2008NdGlywwlbgbFb4.body.zlwjy.lwsrxx.jnfglLwsr = GetCellDouble(6, 10, 4);
                        _taxML_005.sbbQysds2008NdGlywwlbgbFb4.body.zlwjy.lwsrxx.jnglLwsr = GetCellDouble(6, 11, 4);
                        _taxML_005.sbbQysds2008NdGlywwlbgbFb4.body.zlwjy.lwzcxx.lwzc = GetCellDouble(11, 5, 4);
                        _taxML_005.sbbQysds2008NdGlywwlbgbFb4.body.zlwjy.lwzcxx.jwlwzc = GetCellDouble(11, 6, 4);
                        _taxML_005.sbbQysds2008NdGlywwlbgbFb4.body.zlwjy.lwzcxx.jwfglLwzc = GetCellDouble(11, 7, 4);
                        _taxML_005.sbbQysds2008NdGlywwlbgbFb4.body.zlwjy.lwzcxx.jwglLwzc = GetCellDouble(11, 8, 4);
                        _taxML_005.sbbQysds2008NdGlywwlbgbFb4.body.zlwjy.lwzcxx.jnlwzc = GetCellDouble(11, 9, 4);
                        _taxML_005.sbbQysds2008NdGlywwlbgbFb4.body.zlwjy.lwzcxx.jnfglLwzc = GetCellDouble(11, 10, 4);
                        _taxML_005.sbbQysds2008NdGlywwlbgbFb4.body.zlwjy.lwzcxx.jnglLwzc = GetCellDouble(11, 11, 4);

                        //利润往来证明事项——境外关联往来收入
                        if (_cell.GetAreaVar("A10409_4_1", ref _left, ref _top, ref _right, ref _bottom, ref sheetIndex))
                        {
                            // Area A10409_4_1 is laid out differently from sheet 3: code text in
                            // column 12, name in 6, amount in 7, method key in 10 and remark in
                            // 11.
                            List<T_taxMLSbbQysds2008NdGlywwlbgbFb4BodyJwlwsrJydxjjyJwglxx> _jwlwsrglList = new List<T_taxMLSbbQysds2008NdGlywwlbgbFb4BodyJwlwsrJydxjjyJwglxx>();
                            for (int _row = _top; _row <= _bottom; _row++)
                            {
                                string _jwmc = GetCellValue(2, _row, sheetIndex);
                                if (!string.IsNullOrEmpty(_jwmc))
                                {
                                    T_taxMLSbbQysds2008NdGlywwlbgbFb4BodyJwlwsrJydxjjyJwglxx _jws = new T_taxMLSbbQysds2008NdGlywwlbgbFb4BodyJwlwsrJydxjjyJwglxx();
                                    _jws.jwglfmc = _jwmc;
                                    // The related code is the text of column 12, padded below to
                                    // three characters when it is shorter.
                                    _jws.gjdqDm = _cell.GetCellString(12, _row, sheetIndex);
                                    if (_jws.gjdqDm.Length < 3)
                                    {
                                        int _len = 3 - _jws.gjdqDm.Length;
                                        for (int _i = 0; _i < _len; _i++)
                                        {
                                            _jws.gjdqDm = string.Format("0{0}", _jws.gjdqDm);
                                        }
                                    }
                                    _jws.gjdqMc = GetCellValue(6, _row, sheetIndex);
                                    _jws.jyje = GetCellDouble(7, _row, sheetIndex);
                                    _jws.djff = _cell.GetDroplistCellKey(10, _row, sheetIndex);
                                    _jws.beizhu = _cell.GetCellString(11, _row, sheetIndex);
                                    _jwlwsrglList.Add(_jws);
                                }
                            }
                            // This array is assigned whenever the area is found, even when it is
                            // empty.
                            T_taxMLSbbQysds2008NdGlywwlbgbFb4BodyJwlwsrJydxjjyJwglxx[] _jwlwsrglArray = new T_taxMLSbbQysds2008NdGlywwlbgbFb4BodyJwlwsrJydxjjyJwglxx[_jwlwsrglList.Count];
                            _jwlwsrglList.CopyTo(_jwlwsrglArray, 0);
                            _taxML_005.sbbQysds2008NdGlywwlbgbFb4.body.jwlwsrJydxjjy.jwglxx = _jwlwsrglArray;
                        }
                        if (_cell.GetAreaVar("A10409_4_2", ref _left, ref _top, ref _right, ref _bottom, ref sheetIndex))
                        {
                            List<T_taxMLSbbQysds2008NdGlywwlbgbFb4BodyJwlwsrJydxjjyJwfglxx> _jwlwsrfglList = new List<T_taxMLSbbQysds2008NdGlywwlbgbFb4BodyJwlwsrJydxjjyJwfglxx>();
                            for (int _row = _top; _row <= _bottom; _row++)
                            {
                                string _qymc = GetCellValue(2, _row, sheetIndex);
                                if (!string.IsNullOrEmpty(_qymc))
                                {
                                    T_taxMLSbbQysds2008NdGlywwlbgbFb4BodyJwlwsrJydxjjyJwfglxx _fgl = new T_taxMLSbbQysds2008NdGlywwlbgbFb4BodyJwlwsrJydxjjyJwfglxx();
                                    _fgl.jwglfmc = _qymc;
                                    // Non-related rows read the country code from the dropdown key
                                    // of column 6. The text of that same cell becomes gjdqMc.
                                    _fgl.gjdqDm = _cell.GetDroplistCellKey(6, _row, sheetIndex);
                                    if (_fgl.gjdqDm.Length < 3)
                                    {
                                        int _len = 3 - _fgl.gjdqDm.Length;
                                        for (int _i = 0; _i < _len; _i++)
                                        {
                                            _fgl.gjdqDm = string.Format("0{0}", _fgl.gjdqDm);
                                        }
                                    }
                                    _fgl.gjdqMc = GetCellValue(6, _row, sheetIndex);
                                    _fgl.jyje = GetCellDouble(7, _row, sheetIndex);
                                    _fgl.beizhu = _cell.GetCellString(11, _row, sheetIndex);
                                    _jwlwsrfglList.Add(_fgl);
                                }
                            }
                            // The non-related array is set only when at least one row was kept.
                            if (_jwlwsrfglList.Count > 0)
                            {
                                T_taxMLSbbQysds2008NdGlywwlbgbFb4BodyJwlwsrJydxjjyJwfglxx[] _jwlwsrfglArray = new T_taxMLSbbQysds2008NdGlywwlbgbFb4BodyJwlwsrJydxjjyJwfglxx[_jwlwsrfglList.Count];
                                _jwlwsrfglList.CopyTo(_jwlwsrfglArray, 0);
                                _taxML_005.sbbQysds2008NdGlywwlbgbFb4.body.jwlwsrJydxjjy.jwfglxx = _jwlwsrfglArray;
                            }
                        }

                        //利润往来证明事项——境外关联往来支出
                        if (_cell.GetAreaVar("A10409_4_3", ref _left, ref _top, ref _right, ref _bottom, ref sheetIndex))
                        {
                            // The expense areas A10409_4_3 and A10409_4_4 match the income areas
                            // column for column.
                            List<T_taxMLSbbQysds2008NdGlywwlbgbFb4BodyJwlwzcJydxjjyJwglxx> _jwlwzcglList = new List<T_taxMLSbbQysds2008NdGlywwlbgbFb4BodyJwlwzcJydxjjyJwglxx>();
                            for (int _row = _top; _row <= _bottom; _row++)
                            {
                                string _jwmc = GetCellValue(2, _row, sheetIndex);
                                if (!string.IsNullOrEmpty(_jwmc))
                                {
                                    T_taxMLSbbQysds2008NdGlywwlbgbFb4BodyJwlwzcJydxjjyJwglxx _jws = new T_taxMLSbbQysds2008NdGlywwlbgbFb4BodyJwlwzcJydxjjyJwglxx();
                                    _jws.jwglfmc = _jwmc;
                                    _jws.gjdqDm = _cell.GetCellString(12, _row, sheetIndex);
                                    if (_jws.gjdqDm.Length < 3)
                                    {
                                        int _len = 3 - _jws.gjdqDm.Length;
                                        for (int _i = 0; _i < _len; _i++)
                                        {
                                            _jws.gjdqDm = string.Format("0{0}", _jws.gjdqDm);
                                        }
                                    }
                                    _jws.gjdqMc = GetCellValue(6, _row, sheetIndex);
                                    _jws.jyje = GetCellDouble(7, _row, sheetIndex);
                                    _jws.djff = _cell.GetDroplistCellKey(10, _row, sheetIndex);
                                    _jws.beizhu = _cell.GetCellString(11, _row, sheetIndex);
                                    _jwlwzcglList.Add(_jws);
                                }
                            }
                            T_taxMLSbbQysds2008NdGlywwlbgbFb4BodyJwlwzcJydxjjyJwglxx[] _jwlwzcglArray = new T_taxMLSbbQysds2008NdGlywwlbgbFb4BodyJwlwzcJydxjjyJwglxx[_jwlwzcglList.Count];
                            _jwlwzcglList.CopyTo(_jwlwzcglArray, 0);
                            _taxML_005.sbbQysds2008NdGlywwlbgbFb4.body.jwlwzcJydxjjy.jwglxx = _jwlwzcglArray;
                        }
                        if (_cell.GetAreaVar("A10409_4_4", ref _left, ref _top, ref _right, ref _bottom, ref sheetIndex))
                        {
                            List<T_taxMLSbbQysds2008NdGlywwlbgbFb4BodyJwlwzcJydxjjyJwfglxx> _jwlwzcfglList = new List<T_taxMLSbbQysds2008NdGlywwlbgbFb4BodyJwlwzcJydxjjyJwfglxx>();
                            for (int _row = _top; _row <= _bottom; _row++)
                            {
                                string _qymc = GetCellValue(2, _row, sheetIndex);
                                if (!string.IsNullOrEmpty(_qymc))
                                {
                                    T_taxMLSbbQysds2008NdGlywwlbgbFb4BodyJwlwzcJydxjjyJwfglxx _fgl = new T_taxMLSbbQysds2008NdGlywwlbgbFb4BodyJwlwzcJydxjjyJwfglxx();
                                    _fgl.jwglfmc = _qymc;
                                    _fgl.gjdqDm = _cell.GetDroplistCellKey(6, _row, sheetIndex);
                                    if (_fgl.gjdqDm.Length < 3)
                                    {
                                        int _len = 3 - _fgl.gjdqDm.Length;
                                        for (int _i = 0; _i < _len; _i++)
                                        {
                                            _fgl.gjdqDm = string.Format("0{0}", _fgl.gjdqDm);
                                        }
                                    }
                                    _fgl.gjdqMc = GetCellValue(6, _row, sheetIndex);
                                    _fgl.jyje = GetCellDouble(7, _row, sheetIndex);
                                    _fgl.beizhu = _cell.GetCellString(11, _row, sheetIndex);
                                    _jwlwzcfglList.Add(_fgl);
                                }
                            }
                            // An empty non-related expense list leaves jwfglxx unset.
                            if (_jwlwzcfglList.Count > 0)
                            {
                                T_taxMLSbbQysds2008NdGlywwlbgbFb4BodyJwlwzcJydxjjyJwfglxx[] _jwlwzcfglArray = new T_taxMLSbbQysds2008NdGlywwlbgbFb4BodyJwlwzcJydxjjyJwfglxx[_jwlwzcfglList.Count];
                                _jwlwzcfglList.CopyTo(_jwlwzcfglArray, 0);
                                _taxML_005.sbbQysds2008NdGlywwlbgbFb4.body.jwlwzcJydxjjy.jwfglxx = _jwlwzcfglArray;
                            }
                        }
                        // The representative comes from the cover sheet, while the handler is read
                        // two rows below the bottom of the last area found, in column 5 of sheet
                        // 4.
                        _taxML_005.sbbQysds2008NdGlywwlbgbFb4.head.privateHead.fddbr = GetCellValue(5, 18, 0);
                        _taxML_005.sbbQysds2008NdGlywwlbgbFb4.head.privateHead.jbr = GetCellValue(5, _bottom + 2, 4);
                        _taxML_005.sbbQysds2008NdGlywwlbgbFb4.head.publicHead.tbr = GetCellValue(5, _bottom + 2, 4);

                        XmlHelper.CreateXMLFile(_taxML_005, strPath);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, this.SBZL, "3_005");
                        throw;
                    }
                    break;
                case "006":
                    try
                    {
                        // Sheet 5 is a fixed grid: eight item rows, seven more item rows and a
                        // total row. Each row has five income columns and five outflow columns.
                        RelatedPartyBlock5Xml _taxML_006 = new RelatedPartyBlock5Xml();
                        _taxML_006.sbbQysds2008NdGlywwlbgbFb5.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        _taxML_006.sbbQysds2008NdGlywwlbgbFb5.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        _taxML_006.sbbQysds2008NdGlywwlbgbFb5.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");//税款所属期(起)
                        _taxML_006.sbbQysds2008NdGlywwlbgbFb5.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");//税款所属期(止)
                        // The handler comes from column 4, row 24 of sheet 5, and is used for both
                        // tbr and jbr.
                        _taxML_006.sbbQysds2008NdGlywwlbgbFb5.head.publicHead.tbr = GetCellValue(4, 24, 5);
                        _taxML_006.sbbQysds2008NdGlywwlbgbFb5.head.publicHead.tbrq = DateTime.Parse(GetCellValue(5, 20, 0)).ToString("yyyyMMdd");
                        _taxML_006.sbbQysds2008NdGlywwlbgbFb5.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10409_006", GetCellValue(5, 20, 0));
                        _taxML_006.sbbQysds2008NdGlywwlbgbFb5.head.privateHead.fddbr = GetCellValue(5, 18, 0);
                        _taxML_006.sbbQysds2008NdGlywwlbgbFb5.head.privateHead.jbr = GetCellValue(4, 24, 5);
                        // The array has eight entries for rows 7 to 14, and the row is the loop
                        // index plus 7.
                        T_taxMLSbbQysds2008NdGlywwlbgbFb5BodyMxxx[] _fhyysr = new T_taxMLSbbQysds2008NdGlywwlbgbFb5BodyMxxx[8];
                        for (int i = 0; i < _fhyysr.Length; i++)
                        {
                            int _row = i + 7;
                            T_taxMLSbbQysds2008NdGlywwlbgbFb5BodyMxxx _fhxx = new T_taxMLSbbQysds2008NdGlywwlbgbFb5BodyMxxx();
                            // Column 2 gives the item name. Columns 4 to 8 fill the five sr
                            // fields, and columns 9 to 13 fill the matching five cr fields in the
                            // same order.
                            _fhxx.xmmc = GetCellValue(2, _row, 5);
                            _fhxx.sr.jyzje = GetCellDouble(4, _row, 5);
                            _fhxx.sr.jwGljyje = GetCellDouble(5, _row, 5);
                            _fhxx.sr.jwFgljyje = GetCellDouble(6, _row, 5);
                            _fhxx.sr.jnGljyje = GetCellDouble(7, _row, 5);
                            _fhxx.sr.jnFgljyje = GetCellDouble(8, _row, 5);
                            _fhxx.cr.jyzje = GetCellDouble(9, _row, 5);
                            _fhxx.cr.jwGljyje = GetCellDouble(10, _row, 5);
                            _fhxx.cr.jwFgljyje = GetCellDouble(11, _row, 5);
                            _fhxx.cr.jnGljyje = GetCellDouble(12, _row, 5);
                            _fhxx.cr.jnFgljyje = GetCellDouble(13, _row, 5);
                            _fhyysr[i] = _fhxx;
                        }
                        _taxML_006.sbbQysds2008NdGlywwlbgbFb5.body.syq = _fhyysr;
                        // The second block has seven entries for rows 15 to 21, so the two blocks
                        // cover rows 7 to 21 without overlapping. Index 0 maps to row 15.
                        T_taxMLSbbQysds2008NdGlywwlbgbFb5BodyMxxx1[] _syqfhyysr = new T_taxMLSbbQysds2008NdGlywwlbgbFb5BodyMxxx1[7];
                        for (int i = 0; i < _syqfhyysr.Length; i++)
                        {
                            int _row = i + 15;
                            T_taxMLSbbQysds2008NdGlywwlbgbFb5BodyMxxx1 _fhxx = new T_taxMLSbbQysds2008NdGlywwlbgbFb5BodyMxxx1();
                            _fhxx.xmmc = GetCellValue(2, _row, 5);
                            _fhxx.sr.jyzje = GetCellDouble(4, _row, 5);
                            _fhxx.sr.jwGljyje = GetCellDouble(5, _row, 5);
                            _fhxx.sr.jwFgljyje = GetCellDouble(6, _row, 5);
                            _fhxx.sr.jnGljyje = GetCellDouble(7, _row, 5);
                            _fhxx.sr.jnFgljyje = GetCellDouble(8, _row, 5);
                            _fhxx.cr.jyzje = GetCellDouble(9, _row, 5);
                            _fhxx.cr.jwGljyje = GetCellDouble(10, _row, 5);
                            _fhxx.cr.jwFgljyje = GetCellDouble(11, _row, 5);
                            _fhxx.cr.jnGljyje = GetCellDouble(12, _row, 5);
                            _fhxx.cr.jnFgljyje = GetCellDouble(13, _row, 5);
                            _syqfhyysr[i] = _fhxx;
                        }
                        _taxML_006.sbbQysds2008NdGlywwlbgbFb5.body.suoyq = _syqfhyysr;
                        //合计
                        _taxML_006.sbbQysds2008NdGlywwlbgbFb5.body.zj.sr.jyzje = GetCellDouble(4, 22, 5);
                        // The totals come from row 22, directly below the second block, with the
                        // same column split. They are read from the sheet, not summed here.
                        _taxML_006.sbbQysds2008NdGlywwlbgbFb5.body.zj.sr.jwGljyje = GetCellDouble(5, 22, 5);
                        _taxML_006.sbbQysds2008NdGlywwlbgbFb5.body.zj.sr.jwFgljyje = GetCellDouble(6, 22, 5);
                        _taxML_006.sbbQysds2008NdGlywwlbgbFb5.body.zj.sr.jnGljyje = GetCellDouble(7, 22, 5);
                        _taxML_006.sbbQysds2008NdGlywwlbgbFb5.body.zj.sr.jnFgljyje = GetCellDouble(8, 22, 5);
                        _taxML_006.sbbQysds2008NdGlywwlbgbFb5.body.zj.cr.jyzje = GetCellDouble(9, 22, 5);
                        _taxML_006.sbbQysds2008NdGlywwlbgbFb5.body.zj.cr.jwGljyje = GetCellDouble(10, 22, 5);
                        _taxML_006.sbbQysds2008NdGlywwlbgbFb5.body.zj.cr.jwFgljyje = GetCellDouble(11, 22, 5);
                        _taxML_006.sbbQysds2008NdGlywwlbgbFb5.body.zj.cr.jnGljyje = GetCellDouble(12, 22, 5);
                        _taxML_006.sbbQysds2008NdGlywwlbgbFb5.body.zj.cr.jnFgljyje = GetCellDouble(13, 22, 5);

                        XmlHelper.CreateXMLFile(_taxML_006, strPath);
                    }
                    catch (Exception ex)
                    {
                        // Tag 3_006 marks failures on sheet 5.
                        LogHelper.WriteLog(ex, this.SBZL, "3_006");
                        throw;
                    }
                    break;
                case "007":
                     try
                    {
                        // Sheet 6 follows the sheet 5 layout with seven rows per block. No item
                        // name is read for its entries.
                        RelatedPartyBlock6Xml _taxML_007 = new RelatedPartyBlock6Xml();
                        _taxML_007.sbbQysds2008NdGlywwlbgbFb6.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        _taxML_007.sbbQysds2008NdGlywwlbgbFb6.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        _taxML_007.sbbQysds2008NdGlywwlbgbFb6.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");//税款所属期(起)
                        _taxML_007.sbbQysds2008NdGlywwlbgbFb6.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");//税款所属期(止)
                        // The handler comes from column 3, row 23 of sheet 6, and is used for tbr
                        // and jbr.
                        _taxML_007.sbbQysds2008NdGlywwlbgbFb6.head.publicHead.tbr = GetCellValue(3, 23, 6);
                        _taxML_007.sbbQysds2008NdGlywwlbgbFb6.head.publicHead.tbrq = DateTime.Parse(GetCellValue(5, 20, 0)).ToString("yyyyMMdd");
                        _taxML_007.sbbQysds2008NdGlywwlbgbFb6.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10409_007", GetCellValue(5, 20, 0));
                        _taxML_007.sbbQysds2008NdGlywwlbgbFb6.head.privateHead.fddbr = GetCellValue(5, 18, 0);
                        _taxML_007.sbbQysds2008NdGlywwlbgbFb6.head.privateHead.jbr = GetCellValue(3, 23, 6);
                        // The first block has seven entries for rows 7 to 13. The second block
                        // starts at row 14, and the total row is 21.
                        T_taxMLSbbQysds2008NdGlywwlbgbFb6BodyMxxx[] _xmmxxx = new T_taxMLSbbQysds2008NdGlywwlbgbFb6BodyMxxx[7];
                        for (int i = 0; i < _xmmxxx.Length; i++)
                        {
                            int _row = i + 7;
                            T_taxMLSbbQysds2008NdGlywwlbgbFb6BodyMxxx _xmxx = new T_taxMLSbbQysds2008NdGlywwlbgbFb6BodyMxxx();
                            _xmxx.sr.jyzje = GetCellDouble(4, _row, 6);
                            _xmxx.sr.jwGljyje = GetCellDouble(5, _row, 6);
                            _xmxx.sr.jwFgljyje = GetCellDouble(6, _row, 6);
                            _xmxx.sr.jnGljyje = GetCellDouble(7, _row, 6);
                            _xmxx.sr.jnFgljyje = GetCellDouble(8, _row, 6);
                            _xmxx.cr.jyzje = GetCellDouble(9, _row, 6);
                            _xmxx.cr.jwGljyje = GetCellDouble(10, _row, 6);
                            _xmxx.cr.jwFgljyje = GetCellDouble(11, _row, 6);
                            _xmxx.cr.jnGljyje = GetCellDouble(12, _row, 6);
                            _xmxx.cr.jnFgljyje = GetCellDouble(13, _row, 6);
                            _xmmxxx[i] = _xmxx;
                        }
                        _taxML_007.sbbQysds2008NdGlywwlbgbFb6.body.syq = _xmmxxx;
                        // Rows 14 to 20 fill the second block, where i = 6 maps to row 20. This
                        // leaves row 21 for the totals.
                        T_taxMLSbbQysds2008NdGlywwlbgbFb6BodyMxxx1[] _syqxmmxxx = new T_taxMLSbbQysds2008NdGlywwlbgbFb6BodyMxxx1[7];
                        for (int i = 0; i < _syqxmmxxx.Length; i++)
                        {
                            int _row = i + 14;
                            T_taxMLSbbQysds2008NdGlywwlbgbFb6BodyMxxx1 _xmxx = new T_taxMLSbbQysds2008NdGlywwlbgbFb6BodyMxxx1();
                            _xmxx.sr.jyzje = GetCellDouble(4, _row, 6);
                            _xmxx.sr.jwGljyje = GetCellDouble(5, _row, 6);
                            _xmxx.sr.jwFgljyje = GetCellDouble(6, _row, 6);
                            _xmxx.sr.jnGljyje = GetCellDouble(7, _row, 6);
                            _xmxx.sr.jnFgljyje = GetCellDouble(8, _row, 6);
                            _xmxx.cr.jyzje = GetCellDouble(9, _row, 6);
                            _xmxx.cr.jwGljyje = GetCellDouble(10, _row, 6);
                            _xmxx.cr.jwFgljyje = GetCellDouble(11, _row, 6);
                            _xmxx.cr.jnGljyje = GetCellDouble(12, _row, 6);
                            _xmxx.cr.jnFgljyje = GetCellDouble(13, _row, 6);
                            _syqxmmxxx[i] = _xmxx;
                        }
                        _taxML_007.sbbQysds2008NdGlywwlbgbFb6.body.suoyq = _syqxmmxxx;
                        // The totals are read from row 21 with the same ten columns as the detail
                        // rows.
                        _taxML_007.sbbQysds2008NdGlywwlbgbFb6.body.zj.sr.jyzje = GetCellDouble(4, 21, 6);
                        _taxML_007.sbbQysds2008NdGlywwlbgbFb6.body.zj.sr.jwGljyje = GetCellDouble(5, 21, 6);
                        _taxML_007.sbbQysds2008NdGlywwlbgbFb6.body.zj.sr.jwFgljyje = GetCellDouble(6, 21, 6);
                        _taxML_007.sbbQysds2008NdGlywwlbgbFb6.body.zj.sr.jnGljyje = GetCellDouble(7, 21, 6);
                        _taxML_007.sbbQysds2008NdGlywwlbgbFb6.body.zj.sr.jnFgljyje = GetCellDouble(8, 21, 6);
                        _taxML_007.sbbQysds2008NdGlywwlbgbFb6.body.zj.cr.jyzje = GetCellDouble(9, 21, 6);
                        _taxML_007.sbbQysds2008NdGlywwlbgbFb6.body.zj.cr.jwGljyje = GetCellDouble(10, 21, 6);
                        _taxML_007.sbbQysds2008NdGlywwlbgbFb6.body.zj.cr.jwFgljyje = GetCellDouble(11, 21, 6);
                        _taxML_007.sbbQysds2008NdGlywwlbgbFb6.body.zj.cr.jnGljyje = GetCellDouble(12, 21, 6);
                        _taxML_007.sbbQysds2008NdGlywwlbgbFb6.body.zj.cr.jnFgljyje = GetCellDouble(13, 21, 6);

                        XmlHelper.CreateXMLFile(_taxML_007, strPath);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, this.SBZL, "3_007");
                        throw;
                    }
                    break;
                case "008":
                    try
                    {
                        // Sheet 7 has a ratio and two variable areas of financing entries. Each
                        // area is followed by three subtotal rows, and a grand total row and a
                        // handler row come last.
                        Fb7Document _taxML_008 = new Fb7Document();
                        _taxML_008.sbbQysds2008NdGlywwlbgbFb7.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        _taxML_008.sbbQysds2008NdGlywwlbgbFb7.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        _taxML_008.sbbQysds2008NdGlywwlbgbFb7.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");//税款所属期(起)
                        _taxML_008.sbbQysds2008NdGlywwlbgbFb7.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");//税款所属期(止)
                        _taxML_008.sbbQysds2008NdGlywwlbgbFb7.head.publicHead.tbrq = DateTime.Parse(GetCellValue(5, 20, 0)).ToString("yyyyMMdd");
                        _taxML_008.sbbQysds2008NdGlywwlbgbFb7.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10409_008", GetCellValue(5, 20, 0));
                        // The ratio cell is read with the extra argument 6, divided by 100 and
                        // rounded to six decimals. For example, 12.3456789 becomes 0.123457, and
                        // 25 becomes 0.25.
                        _taxML_008.sbbQysds2008NdGlywwlbgbFb7.body.tzbl = Math.Round(GetCellDouble(7, 3, 7, 6) / 100, 6);
                        if (_cell.GetAreaVar("A10409_7_1", ref _left, ref _top, ref _right, ref _bottom, ref sheetIndex))
                        {
                            List<T_taxMLSbbQysds2008NdGlywwlbgbFb7BodyJwglfDqrz> _dqrz = new List<T_taxMLSbbQysds2008NdGlywwlbgbFb7BodyJwglfDqrz>();
                            for (int _row = _top; _row <= _bottom; _row++)
                            {
                                // Here the name is in column 3, and rows with an empty name are
                                // skipped.
                                string _qymc = GetCellValue(3, _row, sheetIndex);
                                if (!string.IsNullOrEmpty(_qymc))
                                {
                                    T_taxMLSbbQysds2008NdGlywwlbgbFb7BodyJwglfDqrz _qy = new T_taxMLSbbQysds2008NdGlywwlbgbFb7BodyJwglfDqrz();
                                    _qy.glfmc = _qymc;
                                    // The country code is the text of column 17, padded to three
                                    // characters, while the country name comes from column 4.
                                    _qy.gjdqDm = _cell.GetCellString(17, _row, sheetIndex);
                                    if (_qy.gjdqDm.Length < 3)
                                    {
                                        int _len = 3 - _qy.gjdqDm.Length;
                                        for (int _i = 0; _i < _len; _i++)
                                        {
                                            _qy.gjdqDm = string.Format("0{0}", _qy.gjdqDm);
                                        }
                                    }
                                    _qy.gjdqMc = GetCellValue(4, _row, sheetIndex);
                                    // Column 5 supplies both the currency key and its displayed
                                    // text.
                                    _qy.bzDm = _cell.GetDroplistCellKey(5, _row, sheetIndex);
                                    _qy.bzMc = _cell.GetCellString(5, _row, sheetIndex);
                                    // All amount, rate, interest and guarantee figures in these
                                    // rows are read with the extra argument 6.
                                    _qy.rrje = GetCellDouble(6, _row, sheetIndex, 6);
                                    _qy.rcje = GetCellDouble(7, _row, sheetIndex, 6);
                                    _qy.lv = GetCellDouble(8, _row, sheetIndex, 6);
                                    // Both period dates are parsed from text, so a named row with
                                    // a blank start or end date throws and aborts the whole sheet.
                                    _qy.rzqzsj.rqQ = DateTime.Parse(_cell.GetCellString(9, _row, sheetIndex)).ToString("yyyyMMdd");
                                    _qy.rzqzsj.rqZ = DateTime.Parse(_cell.GetCellString(11, _row, sheetIndex)).ToString("yyyyMMdd");
                                    _qy.yjlxzc = GetCellDouble(12, _row, sheetIndex, 6);
                                    _qy.yjlxsr = GetCellDouble(13, _row, sheetIndex, 6);
                                    // The guarantor name is plain text from column 14, and the two
                                    // guarantee figures come from columns 15 and 16.
                                    _qy.dbfmc = _cell.GetCellString(14, _row, sheetIndex);
                                    _qy.dbf = GetCellDouble(15, _row, sheetIndex,6);
                                    _qy.dbfv = GetCellDouble(16, _row, sheetIndex, 6);
                                    _dqrz.Add(_qy);
                                }
                            }
                            T_taxMLSbbQysds2008NdGlywwlbgbFb7BodyJwglfDqrz[] _dqrzqy = new T_taxMLSbbQysds2008NdGlywwlbgbFb7BodyJwglfDqrz[_dqrz.Count];
                            _dqrz.CopyTo(_dqrzqy, 0);
                            _taxML_008.sbbQysds2008NdGlywwlbgbFb7.body.jwglf.dqrz = _dqrzqy;
                        }
                        // The three rows after the area are read from the sheet in sheetIndex.
                        // _bottom + 1 and _bottom + 2 each give one set of three figures, and
                        // _bottom + 3 gives the five-figure total.
                        _taxML_008.sbbQysds2008NdGlywwlbgbFb7.body.jwglf.qtrrhj.rrje = GetCellDouble(6, _bottom + 1, sheetIndex, 6);
                        _taxML_008.sbbQysds2008NdGlywwlbgbFb7.body.jwglf.qtrrhj.yjlxzc = GetCellDouble(12, _bottom + 1, sheetIndex, 6);
                        _taxML_008.sbbQysds2008NdGlywwlbgbFb7.body.jwglf.qtrrhj.dbf = GetCellDouble(15, _bottom + 1, sheetIndex, 6);

                        _taxML_008.sbbQysds2008NdGlywwlbgbFb7.body.jwglf.qtrchj.rcje = GetCellDouble(7, _bottom + 2, sheetIndex, 6);
                        _taxML_008.sbbQysds2008NdGlywwlbgbFb7.body.jwglf.qtrchj.yjlxsr = GetCellDouble(13, _bottom + 2, sheetIndex, 6);
                        _taxML_008.sbbQysds2008NdGlywwlbgbFb7.body.jwglf.qtrchj.dbf = GetCellDouble(15, _bottom + 2, sheetIndex, 6);

                        _taxML_008.sbbQysds2008NdGlywwlbgbFb7.body.jwglf.hj.rrje = GetCellDouble(6, _bottom + 3, sheetIndex, 6);
                        _taxML_008.sbbQysds2008NdGlywwlbgbFb7.body.jwglf.hj.yjlxzc = GetCellDouble(12, _bottom + 3, sheetIndex, 6);
                        _taxML_008.sbbQysds2008NdGlywwlbgbFb7.body.jwglf.hj.rcje = GetCellDouble(7, _bottom + 3, sheetIndex, 6);
                        _taxML_008.sbbQysds2008NdGlywwlbgbFb7.body.jwglf.hj.yjlxsr = GetCellDouble(13, _bottom + 3, sheetIndex, 6);
                        _taxML_008.sbbQysds2008NdGlywwlbgbFb7.body.jwglf.hj.dbf = GetCellDouble(15, _bottom + 3, sheetIndex, 6);

                        // This second lookup overwrites _bottom and sheetIndex, so every row read
                        // after it counts from the bottom of A10409_7_2.
                        if (_cell.GetAreaVar("A10409_7_2", ref _left, ref _top, ref _right, ref _bottom, ref sheetIndex))
                        {
                            List<T_taxMLSbbQysds2008NdGlywwlbgbFb7BodyJnglfDqrz> _jgl = new List<T_taxMLSbbQysds2008NdGlywwlbgbFb7BodyJnglfDqrz>();
                            for (int _row = _top; _row <= _bottom; _row++)
                            {
                                string _qymc = GetCellValue(3, _row, sheetIndex);
                                if (!string.IsNullOrEmpty(_qymc))
                                {
                                    T_taxMLSbbQysds2008NdGlywwlbgbFb7BodyJnglfDqrz _qy = new T_taxMLSbbQysds2008NdGlywwlbgbFb7BodyJnglfDqrz();
                                    _qy.glfmc = _qymc;
                                    // The second area uses the same column layout as the first:
                                    // name in 3, code in 17, country in 4 and currency in 5.
                                    _qy.gjdqDm = _cell.GetCellString(17, _row, sheetIndex);
                                    if (_qy.gjdqDm.Length < 3)
                                    {
                                        int _len = 3 - _qy.gjdqDm.Length;
                                        for (int _i = 0; _i < _len; _i++)
                                        {
                                            _qy.gjdqDm = string.Format("0{0}", _qy.gjdqDm);
                                        }
                                    }
                                    _qy.gjdqMc = GetCellValue(4, _row, sheetIndex);
                                    _qy.bzDm = _cell.GetDroplistCellKey(5, _row, sheetIndex);
                                    _qy.bzMc = _cell.GetCellString(5, _row, sheetIndex);
                                    _qy.rrje = GetCellDouble(6, _row, sheetIndex, 6);
                                    _qy.rcje = GetCellDouble(7, _row, sheetIndex, 6);
                                    _qy.lv = GetCellDouble(8, _row, sheetIndex, 6);
                                    _qy.rzqzsj.rqQ = DateTime.Parse(_cell.GetCellString(9, _row, sheetIndex)).ToString("yyyyMMdd"); ;
                                    _qy.rzqzsj.rqZ = DateTime.Parse(_cell.GetCellString(11, _row, sheetIndex)).ToString("yyyyMMdd"); ;
                                    _qy.yjlxzc = GetCellDouble(12, _row, sheetIndex, 6);
                                    _qy.yjlxsr = GetCellDouble(13, _row, sheetIndex, 6);
                                    _qy.dbfmc = _cell.GetCellString(14, _row, sheetIndex);
                                    _qy.dbf = GetCellDouble(15, _row, sheetIndex, 6);
                                    _qy.dbfv = GetCellDouble(16, _row, sheetIndex,6);
                                    _jgl.Add(_qy);
                                }

                            }
                            T_taxMLSbbQysds2008NdGlywwlbgbFb7BodyJnglfDqrz[] _jglqy = new T_taxMLSbbQysds2008NdGlywwlbgbFb7BodyJnglfDqrz[_jgl.Count];
                            _jgl.CopyTo(_jglqy, 0);
                            _taxML_008.sbbQysds2008NdGlywwlbgbFb7.body.jnglf.dqrz = _jglqy;
                        }
                        // The second area's subtotal rows use the same offsets, one to three rows
                        // below its bottom.
                        _taxML_008.sbbQysds2008NdGlywwlbgbFb7.body.jnglf.qtrrhj.rrje = GetCellDouble(6, _bottom + 1, sheetIndex, 6);
                        _taxML_008.sbbQysds2008NdGlywwlbgbFb7.body.jnglf.qtrrhj.yjlxzc = GetCellDouble(12, _bottom + 1, sheetIndex,6);
                        _taxML_008.sbbQysds2008NdGlywwlbgbFb7.body.jnglf.qtrrhj.dbf = GetCellDouble(15, _bottom + 1, sheetIndex,6);

                        _taxML_008.sbbQysds2008NdGlywwlbgbFb7.body.jnglf.qtrchj.rcje = GetCellDouble(7, _bottom + 2, sheetIndex,6);
                        _taxML_008.sbbQysds2008NdGlywwlbgbFb7.body.jnglf.qtrchj.yjlxsr = GetCellDouble(13, _bottom + 2, sheetIndex,6);
                        _taxML_008.sbbQysds2008NdGlywwlbgbFb7.body.jnglf.qtrchj.dbf = GetCellDouble(15, _bottom + 2, sheetIndex,6);

                        _taxML_008.sbbQysds2008NdGlywwlbgbFb7.body.jnglf.hj.rrje = GetCellDouble(6, _bottom + 3, sheetIndex,6);
                        _taxML_008.sbbQysds2008NdGlywwlbgbFb7.body.jnglf.hj.yjlxzc = GetCellDouble(12, _bottom + 3, sheetIndex,6);
                        _taxML_008.sbbQysds2008NdGlywwlbgbFb7.body.jnglf.hj.rcje = GetCellDouble(7, _bottom + 3, sheetIndex,6);
                        _taxML_008.sbbQysds2008NdGlywwlbgbFb7.body.jnglf.hj.yjlxsr = GetCellDouble(13, _bottom + 3, sheetIndex,6);
                        _taxML_008.sbbQysds2008NdGlywwlbgbFb7.body.jnglf.hj.dbf = GetCellDouble(15, _bottom + 3, sheetIndex,6);

                        // The grand total row is _bottom + 4 below the second area. The handler
                        // row follows at _bottom + 5 on sheet 7.
                        _taxML_008.sbbQysds2008NdGlywwlbgbFb7.body.zj.rrje = GetCellDouble(6, _bottom + 4, sheetIndex, 6);
                        _taxML_008.sbbQysds2008NdGlywwlbgbFb7.body.zj.yjlxzc = GetCellDouble(12, _bottom + 4, sheetIndex, 6);
                        _taxML_008.sbbQysds2008NdGlywwlbgbFb7.body.zj.rcje = GetCellDouble(7, _bottom + 4, sheetIndex, 6);
                        _taxML_008.sbbQysds2008NdGlywwlbgbFb7.body.zj.yjlxsr = GetCellDouble(13, _bottom + 4, sheetIndex, 6);
                        _taxML_008.sbbQysds2008NdGlywwlbgbFb7.body.zj.dbf = GetCellDouble(15, _bottom + 4, sheetIndex, 6);
                        _taxML_008.sbbQysds2008NdGlywwlbgbFb7.head.privateHead.fddbr = GetCellValue(5, 18, 0);
                        _taxML_008.sbbQysds2008NdGlywwlbgbFb7.head.privateHead.jbr = GetCellValue(4, _bottom+5, 7);
                        _taxML_008.sbbQysds2008NdGlywwlbgbFb7.head.publicHead.tbr = GetCellValue(4, _bottom + 5, 7);

                        XmlHelper.CreateXMLFile(_taxML_008, strPath);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, this.SBZL, "3_008");
                        throw;
                    }
                    break;
                case "009":
                    try
                    {
                        // Builds one detail entry for each sheet from index 8 up to, but not
                        // including, the sheet two before the end. Each such sheet has two named
                        // areas whose bottoms anchor the fixed rows after them.
                        Fb8Document _taxML_009 = new Fb8Document();
                        _taxML_009.sbbQysds2008NdGlywwlbgbFb8.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        _taxML_009.sbbQysds2008NdGlywwlbgbFb8.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        _taxML_009.sbbQysds2008NdGlywwlbgbFb8.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");//税款所属期(起)
                        _taxML_009.sbbQysds2008NdGlywwlbgbFb8.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");//税款所属期(止)
                        // tbr and jbr start empty and are overwritten from the first detail sheet
                        // inside the loop. If the loop never runs, they stay empty.
                        _taxML_009.sbbQysds2008NdGlywwlbgbFb8.head.publicHead.tbr = "";
                        _taxML_009.sbbQysds2008NdGlywwlbgbFb8.head.publicHead.tbrq = DateTime.Parse(GetCellValue(5, 20, 0)).ToString("yyyyMMdd");
                        _taxML_009.sbbQysds2008NdGlywwlbgbFb8.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10409_009", GetCellValue(5, 20, 0));
                        _taxML_009.sbbQysds2008NdGlywwlbgbFb8.head.privateHead.fddbr = GetCellValue(5, 18, 0);
                        _taxML_009.sbbQysds2008NdGlywwlbgbFb8.head.privateHead.jbr = "";
                        // The company block comes from rows 4 and 5 of sheet 8, at columns 2 and
                        // 10.
                        _taxML_009.sbbQysds2008NdGlywwlbgbFb8.body.qyjbxx.qymc = GetCellValue(2, 4, 8);
                        _taxML_009.sbbQysds2008NdGlywwlbgbFb8.body.qyjbxx.nsrsbh = GetCellValue(10, 4, 8);
                        _taxML_009.sbbQysds2008NdGlywwlbgbFb8.body.qyjbxx.czdz = GetCellValue(2, 5, 8);
                        _taxML_009.sbbQysds2008NdGlywwlbgbFb8.body.qyjbxx.fddbr = GetCellValue(10, 5, 8);
                        List<T_taxMLSbbQysds2008NdGlywwlbgbFb8BodyBtzqyMxxx> _qymxList = new List<T_taxMLSbbQysds2008NdGlywwlbgbFb8BodyBtzqyMxxx>();
                        // The bound is checked on every pass. With 12 sheets the loop visits 8 and
                        // 9 and stops before 10, leaving the last two sheets out. With 10 or fewer
                        // sheets it does not run.
                        for (int _i = 8; _i < _cell.GetTotalSheets() - 2; _i++)
                        {
                            T_taxMLSbbQysds2008NdGlywwlbgbFb8BodyBtzqyMxxx _tzqyMxx = new T_taxMLSbbQysds2008NdGlywwlbgbFb8BodyBtzqyMxxx();
                            _tzqyMxx.btzWgqyxx.qymc = GetCellValue(2, 7, _i);
                            _tzqyMxx.btzWgqyxx.nsrsbh = GetCellValue(10, 7, _i);
                            _tzqyMxx.btzWgqyxx.czdz = GetCellValue(2, 8, _i);
                            _tzqyMxx.btzWgqyxx.fddbr = GetCellValue(10, 8, _i);
                            _tzqyMxx.btzWgqyxx.zyjrdz = GetCellValue(2, 9, _i);
                            // The founding date at column 10, row 9 must parse as a date. The two
                            // period cells in row 12 are passed on as raw text.
                            _tzqyMxx.btzWgqyxx.clsj = DateTime.Parse(GetCellValue(10, 9, _i)).ToString("yyyyMMdd");
                            _tzqyMxx.btzWgqyxx.fddbrJzdz = GetCellValue(2, 10, _i);
                            // The currency code is the dropdown key of column 10, row 10, and the
                            // exchange rate comes from column 10, row 11.
                            _tzqyMxx.btzWgqyxx.jzbwhbDm = _cell.GetDroplistCellKey(10, 10, _i);
                            _tzqyMxx.btzWgqyxx.zyywfw = GetCellValue(2, 11, _i);
                            _tzqyMxx.btzWgqyxx.drmbhl = GetCellDouble(10, 11, _i);
                            _tzqyMxx.btzWgqyxx.nsndqz.rqQ = _cell.GetCellString(10, 12, _i);
                            _tzqyMxx.btzWgqyxx.nsndqz.rqZ = _cell.GetCellString(13, 12, _i);
                            //企业股权信息
                            if (_cell.GetAreaVar(string.Format("A10409_{0}_1", _i), ref _left, ref _top, ref _right, ref _bottom, ref sheetIndex))
                            {
                                // The area name is built from the sheet index, so sheet 8 uses
                                // A10409_8_1 and sheet 9 uses A10409_9_1.
                                List<T_taxMLSbbQysds2008NdGlywwlbgbFb8BodyBtzqyMxxxBtzWgqyxxQygfxx> _gflist = new List<T_taxMLSbbQysds2008NdGlywwlbgbFb8BodyBtzqyMxxxBtzWgqyxxQygfxx>();
                                for (int _j = _top; _j <= _bottom; _j++)
                                {
                                    // Column 5 is the presence test for a row, and its text is
                                    // reused below.
                                    string _gdmc = _cell.GetCellString(5, _j, _i);
                                    if (!string.IsNullOrEmpty(_gdmc))
                                    {
                                        T_taxMLSbbQysds2008NdGlywwlbgbFb8BodyBtzqyMxxxBtzWgqyxxQygfxx _gf = new T_taxMLSbbQysds2008NdGlywwlbgbFb8BodyBtzqyMxxxBtzWgqyxxQygfxx();
                                        // Counts are read as doubles and cast to long, which drops
                                        // any fraction. For example, 1200.7 becomes 1200.
                                        _gf.zgfl = (long)GetCellDouble(1, _j, _i);
                                        _gf.zgfqzsj.rqQ = DateTime.Parse(_cell.GetCellString(2, _j, _i)).ToString("yyyyMMdd");
                                        _gf.zgfqzsj.rqZ = DateTime.Parse(_cell.GetCellString(4, _j, _i)).ToString("yyyyMMdd");
                                        // Only the first two characters of the column 5 text are
                                        // stored. The text must have at least two characters, or
                                        // Substring throws.
                                        _gf.cyBtzwgqyGfzl = _gdmc.Substring(0, 2);
                                        _gf.cyBtzwgqyGfQzsj.rqQ = DateTime.Parse(_cell.GetCellString(7, _j, _i)).ToString("yyyyMMdd");
                                        _gf.cyBtzwgqyGfQzsj.rqZ = DateTime.Parse(_cell.GetCellString(9, _j, _i)).ToString("yyyyMMdd");
                                        _gf.cyBtzwgqyGfsl = (long)GetCellDouble(10, _j, _i);
                                        _gf.cyBtzwgqyCgbl = GetCellDouble(13, _j, _i,6);
                                        _gflist.Add(_gf);
                                    }
                                }
                                // The share array is set only when at least one row was kept.
                                if (_gflist.Count > 0)
                                {
                                    T_taxMLSbbQysds2008NdGlywwlbgbFb8BodyBtzqyMxxxBtzWgqyxxQygfxx[] _gfArray = new T_taxMLSbbQysds2008NdGlywwlbgbFb8BodyBtzqyMxxxBtzWgqyxxQygfxx[_gflist.Count];
                                    _gflist.CopyTo(_gfArray, 0);
                                    _tzqyMxx.btzWgqyxx.qygfxx = _gfArray;
                                }
                            }
                            // These rows count from the bottom of the first area. A value of 0
                            // gives "N" and any other number gives "Y".
                            _tzqyMxx.btzqySfzFdslgj = GetCellDouble(11, _bottom + 1, _i) == 0 ? "N" : "Y";
                            _tzqyMxx.btzqyNdlrsfBgy500w = GetCellDouble(11, _bottom + 2, _i) == 0 ? "N" : "Y";
                            // Row _bottom + 6 holds five figures, at columns 1, 3, 6, 7 and 10.
                            _tzqyMxx.btzqyNdqysdsSfxx.ynssde = GetCellDouble(1, _bottom + 6, _i);
                            _tzqyMxx.btzqyNdqysdsSfxx.sjjnsds = GetCellDouble(3, _bottom + 6, _i);
                            _tzqyMxx.btzqyNdqysdsSfxx.shlre = GetCellDouble(6, _bottom + 6, _i);
                            _tzqyMxx.btzqyNdqysdsSfxx.sjsfbl = GetCellDouble(7, _bottom + 6, _i, 6);
                            _tzqyMxx.btzqyNdqysdsSfxx.fdsdsl = GetCellDouble(10, _bottom + 6, _i);
                            //股东信息
                            if (_cell.GetAreaVar(string.Format("A10409_{0}_2", _i), ref _left, ref _top, ref _right, ref _bottom, ref sheetIndex))
                            {
                                // After this lookup, _bottom refers to the second area of the same
                                // sheet, so the rows read after it use new offsets.
                                List<T_taxMLSbbQysds2008NdGlywwlbgbFb8BodyBtzqyMxxxBtzqyQbgdxx> _qbgdlist = new List<T_taxMLSbbQysds2008NdGlywwlbgbFb8BodyBtzqyMxxxBtzqyQbgdxx>();
                                for (int _j = _top; _j <= _bottom; _j++)
                                {
                                    // Here the shareholder name is in column 1, and rows where it
                                    // is empty are skipped.
                                    string _gdmc = _cell.GetCellString(1, _j, _i);
                                    if (!string.IsNullOrEmpty(_gdmc))
                                    {
                                        T_taxMLSbbQysds2008NdGlywwlbgbFb8BodyBtzqyMxxxBtzqyQbgdxx _gf = new T_taxMLSbbQysds2008NdGlywwlbgbFb8BodyBtzqyMxxxBtzqyQbgdxx();
                                        _gf.gdmc = _gdmc;
                                        _gf.qzsj.rqQ = DateTime.Parse(_cell.GetCellString(9, _j, _i)).ToString("yyyyMMdd");
                                        _gf.qzsj.rqZ = DateTime.Parse(_cell.GetCellString(11, _j, _i)).ToString("yyyyMMdd");
                                        // Only the first two characters of column 7 are kept, so
                                        // that cell also needs at least two characters.
                                        _gf.cgzl = _cell.GetCellString(7, _j, _i).Substring(0, 2);
                                        // The code is the dropdown key of column 4, padded to
                                        // three characters. The text of that same cell becomes
                                        // gjdqMc.
                                        _gf.gjdqDm = _cell.GetDroplistCellKey(4, _j, _i);
                                        if (_gf.gjdqDm.Length < 3)
                                        {
                                            int _len = 3 - _gf.gjdqDm.Length;
                                            for (int _m = 0; _m < _len; _m++)
                                            {
                                                _gf.gjdqDm = string.Format("0{0}", _gf.gjdqDm);
                                            }
                                        }
                                        _gf.gjdqMc = _cell.GetCellString(4, _j, _i);
                                        _gf.nsrsbh = _cell.GetCellString(6, _j, _i);
                                        _gf.zqbgfbl=GetCellDouble(12,_j,_i,6);
                                        _qbgdlist.Add(_gf);
                                    }
                                }
                                // The shareholder array is assigned only when at least one named
                                // row was found.
                                if (_qbgdlist.Count > 0)
                                {
                                    T_taxMLSbbQysds2008NdGlywwlbgbFb8BodyBtzqyMxxxBtzqyQbgdxx[] _qbgdArray = new T_taxMLSbbQysds2008NdGlywwlbgbFb8BodyBtzqyMxxxBtzqyQbgdxx[_qbgdlist.Count];
                                    _qbgdlist.CopyTo(_qbgdArray, 0);
                                    _tzqyMxx.btzqyQbgdxx=_qbgdArray;
                                }
                            }
                            // The income statement is column 4 from _bottom + 3 to _bottom + 17,
                            // fifteen rows in order.
                            _tzqyMxx.btzqyNdsyb.srze = GetCellDouble(4, _bottom + 3, _i);
                            _tzqyMxx.btzqyNdsyb.cb = GetCellDouble(4, _bottom + 4, _i);
                            _tzqyMxx.btzqyNdsyb.mlr = GetCellDouble(4, _bottom + 5, _i);
                            _tzqyMxx.btzqyNdsyb.gxhlsr = GetCellDouble(4, _bottom + 6, _i);
                            _tzqyMxx.btzqyNdsyb.lxsr = GetCellDouble(4, _bottom + 7, _i);
                            _tzqyMxx.btzqyNdsyb.zjtxqsyfsr = GetCellDouble(4, _bottom + 8, _i);
                            _tzqyMxx.btzqyNdsyb.cczrsyss = GetCellDouble(4, _bottom + 9, _i);
                            _tzqyMxx.btzqyNdsyb.qtsr = GetCellDouble(4, _bottom + 10, _i);
                            _tzqyMxx.btzqyNdsyb.kjbczc = GetCellDouble(4, _bottom + 11, _i);
                            _tzqyMxx.btzqyNdsyb.zjtxqsyzzc = GetCellDouble(4, _bottom + 12, _i);
                            _tzqyMxx.btzqyNdsyb.lxzc = GetCellDouble(4, _bottom + 13, _i);
                            _tzqyMxx.btzqyNdsyb.zj = GetCellDouble(4, _bottom + 14, _i);
                            _tzqyMxx.btzqyNdsyb.sj = GetCellDouble(4, _bottom + 15, _i);
                            _tzqyMxx.btzqyNdsyb.qtkc = GetCellDouble(4, _bottom + 16, _i);
                            _tzqyMxx.btzqyNdsyb.ndlrze = GetCellDouble(4, _bottom + 17, _i);

                            // The balance sheet is column 11 from _bottom + 3 to _bottom + 21,
                            // nineteen rows. These rows share row numbers with the income lines in
                            // column 4.
                            _tzqyMxx.btzqyNdzcfzb.xj = GetCellDouble(11, _bottom + 3, _i);
                            _tzqyMxx.btzqyNdzcfzb.yszk = GetCellDouble(11, _bottom + 4, _i);
                            _tzqyMxx.btzqyNdzcfzb.ch = GetCellDouble(11, _bottom + 5, _i);
                            _tzqyMxx.btzqyNdzcfzb.qtldzc = GetCellDouble(11, _bottom + 6, _i);
                            _tzqyMxx.btzqyNdzcfzb.xgdhqtGlfdk = GetCellDouble(11, _bottom + 7, _i);
                            _tzqyMxx.btzqyNdzcfzb.dfsjgtz = GetCellDouble(11, _bottom + 8, _i);
                            _tzqyMxx.btzqyNdzcfzb.qttz = GetCellDouble(11, _bottom + 9, _i);
                            _tzqyMxx.btzqyNdzcfzb.jzwjqtKzjcc = GetCellDouble(11, _bottom + 10, _i);
                            _tzqyMxx.btzqyNdzcfzb.td = GetCellDouble(11, _bottom + 11, _i);
                            _tzqyMxx.btzqyNdzcfzb.wxzc = GetCellDouble(11, _bottom + 12, _i);
                            _tzqyMxx.btzqyNdzcfzb.qtcc = GetCellDouble(11, _bottom + 13, _i);
                            _tzqyMxx.btzqyNdzcfzb.zzc = GetCellDouble(11, _bottom + 14, _i);
                            _tzqyMxx.btzqyNdzcfzb.yfzk = GetCellDouble(11, _bottom + 15, _i);
                            _tzqyMxx.btzqyNdzcfzb.qtldfz = GetCellDouble(11, _bottom + 16, _i);
                            _tzqyMxx.btzqyNdzcfzb.gdhqtglfdk = GetCellDouble(11, _bottom + 17, _i);
                            _tzqyMxx.btzqyNdzcfzb.qtfz = GetCellDouble(11, _bottom + 18, _i);
                            _tzqyMxx.btzqyNdzcfzb.gb = GetCellDouble(11, _bottom + 19, _i);
                            _tzqyMxx.btzqyNdzcfzb.wfplr = GetCellDouble(11, _bottom + 20, _i);
                            _tzqyMxx.btzqyNdzcfzb.zfz = GetCellDouble(11, _bottom + 21, _i);
                            // Row _bottom + 25 holds three figures, at columns 1, 5 and 11. The
                            // last of them is read with the extra argument 6.
                            _tzqyMxx.cbtzqyFdgxqk.bndyfpgxe = GetCellDouble(1, _bottom + 25, _i);
                            _tzqyMxx.cbtzqyFdgxqk.bndsjfpgxe = GetCellDouble(5, _bottom + 25, _i);
                            _tzqyMxx.cbtzqyFdgxqk.bl = GetCellDouble(11, _bottom + 25, _i, 6);
                            // Only the first detail sheet supplies the header names, read from row
                            // _bottom + 26. Later sheets leave them as set here.
                            if (_i == 8)
                            {
                                _taxML_009.sbbQysds2008NdGlywwlbgbFb8.head.privateHead.fddbr = GetCellValue(10, _bottom + 26, _i);
                                _taxML_009.sbbQysds2008NdGlywwlbgbFb8.head.privateHead.jbr = GetCellValue(4, _bottom + 26, _i);
                                _taxML_009.sbbQysds2008NdGlywwlbgbFb8.head.publicHead.tbr = GetCellValue(4, _bottom + 26, 8);
                            }
                            _qymxList.Add(_tzqyMxx);
                        }
                        // Every visited sheet adds one entry, and no filter is applied, unlike
                        // branch 011.
                        T_taxMLSbbQysds2008NdGlywwlbgbFb8BodyBtzqyMxxx[] _qymxArray = new T_taxMLSbbQysds2008NdGlywwlbgbFb8BodyBtzqyMxxx[_qymxList.Count];
                        _qymxList.CopyTo(_qymxArray, 0);
                        _taxML_009.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx = _qymxArray;
                        XmlHelper.CreateXMLFile(_taxML_009, strPath);
                    }
                    catch (Exception ex)
                    {
                        // Tag 3_009 covers failures on any of the detail sheets. A parse error on
                        // one sheet stops the whole report.
                        LogHelper.WriteLog(ex, this.SBZL, "3_009");
                        throw;
                    }
                    break;
                case "010":
                    try
                    {
                        RelatedPartyBlock9Xml _taxML_010 = new RelatedPartyBlock9Xml();
                        // The sheet two before the end is used. GetAreaVar can replace this value
                        // through its ref parameter.
                        sheetIndex = _cell.GetTotalSheets()-2;
                        _taxML_010.sbbQysds2008NdGlywwlbgbFb9.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        _taxML_010.sbbQysds2008NdGlywwlbgbFb9.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        _taxML_010.sbbQysds2008NdGlywwlbgbFb9.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");//税款所属期(起)
                        _taxML_010.sbbQysds2008NdGlywwlbgbFb9.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");//税款所属期(止)
                        _taxML_010.sbbQysds2008NdGlywwlbgbFb9.head.publicHead.tbrq = DateTime.Parse(GetCellValue(5, 20, 0)).ToString("yyyyMMdd");
                        _taxML_010.sbbQysds2008NdGlywwlbgbFb9.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10409_010", GetCellValue(5, 20, 0));
                        // Every row between the fixed start and the total row becomes an entry,
                        // including rows with no text.
                        List<T_taxMLSbbQysds2008NdGlywwlbgbFb9BodyMxxx> _zfxList = new List<T_taxMLSbbQysds2008NdGlywwlbgbFb9BodyMxxx>();
                        // The area name has no leading A. The loop starts at row 4 rather than
                        // _top and stops before _bottom, which is read afterwards as the total
                        // row.
                        if (_cell.GetAreaVar("10409_9_hj", ref _left, ref _top, ref _right, ref _bottom, ref sheetIndex))
                        {

                            for (int _row = 4; _row < _bottom; _row++)
                            {
                                T_taxMLSbbQysds2008NdGlywwlbgbFb9BodyMxxx _zfk = new T_taxMLSbbQysds2008NdGlywwlbgbFb9BodyMxxx();
                                // Rows after 22 get a fixed prefix followed by the text of column
                                // 2. Rows up to 22 use the text of column 1 as it is.
                                _zfk.xmmc = _row > 22 ? string.Format("其他项目中的{0}", _cell.GetCellString(2, _row, sheetIndex)) : _cell.GetCellString(1, _row, sheetIndex);
                                _zfk.bndxjwZfkxje = GetCellDouble(3, _row, sheetIndex);
                                _zfk.xjwglqyZfkxje = GetCellDouble(4, _row, sheetIndex);
                                _zfk.yjkqysdsje = GetCellDouble(5, _row, sheetIndex);
                                // Column 6 is a flag: 0 gives "N" and any other value gives "Y".
                                _zfk.sfxsssxdyh = GetCellDouble(6, _row, sheetIndex)==0 ? "N" : "Y";
                                _zfxList.Add(_zfk);
                            }
                        }
                        T_taxMLSbbQysds2008NdGlywwlbgbFb9BodyMxxx[] _zfxArray = new T_taxMLSbbQysds2008NdGlywwlbgbFb9BodyMxxx[_zfxList.Count];
                        _zfxList.CopyTo(_zfxArray, 0);
                        _taxML_010.sbbQysds2008NdGlywwlbgbFb9.body.mxxx = _zfxArray;
                        // The totals come from the _bottom row, and the handler comes from column
                        // 3 two rows lower.
                        _taxML_010.sbbQysds2008NdGlywwlbgbFb9.body.hj.bndxjwZfkxje = GetCellDouble(3, _bottom, sheetIndex);
                        _taxML_010.sbbQysds2008NdGlywwlbgbFb9.body.hj.xjwglqyZfkxje = GetCellDouble(4, _bottom, sheetIndex);
                        _taxML_010.sbbQysds2008NdGlywwlbgbFb9.body.hj.yjkqysdsje = GetCellDouble(5, _bottom, sheetIndex);
                        _taxML_010.sbbQysds2008NdGlywwlbgbFb9.head.privateHead.fddbr = GetCellValue(5, 18, 0);
                        _taxML_010.sbbQysds2008NdGlywwlbgbFb9.head.privateHead.jbr = GetCellValue(3, _bottom + 2, sheetIndex);
                        _taxML_010.sbbQysds2008NdGlywwlbgbFb9.head.publicHead.tbr = GetCellValue(3, _bottom + 2, sheetIndex);

                        XmlHelper.CreateXMLFile(_taxML_010, strPath);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, this.SBZL, "3_010");
                        throw;
                    }
                    break;
                case "011":
                    try
                    {
                        // Builds one block per sheet from the sheet found by label up to the sheet
                        // two before the end. A block is kept only when CheckeSheet returns false
                        // for its sheet.
                        T_taxML _taxML_011 = new T_taxML();
                        _taxML_011.sbbQysdsSkwgqyBg.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        _taxML_011.sbbQysdsSkwgqyBg.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        _taxML_011.sbbQysdsSkwgqyBg.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");//税款所属期(起)
                        _taxML_011.sbbQysdsSkwgqyBg.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");//税款所属期(止)
                        // The public tbr is left empty, and no handler is read for this report.
                        _taxML_011.sbbQysdsSkwgqyBg.head.publicHead.tbr = "";
                        _taxML_011.sbbQysdsSkwgqyBg.head.publicHead.tbrq = DateTime.Parse(GetCellValue(5, 20, 0)).ToString("yyyyMMdd");
                        _taxML_011.sbbQysdsSkwgqyBg.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10409_011", GetCellValue(5, 20, 0));
                        // These three dates come from the local clock when the report is built,
                        // not from a cell, so building again on another day changes them.
                        _taxML_011.sbbQysdsSkwgqyBg.head.privateHead.sbrq = System.DateTime.Now.ToString("yyyyMMdd");
                        _taxML_011.sbbQysdsSkwgqyBg.head.privateHead.tbrq = DateTime.Parse(GetCellValue(5, 20, 0)).ToString("yyyyMMdd");
                        // A fixed code is written for slrDm whatever the workbook contains.
                        _taxML_011.sbbQysdsSkwgqyBg.head.privateHead.slrDm = "14300000192";
                        _taxML_011.sbbQysdsSkwgqyBg.head.privateHead.slrq = System.DateTime.Now.ToString("yyyyMMdd");
                        _taxML_011.sbbQysdsSkwgqyBg.head.privateHead.bgrq = System.DateTime.Now.ToString("yyyyMMdd");
                        _taxML_011.sbbQysdsSkwgqyBg.head.privateHead.slrLxdh = "";
                        List<T_taxMLSbbQysdsSkwgqyBgSkwgqyBodyJh> _skwgqyList = new List<T_taxMLSbbQysdsSkwgqyBgSkwgqyBodyJh>();
                        // GetSheetIndex finds the first block sheet by its label. The loop then
                        // treats every later sheet before total minus 2 as another block.
                        for (int _i =  _cell.GetSheetIndex("受控外国企业信息报告表"); _i < _cell.GetTotalSheets() - 2; _i++)
                        {
                            T_taxMLSbbQysdsSkwgqyBgSkwgqyBodyJh _skwgqy = new T_taxMLSbbQysdsSkwgqyBgSkwgqyBodyJh();
                            // The company fields are filled only when column 12 of row 8 has text.
                            // The sections below are still read for the sheet either way.
                            if (!string.IsNullOrEmpty(_cell.GetCellString(12, 8, _i)))
                            {
                                _skwgqy.skwgqyxx.skNsrmc = _cell.GetCellString(3, 8, _i);
                                _skwgqy.skwgqyxx.skNsrsbh = _cell.GetCellString(12, 8, _i);
                                _skwgqy.skwgqyxx.skZcdz = _cell.GetCellString(3, 9, _i);
                                _skwgqy.skwgqyxx.skFddbrmc = _cell.GetCellString(12, 9, _i);
                                // The founding date must parse. The two period cells in row 10 are
                                // kept as text.
                                _skwgqy.skwgqyxx.skClsj = DateTime.Parse(_cell.GetCellString(3, 10, _i)).ToString("yyyyMMdd");
                                _skwgqy.skwgqyxx.skNsndQ = _cell.GetCellString(12, 10, _i);
                                _skwgqy.skwgqyxx.skNsndZ = _cell.GetCellString(15, 10, _i);
                                _skwgqy.skwgqyxx.skJzbwbDm = _cell.GetDroplistCellKey(3, 11, _i);
                                _skwgqy.skwgqyxx.skZhrmbhl = GetCellDouble(12, 11, _i,6);
                                _skwgqy.skwgqyxx.skZyywfw = _cell.GetCellString(3, 12, _i);
                                // A positive value in column 5, row 13 gives "0", and zero or less
                                // gives "1". This is the reverse of the Y/N flags below.
                                _skwgqy.skwgqyxx.skWgqyGctj = _cell.GetCellDouble(5, 13, _i) > 0 ? "0" : "1";
                            }

                            //受控外国企业股东持股情况
                            if (_cell.GetAreaVar(string.Format("A10409_{0}_1", _i), ref _left, ref _top, ref _right, ref _bottom, ref sheetIndex))
                            {
                                // The area name follows the sheet index, so sheet 12 uses
                                // A10409_12_1.
                                List<T_taxMLSbbQysdsSkwgqyBgSkwgqyBodyJhZgjmgdcgxx> _skwgqygxList = new List<T_taxMLSbbQysdsSkwgqyBgSkwgqyBodyJhZgjmgdcgxx>();
                                for (int _row = _top; _row <= _bottom; _row++)
                                {
                                    // Column 1 holds the shareholder name, and rows where it is
                                    // empty are skipped.
                                    string _skgdmc = _cell.GetCellString( 1, _row, _i);
                                    if (!string.IsNullOrEmpty(_skgdmc))
                                    {
                                        T_taxMLSbbQysdsSkwgqyBgSkwgqyBodyJhZgjmgdcgxx _skwgqygx = new T_taxMLSbbQysdsSkwgqyBgSkwgqyBodyJhZgjmgdcgxx();
                                        if (!string.IsNullOrEmpty(_cell.GetCellString(1, _row, _i)))
                                        {
                                            _skwgqygx.skgdMc = _cell.GetCellString(1, _row, _i);
                                            // Counts are cast from double to long, which truncates
                                            // any fraction. Ratios are read with the extra
                                            // argument 6.
                                            _skwgqygx.skgdCgSl = (long)GetCellDouble(2, _row, _i);
                                            _skwgqygx.skgdCgBl = GetCellDouble(4, _row, _i, 6);
                                            _skwgqygx.skgdZjcgSl = (long)GetCellDouble(5, _row, _i);
                                            // Each optional count and ratio is paired with a
                                            // Specified flag set to true, which marks that value
                                            // as present in the serialized output.
                                            _skwgqygx.skgdZjcgSlSpecified = true;
                                            _skwgqygx.skgdZjcgBl = GetCellDouble(6, _row, _i, 6);
                                            _skwgqygx.skgdZjcgBlSpecified = true;
                                            // Each row has four period dates, and all of them must
                                            // parse. One bad date aborts the whole report, not
                                            // just this sheet.
                                            _skwgqygx.skgdZjcgSjq = DateTime.Parse(_cell.GetCellString(8, _row, _i)).ToString("yyyyMMdd");
                                            _skwgqygx.skgdZjcgSjz =  DateTime.Parse(_cell.GetCellString(10, _row, _i)).ToString("yyyyMMdd");
                                            _skwgqygx.skgdJjcgSl = (long)GetCellDouble(11, _row, _i);
                                            _skwgqygx.skgdJjcgSlSpecified = true;
                                            _skwgqygx.skgdJjcgBl = GetCellDouble(12, _row, _i, 6);
                                            _skwgqygx.skgdJjcgBlSpecified = true;
                                            _skwgqygx.skgdJjcgSjq = DateTime.Parse(_cell.GetCellString(13, _row, _i)).ToString("yyyyMMdd"); ;
                                            _skwgqygx.skgdJjcgSjz = DateTime.Parse(_cell.GetCellString(16, _row, _i)).ToString("yyyyMMdd");;
                                            _skwgqygxList.Add(_skwgqygx);
                                        }
                                    }
                                }
                                // The holding array is assigned only when at least one named row
                                // was kept.
                                if (_skwgqygxList.Count > 0)
                                {
                                    T_taxMLSbbQysdsSkwgqyBgSkwgqyBodyJhZgjmgdcgxx[] _skwgqygxArray = new T_taxMLSbbQysdsSkwgqyBgSkwgqyBodyJhZgjmgdcgxx[_skwgqygxList.Count];
                                    _skwgqygxList.CopyTo(_skwgqygxArray, 0);
                                    _skwgqy.zgjmgdcgxx = _skwgqygxArray;
                                }
                            }
                            // These rows count from the bottom of the area just scanned. A
                            // positive cell gives "Y", and zero or less gives "N".
                            _skwgqy.lwsyqk.skFdslgjBz = _cell.GetCellDouble(9, _bottom+2, _i)>0? "Y" : "N";
                            // skSjsf is a number taken from column 2, unlike the three flags
                            // around it.
                            _skwgqy.lwsyqk.skSjsf = _cell.GetCellDouble(2, _bottom+3,_i);
                            _skwgqy.lwsyqk.skNdlrBgywbwBz = _cell.GetCellDouble(9, _bottom + 4, _i) > 0 ? "Y" : "N";
                            _skwgqy.lwsyqk.skZyqdjjjyhdBz = _cell.GetCellDouble(9, _bottom + 5, _i) > 0 ? "Y" : "N";
                            // Rows _bottom + 7 to _bottom + 12 each give a pair of figures, from
                            // columns 5 and 13. Column 5 of _bottom + 13 holds a remark.
                            _skwgqy.skwgqylrfp.skKfplrZe = _cell.GetCellDouble(5, _bottom + 7, _i);
                            _skwgqy.skwgqylrfp.skKfplrKdmwgse = _cell.GetCellDouble(13, _bottom + 7, _i);
                            _skwgqy.skwgqylrfp.skYqndystFpe = _cell.GetCellDouble(5, _bottom + 8, _i);
                            _skwgqy.skwgqylrfp.skYqndystKdmwgse = _cell.GetCellDouble(13, _bottom + 8, _i);
                            _skwgqy.skwgqylrfp.skBndcefpSe = _cell.GetCellDouble(5, _bottom + 9, _i);
                            _skwgqy.skwgqylrfp.skBndcefpKdmwgse = _cell.GetCellDouble(13, _bottom + 9, _i);
                            _skwgqy.skwgqylrfp.skWfplre = _cell.GetCellDouble(5, _bottom + 10, _i);
                            _skwgqy.skwgqylrfp.skWfplreKdmwgse = _cell.GetCellDouble(13, _bottom + 10, _i);
                            _skwgqy.skwgqylrfp.skStfpgbgrGx = _cell.GetCellDouble(5, _bottom + 11, _i);
                            _skwgqy.skwgqylrfp.skStfpgbgrKdmwgse = _cell.GetCellDouble(13, _bottom + 11, _i);
                            _skwgqy.skwgqylrfp.skStfpqtgdGx = _cell.GetCellDouble(5, _bottom + 12, _i);
                            _skwgqy.skwgqylrfp.skStfpqtgdKdmwgse = _cell.GetCellDouble(13, _bottom + 12, _i);
                            _skwgqy.skwgqylrfp.bz = _cell.GetCellString(5, _bottom + 13, _i);
                            // CheckeSheet decides for each sheet whether its block is dropped. The
                            // block is added only when CheckeSheet returns false.
                            if (!CheckeSheet(_i))
                            {
                                _skwgqyList.Add(_skwgqy);
                            }
                        }
                        // The XML file is written only when at least one block was kept. Otherwise
                        // attachXml is set to false, so the final Base64 read is skipped.
                        if (_skwgqyList.Count > 0)
                        {
                            T_taxMLSbbQysdsSkwgqyBgSkwgqyBodyJh[] _skwgqyArray = new T_taxMLSbbQysdsSkwgqyBgSkwgqyBodyJh[_skwgqyList.Count];
                            _skwgqyList.CopyTo(_skwgqyArray, 0);
                            _taxML_011.sbbQysdsSkwgqyBg.body = _skwgqyArray;
                            XmlHelper.CreateXMLFile(_taxML_011, strPath);
                            attachXml = true;
                        }
                        else
                        {
                            attachXml = false;
                        }

                    }
                    catch (Exception ex)
                    {
                        // Tag 3_011 covers failures from any block sheet.
                        LogHelper.WriteLog(ex, this.SBZL, "3_011");
                        throw;
                    }
                    break;
                default:
                    return null;
            }
            // Each name maps to the sheet whose label is logged: 001 to 009 use indices 0 to 8,
            // while 010 and 011 both log the sheet two before the end. This runs only after a
            // branch finished without throwing.
            if (sheetName == "001")
            {
                LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", this.SBZL, _cell.GetSheetLabel(0)));
            }
            else if (sheetName == "002")
            {
                LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", this.SBZL, _cell.GetSheetLabel(1)));
            }
            else if (sheetName == "003")
            {
                LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", this.SBZL, _cell.GetSheetLabel(2)));
            }
            else if (sheetName == "004")
            {
                LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", this.SBZL, _cell.GetSheetLabel(3)));
            }
            else if (sheetName == "005")
            {
                LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", this.SBZL, _cell.GetSheetLabel(4)));
            }
            else if (sheetName == "006")
            {
                LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", this.SBZL, _cell.GetSheetLabel(5)));
            }
            else if (sheetName == "007")
            {
                LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", this.SBZL, _cell.GetSheetLabel(6)));
            }
            else if (sheetName == "008")
            {
                LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", this.SBZL, _cell.GetSheetLabel(7)));
            }
            else if (sheetName == "009")
            {
                LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", this.SBZL, _cell.GetSheetLabel(8)));
            }
            else if (sheetName == "010")
            {
                LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", this.SBZL, _cell.GetSheetLabel(_cell.GetTotalSheets() - 2)));
            }
            else if (sheetName == "011")
            {
                LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", this.SBZL, _cell.GetSheetLabel(_cell.GetTotalSheets() - 2)));
            }
            
            // The file name joins SBZL and the sheet name with an underscore, so sheet 004 gives
            // <SBZL>_004. This is the record's name, not the path on disk.
            _sbxml.SBXXID = _sbxxID;
            _sbxml.FileName = string.Format("{0}_{1}", this.SBZL, sheetName);
            // SBXMLData is filled only when attachXml is true. Only sheet "011" can clear attachXml, and it
            // does so when no block is added. In that case the caller gets an SBXML with an ID and
            // a file name but no data, and no file is read.
            if(attachXml)
            _sbxml.SBXMLData = XmlHelper.ReadXMLtoBase64(strPath,true);
            // A known sheet always returns a record. Null comes only from the default branch.
            return _sbxml;
        }
    }
}

/*
 * Decodes a stored report sheet (base64 text of GBK-encoded XML in SBXMLData), deserializes it
 * through XmlHelper.ReadXMLString and copies the amounts in its body rows into an AxCell grid
 * sheet. Each method branches on the sheet name "001" to "004". It then maps every row's line code
 * cwbb_fblc_dm to a grid row and column and calls SetCellDouble with the column first and the row
 * second. FillPrevPeriodData and FillAllData read the teltebex types; FillPrevPeriodDataByMonth
 * reads the 19806 types and lets the month choose the balance for sheet 001. No state is kept
 * between calls, and a sheet name outside "001" to "004" writes nothing.
 */
using System;
using System.Text;
using AxCELL50Lib;
using belbelix._teltebex._001;
using milera.common;
using belbelix._teltebex._002;
using belbelix._teltebex._003;
using belbelix._teltebex._004;
using belbelix._19806._001;
using belbelix._19806._002;
using belbelix._19806._003;
using belbelix._19806._004;
using belbelix._elrotix._000;
using belbelix._19809._000;
using belbelix.Model;
using belbelix._19804._001;
using belbelix._19804._002;
using belbelix._19804._003;
using EncodedSheetXml = belbelix.Model.SBXML;

namespace belbelix.ReportInit
{
    public partial class CWBBNBInit
    {

        #region teltebex 

        /// <summary>
        /// Fills only the comparison column of each teltebex sheet from a prior-period document:
        /// ncye for 001, bnje into column 6 for 002 and 003, and every equity column for 004.
        /// Column 6 is where FillAllData puts snje, so the earlier report's current-year amount
        /// lands in the slot for the previous-year amount. Nothing is returned; the cells are the
        /// output. An exception from decoding or parsing leaves rows already written in place.
        /// </summary>
        private void FillPrevPeriodData(string sheetName, EncodedSheetXml xml, AxCell cell, int SheetID)
        {

            // buff is reused by each case; it holds the raw GBK bytes only until the XML string is
            // built from them.
            byte[] buff = null;
            switch (sheetName)
            {
                case "001":
                    _teltebex._001.BalanceSheetGeneralDocument xml_001_pre = new belbelix._teltebex._001.BalanceSheetGeneralDocument();
                    // Convert.FromBase64String throws FormatException on text that is not valid
                    // base64, which ends the method before any cell of this sheet is set.
                    buff = Convert.FromBase64String(xml.SBXMLData);
                    // The bytes must be read as GBK before parsing, since any other encoding would
                    // garble non-ASCII text in the XML. The result of ReadXMLString is cast back
                    // to the document type and replaces the empty instance passed in.
                    xml_001_pre = (_teltebex._001.BalanceSheetGeneralDocument)XmlHelper.ReadXMLString(xml_001_pre, Encoding.GetEncoding("GBK").GetString(buff));
                    bool flag_pre = true;
                    // An empty body writes nothing; a null body array makes this Length read throw
                    // NullReferenceException.
                    if (xml_001_pre.sbbCwbb2013YbQyZcfzb.body.Length > 0)
                    { 
                        for (int i = 0; i < xml_001_pre.sbbCwbb2013YbQyZcfzb.body.Length; i++)
                        {
                            _teltebex._001.BalanceSheetGeneralRow data = xml_001_pre.sbbCwbb2013YbQyZcfzb.body[i];
                            // The line code decides the target cell; a code that Convert.ToInt32
                            // cannot convert throws and stops the sheet midway, with earlier rows
                            // already written.
                            int fblc = Convert.ToInt32(data.cwbb_fblc_dm);
                            // The balance sheet is laid out in two halves: codes below 34 go to
                            // the left half at row code+6, the rest to the right half at row
                            // code-27. For example code 5 goes to row 11, code 40 to row 13.
                            int row = fblc < 34 ? fblc + 6 : fblc - 27;
                            // Left-half values land in column 5, right-half values in column 10.
                            int col1 = fblc < 34 ? 5 : 10;
                            // Codes 1, 14, 34, 48 and 58 are skipped, so their cells keep whatever
                            // the grid already holds.
                            if (!(fblc == 1 || fblc == 14 || fblc == 34 || fblc == 48 || fblc == 58))
                            {
                                //期初s
                                if (flag_pre)//判断是年初还是期末(修改)
                                {
                                    // Only a row whose ncyeSpecified flag is set writes its ncye;
                                    // otherwise the cell is left as it was.
                                    if (data.ncyeSpecified) cell.SetCellDouble(col1, row, SheetID, data.ncye);
                                        
                                }
                                else
                                {
                                    if (data.qmyeSpecified) cell.SetCellDouble(col1, row, SheetID, data.qmye);

                                }
                            }
                        }                   
                    }

                    break;
                // Income statement: one amount per row goes into the comparison column.
                case "002":

                    _teltebex._002.IncomeStatementGeneralDocument xml_002_pre = new belbelix._teltebex._002.IncomeStatementGeneralDocument();
                    buff = Convert.FromBase64String(xml.SBXMLData);
                    xml_002_pre = (belbelix._teltebex._002.IncomeStatementGeneralDocument)XmlHelper.ReadXMLString(xml_002_pre, Encoding.GetEncoding("GBK").GetString(buff));

                    if (xml_002_pre.sbbCwbb2013YbQyLrb.body.Length > 0)
                    { 
                        for (int i = 0; i < xml_002_pre.sbbCwbb2013YbQyLrb.body.Length; i++)
                        {
                            _teltebex._002.IncomeStatementGeneralRow data = xml_002_pre.sbbCwbb2013YbQyLrb.body[i];
                            int fblc = Convert.ToInt32(data.cwbb_fblc_dm);
                            // Income-statement code n maps to row n+7 in column 6, e.g. code 3 to
                            // row 10; no codes are skipped here.
                            int row = fblc + 7;
                            cell.SetCellDouble(6, row, SheetID, data.bnje );
                        }
                    
                    }

                    break;
                case "003":
                    _teltebex._003.CashFlowGeneralDocument xml_003_pre = new belbelix._teltebex._003.CashFlowGeneralDocument();
                    buff = Convert.FromBase64String(xml.SBXMLData);
                    xml_003_pre = (belbelix._teltebex._003.CashFlowGeneralDocument)XmlHelper.ReadXMLString(xml_003_pre, Encoding.GetEncoding("GBK").GetString(buff));
                    if (xml_003_pre.sbbCwbb2013YbQyXjllb.body.Length > 0)
                    { 
                        for (int i = 0; i < xml_003_pre.sbbCwbb2013YbQyXjllb.body.Length; i++)
                        {
                            _teltebex._003.CashFlowGeneralRow data = xml_003_pre.sbbCwbb2013YbQyXjllb.body[i];
                            int fblc = Convert.ToInt32(data.cwbb_fblc_dm);
                            // Cash-flow codes below 39 go to row code+6 and higher codes to row
                            // code+8, so the grid has two extra rows after that point: code 38
                            // lands on row 44, code 40 on row 48.
                            int row = fblc < 39 ? fblc + 6 : fblc + 8;
                            // Codes 1, 12, 25, 39, 57 and 61 are skipped and their cells keep
                            // their current contents.
                            if (!(fblc == 1 || fblc == 12 || fblc == 25 || fblc == 39 || fblc == 57 || fblc == 61))
                            {
                                cell.SetCellDouble(6, row, SheetID, data.bnje);
                            }
                        }
                    
                    }

                    break;
                case "004":
                    _teltebex._004.EquityChangesGeneralDocument xml_004_pre = new belbelix._teltebex._004.EquityChangesGeneralDocument();
                    buff = Convert.FromBase64String(xml.SBXMLData);
                    xml_004_pre = (belbelix._teltebex._004.EquityChangesGeneralDocument)XmlHelper.ReadXMLString(xml_004_pre, Encoding.GetEncoding("GBK").GetString(buff));
                    if (xml_004_pre.sbbCwbb2013YbQySyzqybdb.body.Length > 0)
                    { 
                        for (int i = 0; i < xml_004_pre.sbbCwbb2013YbQySyzqybdb.body.Length; i++)
                        {
                            _teltebex._004.EquityChangesGeneralRow data = xml_004_pre.sbbCwbb2013YbQySyzqybdb.body[i];
                            int fblc = Convert.ToInt32(data.cwbb_fblc_dm);
                            // Equity-change code n maps to row n+6 for all twelve columns, e.g.
                            // code 1 to row 7; no codes are skipped.
                            int row = fblc + 6;
                            // Columns 3 to 8 take the six bnje amounts in a fixed order, each
                            // written only if its Specified flag is set.
                            if (data.bnje_sszbSpecified) cell.SetCellDouble(3, row, SheetID, data.bnje_sszb);
                            if (data.bnje_zbgjSpecified) cell.SetCellDouble(4, row, SheetID, data.bnje_zbgj);
                            if (data.bnje_kcgSpecified) cell.SetCellDouble(5, row, SheetID, data.bnje_kcg);
                            if (data.bnje_yygjSpecified) cell.SetCellDouble(6, row, SheetID, data.bnje_yygj);
                            if (data.bnje_wfplrSpecified) cell.SetCellDouble(7, row, SheetID, data.bnje_wfplr);
                            if (data.bnje_syzqyhjSpecified) cell.SetCellDouble(8, row, SheetID, data.bnje_syzqyhj);
                            // Columns 9 to 14 take the matching six snje amounts in the same
                            // order.
                            if (data.snje_sszbSpecified) cell.SetCellDouble(9, row, SheetID, data.snje_sszb);
                            if (data.snje_zbgjSpecified) cell.SetCellDouble(10, row, SheetID, data.snje_zbgj);
                            if (data.snje_kcgSpecified) cell.SetCellDouble(11, row, SheetID, data.snje_kcg);
                            if (data.snje_yygjSpecified) cell.SetCellDouble(12, row, SheetID, data.snje_yygj);
                            if (data.snje_wfplrSpecified) cell.SetCellDouble(13, row, SheetID, data.snje_wfplr);
                            if (data.snje_syzqyhjSpecified) cell.SetCellDouble(14, row, SheetID, data.snje_syzqyhj);
                        }
                            
                    }
                    break;
            }
        }

        /// <summary>
        /// Fills a teltebex sheet with both periods from one document, using the same row mapping
        /// and skipped codes as FillPrevPeriodData. Sheet 001 gets both ncye and qmye, 002 and 003
        /// get bnje in column 4 and snje in column 6, and 004 is filled exactly as in
        /// FillPrevPeriodData.
        /// </summary>
        private void FillAllData(string sheetName, EncodedSheetXml xml, AxCell cell, int SheetID)
        {

            byte[] buff = null;
            switch (sheetName)
            {
                case "001":
                    _teltebex._001.BalanceSheetGeneralDocument xml_001_pre = new belbelix._teltebex._001.BalanceSheetGeneralDocument();
                    // Decoding matches FillPrevPeriodData: base64 first, then GBK text, then
                    // XmlHelper.ReadXMLString.
                    buff = Convert.FromBase64String(xml.SBXMLData);
                    xml_001_pre = (_teltebex._001.BalanceSheetGeneralDocument)XmlHelper.ReadXMLString(xml_001_pre, Encoding.GetEncoding("GBK").GetString(buff));
                    bool flag_pre = true;
                    if (xml_001_pre.sbbCwbb2013YbQyZcfzb.body.Length > 0)
                    { 
                        for (int i = 0; i < xml_001_pre.sbbCwbb2013YbQyZcfzb.body.Length; i++)
                        {
                            _teltebex._001.BalanceSheetGeneralRow data = xml_001_pre.sbbCwbb2013YbQyZcfzb.body[i];
                            int fblc = Convert.ToInt32(data.cwbb_fblc_dm);
                            int row = fblc < 34 ? fblc + 6 : fblc - 27;
                            int col1 = fblc < 34 ? 5 : 10;
                            // Second balance column: 4 for the left half, 8 for the right half.
                            int col2 = fblc < 34 ? 4 : 8;
                            if (!(fblc == 1 || fblc == 14 || fblc == 34 || fblc == 48 || fblc == 58))
                            {
                                //期初s
                                if (flag_pre)//判断是年初还是期末(修改)
                                {
                                    // With code 10, row 16 gets ncye in column 5 and qmye in
                                    // column 4; with code 50, row 23 gets ncye in column 10 and
                                    // qmye in column 8.
                                    if (data.ncyeSpecified) cell.SetCellDouble(col1, row, SheetID, data.ncye);
                                    if (data.qmyeSpecified) cell.SetCellDouble(col2, row, SheetID, data.qmye);
                                        
                                }
                                else
                                {
                                    if (data.qmyeSpecified) cell.SetCellDouble(col1, row, SheetID, data.qmye);

                                }
                            }
                        }                   
                    }

                    break;
                case "002":

                    _teltebex._002.IncomeStatementGeneralDocument xml_002_pre = new belbelix._teltebex._002.IncomeStatementGeneralDocument();
                    buff = Convert.FromBase64String(xml.SBXMLData);
                    xml_002_pre = (belbelix._teltebex._002.IncomeStatementGeneralDocument)XmlHelper.ReadXMLString(xml_002_pre, Encoding.GetEncoding("GBK").GetString(buff));

                    if (xml_002_pre.sbbCwbb2013YbQyLrb.body.Length > 0)
                    { 
                        for (int i = 0; i < xml_002_pre.sbbCwbb2013YbQyLrb.body.Length; i++)
                        {
                            _teltebex._002.IncomeStatementGeneralRow data = xml_002_pre.sbbCwbb2013YbQyLrb.body[i];
                            int fblc = Convert.ToInt32(data.cwbb_fblc_dm);
                            // Code n still maps to row n+7, as in FillPrevPeriodData.
                            int row = fblc + 7;
                            // Here bnje goes to column 4 and snje to column 6, each only when its
                            // Specified flag is set.
                            if (data.bnjeSpecified) cell.SetCellDouble(4, row, SheetID, data.bnje);
                            if (data.snjeSpecified) cell.SetCellDouble(6, row, SheetID, data.snje);
                        }

                    }

                    break;
                case "003":
                    _teltebex._003.CashFlowGeneralDocument xml_003_pre = new belbelix._teltebex._003.CashFlowGeneralDocument();
                    buff = Convert.FromBase64String(xml.SBXMLData);
                    xml_003_pre = (belbelix._teltebex._003.CashFlowGeneralDocument)XmlHelper.ReadXMLString(xml_003_pre, Encoding.GetEncoding("GBK").GetString(buff));
                    if (xml_003_pre.sbbCwbb2013YbQyXjllb.body.Length > 0)
                    { 
                        for (int i = 0; i < xml_003_pre.sbbCwbb2013YbQyXjllb.body.Length; i++)
                        {
                            _teltebex._003.CashFlowGeneralRow data = xml_003_pre.sbbCwbb2013YbQyXjllb.body[i];
                            int fblc = Convert.ToInt32(data.cwbb_fblc_dm);
                            // Same two-part row mapping as FillPrevPeriodData: code+6 below 39,
                            // code+8 from 40 on.
                            int row = fblc < 39 ? fblc + 6 : fblc + 8;
                            if (!(fblc == 1 || fblc == 12 || fblc == 25 || fblc == 39 || fblc == 57 || fblc == 61))
                            {
                                // Column 4 gets bnje and column 6 gets snje; a row with neither
                                // flag set writes nothing.
                                if (data.bnjeSpecified) cell.SetCellDouble(4, row, SheetID, data.bnje);
                                if (data.snjeSpecified) cell.SetCellDouble(6, row, SheetID, data.snje);
                            }

                        }

                    }

                    break;
                case "004":
                    _teltebex._004.EquityChangesGeneralDocument xml_004_pre = new belbelix._teltebex._004.EquityChangesGeneralDocument();
                    buff = Convert.FromBase64String(xml.SBXMLData);
                    xml_004_pre = (belbelix._teltebex._004.EquityChangesGeneralDocument)XmlHelper.ReadXMLString(xml_004_pre, Encoding.GetEncoding("GBK").GetString(buff));
                    if (xml_004_pre.sbbCwbb2013YbQySyzqybdb.body.Length > 0)
                    { 
                        for (int i = 0; i < xml_004_pre.sbbCwbb2013YbQySyzqybdb.body.Length; i++)
                        {
                            _teltebex._004.EquityChangesGeneralRow data = xml_004_pre.sbbCwbb2013YbQySyzqybdb.body[i];
                            int fblc = Convert.ToInt32(data.cwbb_fblc_dm);
                            // The equity sheet is handled identically to FillPrevPeriodData, so
                            // the two methods give the same result for 004.
                            int row = fblc + 6;
                            if (data.bnje_sszbSpecified) cell.SetCellDouble(3, row, SheetID, data.bnje_sszb);
                            if (data.bnje_zbgjSpecified) cell.SetCellDouble(4, row, SheetID, data.bnje_zbgj);
                            if (data.bnje_kcgSpecified) cell.SetCellDouble(5, row, SheetID, data.bnje_kcg);
                            if (data.bnje_yygjSpecified) cell.SetCellDouble(6, row, SheetID, data.bnje_yygj);
                            if (data.bnje_wfplrSpecified) cell.SetCellDouble(7, row, SheetID, data.bnje_wfplr);
                            if (data.bnje_syzqyhjSpecified) cell.SetCellDouble(8, row, SheetID, data.bnje_syzqyhj);
                            if (data.snje_sszbSpecified) cell.SetCellDouble(9, row, SheetID, data.snje_sszb);
                            if (data.snje_zbgjSpecified) cell.SetCellDouble(10, row, SheetID, data.snje_zbgj);
                            if (data.snje_kcgSpecified) cell.SetCellDouble(11, row, SheetID, data.snje_kcg);
                            if (data.snje_yygjSpecified) cell.SetCellDouble(12, row, SheetID, data.snje_yygj);
                            if (data.snje_wfplrSpecified) cell.SetCellDouble(13, row, SheetID, data.snje_wfplr);
                            if (data.snje_syzqyhjSpecified) cell.SetCellDouble(14, row, SheetID, data.snje_syzqyhj);
                        }
                            
                    }
                    break;
            }
        }

 
        #endregion

        #region 19806

        /// <summary>
        /// 1月取上期表内的“期末余额”，其余月份取“年初余额”。
        /// </summary>
        /// <param name="cell">传入的cell</param>
        /// <param name="month">当前的月份</param>
        private void FillPrevPeriodDataByMonth(string sheetName, EncodedSheetXml xml, AxCell cell,string month, int SheetID)
        {
            // Fills the comparison column of a 19806 sheet from a prior-period document. The month
            // parameter is read only for sheet 001; sheets 002 to 004 are written the same way
            // whatever the month.
            byte[] buff = null;
            switch (sheetName)
            {
                case "001":
                    _19806._001.BalanceSheetSmallDocument xml_001_pre = new belbelix._19806._001.BalanceSheetSmallDocument();
                    buff = Convert.FromBase64String(xml.SBXMLData);
                    xml_001_pre = (belbelix._19806._001.BalanceSheetSmallDocument)XmlHelper.ReadXMLString(xml_001_pre, Encoding.GetEncoding("GBK").GetString(buff));
                    // Only the exact string "1" counts as January and takes the qmye path; any
                    // other text, including "01", takes the ncye path, and for this sheet a null
                    // month throws NullReferenceException.
                    if (!month.Equals("1"))
                    {
                        if (xml_001_pre.sbbCwbb2013YhyZcfzb.body.Length > 0)
                        { 

                            for (int i = 0; i < xml_001_pre.sbbCwbb2013YhyZcfzb.body.Length; i++)
                            {
                                _19806._001.BalanceSheetSmallRow data = xml_001_pre.sbbCwbb2013YhyZcfzb.body[i];
                                int fblc = Convert.ToInt32(data.cwbb_fblc_dm);
                                // Base row is code+5; the left half uses it directly, the right
                                // half subtracts 27 or 26 from it.
                                int row = fblc + 5;
                                // Codes up to 26 fill column 6, rows 6 to 31 for codes 1 to 26.
                                if (fblc <= 26)
                                {
                                    if (data.ncyeSpecified) cell.SetCellDouble(6, row, SheetID, data.ncye);
                                        
                                }
                                // Code 27 and codes above 61 match neither branch and are dropped.
                                if (fblc > 27 && fblc <= 61)
                                {
                                    // Codes 44, 58, 60 and 61 are skipped within the right half.
                                    if (!(fblc == 44 || fblc == 58 || fblc == 60 || fblc == 61))
                                    {
                                        // Codes 28 to 43 go to rows 6 to 21 of column 13, e.g.
                                        // code 28 to row 6.
                                        if (fblc < 45)
                                        {
                                            if (data.ncyeSpecified) cell.SetCellDouble(13, row - 27, SheetID,  data.ncye);
                                        }
                                        else
                                        {
                                            // From code 45 the offset shrinks by one, so code 45
                                            // lands on row 24 and rows 22 and 23 of column 13 are
                                            // not written.
                                            if (data.ncyeSpecified) cell.SetCellDouble(13, row - 26, SheetID,  data.ncye);
                                        }
                                    }

                                }
                         }

                        }
                    } 
                        else
                        {
                            // January branch: same mapping and skipped codes as above, but each
                            // cell takes qmye, guarded by qmyeSpecified.
                            if (xml_001_pre.sbbCwbb2013YhyZcfzb.body.Length > 0)
                            {

                                for (int i = 0; i < xml_001_pre.sbbCwbb2013YhyZcfzb.body.Length; i++)
                                {
                                    _19806._001.BalanceSheetSmallRow data = xml_001_pre.sbbCwbb2013YhyZcfzb.body[i];
                                    int fblc = Convert.ToInt32(data.cwbb_fblc_dm);
                                    int row = fblc + 5;
                                    if (fblc <= 26)
                                    {
                                        if (data.qmyeSpecified) cell.SetCellDouble(6, row, SheetID, data.qmye);

                                    }
                                    if (fblc > 27 && fblc <= 61)
                                    {
                                        if (!(fblc == 44 || fblc == 58 || fblc == 60 || fblc == 61))
                                        {
                                            if (fblc < 45)
                                            {
                                                if (data.qmyeSpecified) cell.SetCellDouble(13, row - 27, SheetID, data.qmye);
                                            }
                                            else
                                            {
                                                if (data.qmyeSpecified) cell.SetCellDouble(13, row - 26, SheetID, data.qmye);
                                            }
                                        }

                                    }
                                }

                            } 
                        }
                    

                    break;
                case "002":
                    _19806._002.CurrentIncomeStatementReport xml_002_pre = new belbelix._19806._002.CurrentIncomeStatementReport();
                    buff = Convert.FromBase64String(xml.SBXMLData);
                    xml_002_pre = (belbelix._19806._002.CurrentIncomeStatementReport)XmlHelper.ReadXMLString(xml_002_pre, Encoding.GetEncoding("GBK").GetString(buff));

                    if (xml_002_pre.sbbCwbb2013YhyLrb.body.Length > 0)
                    { 
                        for (int i = 0; i < xml_002_pre.sbbCwbb2013YhyLrb.body.Length; i++)
                        {
                            _19806._002.CurrentIncomeStatementItem data = xml_002_pre.sbbCwbb2013YhyLrb.body[i];
                            int fblc = Convert.ToInt32(data.cwbb_fblc_dm);
                            // Codes 1, 2, 5, 11, 14, 19, 22, 24 and 31 are left out.
                            switch (fblc)
                            {
                                case 1:
                                case 2:
                                case 5:
                                case 11:
                                case 14:
                                case 19:
                                case 22:
                                case 24:
                                // Inside a switch, continue applies to the enclosing for loop, so
                                // a listed code skips the rest of this iteration; every other code
                                // falls out of the switch and is written.
                                case 31: continue;
                            }
                            // Code n goes to row n+4 of column 8, e.g. code 3 to row 7; bqje is
                            // written only when bqjeSpecified is set.
                            int row = fblc + 4;
                            if (data.bqjeSpecified) cell.SetCellDouble(8, row, SheetID, data.bqje);
                        }
                    
                    }

                    break;
                case "003":
                    _19806._003.CashFlowSmallDocument xml_003_pre = new belbelix._19806._003.CashFlowSmallDocument();
                    buff = Convert.FromBase64String(xml.SBXMLData);
                    xml_003_pre = (belbelix._19806._003.CashFlowSmallDocument)XmlHelper.ReadXMLString(xml_003_pre, Encoding.GetEncoding("GBK").GetString(buff));
                    if (xml_003_pre.sbbCwbb2013YhyXjllb.body.Length > 0)
                    { 
                        for (int i = 0; i < xml_003_pre.sbbCwbb2013YhyXjllb.body.Length; i++)
                        {
                            _19806._003.CashFlowSmallRow data = xml_003_pre.sbbCwbb2013YhyXjllb.body[i];
                            int fblc = Convert.ToInt32(data.cwbb_fblc_dm);
                            // Cash-flow codes 7, 14, 15, 20, 24, 25, 31, 36, 39 and 41 skip to the
                            // next row in the same way.
                            switch (fblc)
                            {
                                case 7:
                                case 14:
                                case 15:
                                case 20:
                                case 24:
                                case 25:
                                case 31:
                                case 36:
                                case 39:
                                case 41: continue;
                            }
                            // Every other code n goes to row n+4 of column 8, e.g. code 10 to row
                            // 14.
                            int row = fblc + 4;
                            if (data.bqjeSpecified) cell.SetCellDouble(8, row, SheetID, data.bqje);
                        }   
                    
                    }

                    break;
                case "004":

                    _19806._004.CurrentEquityChangesReport xml_004_pre = new belbelix._19806._004.CurrentEquityChangesReport();
                    buff = Convert.FromBase64String(xml.SBXMLData);
                    xml_004_pre = (belbelix._19806._004.CurrentEquityChangesReport)XmlHelper.ReadXMLString(xml_004_pre, Encoding.GetEncoding("GBK").GetString(buff));
                    if (xml_004_pre.sbbCwbb2013YhySyzqybdb.body.Length > 0)
                    { 
                        for (int i = 0; i < xml_004_pre.sbbCwbb2013YhySyzqybdb.body.Length; i++)
                        {
                            _19806._004.CurrentEquityChangeItem data = xml_004_pre.sbbCwbb2013YhySyzqybdb.body[i];
                            int fblc = Convert.ToInt32(data.cwbb_fblc_dm);
                            // Codes 4, 5, 7, 8, 11, 18, 19, 23, 28 and 34 are skipped.
                            switch (fblc)
                            {
                                case 4:
                                case 5:
                                case 7:
                                case 8:
                                case 11:
                                case 18:
                                case 19:
                                case 23:
                                case 28:
                                case 34: continue;
                            }
                            // Code n maps to row n+6, e.g. code 1 to row 7.
                            int row = fblc + 6;
                            // Nine bnje fields go to every second column from 22 to 38, leaving
                            // the odd columns between them untouched; no snje amounts are written
                            // for this sheet.
                            if (data.bnje_sszbSpecified) cell.SetCellDouble(22, row, SheetID, data.bnje_sszb);
                            if (data.bnje_zbgjSpecified) cell.SetCellDouble(24, row, SheetID, data.bnje_zbgj);
                            if (data.bnje_kcgSpecified) cell.SetCellDouble(26, row, SheetID, data.bnje_kcg);
                            if (data.bnje_yygjSpecified) cell.SetCellDouble(28, row, SheetID, data.bnje_yygj);
                            if (data.bnje_ybfxzbSpecified) cell.SetCellDouble(30, row, SheetID, data.bnje_ybfxzb);
                            if (data.bnje_wfplrSpecified) cell.SetCellDouble(32, row, SheetID, data.bnje_wfplr);
                            if (data.bnje_qtSpecified) cell.SetCellDouble(34, row, SheetID, data.bnje_qt);
                            if (data.bnje_ssgdqySpecified) cell.SetCellDouble(36, row, SheetID, data.bnje_ssgdqy);
                            if (data.bnje_syzqyhjSpecified) cell.SetCellDouble(38, row, SheetID, data.bnje_syzqyhj);

                        }

                    
                    }

                    break;
            }

        }

        #endregion




    }
}

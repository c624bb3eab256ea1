using System;
using System.Text;
using belbelix.Model;
using belbelix.BLL;
using milera.common;
using AxCELL50Lib;
using EncodedSheetXml = belbelix.Model.SBXML;

/// <summary>
/// 一般企业会计报表XML数据初始化.
/// </summary>
namespace belbelix.ReportInit
{
    public partial class CWBBNBInit
    {
        /// <summary>
        /// Copies the current-period figures for one form into the sheet at SheetID. sheetName
        /// picks the form: "001" balance sheet, "002" income statement, "003" cash flow, "004"
        /// equity changes. Any other name writes nothing. SBXMLData must be base64 of GBK-encoded
        /// XML. A bad base64 string or bad XML throws, and the sheet is left untouched.
        /// </summary>
        private void FillCurrentPeriodData(string sheetName, EncodedSheetXml xml, AxCell cell, int SheetID)
        {
            byte[] buf = null;
            switch (sheetName)
            {
                case "001":
                    belbelix._19806._001.BalanceSheetSmallDocument _29xml1 = new belbelix._19806._001.BalanceSheetSmallDocument();
                    buf = Convert.FromBase64String(xml.SBXMLData);
                    // The bytes are decoded as GBK before parsing. Reading them as UTF-8 would
                    // garble Chinese text in the XML.
                    _29xml1 = (belbelix._19806._001.BalanceSheetSmallDocument)XmlHelper.ReadXMLString(_29xml1, Encoding.GetEncoding("GBK").GetString(buf));
                    // body must not be null. This check only skips an empty list, and a null body
                    // throws when Length is read.
                    if (_29xml1.sbbCwbb2013YhyZcfzb.body.Length > 0)
                    {
                        for (int i101 = 0; i101 < _29xml1.sbbCwbb2013YhyZcfzb.body.Length; i101++)
                        {
                            belbelix._19806._001.BalanceSheetSmallRow _29body1 = _29xml1.sbbCwbb2013YhyZcfzb.body[i101];
                            // A null code converts to 0. Non-numeric text throws FormatException
                            // and stops filling the rest of the form.
                            int _29sht1 = Convert.ToInt32(_29body1.cwbb_fblc_dm);
                            // Left side covers codes up to 26, at row code + 5 (code 1 goes to row
                            // 6). Column 6 takes the opening balance and column 4 the closing
                            // balance. Code 27 matches neither branch and is never written.
                            if (_29sht1 <= 26)
                            {
                                // A value is written only when its Specified flag is set.
                                // Otherwise the cell keeps its current content, so a missing
                                // figure does not become 0.
                                if (_29body1.ncyeSpecified == true) cell.SetCellDouble(6, _29sht1 + 5, SheetID, _29body1.ncye);
                                if (_29body1.qmyeSpecified == true) cell.SetCellDouble(4, _29sht1 + 5, SheetID, _29body1.qmye);
                            }
                            // Right side covers codes 28 to 61. Codes 44, 58, 60 and 61 are
                            // excluded, and codes above 61 are ignored. Column 13 takes the
                            // opening balance and column 11 the closing balance.
                            if (_29sht1 > 27 && _29sht1 <= 61)
                            {
                                if (_29sht1 != 44 && _29sht1 != 58 && _29sht1 != 60 && _29sht1 != 61)
                                {
                                    // Codes 28 to 43 go to row code - 22 (28 to row 6, 43 to row
                                    // 21). Codes from 45 use code - 21 (45 to row 24), which
                                    // shifts them one row down after the skipped 44.
                                    if (_29sht1 < 45)
                                    {
                                        if (_29body1.ncyeSpecified == true) cell.SetCellDouble(13, (_29sht1 - 27) + 5, SheetID, _29body1.ncye);
                                        if (_29body1.qmyeSpecified == true) cell.SetCellDouble(11, (_29sht1 - 27) + 5, SheetID, _29body1.qmye);
                                    }
                                    else
                                    {
                                        if (_29body1.ncyeSpecified == true) cell.SetCellDouble(13, (_29sht1 - 26) + 5, SheetID, _29body1.ncye);
                                        if (_29body1.qmyeSpecified == true) cell.SetCellDouble(11, (_29sht1 - 26) + 5, SheetID, _29body1.qmye);
                                    }
                                }
                            }
                        }
                    }
                    break;
                case "002":
                    belbelix._19806._002.CurrentIncomeStatementReport _29xml2 = new belbelix._19806._002.CurrentIncomeStatementReport();
                    buf = Convert.FromBase64String(xml.SBXMLData);
                    _29xml2 = (belbelix._19806._002.CurrentIncomeStatementReport)XmlHelper.ReadXMLString(_29xml2, Encoding.GetEncoding("GBK").GetString(buf));

                    if (_29xml2.sbbCwbb2013YhyLrb.body.Length > 0)
                    {
                        for (int i101 = 0; i101 < _29xml2.sbbCwbb2013YhyLrb.body.Length; i101++)
                        {
                            belbelix._19806._002.CurrentIncomeStatementItem _29body2 = _29xml2.sbbCwbb2013YhyLrb.body[i101];
                            // Rows are code + 4 (code 3 to row 7). The listed codes are never
                            // written, so those rows keep the template's content.
                            int _30sht1 = Convert.ToInt32(_29body2.cwbb_fblc_dm);
                            if (_30sht1 != 1 && _30sht1 != 2 && _30sht1 != 5 && _30sht1 != 11 && _30sht1 != 14 && _30sht1 != 19 && _30sht1 != 22 && _30sht1 != 24 && _30sht1 != 31)
                            {
                                // Column 8 takes the prior-year amount and column 6 the
                                // current-period amount.
                                if (_29body2.snjeSpecified == true) cell.SetCellDouble(8, _30sht1 + 4, SheetID, _29body2.snje);
                                if (_29body2.bqjeSpecified == true) cell.SetCellDouble(6, _30sht1 + 4, SheetID, _29body2.bqje);
                            }
                        }
                    }
                    break;
                case "003":
                    belbelix._19806._003.CashFlowSmallDocument _29xml3 = new belbelix._19806._003.CashFlowSmallDocument();
                    buf = Convert.FromBase64String(xml.SBXMLData);
                    _29xml3 = (belbelix._19806._003.CashFlowSmallDocument)XmlHelper.ReadXMLString(_29xml3, Encoding.GetEncoding("GBK").GetString(buf));


                    if (_29xml3.sbbCwbb2013YhyXjllb.body.Length > 0)
                    {
                        for (int i101 = 0; i101 < _29xml3.sbbCwbb2013YhyXjllb.body.Length; i101++)
                        {
                            belbelix._19806._003.CashFlowSmallRow _29body3 = _29xml3.sbbCwbb2013YhyXjllb.body[i101];
                            // Same layout as the income statement: row code + 4, column 6 current
                            // period, column 8 prior year. The listed codes are skipped.
                            int _23_sht1 = Convert.ToInt32(_29body3.cwbb_fblc_dm);
                            if (_23_sht1 != 7 && _23_sht1 != 14 && _23_sht1 != 15 && _23_sht1 != 20 && _23_sht1 != 24 && _23_sht1 != 25 && _23_sht1 != 31 && _23_sht1 != 36 && _23_sht1 != 39 && _23_sht1 != 41)
                            {
                                if (_29body3.bqjeSpecified == true) cell.SetCellDouble(6, _23_sht1 + 4, SheetID, _29body3.bqje);
                                if (_29body3.snjeSpecified == true) cell.SetCellDouble(8, _23_sht1 + 4, SheetID, _29body3.snje);
                            }
                        }
                    }
                    break;
                case "004":
                    belbelix._19806._004.CurrentEquityChangesReport _29xml4 = new belbelix._19806._004.CurrentEquityChangesReport();
                    buf = Convert.FromBase64String(xml.SBXMLData);
                    _29xml4 = (belbelix._19806._004.CurrentEquityChangesReport)XmlHelper.ReadXMLString(_29xml4, Encoding.GetEncoding("GBK").GetString(buf));


                    if (_29xml4.sbbCwbb2013YhySyzqybdb.body.Length > 0)
                    {
                        for (int i101 = 0; i101 < _29xml4.sbbCwbb2013YhySyzqybdb.body.Length; i101++)
                        {
                            belbelix._19806._004.CurrentEquityChangeItem _29body4 = _29xml4.sbbCwbb2013YhySyzqybdb.body[i101];
                            // Codes in the exclusion list are not written.
                            int _24_sht1 = Convert.ToInt32(_29body4.cwbb_fblc_dm);
                            if (_24_sht1 != 4 && _24_sht1 != 5 && _24_sht1 != 7 && _24_sht1 != 8 && _24_sht1 != 11 && _24_sht1 != 18 && _24_sht1 != 19 && _24_sht1 != 23 && _24_sht1 != 28 && _24_sht1 != 34)
                            {
                                // No fixed offset is used here. Rows 7 to 40 are scanned for the
                                // row whose column 3 holds this code. int.Parse throws if any
                                // scanned cell is empty or not a number, so every cell in column 3
                                // of that range must hold an integer. If several rows hold the
                                // same code, every one of them is filled.
                                for (int i = 7; i <= 40; i++)
                                {
                                    if (_24_sht1 == int.Parse(cell.GetCellString(3, i, SheetID)))
                                    {
                                        // Current-year amounts go to the even columns 4 to 20, in
                                        // the order shown. The last one is the total.
                                        if (_29body4.bnje_sszbSpecified == true) cell.SetCellDouble(4, i, SheetID, _29body4.bnje_sszb);
                                        if (_29body4.bnje_zbgjSpecified == true) cell.SetCellDouble(6, i, SheetID, _29body4.bnje_zbgj);
                                        if (_29body4.bnje_kcgSpecified == true) cell.SetCellDouble(8, i, SheetID, _29body4.bnje_kcg);
                                        if (_29body4.bnje_yygjSpecified == true) cell.SetCellDouble(10, i, SheetID, _29body4.bnje_yygj);
                                        if (_29body4.bnje_ybfxzbSpecified == true) cell.SetCellDouble(12, i, SheetID, _29body4.bnje_ybfxzb);
                                        if (_29body4.bnje_wfplrSpecified == true) cell.SetCellDouble(14, i, SheetID, _29body4.bnje_wfplr);
                                        if (_29body4.bnje_qtSpecified == true) cell.SetCellDouble(16, i, SheetID, _29body4.bnje_qt);
                                        if (_29body4.bnje_ssgdqySpecified == true) cell.SetCellDouble(18, i, SheetID, _29body4.bnje_ssgdqy);
                                        if (_29body4.bnje_syzqyhjSpecified == true) cell.SetCellDouble(20, i, SheetID, _29body4.bnje_syzqyhj);

                                        // Prior-year amounts go to the even columns 22 to 38, in
                                        // the same order as the current-year block.
                                        if (_29body4.snje_sszbSpecified == true) cell.SetCellDouble(22, i, SheetID, _29body4.snje_sszb);
                                        if (_29body4.snje_zbgjSpecified == true) cell.SetCellDouble(24, i, SheetID, _29body4.snje_zbgj);
                                        if (_29body4.snje_kcgSpecified == true) cell.SetCellDouble(26, i, SheetID, _29body4.snje_kcg);
                                        if (_29body4.snje_yygjSpecified == true) cell.SetCellDouble(28, i, SheetID, _29body4.snje_yygj);
                                        if (_29body4.snje_ybfxzbSpecified == true) cell.SetCellDouble(30, i, SheetID, _29body4.snje_ybfxzb);
                                        if (_29body4.snje_wfplrSpecified == true) cell.SetCellDouble(32, i, SheetID, _29body4.snje_wfplr);
                                        if (_29body4.snje_qtSpecified == true) cell.SetCellDouble(34, i, SheetID, _29body4.snje_qt);
                                        if (_29body4.snje_ssgdqySpecified == true) cell.SetCellDouble(36, i, SheetID, _29body4.snje_ssgdqy);
                                        if (_29body4.snje_syzqyhjSpecified == true) cell.SetCellDouble(38, i, SheetID, _29body4.snje_syzqyhj);
                                    }
                                }

                            }
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Fills the sheet from prior-period XML. For most forms the values go only into the
        /// columns for the comparison period. month is compared as the exact string "1", so "01"
        /// takes the non-January path.
        /// </summary>
        private void FillPriorPeriodData(string sheetName, EncodedSheetXml xml, AxCell cell, string month, int SheetID)
        {
            byte[] buf = null;
            switch (sheetName)
            {
                case "001":
                    belbelix._dalvinix._001.PriorBalanceSheetReport _29xml1 = new belbelix._dalvinix._001.PriorBalanceSheetReport();
                    buf = Convert.FromBase64String(xml.SBXMLData);
                    _29xml1 = (belbelix._dalvinix._001.PriorBalanceSheetReport)XmlHelper.ReadXMLString(_29xml1, Encoding.GetEncoding("GBK").GetString(buf));
                    // In January the prior report's closing balance becomes this period's opening
                    // balance, so qmye is written to column 6. In other months ncye is written
                    // there. Column 13 follows the same rule.
                    if (month.Equals("1"))
                    {

                        // There is no Length guard here, but an empty body simply skips the loop.
                        // A null body throws in either branch.
                        for (int i101 = 0; i101 < _29xml1.sbbCwbb2013BxyZcfzb.body.Length; i101++)
                        {
                            belbelix._dalvinix._001.PriorBalanceSheetItem _29body1 = _29xml1.sbbCwbb2013BxyZcfzb.body[i101];
                            int _29sht1 = Convert.ToInt32(_29body1.cwbb_fblc_dm);
                            // This form has a different code layout from the current one. Left
                            // side covers codes up to 33, at row code + 5. Code 34 is written
                            // nowhere.
                            if (_29sht1 <= 33)
                            {
                                if (_29body1.qmyeSpecified == true) cell.SetCellDouble(6, _29sht1 + 5, SheetID, _29body1.qmye);
                            }
                            // Codes 35 to 57 go to row code - 29 (35 to row 6). Code 58 is
                            // excluded by the inner test.
                            if (_29sht1 > 34 && _29sht1 <= 58)
                            {
                                if (_29sht1 != 58)
                                {
                                    if (_29body1.qmyeSpecified == true) cell.SetCellDouble(13, (_29sht1 - 34) + 5, SheetID, _29body1.qmye);
                                }
                            }
                            // Codes 59 to 75 go to row code - 28 (59 to row 31). Codes 72, 74 and
                            // 75 are excluded, and codes above 75 are ignored.
                            if (_29sht1 > 58 && _29sht1 <= 75)
                            {
                                if (_29sht1 != 72 && _29sht1 != 74 && _29sht1 != 75)
                                {
                                    if (_29body1.qmyeSpecified == true) cell.SetCellDouble(13, (_29sht1 - 33) + 5, SheetID, _29body1.qmye);
                                }
                            }
                        }
                    }
                    else
                    {
                        if (_29xml1.sbbCwbb2013BxyZcfzb.body.Length > 0)
                        {
                            for (int i101 = 0; i101 < _29xml1.sbbCwbb2013BxyZcfzb.body.Length; i101++)
                            {
                                belbelix._dalvinix._001.PriorBalanceSheetItem _29body1 = _29xml1.sbbCwbb2013BxyZcfzb.body[i101];
                                int _29sht1 = Convert.ToInt32(_29body1.cwbb_fblc_dm);
                                // Same row mapping as the January branch. Only the source field
                                // changes, to ncye.
                                if (_29sht1 <= 33)
                                {
                                    if (_29body1.ncyeSpecified == true) cell.SetCellDouble(6, _29sht1 + 5, SheetID, _29body1.ncye);
                                }
                                if (_29sht1 > 34 && _29sht1 <= 58)
                                {
                                    if (_29sht1 != 58)
                                    {
                                        if (_29body1.ncyeSpecified == true) cell.SetCellDouble(13, (_29sht1 - 34) + 5, SheetID, _29body1.ncye);
                                    }
                                }
                                if (_29sht1 > 58 && _29sht1 <= 75)
                                {
                                    if (_29sht1 != 72 && _29sht1 != 74 && _29sht1 != 75)
                                    {
                                        if (_29body1.ncyeSpecified == true) cell.SetCellDouble(13, (_29sht1 - 33) + 5, SheetID, _29body1.ncye);
                                    }
                                }
                            }
                        }
                    }

                    break;
                case "002":
                    belbelix._dalvinix._002.PriorIncomeStatementReport _29xml2 = new belbelix._dalvinix._002.PriorIncomeStatementReport();
                    buf = Convert.FromBase64String(xml.SBXMLData);
                    _29xml2 = (belbelix._dalvinix._002.PriorIncomeStatementReport)XmlHelper.ReadXMLString(_29xml2, Encoding.GetEncoding("GBK").GetString(buf));


                    if (_29xml2.sbbCwbb2013BxyLrb.body.Length > 0)
                    {
                        for (int i101 = 0; i101 < _29xml2.sbbCwbb2013BxyLrb.body.Length; i101++)
                        {
                            belbelix._dalvinix._002.PriorIncomeStatementItem _29body2 = _29xml2.sbbCwbb2013BxyLrb.body[i101];
                            // Same row rule as the current form (code + 4), but with its own
                            // exclusion list. This form's codes do not line up with the current
                            // form's codes.
                            int _30sht1 = Convert.ToInt32(_29body2.cwbb_fblc_dm);
                            if (_30sht1 != 1 && _30sht1 != 2 && _30sht1 != 10 && _30sht1 != 13 && _30sht1 != 27 && _30sht1 != 30 && _30sht1 != 32 && _30sht1 != 39)
                            {
                                // The prior report's current-period amount is placed in column 8.
                                // That column holds the prior-year amount on this sheet.
                                if (_29body2.bqjeSpecified == true) cell.SetCellDouble(8, _30sht1 + 4, SheetID, _29body2.bqje);
                            }
                        }
                    }

                    break;
                case "003":
                    belbelix._dalvinix._003.PriorCashFlowReport _29xml3 = new belbelix._dalvinix._003.PriorCashFlowReport();
                    buf = Convert.FromBase64String(xml.SBXMLData);
                    _29xml3 = (belbelix._dalvinix._003.PriorCashFlowReport)XmlHelper.ReadXMLString(_29xml3, Encoding.GetEncoding("GBK").GetString(buf));

                    if (_29xml3.sbbCwbb2013BxyXjllb.body.Length > 0)
                    {
                        for (int i101 = 0; i101 < _29xml3.sbbCwbb2013BxyXjllb.body.Length; i101++)
                        {
                            belbelix._dalvinix._003.PriorCashFlowItem _29body3 = _29xml3.sbbCwbb2013BxyXjllb.body[i101];
                            int _22_sht1 = Convert.ToInt32(_29body3.cwbb_fblc_dm);
                            // This exclusion list has thirteen codes and differs from the
                            // current-form list. The current-period amount goes to column 8, the
                            // prior-year column.
                            if (_22_sht1 != 6 && _22_sht1 != 13 && _22_sht1 != 14 && _22_sht1 != 15 && _22_sht1 != 19 && _22_sht1 != 24 && _22_sht1 != 25 && _22_sht1 != 26 && _22_sht1 != 31 && _22_sht1 != 36 && _22_sht1 != 37 && _22_sht1 != 39 && _22_sht1 != 41)
                            {
                                if (_29body3.bqjeSpecified == true) cell.SetCellDouble(8, _22_sht1 + 4, SheetID, _29body3.bqje);
                            }
                        }
                    }


                    break;
                case "004":
                    belbelix._dalvinix._004.PriorEquityChangesReport _29xml4 = new belbelix._dalvinix._004.PriorEquityChangesReport();
                    buf = Convert.FromBase64String(xml.SBXMLData);
                    _29xml4 = (belbelix._dalvinix._004.PriorEquityChangesReport)XmlHelper.ReadXMLString(_29xml4, Encoding.GetEncoding("GBK").GetString(buf));

                    if (_29xml4.sbbCwbb2013BxySyzqybdb.body.Length > 0)
                    {
                        for (int i101 = 0; i101 < _29xml4.sbbCwbb2013BxySyzqybdb.body.Length; i101++)
                        {
                            belbelix._dalvinix._004.PriorEquityChangeItem _29body4 = _29xml4.sbbCwbb2013BxySyzqybdb.body[i101];
                            // Here rows are code + 6 (code 1 to row 7), with no scan of column 3.
                            // This path relies on codes and template rows lining up directly.
                            int _23_sht1 = Convert.ToInt32(_29body4.cwbb_fblc_dm);
                            if (_23_sht1 != 4 && _23_sht1 != 5 && _23_sht1 != 7 && _23_sht1 != 8 && _23_sht1 != 11 && _23_sht1 != 18 && _23_sht1 != 19 && _23_sht1 != 23 && _23_sht1 != 28 && _23_sht1 != 34)
                            {
                                // The prior report's current-year amounts fill the prior-year
                                // block, even columns 22 to 36. Column 38 (the total) is not
                                // written by this path.
                                if (_29body4.bnje_sszbSpecified == true) cell.SetCellDouble(22, _23_sht1 + 6, SheetID, _29body4.bnje_sszb);
                                if (_29body4.bnje_zbgjSpecified == true) cell.SetCellDouble(24, _23_sht1 + 6, SheetID, _29body4.bnje_zbgj);
                                if (_29body4.bnje_kcgSpecified == true) cell.SetCellDouble(26, _23_sht1 + 6, SheetID, _29body4.bnje_kcg);
                                if (_29body4.bnje_yygjSpecified == true) cell.SetCellDouble(28, _23_sht1 + 6, SheetID, _29body4.bnje_yygj);
                                if (_29body4.bnje_ybfxzbSpecified == true) cell.SetCellDouble(30, _23_sht1 + 6, SheetID, _29body4.bnje_ybfxzb);
                                if (_29body4.bnje_wfplrSpecified == true) cell.SetCellDouble(32, _23_sht1 + 6, SheetID, _29body4.bnje_wfplr);
                                if (_29body4.bnje_qtSpecified == true) cell.SetCellDouble(34, _23_sht1 + 6, SheetID, _29body4.bnje_qt);
                                if (_29body4.bnje_ssgdqySpecified == true) cell.SetCellDouble(36, _23_sht1 + 6, SheetID, _29body4.bnje_ssgdqy);
                            }
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Fills both period columns from prior-period XML, using the prior form's code layout.
        /// Unlike FillPriorPeriodData there is no month test: ncye and qmye are both written.
        /// </summary>
        private void FillPriorAllData(string sheetName, EncodedSheetXml xml, AxCell cell, int SheetID)
        {
            byte[] buf = null;
            switch (sheetName)
            {
                case "001":

                    belbelix._dalvinix._001.PriorBalanceSheetReport _29xml1 = new belbelix._dalvinix._001.PriorBalanceSheetReport();
                    buf = Convert.FromBase64String(xml.SBXMLData);
                    _29xml1 = (belbelix._dalvinix._001.PriorBalanceSheetReport)XmlHelper.ReadXMLString(_29xml1, Encoding.GetEncoding("GBK").GetString(buf));
                    if (_29xml1.sbbCwbb2013BxyZcfzb.body.Length > 0)
                    {
                        for (int i101 = 0; i101 < _29xml1.sbbCwbb2013BxyZcfzb.body.Length; i101++)
                        {
                            belbelix._dalvinix._001.PriorBalanceSheetItem _29body1 = _29xml1.sbbCwbb2013BxyZcfzb.body[i101];
                            // A null code converts to 0, which passes the first range test and
                            // writes to row 5. Non-numeric text throws.
                            int _29sht1 = Convert.ToInt32(_29body1.cwbb_fblc_dm);
                            // Codes up to 33 go to row code + 5. Column 6 takes the opening
                            // balance and column 4 the closing balance.
                            if (_29sht1 <= 33)
                            {
                                if (_29body1.ncyeSpecified == true) cell.SetCellDouble(6, _29sht1 + 5, SheetID, _29body1.ncye);
                                if (_29body1.qmyeSpecified == true) cell.SetCellDouble(4, _29sht1 + 5, SheetID, _29body1.qmye);
                            }
                            // Codes 35 to 57 go to row code - 29, in columns 13 (opening) and 11
                            // (closing).
                            if (_29sht1 > 34 && _29sht1 <= 58)
                            {
                                if (_29sht1 != 58)
                                {
                                    if (_29body1.ncyeSpecified == true) cell.SetCellDouble(13, (_29sht1 - 34) + 5, SheetID, _29body1.ncye);
                                    if (_29body1.qmyeSpecified == true) cell.SetCellDouble(11, (_29sht1 - 34) + 5, SheetID, _29body1.qmye);
                                }
                            }
                            // Codes 59 to 75, except 72, 74 and 75, go to row code - 28 (59 to row
                            // 31).
                            if (_29sht1 > 58 && _29sht1 <= 75)
                            {
                                if (_29sht1 != 72 && _29sht1 != 74 && _29sht1 != 75)
                                {
                                    if (_29body1.ncyeSpecified == true) cell.SetCellDouble(13, (_29sht1 - 33) + 5, SheetID, _29body1.ncye);
                                    if (_29body1.qmyeSpecified == true) cell.SetCellDouble(11, (_29sht1 - 33) + 5, SheetID, _29body1.qmye);
                                }
                            }
                        }
                    }
                    break;
                case "002":

                    belbelix._dalvinix._002.PriorIncomeStatementReport _29xml2 = new belbelix._dalvinix._002.PriorIncomeStatementReport();
                    buf = Convert.FromBase64String(xml.SBXMLData);
                    _29xml2 = (belbelix._dalvinix._002.PriorIncomeStatementReport)XmlHelper.ReadXMLString(_29xml2, Encoding.GetEncoding("GBK").GetString(buf));
                    if (_29xml2.sbbCwbb2013BxyLrb.body.Length > 0)
                    {
                        for (int i101 = 0; i101 < _29xml2.sbbCwbb2013BxyLrb.body.Length; i101++)
                        {
                            belbelix._dalvinix._002.PriorIncomeStatementItem _29body2 = _29xml2.sbbCwbb2013BxyLrb.body[i101];
                            int _30sht1 = Convert.ToInt32(_29body2.cwbb_fblc_dm);
                            // Same exclusions as the prior-period branch. Column 8 takes the
                            // prior-year amount and column 6 the current-period amount, matching
                            // the current form's columns.
                            if (_30sht1 != 1 && _30sht1 != 2 && _30sht1 != 10 && _30sht1 != 13 && _30sht1 != 27 && _30sht1 != 30 && _30sht1 != 32 && _30sht1 != 39)
                            {
                                if (_29body2.snjeSpecified == true) cell.SetCellDouble(8, _30sht1 + 4, SheetID, _29body2.snje);
                                if (_29body2.bqjeSpecified == true) cell.SetCellDouble(6, _30sht1 + 4, SheetID, _29body2.bqje);
                            }
                        }
                    }
                    break;
                case "003":

                    belbelix._dalvinix._003.PriorCashFlowReport _29xml3 = new belbelix._dalvinix._003.PriorCashFlowReport();
                    buf = Convert.FromBase64String(xml.SBXMLData);
                    _29xml3 = (belbelix._dalvinix._003.PriorCashFlowReport)XmlHelper.ReadXMLString(_29xml3, Encoding.GetEncoding("GBK").GetString(buf));

                    if (_29xml3.sbbCwbb2013BxyXjllb.body.Length > 0)
                    {
                        for (int i101 = 0; i101 < _29xml3.sbbCwbb2013BxyXjllb.body.Length; i101++)
                        {
                            belbelix._dalvinix._003.PriorCashFlowItem _29body3 = _29xml3.sbbCwbb2013BxyXjllb.body[i101];
                            int _22_sht1 = Convert.ToInt32(_29body3.cwbb_fblc_dm);
                            // Same exclusions as the prior-period branch. Column 6 takes the
                            // current-period amount and column 8 the prior-year amount.
                            if (_22_sht1 != 6 && _22_sht1 != 13 && _22_sht1 != 14 && _22_sht1 != 15 && _22_sht1 != 19 && _22_sht1 != 24 && _22_sht1 != 25 && _22_sht1 != 26 && _22_sht1 != 31 && _22_sht1 != 36 && _22_sht1 != 37 && _22_sht1 != 39 && _22_sht1 != 41)
                            {
                                if (_29body3.bqjeSpecified == true) cell.SetCellDouble(6, _22_sht1 + 4, SheetID, _29body3.bqje);
                                if (_29body3.snjeSpecified == true) cell.SetCellDouble(8, _22_sht1 + 4, SheetID, _29body3.snje);
                            }
                        }
                    }
                    break;
                case "004":

                    belbelix._dalvinix._004.PriorEquityChangesReport _29xml4 = new belbelix._dalvinix._004.PriorEquityChangesReport();
                    buf = Convert.FromBase64String(xml.SBXMLData);
                    _29xml4 = (belbelix._dalvinix._004.PriorEquityChangesReport)XmlHelper.ReadXMLString(_29xml4, Encoding.GetEncoding("GBK").GetString(buf));

                    if (_29xml4.sbbCwbb2013BxySyzqybdb.body.Length > 0)
                    {
                        for (int i101 = 0; i101 < _29xml4.sbbCwbb2013BxySyzqybdb.body.Length; i101++)
                        {
                            belbelix._dalvinix._004.PriorEquityChangeItem _29body4 = _29xml4.sbbCwbb2013BxySyzqybdb.body[i101];
                            int _23_sht1 = Convert.ToInt32(_29body4.cwbb_fblc_dm);
                            if (_23_sht1 != 4 && _23_sht1 != 5 && _23_sht1 != 7 && _23_sht1 != 8 && _23_sht1 != 11 && _23_sht1 != 18 && _23_sht1 != 19 && _23_sht1 != 23 && _23_sht1 != 28 && _23_sht1 != 34)
                            {
                                // Rows 7 to 40 of column 3 are scanned, and each must parse as an
                                // integer or int.Parse throws. Values are written to the
                                // scanned row that holds the code.
                                for (int i = 7; i <= 40; i++)
                                {
                                    if (_23_sht1 == int.Parse(cell.GetCellString(3, i, SheetID)))
                                    {
                                        // Current-year amounts go to the even columns 4 to 18.
                                        // Column 20 (the total) is not written here.
                                        if (_29body4.bnje_sszbSpecified == true) cell.SetCellDouble(4, i, SheetID, _29body4.bnje_sszb);
                                        if (_29body4.bnje_zbgjSpecified == true) cell.SetCellDouble(6, i, SheetID, _29body4.bnje_zbgj);
                                        if (_29body4.bnje_kcgSpecified == true) cell.SetCellDouble(8, i, SheetID, _29body4.bnje_kcg);
                                        if (_29body4.bnje_yygjSpecified == true) cell.SetCellDouble(10, i, SheetID, _29body4.bnje_yygj);
                                        if (_29body4.bnje_ybfxzbSpecified == true) cell.SetCellDouble(12, i, SheetID, _29body4.bnje_ybfxzb);
                                        if (_29body4.bnje_wfplrSpecified == true) cell.SetCellDouble(14, i, SheetID, _29body4.bnje_wfplr);
                                        if (_29body4.bnje_qtSpecified == true) cell.SetCellDouble(16, i, SheetID, _29body4.bnje_qt);
                                        if (_29body4.bnje_ssgdqySpecified == true) cell.SetCellDouble(18, i, SheetID, _29body4.bnje_ssgdqy);

                                        // Prior-year amounts go to the even columns 22 to 36.
                                        // Column 38 (the total) is not written here.
                                        if (_29body4.snje_sszbSpecified == true) cell.SetCellDouble(22, i, SheetID, _29body4.snje_sszb);
                                        if (_29body4.snje_zbgjSpecified == true) cell.SetCellDouble(24, i, SheetID, _29body4.snje_zbgj);
                                        if (_29body4.snje_kcgSpecified == true) cell.SetCellDouble(26, i, SheetID, _29body4.snje_kcg);
                                        if (_29body4.snje_yygjSpecified == true) cell.SetCellDouble(28, i, SheetID, _29body4.snje_yygj);
                                        if (_29body4.snje_ybfxzbSpecified == true) cell.SetCellDouble(30, i, SheetID, _29body4.snje_ybfxzb);
                                        if (_29body4.snje_wfplrSpecified == true) cell.SetCellDouble(32, i, SheetID, _29body4.snje_wfplr);
                                        if (_29body4.snje_qtSpecified == true) cell.SetCellDouble(34, i, SheetID, _29body4.snje_qt);
                                        if (_29body4.snje_ssgdqySpecified == true) cell.SetCellDouble(36, i, SheetID, _29body4.snje_ssgdqy);
                                    }
                                }

                            }
                        }
                    }
                    break;
            }
        }
    }
}

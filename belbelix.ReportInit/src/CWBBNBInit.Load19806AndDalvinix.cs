/*
 * Decodes stored financial statement XML and writes its amounts into cells of an AxCell workbook
 * sheet, one statement per call. Each of the three methods takes a sheet code from "001" to "004",
 * Base64-decodes xml.SBXMLData, reads the bytes as GBK text, and deserializes that text through
 * XmlHelper.ReadXMLString into a sheet-specific type. It then walks the body rows. Each row's
 * cwbb_fblc_dm becomes an integer line code that picks the target row, either by fixed arithmetic
 * or by searching column 3 of the sheet. Listed skip codes leave their rows alone, and a field is
 * written only when its matching Specified flag is true, so an absent value never replaces what a
 * cell already holds. FillCurrentPeriodData reads the belbelix._19806 types; FillPriorPeriodData
 * and FillPriorAllData read the belbelix._dalvinix types and differ in which columns they fill.
 */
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
        /// Writes both amount columns of one sheet from the _19806 types into the sheet SheetID. A
        /// sheetName other than "001" to "004" falls through the switch and writes nothing.
        /// SBXMLData must be valid Base64, or Convert.FromBase64String throws FormatException
        /// before any cell is touched.
        /// </summary>
        private void FillCurrentPeriodData(string sheetName, EncodedSheetXml xml, AxCell cell, int SheetID)
        {
            // Declared once for the whole switch; only one case runs per call, so each case simply
            // overwrites it.
            byte[] buf = null;
            switch (sheetName)
            {
                case "001":
                    belbelix._19806._001.BalanceSheetSmallDocument balanceSheet = new belbelix._19806._001.BalanceSheetSmallDocument();
                    // Base64 yields raw bytes, which are turned into a string with the GBK code
                    // page; that string, not the bytes, is what XmlHelper.ReadXMLString receives.
                    buf = Convert.FromBase64String(xml.SBXMLData);
                    // The fresh instance is passed to the helper and its result is cast back to
                    // the same type; if the helper returns an object of any other type, the cast
                    // throws InvalidCastException.
                    balanceSheet = (belbelix._19806._001.BalanceSheetSmallDocument)XmlHelper.ReadXMLString(balanceSheet, Encoding.GetEncoding("GBK").GetString(buf));
                    // An empty body leaves the sheet untouched.
                    if (balanceSheet.sbbCwbb2013YhyZcfzb.body.Length > 0)
                    {
                        for (int itemIndex = 0; itemIndex < balanceSheet.sbbCwbb2013YhyZcfzb.body.Length; itemIndex++)
                        {
                            belbelix._19806._001.BalanceSheetSmallRow balanceItem = balanceSheet.sbbCwbb2013YhyZcfzb.body[itemIndex];
                            // A non-numeric code makes Convert.ToInt32 throw, which ends the call
                            // with the rows handled so far already written to the sheet.
                            int lineCode = Convert.ToInt32(balanceItem.cwbb_fblc_dm);
                            // Codes up to 26 fill the left half at row code + 5, so code 1 lands
                            // on row 6 and code 26 on row 31. Code 27 matches neither this test
                            // nor the next one, so it is dropped.
                            if (lineCode <= 26)
                            {
                                // The two writes are independent: a row with only qmye specified
                                // updates column 4 and leaves column 6 as it was.
                                if (balanceItem.ncyeSpecified == true) cell.SetCellDouble(6, lineCode + 5, SheetID, balanceItem.ncye);
                                if (balanceItem.qmyeSpecified == true) cell.SetCellDouble(4, lineCode + 5, SheetID, balanceItem.qmye);
                            }
                            // Codes 28 to 61 fill the right half, with ncye in column 13 and qmye
                            // in column 11. Codes 44, 58, 60 and 61 are excluded.
                            if (lineCode > 27 && lineCode <= 61)
                            {
                                if (lineCode != 44 && lineCode != 58 && lineCode != 60 && lineCode != 61)
                                {
                                    // The row offset shifts by one at code 45. With code - 27 + 5,
                                    // code 28 lands on row 6 and code 43 on row 21. With code - 26
                                    // + 5, code 45 lands on row 24 and code 59 on row 38. Rows 22,
                                    // 23 and 37 therefore get nothing from this loop.
                                    if (lineCode < 45)
                                    {
                                        if (balanceItem.ncyeSpecified == true) cell.SetCellDouble(13, (lineCode - 27) + 5, SheetID, balanceItem.ncye);
                                        if (balanceItem.qmyeSpecified == true) cell.SetCellDouble(11, (lineCode - 27) + 5, SheetID, balanceItem.qmye);
                                    }
                                    else
                                    {
                                        if (balanceItem.ncyeSpecified == true) cell.SetCellDouble(13, (lineCode - 26) + 5, SheetID, balanceItem.ncye);
                                        if (balanceItem.qmyeSpecified == true) cell.SetCellDouble(11, (lineCode - 26) + 5, SheetID, balanceItem.qmye);
                                    }
                                }
                            }
                        }
                    }
                    break;
                case "002":
                    belbelix._19806._002.CurrentIncomeStatementReport incomeStatement = new belbelix._19806._002.CurrentIncomeStatementReport();
                    buf = Convert.FromBase64String(xml.SBXMLData);
                    incomeStatement = (belbelix._19806._002.CurrentIncomeStatementReport)XmlHelper.ReadXMLString(incomeStatement, Encoding.GetEncoding("GBK").GetString(buf));

                    if (incomeStatement.sbbCwbb2013YhyLrb.body.Length > 0)
                    {
                        for (int itemIndex = 0; itemIndex < incomeStatement.sbbCwbb2013YhyLrb.body.Length; itemIndex++)
                        {
                            belbelix._19806._002.CurrentIncomeStatementItem incomeItem = incomeStatement.sbbCwbb2013YhyLrb.body[itemIndex];
                            int lineCode = Convert.ToInt32(incomeItem.cwbb_fblc_dm);
                            // The listed codes are skipped, and every other code, with no upper
                            // bound, goes to row code + 4. For example, code 3 fills row 7, with
                            // snje in column 8 and bqje in column 6.
                            if (lineCode != 1 && lineCode != 2 && lineCode != 5 && lineCode != 11 && lineCode != 14 && lineCode != 19 && lineCode != 22 && lineCode != 24 && lineCode != 31)
                            {
                                if (incomeItem.snjeSpecified == true) cell.SetCellDouble(8, lineCode + 4, SheetID, incomeItem.snje);
                                if (incomeItem.bqjeSpecified == true) cell.SetCellDouble(6, lineCode + 4, SheetID, incomeItem.bqje);
                            }
                        }
                    }
                    break;
                case "003":
                    belbelix._19806._003.CashFlowSmallDocument cashFlow = new belbelix._19806._003.CashFlowSmallDocument();
                    buf = Convert.FromBase64String(xml.SBXMLData);
                    cashFlow = (belbelix._19806._003.CashFlowSmallDocument)XmlHelper.ReadXMLString(cashFlow, Encoding.GetEncoding("GBK").GetString(buf));


                    if (cashFlow.sbbCwbb2013YhyXjllb.body.Length > 0)
                    {
                        for (int itemIndex = 0; itemIndex < cashFlow.sbbCwbb2013YhyXjllb.body.Length; itemIndex++)
                        {
                            belbelix._19806._003.CashFlowSmallRow cashFlowItem = cashFlow.sbbCwbb2013YhyXjllb.body[itemIndex];
                            int lineCode = Convert.ToInt32(cashFlowItem.cwbb_fblc_dm);
                            // Uses the same row rule as the income sheet, row = code + 4, but with
                            // its own skip list. bqje goes to column 6 and snje to column 8, so
                            // code 8 fills row 12.
                            if (lineCode != 7 && lineCode != 14 && lineCode != 15 && lineCode != 20 && lineCode != 24 && lineCode != 25 && lineCode != 31 && lineCode != 36 && lineCode != 39 && lineCode != 41)
                            {
                                if (cashFlowItem.bqjeSpecified == true) cell.SetCellDouble(6, lineCode + 4, SheetID, cashFlowItem.bqje);
                                if (cashFlowItem.snjeSpecified == true) cell.SetCellDouble(8, lineCode + 4, SheetID, cashFlowItem.snje);
                            }
                        }
                    }
                    break;
                case "004":
                    belbelix._19806._004.CurrentEquityChangesReport equityChanges = new belbelix._19806._004.CurrentEquityChangesReport();
                    buf = Convert.FromBase64String(xml.SBXMLData);
                    equityChanges = (belbelix._19806._004.CurrentEquityChangesReport)XmlHelper.ReadXMLString(equityChanges, Encoding.GetEncoding("GBK").GetString(buf));


                    if (equityChanges.sbbCwbb2013YhySyzqybdb.body.Length > 0)
                    {
                        for (int itemIndex = 0; itemIndex < equityChanges.sbbCwbb2013YhySyzqybdb.body.Length; itemIndex++)
                        {
                            belbelix._19806._004.CurrentEquityChangeItem equityItem = equityChanges.sbbCwbb2013YhySyzqybdb.body[itemIndex];
                            int lineCode = Convert.ToInt32(equityItem.cwbb_fblc_dm);
                            // Equity rows are looked up rather than computed. For every code
                            // outside the skip list, column 3 of rows 7 to 40 is read and parsed
                            // again, so a blank or non-integer cell anywhere in that range throws,
                            // even when an earlier row would have matched.
                            if (lineCode != 4 && lineCode != 5 && lineCode != 7 && lineCode != 8 && lineCode != 11 && lineCode != 18 && lineCode != 19 && lineCode != 23 && lineCode != 28 && lineCode != 34)
                            {
                                for (int i = 7; i <= 40; i++)
                                {
                                    // The scan has no break, so every row in the range whose
                                    // column 3 holds the code is written, not only the first. A
                                    // code with no matching row writes nothing.
                                    if (lineCode == int.Parse(cell.GetCellString(3, i, SheetID)))
                                    {
                                        // Nine bnje fields fill the even columns 4 through 20, and
                                        // nine snje fields fill the even columns 22 through 38, in
                                        // the same field order.
                                        if (equityItem.bnje_sszbSpecified == true) cell.SetCellDouble(4, i, SheetID, equityItem.bnje_sszb);
                                        if (equityItem.bnje_zbgjSpecified == true) cell.SetCellDouble(6, i, SheetID, equityItem.bnje_zbgj);
                                        if (equityItem.bnje_kcgSpecified == true) cell.SetCellDouble(8, i, SheetID, equityItem.bnje_kcg);
                                        if (equityItem.bnje_yygjSpecified == true) cell.SetCellDouble(10, i, SheetID, equityItem.bnje_yygj);
                                        if (equityItem.bnje_ybfxzbSpecified == true) cell.SetCellDouble(12, i, SheetID, equityItem.bnje_ybfxzb);
                                        if (equityItem.bnje_wfplrSpecified == true) cell.SetCellDouble(14, i, SheetID, equityItem.bnje_wfplr);
                                        if (equityItem.bnje_qtSpecified == true) cell.SetCellDouble(16, i, SheetID, equityItem.bnje_qt);
                                        if (equityItem.bnje_ssgdqySpecified == true) cell.SetCellDouble(18, i, SheetID, equityItem.bnje_ssgdqy);
                                        if (equityItem.bnje_syzqyhjSpecified == true) cell.SetCellDouble(20, i, SheetID, equityItem.bnje_syzqyhj);

                                        // The snje block is the bnje block shifted right by 18
                                        // columns: bnje_sszb goes to column 4 and snje_sszb to
                                        // column 22.
                                        if (equityItem.snje_sszbSpecified == true) cell.SetCellDouble(22, i, SheetID, equityItem.snje_sszb);
                                        if (equityItem.snje_zbgjSpecified == true) cell.SetCellDouble(24, i, SheetID, equityItem.snje_zbgj);
                                        if (equityItem.snje_kcgSpecified == true) cell.SetCellDouble(26, i, SheetID, equityItem.snje_kcg);
                                        if (equityItem.snje_yygjSpecified == true) cell.SetCellDouble(28, i, SheetID, equityItem.snje_yygj);
                                        if (equityItem.snje_ybfxzbSpecified == true) cell.SetCellDouble(30, i, SheetID, equityItem.snje_ybfxzb);
                                        if (equityItem.snje_wfplrSpecified == true) cell.SetCellDouble(32, i, SheetID, equityItem.snje_wfplr);
                                        if (equityItem.snje_qtSpecified == true) cell.SetCellDouble(34, i, SheetID, equityItem.snje_qt);
                                        if (equityItem.snje_ssgdqySpecified == true) cell.SetCellDouble(36, i, SheetID, equityItem.snje_ssgdqy);
                                        if (equityItem.snje_syzqyhjSpecified == true) cell.SetCellDouble(38, i, SheetID, equityItem.snje_syzqyhj);
                                    }
                                }

                            }
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Writes one amount per row from the _dalvinix types, into the columns that
        /// FillCurrentPeriodData fills from ncye or snje: 6 and 13, 8, 8, and 22 to 36. All other
        /// amount columns are left untouched. month is read only for sheet "001".
        /// </summary>
        private void FillPriorPeriodData(string sheetName, EncodedSheetXml xml, AxCell cell, string month, int SheetID)
        {
            byte[] buf = null;
            switch (sheetName)
            {
                case "001":
                    belbelix._dalvinix._001.PriorBalanceSheetReport balanceSheet = new belbelix._dalvinix._001.PriorBalanceSheetReport();
                    // Decoding runs before the month test, so a bad payload throws whatever the
                    // month.
                    buf = Convert.FromBase64String(xml.SBXMLData);
                    balanceSheet = (belbelix._dalvinix._001.PriorBalanceSheetReport)XmlHelper.ReadXMLString(balanceSheet, Encoding.GetEncoding("GBK").GetString(buf));
                    // month must be non-null, because calling Equals on null throws. Only the
                    // exact string "1" takes this branch, which writes qmye into columns 6 and 13.
                    // Any other value, "01" included, goes to the else branch, which writes ncye
                    // into the same cells instead.
                    if (month.Equals("1"))
                    {

                        // This branch has no Length check; an empty body still writes nothing
                        // because the loop runs zero times.
                        for (int itemIndex = 0; itemIndex < balanceSheet.sbbCwbb2013BxyZcfzb.body.Length; itemIndex++)
                        {
                            belbelix._dalvinix._001.PriorBalanceSheetItem balanceItem = balanceSheet.sbbCwbb2013BxyZcfzb.body[itemIndex];
                            int lineCode = Convert.ToInt32(balanceItem.cwbb_fblc_dm);
                            // Codes up to 33 go to column 6 at row code + 5, so code 1 lands on
                            // row 6 and code 33 on row 38. Code 34 fits no range and is dropped.
                            if (lineCode <= 33)
                            {
                                if (balanceItem.qmyeSpecified == true) cell.SetCellDouble(6, lineCode + 5, SheetID, balanceItem.qmye);
                            }
                            // Codes 35 to 57 go to column 13 at row code - 29, so code 35 lands on
                            // row 6 and code 57 on row 28. The inner test excludes 58, the top of
                            // the range.
                            if (lineCode > 34 && lineCode <= 58)
                            {
                                if (lineCode != 58)
                                {
                                    if (balanceItem.qmyeSpecified == true) cell.SetCellDouble(13, (lineCode - 34) + 5, SheetID, balanceItem.qmye);
                                }
                            }
                            // Codes 59 to 71, plus 73, use code - 28 instead, so code 59 lands on
                            // row 31 and code 73 on row 45. Rows 29 and 30 stay unwritten, and
                            // codes above 75 are ignored.
                            if (lineCode > 58 && lineCode <= 75)
                            {
                                if (lineCode != 72 && lineCode != 74 && lineCode != 75)
                                {
                                    if (balanceItem.qmyeSpecified == true) cell.SetCellDouble(13, (lineCode - 33) + 5, SheetID, balanceItem.qmye);
                                }
                            }
                        }
                    }
                    else
                    {
                        // The row mapping is the same as in the month "1" branch, but ncye is
                        // written in place of qmye.
                        if (balanceSheet.sbbCwbb2013BxyZcfzb.body.Length > 0)
                        {
                            for (int itemIndex = 0; itemIndex < balanceSheet.sbbCwbb2013BxyZcfzb.body.Length; itemIndex++)
                            {
                                belbelix._dalvinix._001.PriorBalanceSheetItem balanceItem = balanceSheet.sbbCwbb2013BxyZcfzb.body[itemIndex];
                                int lineCode = Convert.ToInt32(balanceItem.cwbb_fblc_dm);
                                if (lineCode <= 33)
                                {
                                    if (balanceItem.ncyeSpecified == true) cell.SetCellDouble(6, lineCode + 5, SheetID, balanceItem.ncye);
                                }
                                if (lineCode > 34 && lineCode <= 58)
                                {
                                    if (lineCode != 58)
                                    {
                                        if (balanceItem.ncyeSpecified == true) cell.SetCellDouble(13, (lineCode - 34) + 5, SheetID, balanceItem.ncye);
                                    }
                                }
                                if (lineCode > 58 && lineCode <= 75)
                                {
                                    if (lineCode != 72 && lineCode != 74 && lineCode != 75)
                                    {
                                        if (balanceItem.ncyeSpecified == true) cell.SetCellDouble(13, (lineCode - 33) + 5, SheetID, balanceItem.ncye);
                                    }
                                }
                            }
                        }
                    }

                    break;
                case "002":
                    belbelix._dalvinix._002.PriorIncomeStatementReport incomeStatement = new belbelix._dalvinix._002.PriorIncomeStatementReport();
                    buf = Convert.FromBase64String(xml.SBXMLData);
                    incomeStatement = (belbelix._dalvinix._002.PriorIncomeStatementReport)XmlHelper.ReadXMLString(incomeStatement, Encoding.GetEncoding("GBK").GetString(buf));


                    if (incomeStatement.sbbCwbb2013BxyLrb.body.Length > 0)
                    {
                        for (int itemIndex = 0; itemIndex < incomeStatement.sbbCwbb2013BxyLrb.body.Length; itemIndex++)
                        {
                            belbelix._dalvinix._002.PriorIncomeStatementItem incomeItem = incomeStatement.sbbCwbb2013BxyLrb.body[itemIndex];
                            int lineCode = Convert.ToInt32(incomeItem.cwbb_fblc_dm);
                            // This skip list differs from the current-period income list. Only
                            // bqje is written, into column 8 at row code + 4, so code 3 fills row
                            // 7.
                            if (lineCode != 1 && lineCode != 2 && lineCode != 10 && lineCode != 13 && lineCode != 27 && lineCode != 30 && lineCode != 32 && lineCode != 39)
                            {
                                if (incomeItem.bqjeSpecified == true) cell.SetCellDouble(8, lineCode + 4, SheetID, incomeItem.bqje);
                            }
                        }
                    }

                    break;
                case "003":
                    belbelix._dalvinix._003.PriorCashFlowReport cashFlow = new belbelix._dalvinix._003.PriorCashFlowReport();
                    buf = Convert.FromBase64String(xml.SBXMLData);
                    cashFlow = (belbelix._dalvinix._003.PriorCashFlowReport)XmlHelper.ReadXMLString(cashFlow, Encoding.GetEncoding("GBK").GetString(buf));

                    if (cashFlow.sbbCwbb2013BxyXjllb.body.Length > 0)
                    {
                        for (int itemIndex = 0; itemIndex < cashFlow.sbbCwbb2013BxyXjllb.body.Length; itemIndex++)
                        {
                            belbelix._dalvinix._003.PriorCashFlowItem cashFlowItem = cashFlow.sbbCwbb2013BxyXjllb.body[itemIndex];
                            int lineCode = Convert.ToInt32(cashFlowItem.cwbb_fblc_dm);
                            // Only bqje is written, into column 8 at row code + 4, with a longer
                            // skip list than the current-period cash flow sheet.
                            if (lineCode != 6 && lineCode != 13 && lineCode != 14 && lineCode != 15 && lineCode != 19 && lineCode != 24 && lineCode != 25 && lineCode != 26 && lineCode != 31 && lineCode != 36 && lineCode != 37 && lineCode != 39 && lineCode != 41)
                            {
                                if (cashFlowItem.bqjeSpecified == true) cell.SetCellDouble(8, lineCode + 4, SheetID, cashFlowItem.bqje);
                            }
                        }
                    }


                    break;
                case "004":
                    belbelix._dalvinix._004.PriorEquityChangesReport equityChanges = new belbelix._dalvinix._004.PriorEquityChangesReport();
                    buf = Convert.FromBase64String(xml.SBXMLData);
                    equityChanges = (belbelix._dalvinix._004.PriorEquityChangesReport)XmlHelper.ReadXMLString(equityChanges, Encoding.GetEncoding("GBK").GetString(buf));

                    if (equityChanges.sbbCwbb2013BxySyzqybdb.body.Length > 0)
                    {
                        for (int itemIndex = 0; itemIndex < equityChanges.sbbCwbb2013BxySyzqybdb.body.Length; itemIndex++)
                        {
                            belbelix._dalvinix._004.PriorEquityChangeItem equityItem = equityChanges.sbbCwbb2013BxySyzqybdb.body[itemIndex];
                            int lineCode = Convert.ToInt32(equityItem.cwbb_fblc_dm);
                            // Unlike the other equity loops, the row is computed directly as code
                            // + 6, so code 1 lands on row 7 and column 3 is never read. The eight
                            // bnje fields fill the even columns 22 through 36, and column 38 is
                            // not written.
                            if (lineCode != 4 && lineCode != 5 && lineCode != 7 && lineCode != 8 && lineCode != 11 && lineCode != 18 && lineCode != 19 && lineCode != 23 && lineCode != 28 && lineCode != 34)
                            {
                                if (equityItem.bnje_sszbSpecified == true) cell.SetCellDouble(22, lineCode + 6, SheetID, equityItem.bnje_sszb);
                                if (equityItem.bnje_zbgjSpecified == true) cell.SetCellDouble(24, lineCode + 6, SheetID, equityItem.bnje_zbgj);
                                if (equityItem.bnje_kcgSpecified == true) cell.SetCellDouble(26, lineCode + 6, SheetID, equityItem.bnje_kcg);
                                if (equityItem.bnje_yygjSpecified == true) cell.SetCellDouble(28, lineCode + 6, SheetID, equityItem.bnje_yygj);
                                if (equityItem.bnje_ybfxzbSpecified == true) cell.SetCellDouble(30, lineCode + 6, SheetID, equityItem.bnje_ybfxzb);
                                if (equityItem.bnje_wfplrSpecified == true) cell.SetCellDouble(32, lineCode + 6, SheetID, equityItem.bnje_wfplr);
                                if (equityItem.bnje_qtSpecified == true) cell.SetCellDouble(34, lineCode + 6, SheetID, equityItem.bnje_qt);
                                if (equityItem.bnje_ssgdqySpecified == true) cell.SetCellDouble(36, lineCode + 6, SheetID, equityItem.bnje_ssgdqy);
                            }
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Fills both amount columns from the _dalvinix types. It uses the row rules and skip lists
        /// of FillPriorPeriodData, but the column pairing of FillCurrentPeriodData: qmye or bqje in
        /// the first column, and ncye or snje in the second. There is no month parameter, so sheet
        /// "001" always takes ncye for columns 6 and 13.
        /// </summary>
        private void FillPriorAllData(string sheetName, EncodedSheetXml xml, AxCell cell, int SheetID)
        {
            byte[] buf = null;
            switch (sheetName)
            {
                case "001":

                    belbelix._dalvinix._001.PriorBalanceSheetReport balanceSheet = new belbelix._dalvinix._001.PriorBalanceSheetReport();
                    buf = Convert.FromBase64String(xml.SBXMLData);
                    balanceSheet = (belbelix._dalvinix._001.PriorBalanceSheetReport)XmlHelper.ReadXMLString(balanceSheet, Encoding.GetEncoding("GBK").GetString(buf));
                    if (balanceSheet.sbbCwbb2013BxyZcfzb.body.Length > 0)
                    {
                        for (int itemIndex = 0; itemIndex < balanceSheet.sbbCwbb2013BxyZcfzb.body.Length; itemIndex++)
                        {
                            belbelix._dalvinix._001.PriorBalanceSheetItem balanceItem = balanceSheet.sbbCwbb2013BxyZcfzb.body[itemIndex];
                            int lineCode = Convert.ToInt32(balanceItem.cwbb_fblc_dm);
                            // Uses the same code ranges as FillPriorPeriodData, with qmye added in
                            // columns 4 and 11. Code 1 writes ncye to column 6 and qmye to column
                            // 4 of row 6.
                            if (lineCode <= 33)
                            {
                                if (balanceItem.ncyeSpecified == true) cell.SetCellDouble(6, lineCode + 5, SheetID, balanceItem.ncye);
                                if (balanceItem.qmyeSpecified == true) cell.SetCellDouble(4, lineCode + 5, SheetID, balanceItem.qmye);
                            }
                            if (lineCode > 34 && lineCode <= 58)
                            {
                                if (lineCode != 58)
                                {
                                    // Code 35 writes ncye to column 13 and qmye to column 11 of
                                    // row 6.
                                    if (balanceItem.ncyeSpecified == true) cell.SetCellDouble(13, (lineCode - 34) + 5, SheetID, balanceItem.ncye);
                                    if (balanceItem.qmyeSpecified == true) cell.SetCellDouble(11, (lineCode - 34) + 5, SheetID, balanceItem.qmye);
                                }
                            }
                            if (lineCode > 58 && lineCode <= 75)
                            {
                                if (lineCode != 72 && lineCode != 74 && lineCode != 75)
                                {
                                    // Code 59 writes to row 31 and code 73 to row 45 in both
                                    // columns; codes 72, 74 and 75 are excluded.
                                    if (balanceItem.ncyeSpecified == true) cell.SetCellDouble(13, (lineCode - 33) + 5, SheetID, balanceItem.ncye);
                                    if (balanceItem.qmyeSpecified == true) cell.SetCellDouble(11, (lineCode - 33) + 5, SheetID, balanceItem.qmye);
                                }
                            }
                        }
                    }
                    break;
                case "002":

                    belbelix._dalvinix._002.PriorIncomeStatementReport incomeStatement = new belbelix._dalvinix._002.PriorIncomeStatementReport();
                    buf = Convert.FromBase64String(xml.SBXMLData);
                    incomeStatement = (belbelix._dalvinix._002.PriorIncomeStatementReport)XmlHelper.ReadXMLString(incomeStatement, Encoding.GetEncoding("GBK").GetString(buf));
                    if (incomeStatement.sbbCwbb2013BxyLrb.body.Length > 0)
                    {
                        for (int itemIndex = 0; itemIndex < incomeStatement.sbbCwbb2013BxyLrb.body.Length; itemIndex++)
                        {
                            belbelix._dalvinix._002.PriorIncomeStatementItem incomeItem = incomeStatement.sbbCwbb2013BxyLrb.body[itemIndex];
                            int lineCode = Convert.ToInt32(incomeItem.cwbb_fblc_dm);
                            // The skip list is the same as in FillPriorPeriodData, but bqje now
                            // goes to column 6 and snje to column 8, the pairing used for the
                            // current-period income sheet.
                            if (lineCode != 1 && lineCode != 2 && lineCode != 10 && lineCode != 13 && lineCode != 27 && lineCode != 30 && lineCode != 32 && lineCode != 39)
                            {
                                if (incomeItem.snjeSpecified == true) cell.SetCellDouble(8, lineCode + 4, SheetID, incomeItem.snje);
                                if (incomeItem.bqjeSpecified == true) cell.SetCellDouble(6, lineCode + 4, SheetID, incomeItem.bqje);
                            }
                        }
                    }
                    break;
                case "003":

                    belbelix._dalvinix._003.PriorCashFlowReport cashFlow = new belbelix._dalvinix._003.PriorCashFlowReport();
                    buf = Convert.FromBase64String(xml.SBXMLData);
                    cashFlow = (belbelix._dalvinix._003.PriorCashFlowReport)XmlHelper.ReadXMLString(cashFlow, Encoding.GetEncoding("GBK").GetString(buf));

                    if (cashFlow.sbbCwbb2013BxyXjllb.body.Length > 0)
                    {
                        for (int itemIndex = 0; itemIndex < cashFlow.sbbCwbb2013BxyXjllb.body.Length; itemIndex++)
                        {
                            belbelix._dalvinix._003.PriorCashFlowItem cashFlowItem = cashFlow.sbbCwbb2013BxyXjllb.body[itemIndex];
                            int lineCode = Convert.ToInt32(cashFlowItem.cwbb_fblc_dm);
                            // The skip list is the same as in FillPriorPeriodData, with bqje in
                            // column 6 and snje in column 8 at row code + 4, so code 8 fills row
                            // 12.
                            if (lineCode != 6 && lineCode != 13 && lineCode != 14 && lineCode != 15 && lineCode != 19 && lineCode != 24 && lineCode != 25 && lineCode != 26 && lineCode != 31 && lineCode != 36 && lineCode != 37 && lineCode != 39 && lineCode != 41)
                            {
                                if (cashFlowItem.bqjeSpecified == true) cell.SetCellDouble(6, lineCode + 4, SheetID, cashFlowItem.bqje);
                                if (cashFlowItem.snjeSpecified == true) cell.SetCellDouble(8, lineCode + 4, SheetID, cashFlowItem.snje);
                            }
                        }
                    }
                    break;
                case "004":

                    belbelix._dalvinix._004.PriorEquityChangesReport equityChanges = new belbelix._dalvinix._004.PriorEquityChangesReport();
                    buf = Convert.FromBase64String(xml.SBXMLData);
                    equityChanges = (belbelix._dalvinix._004.PriorEquityChangesReport)XmlHelper.ReadXMLString(equityChanges, Encoding.GetEncoding("GBK").GetString(buf));

                    if (equityChanges.sbbCwbb2013BxySyzqybdb.body.Length > 0)
                    {
                        for (int itemIndex = 0; itemIndex < equityChanges.sbbCwbb2013BxySyzqybdb.body.Length; itemIndex++)
                        {
                            belbelix._dalvinix._004.PriorEquityChangeItem equityItem = equityChanges.sbbCwbb2013BxySyzqybdb.body[itemIndex];
                            int lineCode = Convert.ToInt32(equityItem.cwbb_fblc_dm);
                            if (lineCode != 4 && lineCode != 5 && lineCode != 7 && lineCode != 8 && lineCode != 11 && lineCode != 18 && lineCode != 19 && lineCode != 23 && lineCode != 28 && lineCode != 34)
                            {
                                // Rows 7 to 40 of column 3 are scanned, and each must parse as an
                                // integer or int.Parse throws. Values are written to the
                                // scanned row that holds the code.
                                for (int i = 7; i <= 40; i++)
                                {
                                    // The scan does not stop at the first match, so a code that
                                    // appears in several rows of column 3 is written to each of
                                    // them.
                                    if (lineCode == int.Parse(cell.GetCellString(3, i, SheetID)))
                                    {
                                        // Eight bnje fields fill the even columns 4 through 18.
                                        // Column 20, which the current-period loop fills from
                                        // bnje_syzqyhj, is left as it is.
                                        if (equityItem.bnje_sszbSpecified == true) cell.SetCellDouble(4, i, SheetID, equityItem.bnje_sszb);
                                        if (equityItem.bnje_zbgjSpecified == true) cell.SetCellDouble(6, i, SheetID, equityItem.bnje_zbgj);
                                        if (equityItem.bnje_kcgSpecified == true) cell.SetCellDouble(8, i, SheetID, equityItem.bnje_kcg);
                                        if (equityItem.bnje_yygjSpecified == true) cell.SetCellDouble(10, i, SheetID, equityItem.bnje_yygj);
                                        if (equityItem.bnje_ybfxzbSpecified == true) cell.SetCellDouble(12, i, SheetID, equityItem.bnje_ybfxzb);
                                        if (equityItem.bnje_wfplrSpecified == true) cell.SetCellDouble(14, i, SheetID, equityItem.bnje_wfplr);
                                        if (equityItem.bnje_qtSpecified == true) cell.SetCellDouble(16, i, SheetID, equityItem.bnje_qt);
                                        if (equityItem.bnje_ssgdqySpecified == true) cell.SetCellDouble(18, i, SheetID, equityItem.bnje_ssgdqy);

                                        // Eight snje fields fill the even columns 22 through 36,
                                        // 18 columns to the right of their bnje counterparts.
                                        // Column 38 is not written here.
                                        if (equityItem.snje_sszbSpecified == true) cell.SetCellDouble(22, i, SheetID, equityItem.snje_sszb);
                                        if (equityItem.snje_zbgjSpecified == true) cell.SetCellDouble(24, i, SheetID, equityItem.snje_zbgj);
                                        if (equityItem.snje_kcgSpecified == true) cell.SetCellDouble(26, i, SheetID, equityItem.snje_kcg);
                                        if (equityItem.snje_yygjSpecified == true) cell.SetCellDouble(28, i, SheetID, equityItem.snje_yygj);
                                        if (equityItem.snje_ybfxzbSpecified == true) cell.SetCellDouble(30, i, SheetID, equityItem.snje_ybfxzb);
                                        if (equityItem.snje_wfplrSpecified == true) cell.SetCellDouble(32, i, SheetID, equityItem.snje_wfplr);
                                        if (equityItem.snje_qtSpecified == true) cell.SetCellDouble(34, i, SheetID, equityItem.snje_qt);
                                        if (equityItem.snje_ssgdqySpecified == true) cell.SetCellDouble(36, i, SheetID, equityItem.snje_ssgdqy);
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

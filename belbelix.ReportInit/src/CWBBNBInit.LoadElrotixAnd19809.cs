/*
 * Copies figures from stored tax-return XML into an AxCell grid for two sheet families: the
 * elrotix sheets "001" to "004" and the 19809 sheets "001" to "003". Every method follows the same
 * path. The Base64 text in SBXMLData is decoded, read as GBK text and deserialized by
 * XmlHelper.ReadXMLString into the matching T_taxML page type. Each detail row is then walked, its
 * cwbb_fblc_dm code choosing the grid row and its field choosing the column. The FillPrevious
 * methods write one column set, with month "1" switching the source field only for sheet "001",
 * while the FillAll methods write both sets. No state is kept between calls, and every write goes
 * to the SheetID passed in and only for values whose Specified flag is set.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using milera.common;
using belbelix.BLL;
using belbelix.Model;
using EncodedSheetXml = belbelix.Model.SBXML;


namespace belbelix.ReportInit
{
    public partial class CWBBNBInit
    {
        /// <summary>
        /// Writes only the prior-period figures of one elrotix sheet into the grid, picked by
        /// sheetName ("001" to "004"); any other name writes nothing. Cells whose value is not
        /// flagged as specified keep whatever they held before, so this can run over a partly
        /// filled grid.
        /// </summary>
        private void FillPreviousData19808(string sheetName, EncodedSheetXml xml, AxCELL50Lib.AxCell cell, string month, int SheetID)
        {
            byte[] byteArray = null;
            switch (sheetName)
            { 
                case "001":
                    belbelix._elrotix._001.T_taxML page1 = new belbelix._elrotix._001.T_taxML();
                    // Convert.FromBase64String throws FormatException when SBXMLData is not valid
                    // Base64 and ArgumentNullException when it is null, so a record with no
                    // payload stops the fill here before any cell is written.
                    byteArray = System.Convert.FromBase64String(xml.SBXMLData);
                    // The decoded bytes are read as GBK text and handed to ReadXMLString along
                    // with a fresh page instance. The result is cast back to this page type, so
                    // any other returned type throws InvalidCastException, and a null result fails
                    // on the first field access below.
                    page1 = (belbelix._elrotix._001.T_taxML)(milera.common.XmlHelper.ReadXMLString(page1, System.Text.Encoding.GetEncoding("GBK").GetString(byteArray)));
                    // This is declared inside case "001", but a C# switch block is a single scope,
                    // so cases "002" to "004" assign and reuse this same variable. Moving it into
                    // a nested block or renaming it breaks those cases.
                    int fb;
                    // For month "1" the record's closing balance qmye goes into the
                    // opening-balance columns 6 and 13. For any other month the record's own
                    // opening balance ncye goes there. The comparison is exact, so "01" takes the
                    // else path and a null month throws NullReferenceException.
                    if (month.Equals("1"))
                    {
                        // Both branches need body.mxxx to be non-null. An empty array runs the
                        // loop zero times and writes nothing.
                        for (int j = 0; j < page1.sbbCwbb2013ZqyZcfzb.body.mxxx.Length; j++)
                        {
                            belbelix._elrotix._001.T_taxMLSbbCwbb2013ZqyZcfzbBodyMxxx mod = page1.sbbCwbb2013ZqyZcfzb.body.mxxx[j];
                            // Convert.ToInt32 throws on a code that is not an integer, which ends
                            // the whole fill part-way, with earlier rows already written.
                            fb = System.Convert.ToInt32(mod.cwbb_fblc_dm);
                            // Left-block rows start at 6, so code 1 lands in row 6 and code 26 in
                            // row 31.
                            int rowIndex = fb + 5;
                            // Codes of 26 or below, including zero or negative ones, go to column
                            // 6 at row fb + 5.
                            if (fb <= 26)
                            {
                                //年初数
                                if (mod.qmyeSpecified)
                                    cell.SetCellDouble(6, rowIndex, SheetID, mod.qmyeSpecified ? mod.qmye : 0.0);
                            }
                            // Codes 28 to 46 go to column 13, shifted up by 27 rows. Code 28 lands
                            // in row 6 (28 + 5 - 27) and code 46 in row 24. Code 27 passes neither
                            // this test nor the one above, so it is never written.
                            if (fb > 27 && fb <= 46)
                            {
                                //年初数
                                if (mod.qmyeSpecified)
                                    cell.SetCellDouble(13, rowIndex - 27, SheetID, mod.qmyeSpecified ? mod.qmye : 0.0);
                            }
                            // Codes 47 to 63, except 60, 62 and 63, also go to column 13 but shift
                            // by only 26, which leaves row 25 empty. Code 47 lands in row 26 and
                            // code 61 in row 40, and codes above 63 are dropped.
                            if (fb > 46 && fb <= 63 && fb != 60 && fb != 62 && fb != 63)
                            {
                                //年初数
                                if (mod.qmyeSpecified)
                                    cell.SetCellDouble(13, rowIndex - 26, SheetID, mod.qmyeSpecified ? mod.qmye : 0.0);
                            }
                        }
                    }
                    else if (page1.sbbCwbb2013ZqyZcfzb.body.mxxx.Length > 0)
                    {
                        // This uses the same code-to-cell mapping as the month "1" loop but reads
                        // ncye, so the two loops must be changed together.
                        for (int j = 0; j < page1.sbbCwbb2013ZqyZcfzb.body.mxxx.Length; j++)
                        {
                            belbelix._elrotix._001.T_taxMLSbbCwbb2013ZqyZcfzbBodyMxxx mod = page1.sbbCwbb2013ZqyZcfzb.body.mxxx[j];
                            fb = System.Convert.ToInt32(mod.cwbb_fblc_dm);
                            int rowIndex = fb + 5;
                            if (fb <= 26)
                            {
                                //年初数
                                if (mod.ncyeSpecified)
                                    cell.SetCellDouble(6, rowIndex, SheetID, mod.ncyeSpecified ? mod.ncye : 0.0);
                            }
                            if (fb > 27 && fb <= 46)
                            {
                                //年初数
                                if (mod.ncyeSpecified)
                                    cell.SetCellDouble(13, rowIndex - 27, SheetID, mod.ncyeSpecified ? mod.ncye : 0.0);
                            }
                            if (fb > 46 && fb <= 63 && fb != 60 && fb != 62 && fb != 63)
                            {
                                //年初数
                                if (mod.ncyeSpecified)
                                    cell.SetCellDouble(13, rowIndex - 26, SheetID, mod.ncyeSpecified ? mod.ncye : 0.0);
                            }
                        }
                    }
                    break;
                case "002":
                    belbelix._elrotix._002.T_taxML page2 = new belbelix._elrotix._002.T_taxML();
                    byteArray = System.Convert.FromBase64String(xml.SBXMLData);
                    page2 = (belbelix._elrotix._002.T_taxML)(milera.common.XmlHelper.ReadXMLString(page2, System.Text.Encoding.GetEncoding("GBK").GetString(byteArray)));
                    // The profit sheet keeps its rows directly in body rather than in body.mxxx. A
                    // null body throws here.
                    if (page2.sbbCwbb2013ZqyLrb.body.Length > 0)
                    {
                        for (int i = 0; i < page2.sbbCwbb2013ZqyLrb.body.Length; i++)
                        {
                            belbelix._elrotix._002.T_taxMLSbbCwbb2013ZqyLrbMxxx mod = page2.sbbCwbb2013ZqyLrb.body[i];
                            fb = System.Convert.ToInt32(mod.cwbb_fblc_dm);
                            // The listed codes are skipped with continue, which in C# moves on to
                            // the next body entry rather than only leaving the switch. Every other
                            // code is written.
                            switch (fb)
                            {
                                case 1:
                                case 6:
                                case 12:
                                case 15:
                                case 20:
                                case 23:
                                case 25:
                                case 28:
                                case 32:
                                    continue;
                                default:
                                    // Rows start at 5 here (fb + 4), so code 2 lands in row 6 and
                                    // code 33 in row 37. The record's bqje goes to column 8, the
                                    // column FillAllData19808 fills from snje.
                                    int rowIndex = fb + 4;
                                    //上期数
                                    if (mod.bqjeSpecified)
                                        cell.SetCellDouble(8, rowIndex, SheetID, mod.bqjeSpecified ? mod.bqje : 0.0);
                                    break;
                            }

                        }
                    }
                    break;
                case "003":
                    belbelix._elrotix._003.T_taxML page3 = new belbelix._elrotix._003.T_taxML();
                    byteArray = System.Convert.FromBase64String(xml.SBXMLData);
                    page3 = (belbelix._elrotix._003.T_taxML)(milera.common.XmlHelper.ReadXMLString(page3, System.Text.Encoding.GetEncoding("GBK").GetString(byteArray)));
                    // The cash-flow sheet also keeps its rows directly in body. An empty array
                    // writes nothing.
                    if (page3.sbbCwbb2013ZqyXjllb.body.Length > 0)
                    {
                        for (int i = 0; i < page3.sbbCwbb2013ZqyXjllb.body.Length; i++)
                        {
                            belbelix._elrotix._003.T_taxMLSbbCwbb2013ZqyXjllbMxxx mod = page3.sbbCwbb2013ZqyXjllb.body[i];
                            fb = System.Convert.ToInt32(mod.cwbb_fblc_dm);
                            // Thirteen codes are skipped, including the runs 12 to 14 and 22 to
                            // 24. As above, continue advances to the next entry.
                            switch (fb)
                            {
                                case 7:
                                case 12:
                                case 13:
                                case 14:
                                case 18:
                                case 22:
                                case 23:
                                case 24:
                                case 29:
                                case 34:
                                case 35:
                                case 37:
                                case 39:
                                    continue;
                                default:
                                    // The row rule matches sheet "002", so code 1 lands in row 5
                                    // and code 40 in row 44. The record's bqje again goes to
                                    // column 8.
                                    int rowIndex = fb + 4;
                                    //上期数
                                    if (mod.bqjeSpecified)
                                        cell.SetCellDouble(8, rowIndex, SheetID, mod.bqjeSpecified ? mod.bqje : 0.0);

                                    break;
                            }
                        }
                    }
                    break;

                case "004":
                    // Each case builds its own page object and decodes the payload itself, so no
                    // case depends on another having run first.
                    belbelix._elrotix._004.T_taxML page4 = new belbelix._elrotix._004.T_taxML();
                    byteArray = System.Convert.FromBase64String(xml.SBXMLData);
                    page4 = (belbelix._elrotix._004.T_taxML)(milera.common.XmlHelper.ReadXMLString(page4, System.Text.Encoding.GetEncoding("GBK").GetString(byteArray)));
                    if (page4.sbbCwbb2013ZqySyzqybdb.body.Length > 0)
                    {
                        for (int i = 0; i < page4.sbbCwbb2013ZqySyzqybdb.body.Length; i++)
                        {
                            belbelix._elrotix._004.T_taxMLSbbCwbb2013ZqySyzqybdbMxxx mod = page4.sbbCwbb2013ZqySyzqybdb.body[i];
                            fb = System.Convert.ToInt32(mod.cwbb_fblc_dm);
                            // Ten codes are skipped here (4, 5, 7, 8, 11, 18, 19, 23, 28 and 34).
                            // All others are written.
                            switch (fb)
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
                                case 34:

                                    continue;
                                default:
                                    // Rows start at 7 (fb + 6), so code 1 lands in row 7 and code
                                    // 30 in row 36. This path takes the row from the code alone
                                    // and never reads the label column that FillAllData19808
                                    // consults.
                                    int rowIndex = fb + 6;
                                    //本年金额
                                    if (mod.bnje_sszbSpecified)
                                        cell.SetCellDouble(22, rowIndex, SheetID, mod.bnje_sszbSpecified ? mod.bnje_sszb : 0.0);
                                    // The eight bnje_ fields fill the even columns 22 to 36, two
                                    // columns apart. These are the same columns FillAllData19808
                                    // fills from the snje_ fields.
                                    if (mod.bnje_zbgjSpecified)
                                        cell.SetCellDouble(24, rowIndex, SheetID, mod.bnje_zbgjSpecified ? mod.bnje_zbgj : 0.0);
                                    if (mod.bnje_kcgSpecified)
                                        cell.SetCellDouble(26, rowIndex, SheetID, mod.bnje_kcgSpecified ? mod.bnje_kcg : 0.0);
                                    if (mod.bnje_yygjSpecified)
                                        cell.SetCellDouble(28, rowIndex, SheetID, mod.bnje_yygjSpecified ? mod.bnje_yygj : 0.0);
                                    if (mod.bnje_ybfxzbSpecified)
                                        cell.SetCellDouble(30, rowIndex, SheetID, mod.bnje_ybfxzbSpecified ? mod.bnje_ybfxzb : 0.0);
                                    if (mod.bnje_wfplrSpecified)
                                        cell.SetCellDouble(32, rowIndex, SheetID, mod.bnje_wfplrSpecified ? mod.bnje_wfplr : 0.0);
                                    if (mod.bnje_qtSpecified)
                                        cell.SetCellDouble(34, rowIndex, SheetID, mod.bnje_qtSpecified ? mod.bnje_qt : 0.0);
                                    if (mod.bnje_ssgdqySpecified)
                                        cell.SetCellDouble(36, rowIndex, SheetID, mod.bnje_ssgdqySpecified ? mod.bnje_ssgdqy : 0.0);
                                    break;
                            }
                        }
                    }
                    break;

            }
        }
        /// <summary>
        /// Writes both the current and comparative figures of one elrotix sheet, using the same row
        /// offsets as FillPreviousData19808. Unknown sheet names write nothing.
        /// </summary>
        private void FillAllData19808(string sheetName, EncodedSheetXml xml, AxCELL50Lib.AxCell cell, int SheetID)
        {
            byte[] byteArray = null;
            switch (sheetName)
            { 
                case "001":
                    belbelix._elrotix._001.T_taxML page1 = new belbelix._elrotix._001.T_taxML();
                    // The payload is decoded exactly as in FillPreviousData19808: Base64, then GBK
                    // text, then ReadXMLString into the page type.
                    byteArray = System.Convert.FromBase64String(xml.SBXMLData);
                    page1 = (belbelix._elrotix._001.T_taxML)(milera.common.XmlHelper.ReadXMLString(page1, System.Text.Encoding.GetEncoding("GBK").GetString(byteArray)));
                    // As in FillPreviousData19808, this fb is scoped to the whole switch block and
                    // is reused by cases "002" to "004".
                    int fb;
                    // There is a single pass with no month switch. Each row writes its closing
                    // balance qmye and its opening balance ncye side by side, each only when
                    // flagged.
                    if (page1.sbbCwbb2013ZqyZcfzb.body.mxxx.Length > 0)
                    {
                        for (int j = 0; j < page1.sbbCwbb2013ZqyZcfzb.body.mxxx.Length; j++)
                        {
                            belbelix._elrotix._001.T_taxMLSbbCwbb2013ZqyZcfzbBodyMxxx mod = page1.sbbCwbb2013ZqyZcfzb.body.mxxx[j];
                            fb = System.Convert.ToInt32(mod.cwbb_fblc_dm);
                            int rowIndex = fb + 5;
                            // For codes of 26 or below, the closing balance goes to column 4 and
                            // the opening balance to column 6 of row fb + 5. For example, code 3
                            // fills cells (4, 8) and (6, 8).
                            if (fb <= 26)
                            {
                                //期末数
                                if (mod.qmyeSpecified)
                                    cell.SetCellDouble(4, rowIndex, SheetID, mod.qmyeSpecified ? mod.qmye : 0.0);
                                //年初数
                                if (mod.ncyeSpecified)
                                    cell.SetCellDouble(6, rowIndex, SheetID, mod.ncyeSpecified ? mod.ncye : 0.0);
                            }
                            // Codes 28 to 46 fill columns 11 and 13 at row fb - 22, so code 28
                            // lands in row 6. Code 27 is dropped here as well.
                            if (fb > 27 && fb <= 46)
                            {
                                //期末数
                                if (mod.qmyeSpecified)
                                    cell.SetCellDouble(11, rowIndex - 27, SheetID, mod.qmyeSpecified ? mod.qmye : 0.0);
                                //年初数
                                if (mod.ncyeSpecified)
                                    cell.SetCellDouble(13, rowIndex - 27, SheetID, mod.ncyeSpecified ? mod.ncye : 0.0);
                            }
                            // Codes 47 to 63, except 60, 62 and 63, fill columns 11 and 13 at row
                            // fb - 21. For example, code 50 lands in row 29.
                            if (fb > 46 && fb <= 63 && fb != 60 && fb != 62 && fb != 63)
                            {
                                //期末数
                                if (mod.qmyeSpecified)
                                    cell.SetCellDouble(11, rowIndex - 26, SheetID, mod.qmyeSpecified ? mod.qmye : 0.0);
                                //年初数
                                if (mod.ncyeSpecified)
                                    cell.SetCellDouble(13, rowIndex - 26, SheetID, mod.ncyeSpecified ? mod.ncye : 0.0);
                            }
                        }
                    }
                    break;
                case "002":
                    belbelix._elrotix._002.T_taxML page2 = new belbelix._elrotix._002.T_taxML();
                    byteArray = System.Convert.FromBase64String(xml.SBXMLData);
                    page2 = (belbelix._elrotix._002.T_taxML)(milera.common.XmlHelper.ReadXMLString(page2, System.Text.Encoding.GetEncoding("GBK").GetString(byteArray)));
                    if (page2.sbbCwbb2013ZqyLrb.body.Length > 0)
                    {
                        for (int i = 0; i < page2.sbbCwbb2013ZqyLrb.body.Length; i++)
                        {
                            belbelix._elrotix._002.T_taxMLSbbCwbb2013ZqyLrbMxxx mod = page2.sbbCwbb2013ZqyLrb.body[i];
                            fb = System.Convert.ToInt32(mod.cwbb_fblc_dm);
                            // These are the same nine skipped codes as in FillPreviousData19808.
                            // continue moves on to the next body entry.
                            switch (fb)
                            {
                                case 1:
                                case 6:
                                case 12:
                                case 15:
                                case 20:
                                case 23:
                                case 25:
                                case 28:
                                case 32:
                                    continue;
                                default:
                                    // The row is fb + 4. The current-period bqje goes to column 6
                                    // and snje to column 8, so both this method and
                                    // FillPreviousData19808 write column 8 for sheet "002".
                                    int rowIndex = fb + 4;
                                    //本年金额
                                    if (mod.bqjeSpecified)
                                        cell.SetCellDouble(6, rowIndex, SheetID, mod.bqjeSpecified ? mod.bqje : 0.0);
                                    //上年金额
                                    if (mod.snjeSpecified)
                                        cell.SetCellDouble(8, rowIndex, SheetID, mod.snjeSpecified ? mod.snje : 0.0);
                                    break;
                            }

                        }
                    }
                    break;
                case "003":
                    belbelix._elrotix._003.T_taxML page3 = new belbelix._elrotix._003.T_taxML();
                    byteArray = System.Convert.FromBase64String(xml.SBXMLData);
                    page3 = (belbelix._elrotix._003.T_taxML)(milera.common.XmlHelper.ReadXMLString(page3, System.Text.Encoding.GetEncoding("GBK").GetString(byteArray)));
                    if (page3.sbbCwbb2013ZqyXjllb.body.Length > 0)
                    {
                        for (int i = 0; i < page3.sbbCwbb2013ZqyXjllb.body.Length; i++)
                        {
                            belbelix._elrotix._003.T_taxMLSbbCwbb2013ZqyXjllbMxxx mod = page3.sbbCwbb2013ZqyXjllb.body[i];
                            fb = System.Convert.ToInt32(mod.cwbb_fblc_dm);
                            // These are the same thirteen skipped codes as in the cash-flow case
                            // of FillPreviousData19808.
                            switch (fb)
                            {
                                case 7:
                                case 12:
                                case 13:
                                case 14:
                                case 18:
                                case 22:
                                case 23:
                                case 24:
                                case 29:
                                case 34:
                                case 35:
                                case 37:
                                case 39:
                                    continue;
                                default:
                                    // The row is fb + 4, with bqje in column 6 and snje in column
                                    // 8. For example, code 10 fills row 14.
                                    int rowIndex = fb + 4;
                                    //本年金额
                                    if (mod.bqjeSpecified)
                                        cell.SetCellDouble(6, rowIndex, SheetID, mod.bqjeSpecified ? mod.bqje : 0.0);
                                    //上年金额
                                    if (mod.snjeSpecified)
                                        cell.SetCellDouble(8, rowIndex, SheetID, mod.snjeSpecified ? mod.snje : 0.0);

                                    break;
                            }
                        }
                    }
                    break;

                case "004":
                    belbelix._elrotix._004.T_taxML page4 = new belbelix._elrotix._004.T_taxML();
                    byteArray = System.Convert.FromBase64String(xml.SBXMLData);
                    page4 = (belbelix._elrotix._004.T_taxML)(milera.common.XmlHelper.ReadXMLString(page4, System.Text.Encoding.GetEncoding("GBK").GetString(byteArray)));
                    if (page4.sbbCwbb2013ZqySyzqybdb.body.Length > 0)
                    {
                        for (int i = 0; i < page4.sbbCwbb2013ZqySyzqybdb.body.Length; i++)
                        {
                            belbelix._elrotix._004.T_taxMLSbbCwbb2013ZqySyzqybdbMxxx mod = page4.sbbCwbb2013ZqySyzqybdb.body[i];
                            fb = System.Convert.ToInt32(mod.cwbb_fblc_dm);
                            // These are the same ten skipped codes as in FillPreviousData19808's
                            // case "004".
                            switch (fb)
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
                                case 34:

                                    continue;
                                default:
                                    //本年金额
                                    for (int j = 7; j <= 40; j++)
                                    {
                                        // This scans label rows 7 to 40 in column 3 for a cell
                                        // whose number equals the code. Blank cells are skipped so
                                        // int.Parse never sees empty text. int.Parse accepts
                                        // surrounding spaces but throws FormatException on any
                                        // other non-numeric label, which ends the fill.
                                        if (cell.GetCellString(3, j, SheetID).Trim().Length > 0)
                                        {
                                            if (fb == int.Parse(cell.GetCellString(3, j, SheetID)))
                                            {
                                                // The label match only decides whether to write. The
                                                // target row is still fb + 6, not the matched row j,
                                                // so code 6 with its label in row 20 still writes to
                                                // row 12. If the code appears in several label rows,
                                                // the same cells are rewritten once per match; if it
                                                // appears in none, nothing is written.
                                                int rowIndex = fb + 6;
                                                // The current-year bnje_ fields fill the even
                                                // columns 4 to 18, one field per column.
                                                if (mod.bnje_sszbSpecified)
                                                    cell.SetCellDouble(4, rowIndex, SheetID, mod.bnje_sszbSpecified ? mod.bnje_sszb : 0.0);
                                                if (mod.bnje_zbgjSpecified)
                                                    cell.SetCellDouble(6, rowIndex, SheetID, mod.bnje_zbgjSpecified ? mod.bnje_zbgj : 0.0);
                                                if (mod.bnje_kcgSpecified)
                                                    cell.SetCellDouble(8, rowIndex, SheetID, mod.bnje_kcgSpecified ? mod.bnje_kcg : 0.0);
                                                if (mod.bnje_yygjSpecified)
                                                    cell.SetCellDouble(10, rowIndex, SheetID, mod.bnje_yygjSpecified ? mod.bnje_yygj : 0.0);
                                                if (mod.bnje_ybfxzbSpecified)
                                                    cell.SetCellDouble(12, rowIndex, SheetID, mod.bnje_ybfxzbSpecified ? mod.bnje_ybfxzb : 0.0);
                                                if (mod.bnje_wfplrSpecified)
                                                    cell.SetCellDouble(14, rowIndex, SheetID, mod.bnje_wfplrSpecified ? mod.bnje_wfplr : 0.0);
                                                if (mod.bnje_qtSpecified)
                                                    cell.SetCellDouble(16, rowIndex, SheetID, mod.bnje_qtSpecified ? mod.bnje_qt : 0.0);
                                                if (mod.bnje_ssgdqySpecified)
                                                    cell.SetCellDouble(18, rowIndex, SheetID, mod.bnje_ssgdqySpecified ? mod.bnje_ssgdqy : 0.0);
                                                //上年金额
                                                if (mod.snje_sszbSpecified)
                                                    cell.SetCellDouble(22, rowIndex, SheetID, mod.snje_sszbSpecified ? mod.snje_sszb : 0.0);
                                                // The prior-year snje_ fields fill the even columns
                                                // 22 to 36, eighteen columns to the right of their
                                                // bnje_ counterparts. For example, bnje_zbgj goes to
                                                // column 6 and snje_zbgj to column 24.
                                                if (mod.snje_zbgjSpecified)
                                                    cell.SetCellDouble(24, rowIndex, SheetID, mod.snje_zbgjSpecified ? mod.snje_zbgj : 0.0);
                                                if (mod.snje_kcgSpecified)
                                                    cell.SetCellDouble(26, rowIndex, SheetID, mod.snje_kcgSpecified ? mod.snje_kcg : 0.0);
                                                if (mod.snje_yygjSpecified)
                                                    cell.SetCellDouble(28, rowIndex, SheetID, mod.snje_yygjSpecified ? mod.snje_yygj : 0.0);
                                                if (mod.snje_ybfxzbSpecified)
                                                    cell.SetCellDouble(30, rowIndex, SheetID, mod.snje_ybfxzbSpecified ? mod.snje_ybfxzb : 0.0);
                                                if (mod.snje_wfplrSpecified)
                                                    cell.SetCellDouble(32, rowIndex, SheetID, mod.snje_wfplrSpecified ? mod.snje_wfplr : 0.0);
                                                if (mod.snje_qtSpecified)
                                                    cell.SetCellDouble(34, rowIndex, SheetID, mod.snje_qtSpecified ? mod.snje_qt : 0.0);
                                                if (mod.snje_ssgdqySpecified)
                                                    cell.SetCellDouble(36, rowIndex, SheetID, mod.snje_ssgdqySpecified ? mod.snje_ssgdqy : 0.0);
                                            }
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                    break;

            }
        }

        /// <summary>
        /// Writes one value column per block of the 19809 balance sheet ("001") or its profit sheet
        /// ("002") from a single record. Any other sheetName, including "003", writes nothing. For
        /// "001", month "1" reads nms and any other month reads ncs, both into columns 4 and 11,
        /// which FillAllData19809 fills from ncs.
        /// </summary>
        private void FillPreviousData19809(string sheetName, EncodedSheetXml xml, AxCELL50Lib.AxCell cell, string month, int SheetID)
        {
            byte[] byteArray = null;
            switch (sheetName)
            {
                case "001":
                    belbelix._19809._001.T_taxML page4 = new belbelix._19809._001.T_taxML();
                    byteArray = System.Convert.FromBase64String(xml.SBXMLData);
                    // The payload is decoded as in the elrotix methods: Base64, then GBK text,
                    // then ReadXMLString into this page type.
                    page4 = (belbelix._19809._001.T_taxML)(milera.common.XmlHelper.ReadXMLString(page4, System.Text.Encoding.GetEncoding("GBK").GetString(byteArray)));
                    // The balance rows sit directly in body. An empty array writes nothing and a
                    // null one throws.
                    if (page4.sbbCwbb2013DbyZcfzb.body.Length > 0)
                    {
                        // month is compared exactly, so "01" reads ncs, and a null month throws
                        // NullReferenceException.
                        if (month.Equals("1"))
                        {
                            for (int i = 0; i < page4.sbbCwbb2013DbyZcfzb.body.Length; i++)
                            {
                                belbelix._19809._001.T_taxMLSbbCwbb2013DbyZcfzbMxxx mod = page4.sbbCwbb2013DbyZcfzb.body[i];
                                int fb = System.Convert.ToInt32(mod.cwbb_fblc_dm);
                                // The first block is keyed on the code. Codes below 22 use row fb
                                // + 5, so code 1 lands in row 6 and code 21 in row 26. The blocks
                                // after it are keyed on the entry's position i in body, so their
                                // placement depends on the order of the entries.
                                if (fb < 22)
                                {
                                    int rowIndex = fb + 5;
                                    if (mod.nmsSpecified)
                                        cell.SetCellDouble(4, rowIndex, SheetID, mod.nmsSpecified ? mod.nms : 0.0);
                                }
                                // Positions 22 to 27 add 6 to the code, leaving row 27 empty after
                                // the first block. For example, an entry at position 22 carrying
                                // code 22 lands in row 28.
                                if (i > 21 && i < 28)
                                {
                                    int rowIndex = fb + 6;
                                    if (mod.nmsSpecified)
                                        cell.SetCellDouble(4, rowIndex, SheetID, mod.nmsSpecified ? mod.nms : 0.0);
                                }
                                // Positions 28 to 36 add 7 to the code (code 28 gives row 35),
                                // leaving row 34 empty when the previous entry carried code 27.
                                if (i > 27 && i < 37)
                                {
                                    int rowIndex = fb + 7;
                                    if (mod.nmsSpecified)
                                        cell.SetCellDouble(4, rowIndex, SheetID, mod.nmsSpecified ? mod.nms : 0.0);
                                }
                                // Positions 37 to 44 add 8 to the code (code 37 gives row 45),
                                // again leaving one empty row before this sub-block.
                                if (i > 36 && i < 45)
                                {
                                    int rowIndex = fb + 8;
                                    if (mod.nmsSpecified)
                                        cell.SetCellDouble(4, rowIndex, SheetID, mod.nmsSpecified ? mod.nms : 0.0);
                                }
                                // From position 45 on, the right block in column 11 is placed by
                                // position alone. i - 39 maps positions 45 to 61 onto rows 6 to
                                // 22.
                                if (i > 44 && i < 62)
                                {
                                    int rowIndex = i - 39;
                                    if (mod.nmsSpecified)
                                        cell.SetCellDouble(11, rowIndex, SheetID, mod.nmsSpecified ? mod.nms : 0.0);
                                }
                                // Positions 62 to 70 use i - 38, giving rows 24 to 32, so row 23
                                // stays empty.
                                if (i > 61 && i < 71)
                                {
                                    int rowIndex = i - 38;
                                    if (mod.nmsSpecified)
                                        cell.SetCellDouble(11, rowIndex, SheetID, mod.nmsSpecified ? mod.nms : 0.0);
                                }
                                // Positions 71 to 85 use i - 37, giving rows 34 to 48, so row 33
                                // stays empty.
                                if (i > 70 && i < 86)
                                {
                                    int rowIndex = i - 37;
                                    if (mod.nmsSpecified)
                                        cell.SetCellDouble(11, rowIndex, SheetID, mod.nmsSpecified ? mod.nms : 0.0);
                                }
                                // Position 86 is not written, position 87 alone goes to row 53,
                                // and positions from 88 on are not written.
                                if (i == 87)
                                {
                                    int rowIndex = i - 34;
                                    if (mod.nmsSpecified)
                                        cell.SetCellDouble(11, rowIndex, SheetID, mod.nmsSpecified ? mod.nms : 0.0);
                                }

                            }
                        }
                        else {
                            // This loop uses the same code and position mapping as the month "1"
                            // loop but reads ncs, so the two loops must be changed together.
                            for (int i = 0; i < page4.sbbCwbb2013DbyZcfzb.body.Length; i++)
                            {
                                belbelix._19809._001.T_taxMLSbbCwbb2013DbyZcfzbMxxx mod = page4.sbbCwbb2013DbyZcfzb.body[i];
                                int fb = System.Convert.ToInt32(mod.cwbb_fblc_dm);
                                if (fb < 22)
                                {
                                    int rowIndex = fb + 5;
                                    if (mod.ncsSpecified)
                                        cell.SetCellDouble(4, rowIndex, SheetID, mod.ncsSpecified ? mod.ncs : 0.0);
                                }
                                if (i > 21 && i < 28)
                                {
                                    int rowIndex = fb + 6;
                                    if (mod.ncsSpecified)
                                        cell.SetCellDouble(4, rowIndex, SheetID, mod.ncsSpecified ? mod.ncs : 0.0);
                                }
                                if (i > 27 && i < 37)
                                {
                                    int rowIndex = fb + 7;
                                    if (mod.ncsSpecified)
                                        cell.SetCellDouble(4, rowIndex, SheetID, mod.ncsSpecified ? mod.ncs : 0.0);
                                }
                                if (i > 36 && i < 45)
                                {
                                    int rowIndex = fb + 8;
                                    if (mod.ncsSpecified)
                                        cell.SetCellDouble(4, rowIndex, SheetID, mod.ncsSpecified ? mod.ncs : 0.0);
                                }
                                if (i > 44 && i < 62)
                                {
                                    int rowIndex = i - 39;
                                    if (mod.ncsSpecified)
                                        cell.SetCellDouble(11, rowIndex, SheetID, mod.ncsSpecified ? mod.ncs : 0.0);
                                }
                                if (i > 61 && i < 71)
                                {
                                    int rowIndex = i - 38;
                                    if (mod.ncsSpecified)
                                        cell.SetCellDouble(11, rowIndex, SheetID, mod.ncsSpecified ? mod.ncs : 0.0);
                                }
                                if (i > 70 && i < 86)
                                {
                                    int rowIndex = i - 37;
                                    if (mod.ncsSpecified)
                                        cell.SetCellDouble(11, rowIndex, SheetID, mod.ncsSpecified ? mod.ncs : 0.0);
                                }
                                if (i == 87)
                                {
                                    int rowIndex = i - 34;
                                    if (mod.ncsSpecified)
                                        cell.SetCellDouble(11, rowIndex, SheetID, mod.ncsSpecified ? mod.ncs : 0.0);
                                }

                            }
                        }
                    }
                    break;
                case "002":
                    belbelix._19809._002.T_taxML page5 = new belbelix._19809._002.T_taxML();
                    byteArray = System.Convert.FromBase64String(xml.SBXMLData);
                    page5 = (belbelix._19809._002.T_taxML)(milera.common.XmlHelper.ReadXMLString(page5, System.Text.Encoding.GetEncoding("GBK").GetString(byteArray)));
                    // The profit rows also sit directly in body. An empty array writes nothing.
                    if (page5.sbbCwbb2013DbyLrb.body.Length > 0)
                    {
                        for (int i = 0; i < page5.sbbCwbb2013DbyLrb.body.Length; i++)
                        {
                            belbelix._19809._002.T_taxMLSbbCwbb2013DbyLrbMxxx mod = page5.sbbCwbb2013DbyLrb.body[i];
                            int fb = System.Convert.ToInt32(mod.cwbb_fblc_dm);
                            // The first 27 entries (positions 0 to 26) use code-based rows fb + 4
                            // in column 6. Later entries use position-based rows i - 22 in column
                            // 13.
                            if (i < 27)
                            {
                                int rowIndex = fb + 4;
                                // Codes 1, 7, 15 and 22 are skipped. continue advances the for
                                // loop, so the row computed above goes unused for them.
                                switch (fb)
                                {
                                    case 1:
                                    case 7:
                                    case 15:
                                    case 22:
                                        continue;
                                    default:
                                        //本年金额
                                        if (mod.bnsSpecified)
                                            cell.SetCellDouble(6, rowIndex, SheetID, mod.bnsSpecified ? mod.bns : 0.0);
                                        break;
                                }
                            }
                            else {
                                // Placement here comes from position, so position 27 lands in row
                                // 5 and position 40 in row 18. Skipping an entry leaves its row
                                // untouched rather than shifting the entries after it.
                                int rowIndex = i - 22;
                                switch (fb)
                                {
                                    // Codes 28, 33, 35, 39, 43, 47 and 53 are skipped in the right
                                    // block.
                                    case 28:
                                    case 33:
                                    case 35:
                                    case 39:
                                    case 43:
                                    case 47:
                                    case 53:
                                        continue;
                                    default:
                                        //本年金额
                                        if (mod.bnsSpecified)
                                            cell.SetCellDouble(13, rowIndex, SheetID, mod.bnsSpecified ? mod.bns : 0.0);
                                        break;
                                }


                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Fills both value columns of each 19809 sheet in one pass: ncs and nms for "001", sns and
        /// bns for "002", and bqje for "003", which is handled only by this method. Any other
        /// sheetName writes nothing.
        /// </summary>
        private void FillAllData19809(string sheetName, EncodedSheetXml xml, AxCELL50Lib.AxCell cell, int SheetID)
        {
            byte[] byteArray = null;
            switch (sheetName)
            {
                case "001":
                    belbelix._19809._001.T_taxML page4 = new belbelix._19809._001.T_taxML();
                    byteArray = System.Convert.FromBase64String(xml.SBXMLData);
                    page4 = (belbelix._19809._001.T_taxML)(milera.common.XmlHelper.ReadXMLString(page4, System.Text.Encoding.GetEncoding("GBK").GetString(byteArray)));
                    // The balance rows sit directly in body. A null body throws, and an empty one
                    // writes nothing.
                    if (page4.sbbCwbb2013DbyZcfzb.body.Length > 0)
                    {
                        for (int i = 0; i < page4.sbbCwbb2013DbyZcfzb.body.Length; i++)
                        {
                            belbelix._19809._001.T_taxMLSbbCwbb2013DbyZcfzbMxxx mod = page4.sbbCwbb2013DbyZcfzb.body[i];
                            int fb = System.Convert.ToInt32(mod.cwbb_fblc_dm);
                            // The row mapping matches FillPreviousData19809 exactly. ncs goes to
                            // the left column of each block (4 or 11) and nms to the column two to
                            // the right (6 or 13).
                            if (fb < 22)
                            {
                                int rowIndex = fb + 5;
                                if (mod.ncsSpecified)
                                    cell.SetCellDouble(4, rowIndex, SheetID, mod.ncsSpecified ? mod.ncs : 0.0);
                                if (mod.nmsSpecified)
                                    cell.SetCellDouble(6, rowIndex, SheetID, mod.nmsSpecified ? mod.nms : 0.0);
                            }
                            if (i > 21 && i < 28)
                            {
                                int rowIndex = fb + 6;
                                if (mod.ncsSpecified)
                                    cell.SetCellDouble(4, rowIndex, SheetID, mod.ncsSpecified ? mod.ncs : 0.0);
                                if (mod.nmsSpecified)
                                    cell.SetCellDouble(6, rowIndex, SheetID, mod.nmsSpecified ? mod.nms : 0.0);
                            }
                            if (i > 27 && i < 37)
                            {
                                int rowIndex = fb + 7;
                                if (mod.ncsSpecified)
                                    cell.SetCellDouble(4, rowIndex, SheetID, mod.ncsSpecified ? mod.ncs : 0.0);
                                if (mod.nmsSpecified)
                                    cell.SetCellDouble(6, rowIndex, SheetID, mod.nmsSpecified ? mod.nms : 0.0);
                            }
                            if (i > 36 && i < 45)
                            {
                                int rowIndex = fb + 8;
                                if (mod.ncsSpecified)
                                    cell.SetCellDouble(4, rowIndex, SheetID, mod.ncsSpecified ? mod.ncs : 0.0);
                                if (mod.nmsSpecified)
                                    cell.SetCellDouble(6, rowIndex, SheetID, mod.nmsSpecified ? mod.nms : 0.0);
                            }
                            // From position 45 on, rows come from position alone. For example,
                            // position 50 writes ncs to cell (11, 11) and nms to cell (13, 11).
                            if (i > 44 && i < 62)
                            {
                                int rowIndex = i - 39;
                                if (mod.ncsSpecified)
                                    cell.SetCellDouble(11, rowIndex, SheetID, mod.ncsSpecified ? mod.ncs : 0.0);
                                if (mod.nmsSpecified)
                                    cell.SetCellDouble(13, rowIndex, SheetID, mod.nmsSpecified ? mod.nms : 0.0);
                            }
                            if (i > 61 && i < 71)
                            {
                                int rowIndex = i - 38;
                                if (mod.ncsSpecified)
                                    cell.SetCellDouble(11, rowIndex, SheetID, mod.ncsSpecified ? mod.ncs : 0.0);
                                if (mod.nmsSpecified)
                                    cell.SetCellDouble(13, rowIndex, SheetID, mod.nmsSpecified ? mod.nms : 0.0);
                            }
                            if (i > 70 && i < 86)
                            {
                                int rowIndex = i - 37;
                                if (mod.ncsSpecified)
                                    cell.SetCellDouble(11, rowIndex, SheetID, mod.ncsSpecified ? mod.ncs : 0.0);
                                if (mod.nmsSpecified)
                                    cell.SetCellDouble(13, rowIndex, SheetID, mod.nmsSpecified ? mod.nms : 0.0);
                            }
                            // Position 87 alone fills row 53. Position 86 and positions above 87
                            // are not written.
                            if (i == 87)
                            {
                                int rowIndex = i - 34;
                                if (mod.ncsSpecified)
                                    cell.SetCellDouble(11, rowIndex, SheetID, mod.ncsSpecified ? mod.ncs : 0.0);
                                if (mod.nmsSpecified)
                                    cell.SetCellDouble(13, rowIndex, SheetID, mod.nmsSpecified ? mod.nms : 0.0);
                            }

                        }
                    }
                    break;
                case "002":
                    belbelix._19809._002.T_taxML page5 = new belbelix._19809._002.T_taxML();
                    byteArray = System.Convert.FromBase64String(xml.SBXMLData);
                    page5 = (belbelix._19809._002.T_taxML)(milera.common.XmlHelper.ReadXMLString(page5, System.Text.Encoding.GetEncoding("GBK").GetString(byteArray)));
                    if (page5.sbbCwbb2013DbyLrb.body.Length > 0)
                    {
                        for (int i = 0; i < page5.sbbCwbb2013DbyLrb.body.Length; i++)
                        {
                            belbelix._19809._002.T_taxMLSbbCwbb2013DbyLrbMxxx mod = page5.sbbCwbb2013DbyLrb.body[i];
                            int fb = System.Convert.ToInt32(mod.cwbb_fblc_dm);
                            // In the left block, bns goes to column 8 and sns to column 6, so sns
                            // sits left of bns. For example, code 2 fills row 6.
                            if (i < 27)
                            {
                                int rowIndex = fb + 4;
                                switch (fb)
                                {
                                    case 1:
                                    case 7:
                                    case 15:
                                    case 22:
                                        continue;
                                    default:
                                        //本年金额
                                        if (mod.bnsSpecified)
                                            cell.SetCellDouble(8, rowIndex, SheetID, mod.bnsSpecified ? mod.bns : 0.0);
                                        if (mod.snsSpecified)
                                            cell.SetCellDouble(6, rowIndex, SheetID, mod.snsSpecified ? mod.sns : 0.0);
                                        break;
                                }
                            }
                            else {
                                // In the right block, the row comes from position i - 22, with bns
                                // in column 15 and sns in column 13. For example, position 30
                                // fills row 8.
                                int rowIndex = i - 22;
                                switch (fb)
                                {
                                    case 28:
                                    case 33:
                                    case 35:
                                    case 39:
                                    case 43:
                                    case 47:
                                    case 53:
                                        continue;
                                    default:
                                        //本年金额
                                        if (mod.bnsSpecified)
                                            cell.SetCellDouble(15, rowIndex, SheetID, mod.bnsSpecified ? mod.bns : 0.0);
                                        if (mod.snsSpecified)
                                            cell.SetCellDouble(13, rowIndex, SheetID, mod.snsSpecified ? mod.sns : 0.0);
                                        break;
                                }


                            }
                        }
                    }
                    break;

                case "003":
                    belbelix._19809._003.T_taxML page6 = new belbelix._19809._003.T_taxML();
                    byteArray = System.Convert.FromBase64String(xml.SBXMLData);
                    page6 = (belbelix._19809._003.T_taxML)(milera.common.XmlHelper.ReadXMLString(page6, System.Text.Encoding.GetEncoding("GBK").GetString(byteArray)));
                    // There is no row arithmetic for this sheet. Each entry's code is looked up
                    // among the label texts in rows 7 to 37.
                    if (page6.sbbCwbb2013DbySyzqybdb.body.Length > 0)
                    {
                        for (int i = 0; i < page6.sbbCwbb2013DbySyzqybdb.body.Length; i++)
                        {
                            belbelix._19809._003.T_taxMLSbbCwbb2013DbySyzqybdbMxxx mod = page6.sbbCwbb2013DbySyzqybdb.body[i];
                            // int.Parse throws FormatException on a non-numeric code and
                            // ArgumentNullException on null. Codes below 29 are looked up in
                            // column 3 and written to column 4. All other codes are looked up in
                            // column 8 and written to column 10.
                            if (int.Parse(mod.cwbb_fblc_dm) < 29)
                            {
                                //本年金额
                                for (int j = 7; j <= 37; j++)
                                {
                                    // Exact string comparison with no trimming or parsing, so the
                                    // stored code must match the cell text character for
                                    // character, and a code of "7" does not match a label of "07".
                                    // Unlike the elrotix equity sheet, the value goes to the matched
                                    // row j.
                                    if (mod.cwbb_fblc_dm == cell.GetCellString(3, j, SheetID))
                                    {
                                        // Only bqje is written. A code matching several label rows
                                        // is written to each of them, and a code matching none
                                        // writes nothing.
                                        if (mod.bqjeSpecified)
                                            cell.SetCellDouble(4, j, SheetID, mod.bqjeSpecified ? mod.bqje : 0.0);
                                    }
                                }
                            }
                            else
                            {
                                //本年金额
                                for (int j = 7; j <= 37; j++)
                                {
                                    // This branch looks up the right-hand labels in column 8 over
                                    // the same rows 7 to 37 and writes the matched row of column
                                    // 10.
                                    if (mod.cwbb_fblc_dm == cell.GetCellString(8, j, SheetID))
                                    {
                                        if (mod.bqjeSpecified)
                                            cell.SetCellDouble(10, j, SheetID, mod.bqjeSpecified ? mod.bqje : 0.0);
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

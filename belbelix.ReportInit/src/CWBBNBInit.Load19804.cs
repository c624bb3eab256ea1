/*
 * Decodes Base64, GBK-encoded XML for a numbered report sheet, deserializes it into the matching
 * SheetDocument type, and copies its amounts into an AxCell grid. Both methods follow the same
 * path: pick the branch by the sheet name, decode, then for each body record scan a fixed band of
 * grid rows and compare the trimmed text of a code column with the record's code. Amounts go into
 * fixed value columns of every row that matches. SetPreviousSheetData writes a single amount per
 * matched row for sheets 001, 002, 003, 011 and 012, while SetAllSheetData writes several amounts,
 * and for some sheets a computed difference, for sheets 001 through 012. The code columns must
 * already hold the row codes in the target sheet, because rows whose code text does not match are
 * never written.
 */
using System;
using System.Text;
using belbelix.Model;
using AxCELL50Lib;
using milera.common;
using belbelix._19804._001;
using belbelix._19804._002;
using belbelix._19804._003;
using belbelix._19804._004;
using belbelix._19804._005;
using belbelix._19804._006;
using belbelix._19804._007;
using belbelix._19804._008;
using belbelix._19804._009;
using belbelix._19804._010;
using belbelix._19804._011;
using belbelix._19804._012;
using EncodedSheetXml = belbelix.Model.SBXML;

namespace belbelix.ReportInit
{
    public partial class CWBBNBInit
    {
        /// <summary>
        /// Writes one amount per matched grid row for sheets 001, 002, 003, 011 and 012; any other
        /// sheetName falls through every branch and leaves the grid untouched. month is compared
        /// with the exact string "1", so "01" or " 1" take the other path. SheetID selects the
        /// target sheet in cell and is passed unchanged to every read and write.
        /// </summary>
        private void SetPreviousSheetData(string sheetName, EncodedSheetXml xml, AxCell cell, string month, int SheetID)
        {
            // Each branch assigns this from xml.SBXMLData, so an unrecognized sheet name never
            // decodes the payload.
            byte[] bSBXJO = null;

            // Sheet 001 is split into two side-by-side halves. Records whose code is 30 or lower
            // match code column 3 and write to column 5; those above 30 match code column 7 and
            // write to column 10. For example, a record with code "45" is looked up only in column
            // 7 across rows 5–36.
            if (sheetName == "001") //sheet 001 资产负债表
            {
                SheetDocument001 obj = new SheetDocument001();
                // Convert.FromBase64String throws FormatException on malformed text. The bytes are
                // then read as GBK text and passed to XmlHelper, and obj is replaced by the
                // returned object.
                bSBXJO = Convert.FromBase64String(xml.SBXMLData);
                obj = (SheetDocument001)XmlHelper.ReadXMLString(obj, Encoding.GetEncoding("GBK").GetString(bSBXJO));

                // When month is "1", qmye is copied; otherwise qcye is copied. Both go to the same
                // columns, so a matched row receives at most one of the two.
                if (month.Equals("1"))
                {
                    if (obj != null && obj.sbbCwbb2013XqyZcfzb.body.Length > 0)
                    {
                        for (int i = 0; i < obj.sbbCwbb2013XqyZcfzb.body.Length; i++)
                        {
                            T_taxMLSbbCwbb2013XqyZcfzbMxxx tempBY = obj.sbbCwbb2013XqyZcfzb.body[i];
                            // int.Parse throws on an empty or non-numeric code, which aborts the
                            // whole sheet. The number only chooses a half, while the match itself
                            // is a string compare. For example, "031" chooses the right half but
                            // matches only a cell whose trimmed text is exactly "031", not "31".
                            if (int.Parse(tempBY.cwbb_fblc_dm) > 30)
                            {
                                // Scans every row from 5 to 36 inclusive and does not stop at the
                                // first hit, so a code that appears in several rows is written to
                                // each of them.
                                for (int j = 5; j <= 36; j++)
                                {
                                    // Only the cell text is trimmed; the record code is compared
                                    // as received, so surrounding spaces in the XML value prevent
                                    // a match.
                                    string strXHS = cell.GetCellString(7, j, SheetID).Trim();
                                    if (strXHS.Equals(tempBY.cwbb_fblc_dm))
                                    {

                                        // The Specified flag guards the write, so a record that
                                        // omits qmye leaves whatever column 10 already holds.
                                        if (tempBY.qmyeSpecified) cell.SetCellDouble(10, j, SheetID, tempBY.qmye);
                                    }

                                }
                            }
                            else
                            {
                                // Codes of 30 or less are looked up in column 3 over the same row
                                // band and written to column 5.
                                for (int j = 5; j <= 36; j++)
                                {
                                    string strXHS = cell.GetCellString(3, j, SheetID).Trim();
                                    if (strXHS.Equals(tempBY.cwbb_fblc_dm))
                                    {

                                        if (tempBY.qmyeSpecified) cell.SetCellDouble(5, j, SheetID, tempBY.qmye);
                                    }

                                }
                            }
                        }
                    }
                }
                else
                {
                    // Uses the same matching and the same columns 10 and 5 as the month "1"
                    // branch, but copies qcye.
                    if (obj != null && obj.sbbCwbb2013XqyZcfzb.body.Length > 0)
                    {
                        for (int i = 0; i < obj.sbbCwbb2013XqyZcfzb.body.Length; i++)
                        {
                            T_taxMLSbbCwbb2013XqyZcfzbMxxx tempBY = obj.sbbCwbb2013XqyZcfzb.body[i];

                            if (int.Parse(tempBY.cwbb_fblc_dm) > 30)
                            {
                                for (int j = 5; j <= 36; j++)
                                {
                                    string strXHS = cell.GetCellString(7, j, SheetID).Trim();
                                    if (strXHS.Equals(tempBY.cwbb_fblc_dm))
                                    {
                                        if (tempBY.qcyeSpecified) cell.SetCellDouble(10, j, SheetID, tempBY.qcye);
                                    }

                                }
                            }
                            else
                            {
                                for (int j = 5; j <= 36; j++)
                                {
                                    string strXHS = cell.GetCellString(3, j, SheetID).Trim();
                                    if (strXHS.Equals(tempBY.cwbb_fblc_dm))
                                    {

                                        if (tempBY.qcyeSpecified) cell.SetCellDouble(5, j, SheetID, tempBY.qcye);
                                    }

                                }
                            }
                        }
                    }
                }
            }
            else if (sheetName == "002") //sheet 002 利润表
            {
                // Sheet 002 has a single code column 3 over rows 5–36, and each matched row
                // receives bnje in column 10. Records without bnje leave the row unchanged.
                SheetDocument002 obj = new SheetDocument002();
                bSBXJO = Convert.FromBase64String(xml.SBXMLData);
                obj = (SheetDocument002)XmlHelper.ReadXMLString(obj, Encoding.GetEncoding("GBK").GetString(bSBXJO));
                // An empty body array skips the loop, so nothing is written.
                if (obj != null && obj.sbbCwbb2013XqyLrb.body.Length > 0)
                {
                    for (int i = 0; i < obj.sbbCwbb2013XqyLrb.body.Length; i++)
                    {
                        T_taxMLSbbCwbb2013XqyLrbMxxx tempBY = obj.sbbCwbb2013XqyLrb.body[i];
                        for (int j = 5; j <= 36; j++)
                        {
                            string strXHS = cell.GetCellString(3, j, SheetID).Trim();
                            if (strXHS.Equals(tempBY.cwbb_fblc_dm))
                            {
                                if (tempBY.bnjeSpecified) cell.SetCellDouble(10, j, SheetID, tempBY.bnje);
                            }
                        }
                    }
                }
            }
            else if (sheetName == "003") //sheet 003现金流量表
            {
                // Sheet 003 uses a shorter band, rows 5–29, with its codes in column 5; matched
                // rows receive bnje in column 10.
                SheetDocument003 obj = new SheetDocument003();
                bSBXJO = Convert.FromBase64String(xml.SBXMLData);
                obj = (SheetDocument003)XmlHelper.ReadXMLString(obj, Encoding.GetEncoding("GBK").GetString(bSBXJO));
                if (obj != null && obj.sbbCwbb2013XqyXjllb.body.Length > 0)
                {
                    for (int i = 0; i < obj.sbbCwbb2013XqyXjllb.body.Length; i++)
                    {
                        T_taxMLSbbCwbb2013XqyXjllbMxxx tempBY = obj.sbbCwbb2013XqyXjllb.body[i];
                        for (int j = 5; j <= 29; j++)
                        {
                            string strXHS = cell.GetCellString(5, j, SheetID).Trim();
                            if (strXHS.Equals(tempBY.cwbb_fblc_dm))
                            {
                                if (tempBY.bnjeSpecified) cell.SetCellDouble(10, j, SheetID, tempBY.bnje);
                            }
                        }
                    }
                }
            }
            else if (sheetName == "011") //sheet 011 利润表
            {
                // Sheet 011 matches like sheet 002 (code column 3, rows 5–36) but writes bnje to
                // column 6 instead of column 10.
                SheetDocument011 obj = new SheetDocument011();
                bSBXJO = Convert.FromBase64String(xml.SBXMLData);
                obj = (SheetDocument011)XmlHelper.ReadXMLString(obj, Encoding.GetEncoding("GBK").GetString(bSBXJO));
                if (obj != null && obj.sbbCwbb2013XqyLrbNb.body.Length > 0)
                {
                    for (int i = 0; i < obj.sbbCwbb2013XqyLrbNb.body.Length; i++)
                    {
                        T_taxMLSbbCwbb2013XqyLrbNbMxxx tempBY = obj.sbbCwbb2013XqyLrbNb.body[i];
                        for (int j = 5; j <= 36; j++)
                        {
                            string strXHS = cell.GetCellString(3, j, SheetID).Trim();
                            if (strXHS.Equals(tempBY.cwbb_fblc_dm))
                            {
                                if (tempBY.bnjeSpecified) cell.SetCellDouble(6, j, SheetID, tempBY.bnje);
                            }
                        }
                    }
                }
            }
            else if (sheetName == "012") //sheet 012 现金流量表
            {
                // Sheet 012 matches like sheet 003 (code column 5, rows 5–29) and writes bnje to
                // column 8.
                SheetDocument012 obj = new SheetDocument012();
                bSBXJO = Convert.FromBase64String(xml.SBXMLData);
                obj = (SheetDocument012)XmlHelper.ReadXMLString(obj, Encoding.GetEncoding("GBK").GetString(bSBXJO));
                if (obj != null && obj.sbbCwbb2013XqyXjllbNb.body.Length > 0)
                {
                    for (int i = 0; i < obj.sbbCwbb2013XqyXjllbNb.body.Length; i++)
                    {
                        T_taxMLSbbCwbb2013XqyXjllbNbMxxx tempBY = obj.sbbCwbb2013XqyXjllbNb.body[i];
                        for (int j = 5; j <= 29; j++)
                        {
                            string strXHS = cell.GetCellString(5, j, SheetID).Trim();

                            if (strXHS.Equals(tempBY.cwbb_fblc_dm))
                            {
                                if (tempBY.bnjeSpecified) cell.SetCellDouble(8, j, SheetID, tempBY.bnje);
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Fills the full set of value columns for a sheet, whereas SetPreviousSheetData writes
        /// only one amount per row. It covers sheets 001 through 012, and for 002, 003 and 011 it
        /// also stores a rounded difference in column 10. Any sheetName outside those twelve
        /// reaches the default case and changes nothing. The same exact "1" month test applies to
        /// sheet 001, and SheetID is passed unchanged to each cell read and write.
        /// </summary>
        private void SetAllSheetData(string sheetName, EncodedSheetXml xml, AxCell cell, string month, int SheetID)
        {
            byte[] bSBXJO = null;

            switch (sheetName)
            {
                case "001": //sheet 001 资产负债表
                    {
                        SheetDocument001 obj = new SheetDocument001();
                        bSBXJO = Convert.FromBase64String(xml.SBXMLData);
                        obj = (SheetDocument001)XmlHelper.ReadXMLString(obj, Encoding.GetEncoding("GBK").GetString(bSBXJO));
                        // For month "1" this branch writes only qmye, exactly as
                        // SetPreviousSheetData does. For any other month it writes both qcye and
                        // qmye into separate columns.
                        if (month.Equals("1"))
                        {
                            if (obj != null && obj.sbbCwbb2013XqyZcfzb.body.Length > 0)
                            {
                                for (int i = 0; i < obj.sbbCwbb2013XqyZcfzb.body.Length; i++)
                                {
                                    T_taxMLSbbCwbb2013XqyZcfzbMxxx tempBY = obj.sbbCwbb2013XqyZcfzb.body[i];
                                    if (int.Parse(tempBY.cwbb_fblc_dm) > 30)
                                    {
                                        for (int j = 5; j <= 36; j++)
                                        {
                                            string strXHS = cell.GetCellString(7, j, SheetID).Trim();
                                            if (strXHS.Equals(tempBY.cwbb_fblc_dm))
                                            {
                                                if (tempBY.qmyeSpecified) cell.SetCellDouble(10, j, SheetID, tempBY.qmye);
                                            }

                                        }
                                    }
                                    else
                                    {
                                        for (int j = 5; j <= 36; j++)
                                        {
                                            string strXHS = cell.GetCellString(3, j, SheetID).Trim();
                                            if (strXHS.Equals(tempBY.cwbb_fblc_dm))
                                            {
                                                if (tempBY.qmyeSpecified) cell.SetCellDouble(5, j, SheetID, tempBY.qmye);
                                            }

                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Outside month "1", each matched row gets two amounts: qcye in the
                            // outer column (10 or 5) and qmye in the inner one (8 or 4). Each
                            // write is skipped on its own when its Specified flag is false.
                            if (obj != null && obj.sbbCwbb2013XqyZcfzb.body.Length > 0)
                            {
                                for (int i = 0; i < obj.sbbCwbb2013XqyZcfzb.body.Length; i++)
                                {
                                    T_taxMLSbbCwbb2013XqyZcfzbMxxx tempBY = obj.sbbCwbb2013XqyZcfzb.body[i];

                                    // Uses the same split as above: codes above 30 go to the
                                    // right-hand half, read from code column 7.
                                    if (int.Parse(tempBY.cwbb_fblc_dm) > 30)
                                    {
                                        for (int j = 5; j <= 36; j++)
                                        {
                                            string strXHS = cell.GetCellString(7, j, SheetID).Trim();
                                            if (strXHS.Equals(tempBY.cwbb_fblc_dm))
                                            {
                                                if (tempBY.qcyeSpecified) cell.SetCellDouble(10, j, SheetID, tempBY.qcye);
                                                if (tempBY.qmyeSpecified) cell.SetCellDouble(8, j, SheetID, tempBY.qmye);
                                            }

                                        }
                                    }
                                    else
                                    {
                                        // Codes up to 30 are looked up in column 3. A record with
                                        // qcyeSpecified true and qmyeSpecified false fills column
                                        // 5 and leaves column 4 as it was.
                                        for (int j = 5; j <= 36; j++)
                                        {
                                            string strXHS = cell.GetCellString(3, j, SheetID).Trim();
                                            if (strXHS.Equals(tempBY.cwbb_fblc_dm))
                                            {
                                                if (tempBY.qcyeSpecified) cell.SetCellDouble(5, j, SheetID, tempBY.qcye);
                                                if (tempBY.qmyeSpecified) cell.SetCellDouble(4, j, SheetID, tempBY.qmye);
                                            }

                                        }
                                    }
                                }
                            }
                        }
                        break;
                    }
                case "002": //sheet 002 利润表
                    {
                        // Sheet 002 matches on column 3 over rows 5–36. It writes byje to column
                        // 6, bnje to column 4 and their difference to column 10.
                        SheetDocument002 obj = new SheetDocument002();
                        bSBXJO = Convert.FromBase64String(xml.SBXMLData);
                        obj = (SheetDocument002)XmlHelper.ReadXMLString(obj, Encoding.GetEncoding("GBK").GetString(bSBXJO));
                        if (obj != null && obj.sbbCwbb2013XqyLrb.body.Length > 0)
                        {
                            for (int i = 0; i < obj.sbbCwbb2013XqyLrb.body.Length; i++)
                            {
                                T_taxMLSbbCwbb2013XqyLrbMxxx tempBY = obj.sbbCwbb2013XqyLrb.body[i];
                                for (int j = 5; j <= 36; j++)
                                {
                                    string strXHS = cell.GetCellString(3, j, SheetID).Trim();
                                    if (strXHS.Equals(tempBY.cwbb_fblc_dm))
                                    {
                                        if (tempBY.byjeSpecified) cell.SetCellDouble(6, j, SheetID, tempBY.byje);
                                        if (tempBY.bnjeSpecified) cell.SetCellDouble(4, j, SheetID, tempBY.bnje);
                                        // Neither Specified flag guards this write, so column 10
                                        // of a matched row is always overwritten with whatever the
                                        // two fields hold. Math.Round keeps two decimals and
                                        // rounds midpoints to even. For example, bnje 1500.25 and
                                        // byje 300.10 give 1200.15.
                                        cell.SetCellDouble(10, j, SheetID, Math.Round(tempBY.bnje - tempBY.byje, 2));
                                    }
                                }
                            }
                        }
                        break;
                    }
                case "003": //sheet 003现金流量表
                    {
                        // Sheet 003 reads codes from column 5 over rows 5–29. It writes byje to
                        // column 8, bnje to column 6, and bnje minus byje, rounded to two
                        // decimals, to column 10.
                        SheetDocument003 obj = new SheetDocument003();
                        bSBXJO = Convert.FromBase64String(xml.SBXMLData);
                        obj = (SheetDocument003)XmlHelper.ReadXMLString(obj, Encoding.GetEncoding("GBK").GetString(bSBXJO));
                        if (obj != null && obj.sbbCwbb2013XqyXjllb.body.Length > 0)
                        {
                            for (int i = 0; i < obj.sbbCwbb2013XqyXjllb.body.Length; i++)
                            {
                                T_taxMLSbbCwbb2013XqyXjllbMxxx tempBY = obj.sbbCwbb2013XqyXjllb.body[i];
                                for (int j = 5; j <= 29; j++)
                                {
                                    string strXHS = cell.GetCellString(5, j, SheetID).Trim();
                                    if (strXHS.Equals(tempBY.cwbb_fblc_dm))
                                    {
                                        if (tempBY.byjeSpecified) cell.SetCellDouble(8, j, SheetID, tempBY.byje);
                                        if (tempBY.bnjeSpecified) cell.SetCellDouble(6, j, SheetID, tempBY.bnje);
                                        // As with sheet 002, the difference is written even when a
                                        // Specified flag is false. For example, bnje 80 and byje
                                        // 30 put 50 in the cell.
                                        cell.SetCellDouble(10, j, SheetID, Math.Round(tempBY.bnje - tempBY.byje, 2));

                                    }
                                }
                            }
                        }
                        break;
                    }
                case "004":  //sheet 004
                    {
                        // Sheet 004 matches on cwbb_fbxm_dm rather than cwbb_fblc_dm, read from
                        // column 14 over rows 5–8 only. qmzmye goes to column 3 and qmsj to column
                        // 6.
                        SheetDocument004 obj = new SheetDocument004();
                        bSBXJO = Convert.FromBase64String(xml.SBXMLData);
                        obj = (SheetDocument004)XmlHelper.ReadXMLString(obj, Encoding.GetEncoding("GBK").GetString(bSBXJO));
                        if (obj != null && obj.sbbCwbb2013XqyFzDqtzPl.body.Length > 0)
                        {

                            for (int i = 0; i < obj.sbbCwbb2013XqyFzDqtzPl.body.Length; i++)
                            {
                                T_taxMLSbbCwbb2013XqyFzDqtzPlMxxx tempBY = obj.sbbCwbb2013XqyFzDqtzPl.body[i];
                                for (int j = 5; j <= 8; j++)
                                {
                                    string strXHS = cell.GetCellString(14, j, SheetID).Trim();
                                    if (strXHS.Equals(tempBY.cwbb_fbxm_dm))
                                    {

                                        if (tempBY.qmzmyeSpecified) cell.SetCellDouble(3, j, SheetID, tempBY.qmzmye);
                                        if (tempBY.qmsjSpecified) cell.SetCellDouble(6, j, SheetID, tempBY.qmsj);
                                    }
                                }
                            }
                        }

                        break;
                    }
                case "005":  //sheet 005
                    {
                        // Sheet 005 reads codes from column 16 over rows 5–8 and writes qmzmye to
                        // column 6 and nczmye to column 11.
                        SheetDocument005 obj = new SheetDocument005();
                        bSBXJO = Convert.FromBase64String(xml.SBXMLData);
                        obj = (SheetDocument005)XmlHelper.ReadXMLString(obj, Encoding.GetEncoding("GBK").GetString(bSBXJO));
                        if (obj != null && obj.sbbCwbb2013XqyFzYszkPl.body.Length > 0)
                        {

                            for (int i = 0; i < obj.sbbCwbb2013XqyFzYszkPl.body.Length; i++)
                            {
                                T_taxMLSbbCwbb2013XqyFzYszkPlMxxx tempBY = obj.sbbCwbb2013XqyFzYszkPl.body[i];
                                for (int j = 5; j <= 8; j++)
                                {
                                    string strXHS = cell.GetCellString(16, j, SheetID).Trim();
                                    if (strXHS.Equals(tempBY.cwbb_fbxm_dm))
                                    {
                                        if (tempBY.qmzmyeSpecified) cell.SetCellDouble(6, j, SheetID, tempBY.qmzmye);
                                        if (tempBY.nczmyeSpecified) cell.SetCellDouble(11, j, SheetID, tempBY.nczmye);
                                    }
                                }
                            }
                        }

                        break;
                    }
                case "006":  //sheet 006
                    {
                        // Sheet 006 uses the same code column 16 over rows 5–14, writing qmzmye to
                        // column 4 and qmsj to column 8.
                        SheetDocument006 obj = new SheetDocument006();
                        bSBXJO = Convert.FromBase64String(xml.SBXMLData);
                        obj = (SheetDocument006)XmlHelper.ReadXMLString(obj, Encoding.GetEncoding("GBK").GetString(bSBXJO));
                        if (obj != null && obj.sbbCwbb2013XqyFzChPl.body.Length > 0)
                        {

                            for (int i = 0; i < obj.sbbCwbb2013XqyFzChPl.body.Length; i++)
                            {
                                T_taxMLSbbCwbb2013XqyFzChPlMxxx tempBY = obj.sbbCwbb2013XqyFzChPl.body[i];
                                for (int j = 5; j <= 14; j++)
                                {
                                    string strXHS = cell.GetCellString(16, j, SheetID).Trim();
                                    if (strXHS.Equals(tempBY.cwbb_fbxm_dm))
                                    {
                                        if (tempBY.qmzmyeSpecified) cell.SetCellDouble(4, j, SheetID, tempBY.qmzmye);
                                        if (tempBY.qmsjSpecified) cell.SetCellDouble(8, j, SheetID, tempBY.qmsj);
                                    }
                                }
                            }
                        }

                        break;
                    }
                case "007":  //sheet 007
                    {
                        // Sheet 007 scans rows 5–11 of column 16 and writes yj to column 4 and
                        // ljzj to column 8.
                        SheetDocument007 obj = new SheetDocument007();
                        bSBXJO = Convert.FromBase64String(xml.SBXMLData);
                        obj = (SheetDocument007)XmlHelper.ReadXMLString(obj, Encoding.GetEncoding("GBK").GetString(bSBXJO));
                        if (obj != null && obj.sbbCwbb2013XqyFzGdzcPl.body.Length > 0)
                        {

                            for (int i = 0; i < obj.sbbCwbb2013XqyFzGdzcPl.body.Length; i++)
                            {
                                T_taxMLSbbCwbb2013XqyFzGdzcPlMxxx tempBY = obj.sbbCwbb2013XqyFzGdzcPl.body[i];
                                for (int j = 5; j <= 11; j++)
                                {
                                    string strXHS = cell.GetCellString(16, j, SheetID).Trim();
                                    if (strXHS.Equals(tempBY.cwbb_fbxm_dm))
                                    {
                                        if (tempBY.yjSpecified) cell.SetCellDouble(4, j, SheetID, tempBY.yj);
                                        if (tempBY.ljzjSpecified) cell.SetCellDouble(8, j, SheetID, tempBY.ljzj);
                                    }
                                }
                            }
                        }

                        break;
                    }
                case "008":  //sheet 008
                    {
                        // Sheet 008 has the same column layout as sheet 005 (qmzmye to 6, nczmye
                        // to 11) but scans rows 5–14.
                        SheetDocument008 obj = new SheetDocument008();
                        bSBXJO = Convert.FromBase64String(xml.SBXMLData);
                        obj = (SheetDocument008)XmlHelper.ReadXMLString(obj, Encoding.GetEncoding("GBK").GetString(bSBXJO));
                        if (obj != null && obj.sbbCwbb2013XqyFzYfzgxcPl.body.Length > 0)
                        {

                            for (int i = 0; i < obj.sbbCwbb2013XqyFzYfzgxcPl.body.Length; i++)
                            {
                                T_taxMLSbbCwbb2013XqyFzYfzgxcPlMxxx tempBY = obj.sbbCwbb2013XqyFzYfzgxcPl.body[i];
                                for (int j = 5; j <= 14; j++)
                                {
                                    string strXHS = cell.GetCellString(16, j, SheetID).Trim();
                                    if (strXHS.Equals(tempBY.cwbb_fbxm_dm))
                                    {
                                        if (tempBY.qmzmyeSpecified) cell.SetCellDouble(6, j, SheetID, tempBY.qmzmye);
                                        if (tempBY.nczmyeSpecified) cell.SetCellDouble(11, j, SheetID, tempBY.nczmye);
                                    }
                                }
                            }
                        }
                        break;
                    }
                case "009":  //sheet 009
                    {
                        // Sheet 009 repeats the sheet 005 column layout over rows 5–19.
                        SheetDocument009 obj = new SheetDocument009();
                        bSBXJO = Convert.FromBase64String(xml.SBXMLData);
                        obj = (SheetDocument009)XmlHelper.ReadXMLString(obj, Encoding.GetEncoding("GBK").GetString(bSBXJO));
                        if (obj != null && obj.sbbCwbb2013XqyFzYjsfPl.body.Length > 0)
                        {

                            for (int i = 0; i < obj.sbbCwbb2013XqyFzYjsfPl.body.Length; i++)
                            {
                                T_taxMLSbbCwbb2013XqyFzYjsfPlMxxx tempBY = obj.sbbCwbb2013XqyFzYjsfPl.body[i];
                                for (int j = 5; j <= 19; j++)
                                {
                                    string strXHS = cell.GetCellString(16, j, SheetID).Trim();
                                    if (strXHS.Equals(tempBY.cwbb_fbxm_dm))
                                    {
                                        if (tempBY.qmzmyeSpecified) cell.SetCellDouble(6, j, SheetID, tempBY.qmzmye);
                                        if (tempBY.nczmyeSpecified) cell.SetCellDouble(11, j, SheetID, tempBY.nczmye);
                                    }
                                }
                            }
                        }
                        break;
                    }
                case "010":  //sheet 010
                    {
                        SheetDocument010 obj = new SheetDocument010();
                        bSBXJO = Convert.FromBase64String(xml.SBXMLData);
                        obj = (SheetDocument010)XmlHelper.ReadXMLString(obj, Encoding.GetEncoding("GBK").GetString(bSBXJO));
                        if (obj != null && obj.sbbCwbb2013XqyFzLrfpPl.body.Length > 0)
                        {
                            for (int i = 0; i < obj.sbbCwbb2013XqyFzLrfpPl.body.Length; i++)
                            {
                                T_taxMLSbbCwbb2013XqyFzLrfpPlMxxx tempBY = obj.sbbCwbb2013XqyFzLrfpPl.body[i];
                                // The bound here is exclusive, so rows 5–16 are scanned; bnje goes
                                // to column 8 and snje to column 12.
                                for (int j = 5; j < 17; j++)
                                {
                                    string strXHS = cell.GetCellString(16, j, SheetID).Trim();
                                    if (strXHS.Equals(tempBY.cwbb_fbxm_dm))
                                    {
                                        if (tempBY.bnjeSpecified) cell.SetCellDouble(8, j, SheetID, tempBY.bnje);
                                        if (tempBY.snjeSpecified) cell.SetCellDouble(12, j, SheetID, tempBY.snje);
                                    }
                                }
                            }
                        }
                        break;
                    }
                case "011":  //sheet 011 利润表
                    {
                        // Sheet 011 matches on column 3 over rows 5–36. It writes snje to column
                        // 6, bnje to column 4, and bnje minus snje to column 10.
                        SheetDocument011 obj = new SheetDocument011();
                        bSBXJO = Convert.FromBase64String(xml.SBXMLData);
                        obj = (SheetDocument011)XmlHelper.ReadXMLString(obj, Encoding.GetEncoding("GBK").GetString(bSBXJO));
                        if (obj != null && obj.sbbCwbb2013XqyLrbNb.body.Length > 0)
                        {
                            for (int i = 0; i < obj.sbbCwbb2013XqyLrbNb.body.Length; i++)
                            {
                                T_taxMLSbbCwbb2013XqyLrbNbMxxx tempBY = obj.sbbCwbb2013XqyLrbNb.body[i];
                                for (int j = 5; j <= 36; j++)
                                {
                                    string strXHS = cell.GetCellString(3, j, SheetID).Trim();
                                    if (strXHS.Equals(tempBY.cwbb_fblc_dm))
                                    {
                                        // For codes 21, 30 and 32, a zero bnje skips every write
                                        // for that row, so all three columns keep their existing
                                        // contents. continue only advances to the next grid row,
                                        // so other rows holding the same code are still checked.
                                        // For any other code, a zero bnje is written like any
                                        // other value.
                                        if (strXHS == "21" || strXHS == "30" || strXHS == "32")
                                        {
                                            if (tempBY.bnje == 0) continue;
                                        }
                                        if (tempBY.snjeSpecified) cell.SetCellDouble(6, j, SheetID, tempBY.snje);
                                        if (tempBY.bnjeSpecified) cell.SetCellDouble(4, j, SheetID, tempBY.bnje);
                                        // The Specified flags do not guard this write. For
                                        // example, bnje 900 and snje 650.5 put 249.5 in column 10.
                                        cell.SetCellDouble(10, j, SheetID, Math.Round((tempBY.bnje - tempBY.snje), 2));

                                    }
                                }
                            }
                        }
                        break;
                    }
                case "012":  //sheet 012 现金流量表
                    {
                        // Sheet 012 matches on column 5 over rows 5–29 and writes snje to column 8
                        // and bnje to column 6.
                        SheetDocument012 obj = new SheetDocument012();
                        bSBXJO = Convert.FromBase64String(xml.SBXMLData);
                        obj = (SheetDocument012)XmlHelper.ReadXMLString(obj, Encoding.GetEncoding("GBK").GetString(bSBXJO));
                        if (obj != null && obj.sbbCwbb2013XqyXjllbNb.body.Length > 0)
                        {
                            for (int i = 0; i < obj.sbbCwbb2013XqyXjllbNb.body.Length; i++)
                            {
                                T_taxMLSbbCwbb2013XqyXjllbNbMxxx tempBY = obj.sbbCwbb2013XqyXjllbNb.body[i];
                                for (int j = 5; j <= 29; j++)
                                {
                                    string strXHS = cell.GetCellString(5, j, SheetID).Trim();

                                    if (strXHS.Equals(tempBY.cwbb_fblc_dm))
                                    {
                                        // When bnje is zero, codes 7, 13, 19, 20 and 22 skip the
                                        // row entirely, the same rule sheet 011 applies to its own
                                        // three codes.
                                        if (strXHS == "7" || strXHS == "13" || strXHS == "19" || strXHS == "20" || strXHS == "22")
                                        {
                                            if (tempBY.bnje == 0) continue;
                                        }
                                        if (tempBY.snjeSpecified) cell.SetCellDouble(8, j, SheetID, tempBY.snje);
                                        if (tempBY.bnjeSpecified) cell.SetCellDouble(6, j, SheetID, tempBY.bnje);
                                        // Unlike sheets 002, 003 and 011, column 10 here receives
                                        // bnje itself rather than a difference, and it is written
                                        // even when bnjeSpecified is false.
                                        cell.SetCellDouble(10, j, SheetID, tempBY.bnje);
                                    }
                                }
                            }
                        }
                        break;
                    }
                // Sheet names must match the three-character strings exactly, so "1" or "01" end
                // up here and nothing is written.
                default:
                    break;
            }

        }
    }
}

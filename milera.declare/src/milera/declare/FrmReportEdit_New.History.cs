/*
 * Loads figures from the tax service's history queries into the statement grid axCell1 and leaves
 * the user a status message in tips. There are three stages. They share form fields: strTSXX and
 * thesubPackageType hold the status and reply of the earlier-period query, and strNCXX and
 * thesubPackageTypeNC hold those of the opening-balance queries. Each stage sets the password,
 * calls FeedbackResult.GetHISFeedbackResult, reads the XML reply into a FeedbackReturn and,
 * depending on the declaration type code, puts its entries into grid cells. The first stage places
 * entries by matching labels and the later ones mostly by arithmetic on each entry's CODE. Every
 * write lands before the single recalculation at the end, and messages are either appended to tips
 * or replace it.
 */
using System;
using System.Security.Cryptography;
using System.Windows.Forms;
using milera.common;
using milera.common.getLsxxResponse;
using milera.infoquery;
using System.Data.SQLite;
using AxCELL50Lib;
using Newtonsoft.Json;
using DevComponents.DotNetBar.SuperGrid;

namespace milera.declare
{
    public partial class FrmReportEdit_New : DevComponents.DotNetBar.Metro.MetroForm
    {
        /// <summary>
        /// Fills the statement grid with figures fetched from the tax service. There are two
        /// passes. The first fetches earlier cumulative figures, only for types 19804 and teltebex.
        /// The second fetches opening balances for the 19806–19817 and 19804–19810 type lists. The
        /// grid is recalculated once, after every write, so formulas see the fetched values.
        /// </summary>
        public void frmProgress_DoWork1(object sender, EventArgs e)
        {
            // The password is stored on FeedbackResult before each history query. The
            // opening-balance stages set it again before their own calls, so each query uses the
            // current SBMM.
            FeedbackResult.DeclarationPassword = SBMM;
            // The earlier-cumulative fetch only happens for types starting with 19804 or teltebex.
            // For any other type, strTSXX is not assigned here, and the check below reads whatever
            // it already holds.
            if (DeclarationInfo.SBZLCODE.StartsWith("19804") || DeclarationInfo.SBZLCODE.StartsWith("teltebex"))
            {
                // A start month of January skips the query for both types. That includes teltebex,
                // whose range lies in the previous year. SSQQ must be accepted by DateTime.Parse,
                // and nothing in this part catches a failure. A bad value therefore ends the whole
                // method before any grid write or recalculation.
                if (System.DateTime.Parse(DeclarationInfo.SSQQ).Month != 1)
                {
                    // Both branches below return their status through strTSXX and their reply
                    // through thesubPackageType. The success check that follows reads only those
                    // two fields.
                    if (DeclarationInfo.SBZLCODE.StartsWith("19804"))
                    {
                        // An SSQLX of 1 queries the single month before the period. Any other
                        // SSQLX queries the three months before it. Both ranges end the day before
                        // SSQQ. For example, a start on the first of April queries the first
                        // through the last of March when SSQLX is 1. Otherwise it queries the
                        // first of January through the last of March.
                        if (DeclarationInfo.SSQLX == 1)
                            FeedbackResult.GetHISFeedbackResult(common.GlobalValue.NSRSBH, System.DateTime.Parse(DeclarationInfo.SSQQ).AddMonths(-1).ToString("yyyyMMdd"), System.DateTime.Parse(DeclarationInfo.SSQQ).AddDays(-1).ToString("yyyyMMdd"), 0, 0, DeclarationInfo.SBZLCODE, ref strTSXX, ref thesubPackageType);
                        else
                            FeedbackResult.GetHISFeedbackResult(common.GlobalValue.NSRSBH, System.DateTime.Parse(DeclarationInfo.SSQQ).AddMonths(-3).ToString("yyyyMMdd"), System.DateTime.Parse(DeclarationInfo.SSQQ).AddDays(-1).ToString("yyyyMMdd"), 0, 0, DeclarationInfo.SBZLCODE, ref strTSXX, ref thesubPackageType);
                    }
                    else
                    {
                        // For teltebex, the end of the range is derived from SSQZ, not SSQQ. The
                        // start is SSQQ moved back twelve months.
                        DateTime firstOfMonth = DateTime.Parse(DeclarationInfo.SSQZ);
                        // Truncating SSQZ to day 1 lets the following steps move by whole months.
                        // Steps back from day 1 can't fall on a day that a shorter month lacks.
                        DateTime firstOfMonth2 = new DateTime(firstOfMonth.Year, firstOfMonth.Month, 1);
                        DateTime prevFirstMonth = firstOfMonth2.AddMonths(-11); //前11个月的第一天
                        DateTime prevEndMonth = prevFirstMonth.AddDays(-1);//前11个月的最后一天
                        // Worked case: SSQQ is the first of April and SSQZ is the thirtieth of
                        // June. The start is the first of April a year earlier. The end comes from
                        // the first of June, moved back eleven months to the first of July a year
                        // earlier, then back one day to the thirtieth of June a year earlier. The
                        // query therefore spans the same months one year back.
                        FeedbackResult.GetHISFeedbackResult(common.GlobalValue.NSRSBH, System.DateTime.Parse(DeclarationInfo.SSQQ).AddMonths(-12).ToString("yyyyMMdd"), prevEndMonth.ToString("yyyyMMdd"), 0, 0, DeclarationInfo.SBZLCODE, ref strTSXX, ref thesubPackageType);
                    }
                }
                else
                {
                    // Only the tip is reset for a January start. The status check below still runs
                    // against whatever strTSXX holds.
                    tips = "";
                }
            }
            // Only the exact success text in strTSXX leads to parsing the reply. Any other status
            // string is shown to the user as the tip instead.
            if (strTSXX == "成功")
            {
                FeedbackReturn tsbsjResponse = new FeedbackReturn();
                // The cast requires XmlHelper.ReadXMLString to return a FeedbackReturn. Any other
                // result raises InvalidCastException, which nothing in this method catches. The
                // same holds for the parse calls in the later stages.
                tsbsjResponse = (FeedbackReturn)XmlHelper.ReadXMLString(tsbsjResponse, thesubPackageType.content);
                bool isNumber = false;
                // Grid writes happen only when FKDM is something other than "200". A reply with
                // FKDM "200" writes nothing in this stage, and its FKXX text becomes the tip
                // further down.
                if (tsbsjResponse.FKDM != "200")
                {
                    // The ten locals describe two label scans, whatever their names suggest. For
                    // "002" entries, indexes listColumn through listRow are scanned. Labels are
                    // read at first argument listColumn2, values are written at listrow2, and both
                    // use third argument lsxxColumn. For "003" entries, indexes listrow3 through
                    // valueRow are scanned, with labels at listColumn3, values at valueCol and
                    // third argument lsxxrow. A type that matches none of the branches keeps every
                    // bound at 0, so both scans then visit index 0 only.
                    int lsxxrow = 0, lsxxColumn = 0, listColumn = 0, listRow = 0, listColumn2 = 0, listrow2 = 0, listColumn3 = 0, listrow3 = 0, valueCol = 0, valueRow = 0;
                    // 19804 and 19811 share one layout. For "002", labels at first argument 1 are
                    // compared across indexes 5–36 with third argument 1, and matches are written
                    // at first argument 10. For "003", the same is done across indexes 6–29 with
                    // third argument 2, and values also go to first argument 10.
                    if (DeclarationInfo.SBZLCODE.StartsWith("19804") || DeclarationInfo.SBZLCODE.StartsWith("19811"))
                    {
                        lsxxColumn = 1;
                        listColumn = 5;
                        listRow = 36;
                        listColumn2 = 1;
                        listrow2 = 10;
                        lsxxrow = 2;
                        listColumn3 = 1;
                        listrow3 = 6;
                        valueRow = 29;
                        valueCol = 10;
                    }
                    else if (DeclarationInfo.SBZLCODE.StartsWith("teltebex"))
                    {
                        // For teltebex, "002" scans indexes 8–41 and writes at first argument 6.
                        // "003" scans 8–44 and writes at first argument 6.
                        lsxxColumn = 1;
                        listColumn = 8;
                        listRow = 41;
                        listColumn2 = 1;
                        listrow2 = 6;
                        lsxxrow = 2;
                        listColumn3 = 1;
                        // For teltebex, "003" labels are read at first argument 1 with third
                        // argument 2, the same positions as for 19804. Only the scan range and the
                        // value position differ.
                        listrow3 = 8;
                        valueRow = 44;
                        valueCol = 6;
                    }
                    else if (DeclarationInfo.SBZLCODE.StartsWith("19810"))
                    {
                        // 19810 sets only the "002" scan: indexes 7–31, labels at first argument
                        // 1, values at first argument 6, third argument 1. The "003" bounds stay
                        // 0, so "003" entries are compared only against index 0 at first argument
                        // 0.
                        lsxxColumn = 1;
                        listColumn = 7;
                        listRow = 31;
                        listColumn2 = 1;
                        listrow2 = 6;
                    }
                    // Only indicators "002" and "003" are used; others in ZBXX are passed over.
                    // The two checks are separate ifs, but one ZBDM can equal only one of them, so
                    // each indicator is handled at most once.
                    foreach (FeedbackIndicator zbxx in tsbsjResponse.ZBXX)
                    {
                        if (zbxx.ZBDM == "002")
                        {
                            // A null or empty LSXX array skips the indicator rather than raising
                            // an error. The rest of ZBXX is still processed.
                            if (zbxx.LSXX != null && zbxx.LSXX.Length > 0)
                            {
                                // Each entry is compared against every index in the range, not
                                // just the first match. One entry can therefore fill several cells
                                // whose labels match. If two entries match the same label, the one
                                // that comes later in LSXX leaves its value in the cell.
                                foreach (FeedbackIndicatorEntry lsxx in zbxx.LSXX)
                                {
                                    // The bounds are inclusive at both ends. For 19804 the loop
                                    // visits 32 indexes, 5 through 36. For teltebex it visits 34,
                                    // 8 through 41.
                                    for (int i = listColumn; i <= listRow; i++)
                                    {
                                        // The grid label is trimmed, and so is the reply name
                                        // below, so leading or trailing spaces on either side
                                        // don't affect the comparison.
                                        string strcell = axCell1.GetCellString(listColumn2, i, lsxxColumn);
                                        strcell = strcell.Trim();

                                        string strlsxx = lsxx.NAME.Trim();
                                        // ValueMatchesItem alone decides whether the reply name
                                        // and the grid label refer to the same line. The loop uses
                                        // nothing but its boolean result.
                                        bool result = ValueMatchesItem(strlsxx, strcell);
                                        if (result == true)
                                        {
                                            try
                                            {
                                                // The value is written at first argument listrow2,
                                                // on the same index and third argument as the
                                                // matched label. double.Parse follows the current
                                                // culture. An empty or non-numeric VALUE throws, the
                                                // empty catch discards the error, the cell keeps
                                                // what it had and the scan goes on.
                                                axCell1.SetCellDouble(listrow2, i, lsxxColumn, double.Parse(lsxx.VALUE));
                                            }
                                            catch (Exception ex) { }
                                        }
                                    }
                                }
                            }
                        }

                        if (zbxx.ZBDM == "003")
                        {
                            if (zbxx.LSXX != null && zbxx.LSXX.Length > 0)
                            {
                                foreach (FeedbackIndicatorEntry lsxx in zbxx.LSXX)
                                {
                                    // Same inclusive scan as for "002", over a different range:
                                    // 6–29 for 19804 and 19811, and 8–44 for teltebex.
                                    for (int i = listrow3; i <= valueRow; i++)
                                    {
                                        // Labels for "003" entries are read with lsxxrow as the
                                        // third argument. That is 2 for 19804, teltebex and 19811,
                                        // and 0 for 19810.
                                        string strcell = axCell1.GetCellString(listColumn3, i, lsxxrow);
                                        strcell = strcell.Trim();

                                        string strlsxx = lsxx.NAME.Trim();
                                        bool result = ValueMatchesItem(strlsxx, strcell);

                                        if (result == true)
                                        {
                                            try
                                            {
                                                // Matching values go to first argument valueCol at
                                                // the matched index. As with "002", a VALUE that
                                                // fails to parse is dropped without a message, and
                                                // the remaining indexes are still checked.
                                                axCell1.SetCellDouble(valueCol, i, lsxxrow, double.Parse(lsxx.VALUE));
                                            }
                                            catch (Exception ex) { }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The same FKDM test picks the tip. When the grid was filled, the tip is the fixed
                // success message. An FKDM of "200" shows the reply's FKXX text followed by a full
                // stop.
                if (tsbsjResponse.FKDM != "200")
                    tips = "获取上期累计成功。";
                else
                    tips = tsbsjResponse.FKXX + "。";
            }
            else
            {
                // A status other than success becomes the whole tip. This also replaces the empty
                // tip set for a January start.
                tips = strTSXX;
            }
            //年初数配置取数
            if (DeclarationInfo.SBZLCODE.Equals("19811") || DeclarationInfo.SBZLCODE.Equals("19812") || DeclarationInfo.SBZLCODE.Equals("19813") ||
             DeclarationInfo.SBZLCODE.Equals("19814") || DeclarationInfo.SBZLCODE.Equals("19815") || DeclarationInfo.SBZLCODE.Equals("19816") ||
             DeclarationInfo.SBZLCODE.Equals("19817"))
            {
                //获取年初数
                FeedbackResult.DeclarationPassword = SBMM;
                // The first four characters of SSQQ are taken as the year and wrapped into
                // Chinese-style date text, which DateTime.Parse must accept under the current
                // culture. An SSQQ starting with year Y gives a query from Y0101 to Y1231 after
                // formatting, whatever month SSQQ names.
                string strBegin = DeclarationInfo.SSQQ.Substring(0, 4) + "年01月01日";
                string strEnd = DeclarationInfo.SSQQ.Substring(0, 4) + "年12月31日";
                // This query writes its own status and reply fields, strNCXX and
                // thesubPackageTypeNC, so the reply from the earlier stage stays intact. The extra
                // empty-string argument is passed through as given.
                FeedbackResult.GetHISFeedbackResult(common.GlobalValue.NSRSBH, DateTime.Parse(strBegin).ToString("yyyyMMdd"), DateTime.Parse(strEnd).ToString("yyyyMMdd"), 0, 0, DeclarationInfo.SBZLCODE, ref strNCXX, ref thesubPackageTypeNC, "");
                // As in the earlier stage, only the exact success text leads to parsing. Otherwise
                // the status string itself becomes the tip.
                if (strNCXX == "成功")
                {
                    FeedbackReturn tsbsjResponse = new FeedbackReturn();
                    tsbsjResponse = (FeedbackReturn)XmlHelper.ReadXMLString(tsbsjResponse, thesubPackageTypeNC.content);
                    // FKDM "200" again means no grid writes. In that case FKXX is appended to the
                    // tip.
                    if (tsbsjResponse.FKDM != "200")
                    {
                        // Every write in this stage uses third argument row, which stays 0.
                        // lsxxColumn and lsxxrow are reassigned for each type and hold the two
                        // first-argument positions an entry can go to. Despite their names, both
                        // are passed as the first argument.
                        int lsxxrow = 0, lsxxColumn = 0, row = 0;
                        // One try covers every type. The first CODE or VALUE that int.Parse or
                        // double.Parse rejects stops the remaining entries. Cells already written
                        // are kept, and the tip gets the failure message instead of the success
                        // one.
                        try
                        {
                            // For 19811, values go to first argument 5 or 10, and the bands leave
                            // some indexes unused: 21 at 5, and 17 and 24–30 at 10. Examples: code
                            // 15 goes to index 20 at 5 and code 16 to index 22 at 5. Code 30 is
                            // shifted to 31 and lands at index 6 at 10. Code 41 is shifted to 42
                            // and lands at index 18 at 10.
                            if (DeclarationInfo.SBZLCODE.Equals("19811"))
                            {
                                lsxxColumn = 5;
                                lsxxrow = 10;
                                foreach (FeedbackIndicator zbxx in tsbsjResponse.ZBXX)
                                {
                                    if (zbxx.ZBDM == "001")
                                    {
                                        if (zbxx.LSXX != null && zbxx.LSXX.Length > 0)
                                        {
                                            foreach (FeedbackIndicatorEntry lsxx in zbxx.LSXX)
                                            {
                                                bool result = false;
                                                // The shift is stored back into lsxx.CODE, so every
                                                // later comparison and index in this iteration uses
                                                // the shifted code. The reply object also keeps the
                                                // changed code afterwards. Because of the shift, the
                                                // band that runs up to 30 only receives original
                                                // codes 16–29.
                                                if (int.Parse(lsxx.CODE) >= 30)
                                                {
                                                    lsxx.CODE = (int.Parse(lsxx.CODE) + 1).ToString();
                                                }
                                                // Codes 15 and below go to first argument 5 at code
                                                // + 5, so code 1 lands at index 6 and code 15 at
                                                // index 20. Zero or negative codes also take this
                                                // branch.
                                                if (int.Parse(lsxx.CODE) < 16)
                                                {
                                                    // Only an exactly empty VALUE clears the cell, by
                                                    // writing a null string. Any other VALUE goes
                                                    // through double.Parse, and a failure there jumps to
                                                    // the outer catch. Every type in this stage except
                                                    // 19812 follows this rule.
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxColumn, int.Parse(lsxx.CODE) + 5, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxColumn, int.Parse(lsxx.CODE) + 5, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) > 15 && int.Parse(lsxx.CODE) < 31)
                                                {
                                                    // Original codes 16–29 go to code + 6, which gives
                                                    // indexes 22–35 at first argument 5.
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxColumn, int.Parse(lsxx.CODE) + 5 + 1, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxColumn, int.Parse(lsxx.CODE) + 5 + 1, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) > 30 && int.Parse(lsxx.CODE) < 42)
                                                {
                                                    // Shifted codes 31–41, originally 30–40, go to first
                                                    // argument 10 at code − 25. That gives indexes 6–16.
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxrow, int.Parse(lsxx.CODE) - 30 + 5, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxrow, int.Parse(lsxx.CODE) - 30 + 5, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) > 41 && int.Parse(lsxx.CODE) < 48)//中间插入一行
                                                {
                                                    // Shifted codes 42–47, originally 41–46, go to code
                                                    // − 24. That gives indexes 18–23.
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxrow, int.Parse(lsxx.CODE) - 30 + 5 + 1, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxrow, int.Parse(lsxx.CODE) - 30 + 5 + 1, row, null);
                                                }
                                                else
                                                {
                                                    // Shifted codes 48 and above, originally 47 and
                                                    // above, go to code − 17, starting at index 31.
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxrow, int.Parse(lsxx.CODE) - 30 + 5 + 1 + 7, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxrow, int.Parse(lsxx.CODE) - 30 + 5 + 1 + 7, row, null);

                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // For 19812, values go to first argument 5 or 10. Each VALUE may hold
                            // two numbers joined by '@', and these are reduced to one number
                            // before any write.
                            if (DeclarationInfo.SBZLCODE.Equals("19812"))
                            {
                                lsxxColumn = 5;
                                lsxxrow = 10;
                                foreach (FeedbackIndicator zbxx in tsbsjResponse.ZBXX)
                                {
                                    if (zbxx.ZBDM == "001")
                                    {
                                        if (zbxx.LSXX != null && zbxx.LSXX.Length > 0)
                                        {
                                            foreach (FeedbackIndicatorEntry lsxx in zbxx.LSXX)
                                            {
                                                bool result = false;
                                                // tmpVal stays 0 when parsing fails. A non-empty
                                                // VALUE that can't be parsed therefore writes 0
                                                // instead of leaving the cell alone.
                                                double tmpVal = 0;
                                                try
                                                {
                                                    var arry = lsxx.VALUE.Split(new char[] { '@' });
                                                    if (arry.Length >= 2)
                                                    {
                                                        if (arry[0] == "0")
                                                        {
                                                            tmpVal = double.Parse(arry[1]);
                                                        }
                                                        else
                                                        {
                                                            tmpVal = double.Parse(arry[0]);
                                                        }
                                                    }
                                                    else if (arry.Length == 1)
                                                    {
                                                        // A VALUE without '@' is parsed whole. An empty
                                                        // VALUE fails to parse here and tmpVal stays 0, but
                                                        // the empty check below clears the cell instead of
                                                        // writing 0.
                                                        tmpVal = double.Parse(lsxx.VALUE);
                                                    }
                                                }
                                                catch (Exception ex1)
                                                {

                                                }
                                                // CODE is parsed outside the inner try, so a
                                                // non-numeric code still reaches the outer catch.
                                                // Codes below 15 go to first argument 5 at code + 7:
                                                // code 1 lands at index 8 and code 14 at index 21.
                                                if (int.Parse(lsxx.CODE) < 15)
                                                {
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxColumn, int.Parse(lsxx.CODE) + 7, row, tmpVal);
                                                    else
                                                        axCell1.SetCellString(lsxxColumn, int.Parse(lsxx.CODE) + 7, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) >= 15 && int.Parse(lsxx.CODE) < 32)
                                                {
                                                    // Codes 15–31 go to code + 8, which gives indexes
                                                    // 23–39. Index 22 at first argument 5 stays unused.
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxColumn, int.Parse(lsxx.CODE) + 8, row, tmpVal);
                                                    else
                                                        axCell1.SetCellString(lsxxColumn, int.Parse(lsxx.CODE) + 8, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) == 33)
                                                {
                                                    // Code 33 alone goes to first argument 10, at index
                                                    // 47.
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxrow, int.Parse(lsxx.CODE) + 14, row, tmpVal);
                                                    else
                                                        axCell1.SetCellString(lsxxrow, int.Parse(lsxx.CODE) + 14, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) >= 34 && int.Parse(lsxx.CODE) < 49)
                                                {
                                                    // Codes 34–48 go to first argument 10 at code − 26,
                                                    // which gives indexes 8–22.
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxrow, int.Parse(lsxx.CODE) - 33 + 7, row, tmpVal);
                                                    else
                                                        axCell1.SetCellString(lsxxrow, int.Parse(lsxx.CODE) - 33 + 7, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) >= 49 && int.Parse(lsxx.CODE) < 61)//中间插入一行
                                                {
                                                    // Codes 49–60 go to code − 25, which gives indexes
                                                    // 24–35. Index 23 stays unused.
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxrow, int.Parse(lsxx.CODE) - 33 + 8, row, tmpVal);
                                                    else
                                                        axCell1.SetCellString(lsxxrow, int.Parse(lsxx.CODE) - 33 + 8, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) >= 61)
                                                {
                                                    // Codes 61 and above go to code − 24, starting at
                                                    // index 37. Index 36 stays unused.
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxrow, int.Parse(lsxx.CODE) - 33 + 9, row, tmpVal);
                                                    else
                                                        axCell1.SetCellString(lsxxrow, int.Parse(lsxx.CODE) - 33 + 9, row, null);
                                                }
                                                else
                                                {
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxrow, int.Parse(lsxx.CODE) - 33 + 9, row, tmpVal);
                                                    else
                                                        axCell1.SetCellString(lsxxrow, int.Parse(lsxx.CODE) - 33 + 9, row, null);

                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // For 19813, values go to first argument 6 or 13. The same mapping is
                            // repeated for 19806 in the next stage.
                            if (DeclarationInfo.SBZLCODE.Equals("19813"))
                            {
                                lsxxColumn = 6;
                                lsxxrow = 13;
                                foreach (FeedbackIndicator zbxx in tsbsjResponse.ZBXX)
                                {
                                    if (zbxx.ZBDM == "001")
                                    {
                                        if (zbxx.LSXX != null && zbxx.LSXX.Length > 0)
                                        {
                                            foreach (FeedbackIndicatorEntry lsxx in zbxx.LSXX)
                                            {
                                                bool result = false;
                                                // Codes below 27 go to first argument 6 at code + 5,
                                                // which gives indexes 6–31.
                                                if (int.Parse(lsxx.CODE) < 27)
                                                {
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxColumn, int.Parse(lsxx.CODE) + 5, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxColumn, int.Parse(lsxx.CODE) + 5, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) == 27)
                                                {
                                                    // Code 27 alone goes to first argument 13, at index
                                                    // 40 (27 + 8 + 5).
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxrow, int.Parse(lsxx.CODE) + 8 + 5, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxrow, int.Parse(lsxx.CODE) + 8 + 5, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) > 27 && int.Parse(lsxx.CODE) < 45)
                                                {
                                                    // Codes 28–44 go to first argument 13 at code − 22,
                                                    // which gives indexes 6–22.
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxrow, int.Parse(lsxx.CODE) - 27 + 5, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxrow, int.Parse(lsxx.CODE) - 27 + 5, row, null);
                                                }
                                                else
                                                {
                                                    // Codes 45 and above go to code − 21, starting at
                                                    // index 24. Index 23 at 13 stays unused.
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxrow, int.Parse(lsxx.CODE) - 27 + 5 + 1, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxrow, int.Parse(lsxx.CODE) - 27 + 5 + 1, row, null);
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            if (DeclarationInfo.SBZLCODE.Equals("19814"))
                            {
                                // For 19814, entries go to first argument 6 or 13. This mapping is
                                // repeated verbatim for dalvinix below.
                                lsxxColumn = 6;
                                lsxxrow = 13;
                                foreach (FeedbackIndicator zbxx in tsbsjResponse.ZBXX)
                                {
                                    if (zbxx.ZBDM == "001")
                                    {
                                        if (zbxx.LSXX != null && zbxx.LSXX.Length > 0)
                                        {
                                            foreach (FeedbackIndicatorEntry lsxx in zbxx.LSXX)
                                            {
                                                bool result = false;

                                                // Codes below 34 go to first argument 6 at code + 5,
                                                // so code 33 lands at index 38.
                                                if (int.Parse(lsxx.CODE) < 34)
                                                {
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxColumn, int.Parse(lsxx.CODE) + 5, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxColumn, int.Parse(lsxx.CODE) + 5, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) == 34)//插入一行
                                                {
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxrow, int.Parse(lsxx.CODE) + 8 + 5, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxrow, int.Parse(lsxx.CODE) + 8 + 5, row, null);
                                                }
                                                else if(int.Parse(lsxx.CODE) > 34 && int.Parse(lsxx.CODE) < 59 )
                                                {
                                                    // Code 35 lands at index 6 at 13 and code 58 at
                                                    // index 29. The band that follows starts at 31,
                                                    // leaving index 30 unused.
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxrow, int.Parse(lsxx.CODE) - 34 + 5, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxrow, int.Parse(lsxx.CODE) - 34 + 5, row, null);
                                                }
                                                else
                                                {
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxrow, int.Parse(lsxx.CODE) - 34 + 5 + 1, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxrow, int.Parse(lsxx.CODE) - 34 + 5 + 1, row, null);
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            if (DeclarationInfo.SBZLCODE.Equals("19815"))
                            {
                                // For 19815, entries go to first argument 6 or 13, and the last
                                // codes alternate between them. This mapping is repeated verbatim
                                // for elrotix below.
                                lsxxColumn = 6;
                                lsxxrow = 13;
                                foreach (FeedbackIndicator zbxx in tsbsjResponse.ZBXX)
                                {
                                    if (zbxx.ZBDM == "001")
                                    {
                                        if (zbxx.LSXX != null && zbxx.LSXX.Length > 0)
                                        {
                                            foreach (FeedbackIndicatorEntry lsxx in zbxx.LSXX)
                                            {
                                                bool result = false;

                                                // Codes below 29 go to first argument 6 at code + 5,
                                                // which gives indexes 6–33.
                                                if (int.Parse(lsxx.CODE) < 29)
                                                {
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxColumn, int.Parse(lsxx.CODE) + 5, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxColumn, int.Parse(lsxx.CODE) + 5, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) == 29)//插入一行
                                                {
                                                    // Code 29 goes alone to first argument 13 at index
                                                    // 44, just past index 43, where the 50–66 band ends.
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxrow, int.Parse(lsxx.CODE) + 10 + 5, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxrow, int.Parse(lsxx.CODE) + 10 + 5, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) > 29 && int.Parse(lsxx.CODE) < 50)
                                                {
                                                    // Codes 30–49 go to first argument 13 at code − 24,
                                                    // which gives indexes 6–25.
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxrow, int.Parse(lsxx.CODE) - 27 + 3, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxrow, int.Parse(lsxx.CODE) - 27 + 3, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) >= 50 && int.Parse(lsxx.CODE) < 67)
                                                {
                                                    // Codes 50–66 go to code − 23, which gives indexes
                                                    // 27–43. Index 26 at 13 stays unused.
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxrow, int.Parse(lsxx.CODE) - 27 + 4, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxrow, int.Parse(lsxx.CODE) - 27 + 4, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) == 67)
                                                {
                                                    // The tail alternates between the two first
                                                    // arguments. Code 67 goes to index 45 at 6, code 68
                                                    // to 45 at 13, code 69 to 46 at 6, code 70 to 46 at
                                                    // 13 and code 71 to 47 at 6.
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxColumn, int.Parse(lsxx.CODE) - 27 + 5, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxColumn, int.Parse(lsxx.CODE) - 27 + 5, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) == 68)
                                                {
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxrow, int.Parse(lsxx.CODE) - 28 + 5, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxrow, int.Parse(lsxx.CODE) - 28 + 5, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) == 69)
                                                {
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxColumn, int.Parse(lsxx.CODE) - 28 + 5, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxColumn, int.Parse(lsxx.CODE) - 28 + 5, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) == 70)
                                                {
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxrow, int.Parse(lsxx.CODE) - 29 + 5, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxrow, int.Parse(lsxx.CODE) - 29 + 5, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) == 71)
                                                {
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxColumn, int.Parse(lsxx.CODE) - 29 + 5, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxColumn, int.Parse(lsxx.CODE) - 29 + 5, row, null);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            if (DeclarationInfo.SBZLCODE.Equals("19816"))
                            {
                                // For 19816, first argument 4 takes codes up to 44 and first
                                // argument 11 takes codes 45–85. Each band starts one index
                                // further along than the one before. The next stage repeats the
                                // same mapping for 19809.
                                lsxxColumn = 4;
                                lsxxrow = 11;
                                foreach (FeedbackIndicator zbxx in tsbsjResponse.ZBXX)
                                {
                                    if (zbxx.ZBDM == "001")
                                    {
                                        if (zbxx.LSXX != null && zbxx.LSXX.Length > 0)
                                        {
                                            foreach (FeedbackIndicatorEntry lsxx in zbxx.LSXX)
                                            {
                                                bool result = false;

                                                // Codes below 23 go to first argument 4 at code + 5,
                                                // which gives indexes 6–27.
                                                if (int.Parse(lsxx.CODE) < 23)
                                                {
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxColumn, int.Parse(lsxx.CODE) + 5, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxColumn, int.Parse(lsxx.CODE) + 5, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) >= 23 && int.Parse(lsxx.CODE) < 28)//插入一行
                                                {
                                                    // Codes 23–27 go to code + 6, which gives indexes
                                                    // 29–33. Index 28 stays unused.
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxColumn, int.Parse(lsxx.CODE) + 1 + 5, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxColumn, int.Parse(lsxx.CODE) + 1 + 5, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) >= 28 && int.Parse(lsxx.CODE) < 37)
                                                {
                                                    // Codes 28–36 go to code + 7, which gives indexes
                                                    // 35–43. Index 34 stays unused.
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxColumn, int.Parse(lsxx.CODE) + 1 + 1 + 5, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxColumn, int.Parse(lsxx.CODE) + 1 + 1 + 5, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) >= 37 && int.Parse(lsxx.CODE) < 45)
                                                {
                                                    // Codes 37–44 go to code + 8, which gives indexes
                                                    // 45–52. Index 44 stays unused.
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxColumn, int.Parse(lsxx.CODE) + 1 + 1 + 1 + 5, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxColumn, int.Parse(lsxx.CODE) + 1 + 1 + 1 + 5, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) >= 45 && int.Parse(lsxx.CODE) < 61)//中间插入一行
                                                {
                                                    // Codes 45–60 go to first argument 11 at code − 39,
                                                    // which gives indexes 6–21.
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxrow, int.Parse(lsxx.CODE) - 45 + 6, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxrow, int.Parse(lsxx.CODE) - 45 + 6, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) >= 61 && int.Parse(lsxx.CODE) < 70)
                                                {
                                                    // Codes 61–69 go to code − 38, which gives indexes
                                                    // 23–31. Index 22 stays unused.
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxrow, int.Parse(lsxx.CODE) - 45 + 6 + 1, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxrow, int.Parse(lsxx.CODE) - 45 + 6 + 1, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) >= 70 && int.Parse(lsxx.CODE) < 85)
                                                {
                                                    // Codes 70–84 go to code − 37, which gives indexes
                                                    // 33–47. Index 32 stays unused.
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxrow, int.Parse(lsxx.CODE) - 45 + 6 + 1 + 1, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxrow, int.Parse(lsxx.CODE) - 45 + 6 + 1 + 1, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) == 85)
                                                {
                                                    // Code 85 goes to index 52 at 11 (85 − 45 + 6 + 1 +
                                                    // 1 + 4), so indexes 48–51 are skipped. Codes above
                                                    // 85 match no branch and are not written.
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxrow, int.Parse(lsxx.CODE) - 45 + 6 + 1 + 1 + 4, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxrow, int.Parse(lsxx.CODE) - 45 + 6 + 1 + 1 + 4, row, null);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            if (DeclarationInfo.SBZLCODE.Equals("19817"))
                            {
                                lsxxColumn = 4;
                                lsxxrow = 8;
                                foreach (FeedbackIndicator zbxx in tsbsjResponse.ZBXX)
                                {
                                    if (zbxx.ZBDM == "001")
                                    {
                                        if (zbxx.LSXX != null && zbxx.LSXX.Length > 0)
                                        {
                                            foreach (FeedbackIndicatorEntry lsxx in zbxx.LSXX)
                                            {
                                                bool result = false;

                                                // For 19817, values go to first argument 4 or 8.
                                                // Codes below 11 go to 4 at code + 7, which gives
                                                // indexes 8–17.
                                                if (int.Parse(lsxx.CODE) < 11)
                                                {
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxColumn, int.Parse(lsxx.CODE) + 7, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxColumn, int.Parse(lsxx.CODE) + 7, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) > 10 && int.Parse(lsxx.CODE) < 21)//插入一行
                                                {
                                                    // Codes 11–20 go to code + 8, which gives indexes
                                                    // 19–28. Index 18 stays unused.
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxColumn, int.Parse(lsxx.CODE) + 1 + 7, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxColumn, int.Parse(lsxx.CODE) + 1 + 7, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) > 10 && int.Parse(lsxx.CODE) == 21)
                                                {
                                                    // Only code 21 reaches this branch, because the
                                                    // first half of the test always holds when the
                                                    // second does. It lands at index 35 at 4 (21 + 1 + 6
                                                    // + 7), so indexes 29–34 are skipped.
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxColumn, int.Parse(lsxx.CODE) + 1 + 6 + 7, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxColumn, int.Parse(lsxx.CODE) + 1 + 6 + 7, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) > 21 && int.Parse(lsxx.CODE) < 33)
                                                {
                                                    // Codes 22–32 go to first argument 8 at code − 14,
                                                    // which gives indexes 8–18.
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxrow, int.Parse(lsxx.CODE) - 21 + 7, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxrow, int.Parse(lsxx.CODE) - 21 + 7, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) > 32 && int.Parse(lsxx.CODE) < 37)//中间插入
                                                {
                                                    // Codes 33–36 go to code − 13, which gives indexes
                                                    // 20–23. Index 19 stays unused.
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxrow, int.Parse(lsxx.CODE) - 21 + 7 + 1, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxrow, int.Parse(lsxx.CODE) - 21 + 7 + 1, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) > 36 && int.Parse(lsxx.CODE) < 48)
                                                {
                                                    // Codes 37–47 go to code − 12, which gives indexes
                                                    // 25–35. Codes 48 and above match no branch and are
                                                    // not written.
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxrow, int.Parse(lsxx.CODE) - 21 + 7 + 1 + 1, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxrow, int.Parse(lsxx.CODE) - 21 + 7 + 1 + 1, row, null);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // The message is appended, not assigned, so it follows whatever the
                            // earlier stage left in tips.
                            tips += "获取年初数成功。";
                        }
                        catch (Exception ex)
                        {
                            // Reached on the first parse failure. Cells written before it keep
                            // their new values.
                            tips += "获取年初数失败。";
                        }
                    }
                    else
                    {
                        // FKXX is appended with no separator and no full stop, unlike in the first
                        // stage.
                        tips += tsbsjResponse.FKXX;
                    }
                }
                else
                {
                    // A failed query replaces tips entirely, which drops the message from the
                    // earlier stage.
                    tips = strNCXX;
                }
            }
            // This list uses exact Equals, whereas the first stage used StartsWith, so a type code
            // with a suffix takes part in the first stage but not here. The list shares no code
            // with the 19811–19817 list, so at most one of the two opening-balance stages runs per
            // call.
            if (DeclarationInfo.SBZLCODE.Equals("19804") || DeclarationInfo.SBZLCODE.Equals("teltebex") || DeclarationInfo.SBZLCODE.Equals("19806") ||
             DeclarationInfo.SBZLCODE.Equals("dalvinix") || DeclarationInfo.SBZLCODE.Equals("elrotix") || DeclarationInfo.SBZLCODE.Equals("19809") ||
             DeclarationInfo.SBZLCODE.Equals("19810"))
            {
                //获取年初数
                FeedbackResult.DeclarationPassword = SBMM;
                // Here the range is the declaration period itself, SSQQ to SSQZ, each reformatted
                // as yyyyMMdd, instead of a whole calendar year. The reply goes into the same
                // strNCXX and thesubPackageTypeNC fields as the year query.
                FeedbackResult.GetHISFeedbackResult(common.GlobalValue.NSRSBH, System.DateTime.Parse(DeclarationInfo.SSQQ).ToString("yyyyMMdd"), System.DateTime.Parse(DeclarationInfo.SSQZ).ToString("yyyyMMdd"), 0, 0, DeclarationInfo.SBZLCODE, ref strNCXX, ref thesubPackageTypeNC, "");
                // Same handling as before: only the exact success text leads to parsing, and any
                // other status replaces the tip.
                if (strNCXX == "成功")
                {
                    FeedbackReturn tsbsjResponse = new FeedbackReturn();
                    tsbsjResponse = (FeedbackReturn)XmlHelper.ReadXMLString(tsbsjResponse, thesubPackageTypeNC.content);
                    if (tsbsjResponse.FKDM != "200")
                    {
                        // As in the year stage, every inline write uses third argument row, which
                        // stays 0. lsxxColumn and lsxxrow hold the two first-argument positions.
                        int lsxxrow = 0, lsxxColumn = 0, row = 0;
                        // One try covers all seven types. The first failing parse stops the
                        // remaining entries, cells already written are kept, and the failure
                        // message is appended.
                        try
                        {
                            if (DeclarationInfo.SBZLCODE.Equals("19804"))
                            {
                                // 19804 and teltebex pass the "001" entries to FillHistoricalCells
                                // with fixed numbers. The two calls differ only in the fifth and
                                // sixth numbers: 6 and 36 against 8 and 47.
                                FillHistoricalCells(tsbsjResponse.ZBXX, 1, 6, 5, 10, 6, 36, 0, "001");
                            }
                            if (DeclarationInfo.SBZLCODE.Equals("teltebex"))
                            {
                                FillHistoricalCells(tsbsjResponse.ZBXX, 1, 6, 5, 10, 8, 47, 0, "001");
                            }
                            if (DeclarationInfo.SBZLCODE.Equals("19806"))
                            {
                                // 19806 repeats the 19813 mapping line for line. Code 26 lands at
                                // index 31 at 6, code 27 at index 40 at 13, code 28 at index 6 at
                                // 13, and code 45 at index 24 at 13.
                                lsxxColumn = 6;
                                lsxxrow = 13;
                                foreach (FeedbackIndicator zbxx in tsbsjResponse.ZBXX)
                                {
                                    if (zbxx.ZBDM == "001")
                                    {
                                        if (zbxx.LSXX != null && zbxx.LSXX.Length > 0)
                                        {
                                            foreach (FeedbackIndicatorEntry lsxx in zbxx.LSXX)
                                            {
                                                bool result = false;

                                                // Codes below 27 go to first argument 6 at code + 5.
                                                // Zero or negative codes also take this branch.
                                                if (int.Parse(lsxx.CODE) < 27)
                                                {
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxColumn, int.Parse(lsxx.CODE) + 5, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxColumn, int.Parse(lsxx.CODE) + 5, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) == 27)
                                                {
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxrow, int.Parse(lsxx.CODE) + 8 + 5, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxrow, int.Parse(lsxx.CODE) + 8 + 5, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) > 27 && int.Parse(lsxx.CODE) < 45)
                                                {
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxrow, int.Parse(lsxx.CODE) - 27 + 5, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxrow, int.Parse(lsxx.CODE) - 27 + 5, row, null);
                                                }
                                                else
                                                {
                                                    // Codes 45 and above land one index further on than
                                                    // the band before, so index 23 at 13 stays unused.
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxrow, int.Parse(lsxx.CODE) - 27 + 5 + 1, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxrow, int.Parse(lsxx.CODE) - 27 + 5 + 1, row, null);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            if (DeclarationInfo.SBZLCODE.Equals("dalvinix"))
                            {
                                // For dalvinix, the mapping is the same as for 19814 above. Code 34
                                // writes index 47 at 13, codes 35–58 write code − 29, and codes 59
                                // and up write code − 28.
                                lsxxColumn = 6;
                                lsxxrow = 13;
                                foreach (FeedbackIndicator zbxx in tsbsjResponse.ZBXX)
                                {
                                    if (zbxx.ZBDM == "001")
                                    {
                                        if (zbxx.LSXX != null && zbxx.LSXX.Length > 0)
                                        {
                                            foreach (FeedbackIndicatorEntry lsxx in zbxx.LSXX)
                                            {
                                                bool result = false;

                                                // Codes below 34 fill first argument 6 at code + 5,
                                                // so code 33 lands at index 38.
                                                if (int.Parse(lsxx.CODE) < 34)
                                                {
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxColumn, int.Parse(lsxx.CODE) + 5, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxColumn, int.Parse(lsxx.CODE) + 5, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) == 34)//插入一行
                                                {
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxrow, int.Parse(lsxx.CODE) + 8 + 5, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxrow, int.Parse(lsxx.CODE) + 8 + 5, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) > 34 && int.Parse(lsxx.CODE) < 59)
                                                {
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxrow, int.Parse(lsxx.CODE) - 34 + 5, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxrow, int.Parse(lsxx.CODE) - 34 + 5, row, null);
                                                }
                                                else
                                                {
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxrow, int.Parse(lsxx.CODE) - 34 + 5 + 1, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxrow, int.Parse(lsxx.CODE) - 34 + 5 + 1, row, null);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            if (DeclarationInfo.SBZLCODE.Equals("elrotix"))
                            {
                                // For elrotix, the mapping is the same as for 19815 above. Codes
                                // 67–71 alternate between arguments 6 and 13, and codes above 71
                                // are not written.
                                lsxxColumn = 6;
                                lsxxrow = 13;
                                foreach (FeedbackIndicator zbxx in tsbsjResponse.ZBXX)
                                {
                                    if (zbxx.ZBDM == "001")
                                    {
                                        if (zbxx.LSXX != null && zbxx.LSXX.Length > 0)
                                        {
                                            foreach (FeedbackIndicatorEntry lsxx in zbxx.LSXX)
                                            {
                                                bool result = false;

                                                // Codes below 29 fill first argument 6 at code + 5,
                                                // which gives indexes 6–33.
                                                if (int.Parse(lsxx.CODE) < 29)
                                                {
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxColumn, int.Parse(lsxx.CODE) + 5, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxColumn, int.Parse(lsxx.CODE) + 5, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) == 29)//插入一行
                                                {
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxrow, int.Parse(lsxx.CODE) + 10 + 5, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxrow, int.Parse(lsxx.CODE) + 10 + 5, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) > 29 && int.Parse(lsxx.CODE) < 50)
                                                {
                                                    // Codes 30–49 land at indexes 6–25 at 13, and codes
                                                    // 50–66 at 27–43.
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxrow, int.Parse(lsxx.CODE) - 27 + 3, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxrow, int.Parse(lsxx.CODE) - 27 + 3, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) >= 50 && int.Parse(lsxx.CODE) < 67)
                                                {
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxrow, int.Parse(lsxx.CODE) - 27 + 4, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxrow, int.Parse(lsxx.CODE) - 27 + 4, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) == 67)
                                                {
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxColumn, int.Parse(lsxx.CODE) - 27 + 5, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxColumn, int.Parse(lsxx.CODE) - 27 + 5, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) == 68)
                                                {
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxrow, int.Parse(lsxx.CODE) - 28 + 5, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxrow, int.Parse(lsxx.CODE) - 28 + 5, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) == 69)
                                                {
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxColumn, int.Parse(lsxx.CODE) - 28 + 5, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxColumn, int.Parse(lsxx.CODE) - 28 + 5, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) == 70)
                                                {
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxrow, int.Parse(lsxx.CODE) - 29 + 5, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxrow, int.Parse(lsxx.CODE) - 29 + 5, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) == 71)
                                                {
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxColumn, int.Parse(lsxx.CODE) - 29 + 5, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxColumn, int.Parse(lsxx.CODE) - 29 + 5, row, null);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            if (DeclarationInfo.SBZLCODE.Equals("19809"))
                            {
                                // 19809 repeats the 19816 mapping line for line. First argument 4
                                // takes codes up to 44 and first argument 11 takes codes 45–85,
                                // with code 85 at index 52.
                                lsxxColumn = 4;
                                lsxxrow = 11;
                                foreach (FeedbackIndicator zbxx in tsbsjResponse.ZBXX)
                                {
                                    if (zbxx.ZBDM == "001")
                                    {
                                        if (zbxx.LSXX != null && zbxx.LSXX.Length > 0)
                                        {
                                            foreach (FeedbackIndicatorEntry lsxx in zbxx.LSXX)
                                            {
                                                bool result = false;

                                                // Codes below 23 go to first argument 4 at code + 5,
                                                // which gives indexes 6–27. Each later band moves
                                                // one index further on.
                                                if (int.Parse(lsxx.CODE) < 23)
                                                {
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxColumn, int.Parse(lsxx.CODE) + 5, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxColumn, int.Parse(lsxx.CODE) + 5, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) >= 23 && int.Parse(lsxx.CODE) < 28)//插入一行
                                                {
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxColumn, int.Parse(lsxx.CODE) + 1 + 5, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxColumn, int.Parse(lsxx.CODE) + 1 + 5, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) >= 28 && int.Parse(lsxx.CODE) < 37)
                                                {
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxColumn, int.Parse(lsxx.CODE) + 1 + 1 + 5, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxColumn, int.Parse(lsxx.CODE) + 1 + 1 + 5, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) >= 37 && int.Parse(lsxx.CODE) < 45)
                                                {
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxColumn, int.Parse(lsxx.CODE) + 1 + 1 + 1 + 5, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxColumn, int.Parse(lsxx.CODE) + 1 + 1 + 1 + 5, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) >= 45 && int.Parse(lsxx.CODE) < 61)//中间插入一行
                                                {
                                                    // Codes 45–60 switch to first argument 11 at code −
                                                    // 39, which gives indexes 6–21.
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxrow, int.Parse(lsxx.CODE) - 45 + 6, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxrow, int.Parse(lsxx.CODE) - 45 + 6, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) >= 61 && int.Parse(lsxx.CODE) < 70)
                                                {
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxrow, int.Parse(lsxx.CODE) - 45 + 6 + 1, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxrow, int.Parse(lsxx.CODE) - 45 + 6 + 1, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) >= 70 && int.Parse(lsxx.CODE) < 85)
                                                {
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxrow, int.Parse(lsxx.CODE) - 45 + 6 + 1 + 1, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxrow, int.Parse(lsxx.CODE) - 45 + 6 + 1 + 1, row, null);
                                                }
                                                else if (int.Parse(lsxx.CODE) == 85)
                                                {
                                                    // Code 85 goes to index 52 at 11. Codes above 85
                                                    // match no branch and are not written.
                                                    if (lsxx.VALUE != "")
                                                        axCell1.SetCellDouble(lsxxrow, int.Parse(lsxx.CODE) - 45 + 6 + 1 + 1 + 4, row, double.Parse(lsxx.VALUE));
                                                    else
                                                        axCell1.SetCellString(lsxxrow, int.Parse(lsxx.CODE) - 45 + 6 + 1 + 1 + 4, row, null);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            if (DeclarationInfo.SBZLCODE.Equals("19810"))
                            {
                                // 19810 also uses FillHistoricalCells, with its own fixed numbers
                                // (1, 5, 4, 8, 8, 35, 0) and the same "001" indicator.
                                FillHistoricalCells(tsbsjResponse.ZBXX, 1, 5, 4, 8, 8, 35, 0, "001");
                            }
                            // Appended only when every entry for the type was handled without an
                            // exception.
                            tips += "获取年初数成功。";
                        }
                        catch (Exception ex)
                        {
                            tips += "获取年初数失败。";
                        }
                    }
                    else
                    {
                        // As in the year stage, FKXX is appended with no separator.
                        tips += tsbsjResponse.FKXX;
                    }
                }
                else
                {
                    // A failed query replaces tips entirely, which drops the message from the
                    // earlier stage.
                    tips = strNCXX;
                }
            }
            // CalculateAll runs even when no stage wrote anything, so the grid's formulas are
            // refreshed once after all writes. An exception that escapes earlier in the method
            // skips this recalculation.
            axCell1.CalculateAll();
        }
    }
}

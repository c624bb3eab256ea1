/*
 * Fills, checks and exports five report pages held in one cell control, one page per numbered
 * method group 001 to 005; the page index 0 to 4 appears both as the prefix in addresses such as
 * "0:E2" and as the argument to IsFill. InitReportData### writes the header of name, identifier
 * and period, ValidateData### checks the entries, SaveData### turns filled rows into a generated
 * XML document object, and SetSBInfo### writes the returned filing details back onto the page.
 * Every SaveData### calls IsFill on its page first and returns null for an empty page, then calls
 * InitObject before setting any header field. Period dates come from the base strings SSQ_Q and
 * SSQ_Z, and entry dates come from the current clock.
 */
namespace belbelix._lanbetor
{
    using System;
    using System.Collections.Generic;
    using belbelix.Model;
    using milera.common;
    using milera.common.ReportOption;

    /// <summary>
    /// Keeps no fields of its own. All state lives in the base class: the cell control _cell, the
    /// period strings SSQ_Q and SSQ_Z, and the cell accessors.
    /// </summary>
    public class ReportOperation : NewReportOperation
    {
        /// <summary>
        /// B2 and B3 carry no page prefix, unlike the period and entry-date cells. DateTime.Parse
        /// uses the current culture and throws FormatException when SSQ_Q or SSQ_Z cannot be
        /// parsed, so the method either throws or returns true.
        /// </summary>
        public bool InitReportData001(string sbxxid)
        {
            base.SetCellString("B2", GlobalValue.NSRMC);
            base.SetCellString("B3", GetId());
            // The period text is the label, then the start date, a hyphen and the end date. Each
            // date uses the pattern yyyy年MM月dd日, so the year, month and day are followed by their
            // Chinese markers.
            base.SetCellString("0:E2", "所属期：" + DateTime.Parse(base.SSQ_Q).ToString("yyyy年MM月dd日") + "-" + DateTime.Parse(base.SSQ_Z).ToString("yyyy年MM月dd日"));
            base.SetCellString("0:E3", "录入日期：" + DateTime.Now.ToString("yyyy年MM月dd日"));
            return true;
        }

        public void InitCellEvent001()
        {
        }

        public void SetWriteDate001()
        {
            // Overwrites the entry-date cell that InitReportData001 filled, using the same label
            // and format, so the page shows the date of the latest write.
            base.SetCellString("0:E3", "录入日期：" + DateTime.Now.ToString("yyyy年MM月dd日"));
        }

        public bool ValidateData001(IList<SBBYZXX> sbbyzxx)
        {
            // The result starts true and only turns false. Each rule result is ANDed in with &=,
            // which never short-circuits, so every rule call still runs after an earlier one has
            // returned false.
            bool valid = true;
            // Per its message, this rule requires the year-start totals to match: D34 for assets
            // and H34 for liabilities plus owners' equity. The next rule does the same for the
            // year-end totals in C34 and G34.
            valid &= base.AddValidateErrorRule("D34", "==", "H34", "D34", "资产总计的年初数应该等于负债和所有者权益总计年初数");
            valid &= base.AddValidateErrorRule("C34", "==", "G34", "C34", "资产总计的年末数应该等于负债和所有者权益总计年末数");
            // A page with no user-entered text fails validation. The error is pinned to 0:C6,
            // which is the first data row that SaveData001 reads.
            if (!IsFill(0, "资产负债表必须填写"))
            {
                valid = false;
                base.AddError("0:C6", "资产负债表必须填写");
            }
            return valid;
        }

        public object SaveData001(SBXML sbxx)
        {
            // Returns null rather than a document when page 0 holds no entered text. Nothing is
            // built or read from the cells in that case.
            if (!IsFill(0, "不能发送空表，如果不需要填报，请取消该表"))
            {
                return null;
            }

            BalanceSheet.TaxDocument document = new BalanceSheet.TaxDocument();
            // The chained assignments below reach through BalanceSheet, head and publicHead. The
            // generated classes leave those fields null on construction, so without this call the
            // first assignment would throw NullReferenceException.
            base.InitObject(document);
            document.BalanceSheet.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
            // Both period bounds are sent as compact yyyyMMdd strings. The page header shows the
            // same dates in the Chinese display format.
            document.BalanceSheet.head.publicHead.sssq.rqQ = DateTime.Parse(base.SSQ_Q).ToString("yyyyMMdd");
            document.BalanceSheet.head.publicHead.sssq.rqZ = DateTime.Parse(base.SSQ_Z).ToString("yyyyMMdd");
            document.BalanceSheet.head.publicHead.tbr = "";
            document.BalanceSheet.head.publicHead.tbrq = DateTime.Now.ToString("yyyyMMdd");
            // dymm is derived from the taxpayer number, a fixed per-report key string and the text
            // of the unprefixed cell E3, so changing any of the three changes the stored value.
            document.BalanceSheet.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "lanbetor_01", base.GetCellString("E3"));
            document.BalanceSheet.head.publicHead.bzdw = "";
            document.BalanceSheet.head.publicHead.bzrq = DateTime.Now.ToString("yyyyMMdd");

            List<BalanceSheet.T_taxMLSbbCwbb19822GdxxZcfzbMxxx> items = new List<BalanceSheet.T_taxMLSbbCwbb19822GdxxZcfzbMxxx>();
            // The rows run from 6 to 34 inclusive, which is 29 rows per half. Each half can
            // therefore add up to 29 items, or 58 in all.
            int firstRow = 6;
            int lastRow = 34;
            for (int row = firstRow; row <= lastRow; row++)
            {
                BalanceSheet.T_taxMLSbbCwbb19822GdxxZcfzbMxxx item = new BalanceSheet.T_taxMLSbbCwbb19822GdxxZcfzbMxxx();
                // Column B holds the row's line code. A row whose code reads as 0 is skipped
                // entirely, whatever its amounts. A code of 12 becomes the string "12" through
                // double.ToString, which follows the current culture.
                double lineCode = base.GetCellDouble("B" + row);
                if (lineCode != 0d)
                {
                    item.cwbb_fblc_dm = lineCode.ToString();
                    // The paired Specified flags make XmlSerializer write ncs and qms for every
                    // kept row, so amounts of 0 are still sent rather than left out.
                    item.ncsSpecified = true;
                    // The year-start amount comes from column D and the year-end amount from
                    // column C, matching the columns that ValidateData001 checks.
                    item.ncs = base.GetCellDouble("D" + row);
                    item.qmsSpecified = true;
                    item.qms = base.GetCellDouble("C" + row);
                    items.Add(item);
                }
            }
            // The second pass reads the right half: code in F, year-end in G and year-start in H.
            // Its items are appended after all left-half items, so the body lists the left rows
            // first and then the right rows.
            for (int row = firstRow; row <= lastRow; row++)
            {
                BalanceSheet.T_taxMLSbbCwbb19822GdxxZcfzbMxxx item = new BalanceSheet.T_taxMLSbbCwbb19822GdxxZcfzbMxxx();
                double lineCode = base.GetCellDouble("F" + row);
                if (lineCode != 0d)
                {
                    item.cwbb_fblc_dm = lineCode.ToString();
                    item.ncsSpecified = true;
                    item.ncs = base.GetCellDouble("H" + row);
                    item.qmsSpecified = true;
                    item.qms = base.GetCellDouble("G" + row);
                    items.Add(item);
                }
            }
            document.BalanceSheet.body = items.ToArray();
            return document;
        }

        public void GetXmlFileInfo001(object root, byte[] buff)
        {
        }

        public void SetSBInfo001(string sbxxid, SBXX sbxx)
        {
            if (sbxx != null)
            {
                // Places a QR code built from the report name, the tax amount cast to double, the
                // period bounds and SBLSH. The trailing numeric arguments are passed through
                // unchanged.
                base.SetQRCodeInCell(sbxx.SBZLMC, (double)sbxx.SBSE, sbxx.SSQQ, sbxx.SSQZ, sbxx.SBLSH, 9, 1, 0);
                string info = "";
                // A null or empty SBLSH leaves info empty, and the cell is then written with an
                // empty string.
                if (!string.IsNullOrEmpty(sbxx.SBLSH))
                {
                    // The eleven spaces after the serial number separate it visually from the
                    // print-password text that follows on the same line.
                    info += string.Format("申报流水号：{0}", sbxx.SBLSH + "           ");
                }
                if (!string.IsNullOrEmpty(sbxx.SBLSH))
                {
                    info += string.Format("打印密码：{0}", sbxx.DYMM);
                }
                // A36 lies just below the last data row, 34, that SaveData001 reads.
                base.SetCellString("0:A36", info);
            }
        }

        public bool InitReportData002(string sbxxid)
        {
            // Uses the same header cells as InitReportData001, but the period and entry-date cells
            // are on page 1.
            base.SetCellString("B2", GlobalValue.NSRMC);
            base.SetCellString("B3", GetId());
            base.SetCellString("1:D2", "所属期：" + DateTime.Parse(base.SSQ_Q).ToString("yyyy年MM月dd日") + "-" + DateTime.Parse(base.SSQ_Z).ToString("yyyy年MM月dd日"));
            base.SetCellString("1:D3", "录入日期：" + DateTime.Now.ToString("yyyy年MM月dd日"));
            return true;
        }

        public void InitCellEvent002()
        {
        }

        public void SetWriteDate002()
        {
            base.SetCellString("1:D3", "录入日期：" + DateTime.Now.ToString("yyyy年MM月dd日"));
        }

        public bool ValidateData002(IList<SBBYZXX> sbbyzxx)
        {
            return true;
        }

        public object SaveData002(SBXML sbxx)
        {
            if (!IsFill(1, "不能发送空表，如果不需要填报，请取消该表"))
            {
                return null;
            }

            _002.T_taxML document = new _002.T_taxML();
            base.InitObject(document);
            // The same InitObject precondition applies here. The header is reached through
            // sbbCwbb19822GdxxSrzcbyb instead of BalanceSheet.
            document.sbbCwbb19822GdxxSrzcbyb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
            document.sbbCwbb19822GdxxSrzcbyb.head.publicHead.sssq.rqQ = DateTime.Parse(base.SSQ_Q).ToString("yyyyMMdd");
            document.sbbCwbb19822GdxxSrzcbyb.head.publicHead.sssq.rqZ = DateTime.Parse(base.SSQ_Z).ToString("yyyyMMdd");
            document.sbbCwbb19822GdxxSrzcbyb.head.publicHead.tbr = "";
            document.sbbCwbb19822GdxxSrzcbyb.head.publicHead.tbrq = DateTime.Now.ToString("yyyyMMdd");
            document.sbbCwbb19822GdxxSrzcbyb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "lanbetor_02", base.GetCellString("E3"));
            document.sbbCwbb19822GdxxSrzcbyb.head.publicHead.bzdw = "";
            document.sbbCwbb19822GdxxSrzcbyb.head.publicHead.bzrq = DateTime.Now.ToString("yyyyMMdd");

            List<_002.T_taxMLSbbCwbb19822GdxxSrzcbybMxxx> items = new List<_002.T_taxMLSbbCwbb19822GdxxSrzcbybMxxx>();
            // Rows 5 to 41 inclusive give 37 rows. Only column B is the code, with C read into bys
            // and E into bnljs; column D is not read.
            int firstRow = 5;
            int lastRow = 41;
            for (int row = firstRow; row <= lastRow; row++)
            {
                _002.T_taxMLSbbCwbb19822GdxxSrzcbybMxxx item = new _002.T_taxMLSbbCwbb19822GdxxSrzcbybMxxx();
                double lineCode = base.GetCellDouble("B" + row);
                if (lineCode != 0d)
                {
                    // As on page 0, a code that reads as 0 drops the row, and both amounts are
                    // flagged Specified so zeros are still written.
                    item.cwbb_fblc_dm = lineCode.ToString();
                    item.bysSpecified = true;
                    item.bys = base.GetCellDouble("C" + row);
                    item.bnljsSpecified = true;
                    item.bnljs = base.GetCellDouble("E" + row);
                    items.Add(item);
                }
            }
            document.sbbCwbb19822GdxxSrzcbyb.body = items.ToArray();
            return document;
        }

        public void GetXmlFileInfo002(object root, byte[] buff)
        {
        }

        public void SetSBInfo002(string sbxxid, SBXX sbxx)
        {
            if (sbxx != null)
            {
                string info = "";
                if (!string.IsNullOrEmpty(sbxx.SBLSH))
                {
                    info += string.Format("申报流水号：{0}", sbxx.SBLSH + "           ");
                }
                if (!string.IsNullOrEmpty(sbxx.SBLSH))
                {
                    info += string.Format("打印密码：{0}", sbxx.DYMM);
                }
                // A43 lies below row 41, the last row that SaveData002 reads.
                base.SetCellString("1:A43", info);
            }
        }

        public bool InitReportData003(string sbxxid)
        {
            base.SetCellString("B2", GlobalValue.NSRMC);
            base.SetCellString("B3", GetId());
            base.SetCellString("2:D2", "所属期：" + DateTime.Parse(base.SSQ_Q).ToString("yyyy年MM月dd日") + "-" + DateTime.Parse(base.SSQ_Z).ToString("yyyy年MM月dd日"));
            // This is the same header layout as the earlier pages, written on page 2.
            base.SetCellString("2:D3", "录入日期：" + DateTime.Now.ToString("yyyy年MM月dd日"));
            return true;
        }

        public void InitCellEvent003()
        {
            // Stamps the entry date on page 2 when cell events are initialised. SetWriteDate003
            // leaves the date untouched.
            base.SetCellString("2:D3", "录入日期：" + DateTime.Now.ToString("yyyy年MM月dd日"));
        }

        public void SetWriteDate003()
        {
        }

        public bool ValidateData003(IList<SBBYZXX> sbbyzxx)
        {
            return true;
        }

        public object SaveData003(SBXML sbxx)
        {
            if (!IsFill(2, "不能发送空表，如果不需要填报，请取消该表"))
            {
                return null;
            }

            _003.T_taxML document = new _003.T_taxML();
            base.InitObject(document);
            // The header fields mirror SaveData002 but are reached through
            // sbbCwbb19822GdxxSrzcbnb.
            document.sbbCwbb19822GdxxSrzcbnb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
            document.sbbCwbb19822GdxxSrzcbnb.head.publicHead.sssq.rqQ = DateTime.Parse(base.SSQ_Q).ToString("yyyyMMdd");
            document.sbbCwbb19822GdxxSrzcbnb.head.publicHead.sssq.rqZ = DateTime.Parse(base.SSQ_Z).ToString("yyyyMMdd");
            document.sbbCwbb19822GdxxSrzcbnb.head.publicHead.tbr = "";
            document.sbbCwbb19822GdxxSrzcbnb.head.publicHead.tbrq = DateTime.Now.ToString("yyyyMMdd");
            document.sbbCwbb19822GdxxSrzcbnb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "lanbetor_02", base.GetCellString("E3"));
            document.sbbCwbb19822GdxxSrzcbnb.head.publicHead.bzdw = "";
            document.sbbCwbb19822GdxxSrzcbnb.head.publicHead.bzrq = DateTime.Now.ToString("yyyyMMdd");

            List<_003.T_taxMLSbbCwbb19822GdxxSrzcbnbMxxx> items = new List<_003.T_taxMLSbbCwbb19822GdxxSrzcbnbMxxx>();
            // Rows 5 to 41, with C read into bns and E into sns. A row is kept only when its code
            // in column B is non-zero.
            int firstRow = 5;
            int lastRow = 41;
            for (int row = firstRow; row <= lastRow; row++)
            {
                _003.T_taxMLSbbCwbb19822GdxxSrzcbnbMxxx item = new _003.T_taxMLSbbCwbb19822GdxxSrzcbnbMxxx();
                double lineCode = base.GetCellDouble("B" + row);
                if (lineCode != 0d)
                {
                    item.cwbb_fblc_dm = lineCode.ToString();
                    item.bnsSpecified = true;
                    item.bns = base.GetCellDouble("C" + row);
                    item.snsSpecified = true;
                    item.sns = base.GetCellDouble("E" + row);
                    items.Add(item);
                }
            }
            document.sbbCwbb19822GdxxSrzcbnb.body = items.ToArray();
            return document;
        }

        public void GetXmlFileInfo003(object root, byte[] buff)
        {
        }

        public void SetSBInfo003(string sbxxid, SBXX sbxx)
        {
            if (sbxx != null)
            {
                string info = "";
                if (!string.IsNullOrEmpty(sbxx.SBLSH))
                {
                    info += string.Format("申报流水号：{0}", sbxx.SBLSH + "           ");
                }
                if (!string.IsNullOrEmpty(sbxx.SBLSH))
                {
                    info += string.Format("打印密码：{0}", sbxx.DYMM);
                }
                // A53 on page 2 is the cell that receives the filing serial-number text.
                base.SetCellString("2:A53", info);
            }
        }

        public bool InitReportData004(string sbxxid)
        {
            base.SetCellString("B2", GlobalValue.NSRMC);
            base.SetCellString("B3", GetId());
            // This header is written on page 3.
            base.SetCellString("3:D2", "所属期：" + DateTime.Parse(base.SSQ_Q).ToString("yyyy年MM月dd日") + "-" + DateTime.Parse(base.SSQ_Z).ToString("yyyy年MM月dd日"));
            base.SetCellString("3:D3", "录入日期：" + DateTime.Now.ToString("yyyy年MM月dd日"));
            return true;
        }

        public void InitCellEvent004()
        {
            base.SetCellString("2:D3", "录入日期：" + DateTime.Now.ToString("yyyy年MM月dd日"));
        }

        public void SetWriteDate004()
        {
        }

        public bool ValidateData004(IList<SBBYZXX> sbbyzxx)
        {
            return true;
        }

        public object SaveData004(SBXML sbxx)
        {
            if (!IsFill(3, "不能发送空表，如果不需要填报，请取消该表"))
            {
                return null;
            }

            _004.T_taxML document = new _004.T_taxML();
            base.InitObject(document);
            // This is the same header setup, reached through sbbCwbb19822GdxxCzbzsrzcb.
            document.sbbCwbb19822GdxxCzbzsrzcb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
            document.sbbCwbb19822GdxxCzbzsrzcb.head.publicHead.sssq.rqQ = DateTime.Parse(base.SSQ_Q).ToString("yyyyMMdd");
            document.sbbCwbb19822GdxxCzbzsrzcb.head.publicHead.sssq.rqZ = DateTime.Parse(base.SSQ_Z).ToString("yyyyMMdd");
            document.sbbCwbb19822GdxxCzbzsrzcb.head.publicHead.tbr = "";
            document.sbbCwbb19822GdxxCzbzsrzcb.head.publicHead.tbrq = DateTime.Now.ToString("yyyyMMdd");
            document.sbbCwbb19822GdxxCzbzsrzcb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "lanbetor_02", base.GetCellString("E3"));
            document.sbbCwbb19822GdxxCzbzsrzcb.head.publicHead.bzdw = "";
            document.sbbCwbb19822GdxxCzbzsrzcb.head.publicHead.bzrq = DateTime.Now.ToString("yyyyMMdd");

            List<_004.T_taxMLSbbCwbb19822GdxxCzbzsrzcbMxxx> items = new List<_004.T_taxMLSbbCwbb19822GdxxCzbzsrzcbMxxx>();
            // Rows 5 to 51 inclusive give 47 candidate rows. The column mapping matches page 2,
            // with C read into bns and E into sns.
            int firstRow = 5;
            int lastRow = 51;
            for (int row = firstRow; row <= lastRow; row++)
            {
                _004.T_taxMLSbbCwbb19822GdxxCzbzsrzcbMxxx item = new _004.T_taxMLSbbCwbb19822GdxxCzbzsrzcbMxxx();
                double lineCode = base.GetCellDouble("B" + row);
                if (lineCode != 0d)
                {
                    item.cwbb_fblc_dm = lineCode.ToString();
                    item.bnsSpecified = true;
                    item.bns = base.GetCellDouble("C" + row);
                    item.snsSpecified = true;
                    item.sns = base.GetCellDouble("E" + row);
                    items.Add(item);
                }
            }
            document.sbbCwbb19822GdxxCzbzsrzcb.body = items.ToArray();
            return document;
        }

        public void GetXmlFileInfo004(object root, byte[] buff)
        {
        }

        public void SetSBInfo004(string sbxxid, SBXX sbxx)
        {
            if (sbxx != null)
            {
                string info = "";
                if (!string.IsNullOrEmpty(sbxx.SBLSH))
                {
                    info += string.Format("申报流水号：{0}", sbxx.SBLSH + "           ");
                }
                if (!string.IsNullOrEmpty(sbxx.SBLSH))
                {
                    info += string.Format("打印密码：{0}", sbxx.DYMM);
                }
                // A53 on page 3 receives the serial-number text.
                base.SetCellString("3:A53", info);
            }
        }

        /// <summary>
        /// Page 4 gets no header. Its name, identifier and period cells are left as they are.
        /// </summary>
        public bool InitReportData005(string sbxxid)
        {
            return true;
        }

        public void InitCellEvent005()
        {
        }

        public void SetWriteDate005()
        {
            // Writes only the bare date, without the entry-date label, into the unprefixed cell
            // E3. SaveData005 later feeds that cell's text into dymm.
            base.SetCellString("E3", DateTime.Now.ToString("yyyy年MM月dd日"));
        }

        public bool ValidateData005(IList<SBBYZXX> sbbyzxx)
        {
            return true;
        }

        public object SaveData005(SBXML sbxx)
        {
            if (!IsFill(4, "不能发送空表，如果不需要填报，请取消该表"))
            {
                return null;
            }

            _005.T_taxML document = new _005.T_taxML();
            base.InitObject(document);
            document.sbbCwbb19822GdxxKjzdfz.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
            document.sbbCwbb19822GdxxKjzdfz.head.publicHead.sssq.rqQ = DateTime.Parse(base.SSQ_Q).ToString("yyyyMMdd");
            document.sbbCwbb19822GdxxKjzdfz.head.publicHead.sssq.rqZ = DateTime.Parse(base.SSQ_Z).ToString("yyyyMMdd");
            document.sbbCwbb19822GdxxKjzdfz.head.publicHead.tbr = "";
            document.sbbCwbb19822GdxxKjzdfz.head.publicHead.tbrq = DateTime.Now.ToString("yyyyMMdd");
            // The key string differs from the one used for page 0, so the same E3 text yields a
            // different dymm.
            document.sbbCwbb19822GdxxKjzdfz.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "lanbetor_04", base.GetCellString("E3"));
            document.sbbCwbb19822GdxxKjzdfz.head.publicHead.bzdw = "";
            document.sbbCwbb19822GdxxKjzdfz.head.publicHead.bzrq = DateTime.Now.ToString("yyyyMMdd");

            List<_005.T_taxMLSbbCwbb19822GdxxKjzdfzMxxx> items = new List<_005.T_taxMLSbbCwbb19822GdxxKjzdfzMxxx>();
            // Page 4 produces exactly nine text items with fixed codes "1" to "9", each read from
            // a fixed cell in column A. No row scan or zero check is done, so empty cells still
            // yield items with empty text.
            _005.T_taxMLSbbCwbb19822GdxxKjzdfzMxxx item = new _005.T_taxMLSbbCwbb19822GdxxKjzdfzMxxx();
            item.cwbb_fblc_dm = "1";
            item.bz = base.GetCellString("A6");
            items.Add(item);
            item = new _005.T_taxMLSbbCwbb19822GdxxKjzdfzMxxx();
            item.cwbb_fblc_dm = "2";
            item.bz = base.GetCellString("A11");
            items.Add(item);
            item = new _005.T_taxMLSbbCwbb19822GdxxKjzdfzMxxx();
            item.cwbb_fblc_dm = "3";
            // Item 3 joins A17 and A20 with no separator between them, so "ab" and "c" give "abc".
            item.bz = base.GetCellString("A17") + base.GetCellString("A20");
            items.Add(item);
            item = new _005.T_taxMLSbbCwbb19822GdxxKjzdfzMxxx();
            item.cwbb_fblc_dm = "4";
            item.bz = base.GetCellString("A23");
            items.Add(item);
            item = new _005.T_taxMLSbbCwbb19822GdxxKjzdfzMxxx();
            item.cwbb_fblc_dm = "5";
            item.bz = base.GetCellString("A28");
            items.Add(item);
            item = new _005.T_taxMLSbbCwbb19822GdxxKjzdfzMxxx();
            item.cwbb_fblc_dm = "6";
            item.bz = base.GetCellString("A33");
            items.Add(item);
            item = new _005.T_taxMLSbbCwbb19822GdxxKjzdfzMxxx();
            item.cwbb_fblc_dm = "7";
            item.bz = base.GetCellString("A38");
            items.Add(item);
            item = new _005.T_taxMLSbbCwbb19822GdxxKjzdfzMxxx();
            item.cwbb_fblc_dm = "8";
            item.bz = base.GetCellString("A43");
            items.Add(item);
            item = new _005.T_taxMLSbbCwbb19822GdxxKjzdfzMxxx();
            item.cwbb_fblc_dm = "9";
            item.bz = base.GetCellString("A48");
            items.Add(item);
            document.sbbCwbb19822GdxxKjzdfz.body = items.ToArray();
            return document;
        }

        public void GetXmlFileInfo005(object root, byte[] buff)
        {
        }

        public void SetSBInfo005(string sbxxid, SBXX sbxx)
        {
            if (sbxx != null)
            {
                string info = "";
                if (!string.IsNullOrEmpty(sbxx.SBLSH))
                {
                    info += string.Format("申报流水号：{0}", sbxx.SBLSH + "           ");
                }
                if (!string.IsNullOrEmpty(sbxx.SBLSH))
                {
                    info += string.Format("打印密码：{0}", sbxx.DYMM);
                }
                // A53 on page 4 receives the serial-number text.
                base.SetCellString("4:A53", info);
            }
        }

        /// <summary>
        /// Returns true as soon as any input cell on page i holds text other than whitespace. A
        /// page with zero rows or zero columns returns false.
        /// </summary>
        public bool IsFill(int i, string errorMsg = "不能发送空表，如果不需要填报，请取消该表")
        {
            bool filled = false;
            // The row and column counts come from the cell control per page, and both loops are
            // 1-based and inclusive.
            int rowCount = _cell.GetRows(i);
            for (int row = 1; row <= rowCount; row++)
            {
                int colCount = _cell.GetCols(i);
                for (int col = 1; col <= colCount; col++)
                {
                    // A cell is skipped when its input mode is 5, or when its type is neither 0
                    // nor 3. Only cells that pass both tests count as entered data.
                    bool skip = _cell.GetCellInput(col, row, i) == 5
                        || _cell.GetCellType(col, row, i) != 0 && _cell.GetCellType(col, row, i) != 3;
                    // Trim removes surrounding whitespace, so a cell holding only spaces does not
                    // count as filled.
                    if (!skip && _cell.GetCellString(col, row, i).Trim().Length > 0)
                    {
                        filled = true;
                        break;
                    }
                }
                // The inner break leaves only the column loop. This second check stops the row
                // loop as well, so the scan ends at the first filled cell.
                if (filled)
                {
                    break;
                }
            }
            return filled;
        }

        public string GetId()
        {
            // Prefers SHXYDM. Both a null and an empty SHXYDM fall back to NSRSBH.
            return !string.IsNullOrEmpty(GlobalValue.SHXYDM) ? GlobalValue.SHXYDM : GlobalValue.NSRSBH;
        }

        public string ToJ3Date(string dateText)
        {
            // Converts any string DateTime.Parse accepts under the current culture into the
            // compact yyyyMMdd form used in the SaveData headers. Unparsable text throws
            // FormatException.
            return DateTime.Parse(dateText).ToString("yyyyMMdd");
        }

        /// <summary>
        /// Always reports the fixed form code "lanbetor" together with the version text read from cell
        /// 0:J36. It returns false regardless of what that cell holds.
        /// </summary>
        public override bool ValCellVersion(ref string _cellversion, ref string _sbxxcode)
        {
            _sbxxcode = "lanbetor";
            _cellversion = base.GetCellString("0:J36");
            return false;
        }

        // The statements make no media-filing file: GetXmlFileInfo### read nothing into a root, so this path is not supported.
        public override object GetJZSBRoot()
        {
            throw new NotSupportedException();
        }

        public override ReportJZSB GetJZSB(object o)
        {
            // Throws NotSupportedException for any argument, including null.
            throw new NotSupportedException();
        }

        public override SBXX SaveDataSBXX(SBXX sbxx)
        {
            // Returns the same instance it was given, so this report changes no field of the
            // filing record.
            return sbxx;
        }
    }
}

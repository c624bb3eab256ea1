/*
 * Turns one worksheet of the loaded AxCell workbook into an XML document, writes it to a temp
 * folder and returns it wrapped in an SBXML record. GetXmlBySheet switches on the three-digit
 * sheet name. Each branch fills a common public head: taxpayer id and name from GlobalValue, the
 * period from SSQ_Q and SSQ_Z, a filler and fill date from cells, and a print password. It then
 * reads fixed rows or a named cell area into detail arrays and serializes them with
 * XmlHelper.CreateXMLFile. Area bounds come back through shared ref variables, so totals are read
 * from rows just below the last area found. An exception in a branch is logged with that branch's
 * tag and rethrown, and the Base64 XML is attached only when the branch did not flag its detail
 * list as empty.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AxCELL50Lib;
using milera.common;
using belbelix.Model;
using belbelix._10101._001;
using belbelix._10101._002;
using belbelix._10101._003;
using belbelix._10101._004;
using belbelix._10101._005;
using belbelix._10101._006;
using belbelix._10101._007;
using belbelix._10101._008;
using belbelix._10101._009;
using belbelix._10101._010;
using belbelix._10101._011;
using belbelix._10101._012;
using belbelix._10101._013;
using belbelix._10101._014;
using belbelix._10101._015;
using belbelix._10101._016;
using belbelix._10101._017;
using belbelix._10101._018;
using belbelix._10101._019;
using belbelix._10101._020;
using belbelix._10101._021;

namespace belbelix._10101
{
    public partial class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// Returns null for any sheet name outside 001 to 021. By then the temp folder has already
        /// been created, but no file has been written. For a known name that finishes without an
        /// exception, it returns a record whose SBXXID is _sbxxID and whose FileName is SBZL, an
        /// underscore and the sheet name; SBXMLData stays unset when isVarible ends false. _cell
        /// supplies droplist keys, area lookups, cell strings and sheet labels. Other plain cell
        /// reads go through the GetCellValue and base GetCellDouble helpers.
        /// </summary>
        private SBXML GetXmlBySheet(int _sbxxID, string sheetName, AxCell _cell)
        {
            // Starts true, so fixed-layout sheets such as 001 to 004 and 017 always carry their
            // XML. Branches that gather a variable list of detail rows set it false when no row
            // qualified. Such a branch still writes its file from the header, but the final step
            // then leaves SBXMLData empty.
            bool isVarible = true;
            SBXML oSBXml = new SBXML();
            // All sheets share one folder under GlobalValue.TempPath and use the sheet name as the
            // file name. A later call for the same sheet therefore overwrites the earlier file,
            // e.g. sheet 005 always lands in TempPath\xml\10101\005.xml.
            string sXmlFilePath = string.Format("{0}\\xml\\10101", GlobalValue.TempPath);
            // CreateDirectory also creates any missing parent folders, so a fresh temp root works;
            // the Exists check only skips a call when the folder is already there.
            if (!System.IO.Directory.Exists(sXmlFilePath))
            {
                System.IO.Directory.CreateDirectory(sXmlFilePath);
            }
            // From here sXmlFilePath names the file itself, not the folder. The same path is
            // written by the branch and read back at the end.
            sXmlFilePath = string.Format("{0}\\{1}.xml", sXmlFilePath, sheetName);
            // These are filled by GetAreaVar through ref with the column and row bounds of a named
            // area and the sheet index it sits on. They start at zero on each call and keep the
            // values of the last successful lookup. As a result, every total row read as iEndRow +
            // 1 (or + 3) refers to the area found most recently. If the lookup fails, they stay
            // zero or keep what an earlier lookup in the same branch left.
            int iStartRow = 0, iEndRow = 0, iStartCol = 0, iEndCol = 0, iSheetNumber = 0;
            // Each case tag is the sheet name passed in. The workbook sheet the branch reads is
            // usually one index lower (005 reads sheet 4, 014 reads sheet 13), while many branches
            // take the filler and fill date from sheet 0.
            switch (sheetName)
            {
                case "001":
                    #region 3_001
                    try
                    {
                        // Main sheet of the set. The period start and end are parsed from SSQ_Q
                        // and SSQ_Z with DateTime.Parse under the current culture and rewritten as
                        // eight digits, year then month then day. An unparsable period or date
                        // cell throws FormatException, which the catch below logs and rethrows.
                        Sheet001Document oTaxMl = new Sheet001Document();
                        oTaxMl.sbbZzsybnsrsb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        oTaxMl.sbbZzsybnsrsb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        oTaxMl.sbbZzsybnsrsb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                        oTaxMl.sbbZzsybnsrsb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                        // The filler name comes from cell (40, 53) on sheet 0 in every branch, so
                        // every sheet's XML reports the same filler as the main sheet. The same
                        // cell also fills jbr in the private head.
                        oTaxMl.sbbZzsybnsrsb.head.publicHead.tbr = GetCellValue(40, 53, 0);
                        // The fill-date cell text is read twice. It is parsed for tbrq, and the
                        // raw text is passed to GetPrintPassword with the taxpayer id and the key
                        // 10101_001. The password input is therefore the text as typed, not the
                        // reformatted date.
                        oTaxMl.sbbZzsybnsrsb.head.publicHead.tbrq = (DateTime.Parse(GetCellValue(22, 4, 0))).ToString("yyyyMMdd");
                        oTaxMl.sbbZzsybnsrsb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10101_001", GetCellValue(22, 4, 0));

                        // The private head exists only on some sheets. Here it takes the legal
                        // representative from (19, 6) and the agency from (13, 49), all on sheet
                        // 0.
                        oTaxMl.sbbZzsybnsrsb.head.privateHead.fddbr = GetCellValue(19, 6, 0);
                        oTaxMl.sbbZzsybnsrsb.head.privateHead.jbr = GetCellValue(40, 53, 0);
                        oTaxMl.sbbZzsybnsrsb.head.privateHead.dlsbZjjg = GetCellValue(13, 49, 0);
                        // The agency's handler is filled only when the agency cell (13, 49) has
                        // text, and then it repeats the filler name from (40, 53). With no agency
                        // the field is an empty string.
                        oTaxMl.sbbZzsybnsrsb.head.privateHead.dlsbZjjgJbr = string.IsNullOrEmpty(GetCellValue(13, 49, 0)) ? "" : GetCellValue(40, 53, 0);
                        oTaxMl.sbbZzsybnsrsb.head.privateHead.dlsbZjjgJbrZyzjhm = "";
                        // Uses the machine's current date at the moment of the call, not a cell
                        // value. Rerunning on a different day changes this field even when the
                        // workbook is unchanged.
                        oTaxMl.sbbZzsybnsrsb.head.privateHead.dlSbrq = DateTime.Today.ToString("yyyyMMdd");
                        // Takes the key of the selected droplist item in (36, 5) rather than its
                        // displayed text.
                        oTaxMl.sbbZzsybnsrsb.head.privateHead.hymxDm = _cell.GetDroplistCellKey(36, 5, 0);

                        AmountDetail[] oJexxs = new AmountDetail[38];
                        for (int i = 0; i < oJexxs.Length; i++)
                        {
                            AmountDetail oJexx = new AmountDetail();
                            oJexx.LineCount = i + 1;
                            oJexx.CurrentPeriodSales = base.GetCellDouble(19, i + 10, 0);
                            oJexx.CumulativeSales = base.GetCellDouble(26, i + 10, 0);
                            oJexx.ConcessionCurrent = base.GetCellDouble(36, i + 10, 0);
                            oJexx.ConcessionCumulative = base.GetCellDouble(40, i + 10, 0);
                            oJexxs[i] = oJexx;
                        }
                        oTaxMl.sbbZzsybnsrsb.body = oJexxs;
                        XmlHelper.CreateXMLFile(oTaxMl, sXmlFilePath);
                    }
                    catch (Exception ex)
                    {
                        // The tag 3_001 names the branch in the log. A bare throw keeps the
                        // original stack trace, so the caller receives the same exception and no
                        // SBXML is returned for this sheet.
                        LogHelper.WriteLog(ex, SBZL, "3_001");
                        throw;
                    }
                    #endregion
                    // Reached only after the XML file was written. GetSheetLabel(0) supplies the
                    // sheet's label for the completion message.
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(0)));
                    break;
                case "002":
                    #region 3_002
                    try
                    {
                        // Attachment sheet on workbook sheet 1. Its fill date comes from (10, 4)
                        // on sheet 1, while the filler name still comes from sheet 0.
                        Sheet002Document oTaxMl = new Sheet002Document();
                        oTaxMl.sbbZzsybnsrsbFb1.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        oTaxMl.sbbZzsybnsrsbFb1.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        oTaxMl.sbbZzsybnsrsbFb1.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                        oTaxMl.sbbZzsybnsrsbFb1.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                        oTaxMl.sbbZzsybnsrsbFb1.head.publicHead.tbr = GetCellValue(40, 53, 0);
                        oTaxMl.sbbZzsybnsrsbFb1.head.publicHead.tbrq = (DateTime.Parse(GetCellValue(10, 4, 1))).ToString("yyyyMMdd");
                        oTaxMl.sbbZzsybnsrsbFb1.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10101_002", GetCellValue(10, 4, 1));

                        // First block: 7 lines from rows 9 to 15 of sheet 1, numbered 1 to 7.
                        // Every count column is cast to long, which truncates toward zero, so a
                        // cell holding 3.9 is sent as 3. Sales and tax keep their fractions.
                        ReliefDetail[] oJmxxSyslmxs = new ReliefDetail[7];
                        for (int i = 0; i < oJmxxSyslmxs.Length; i++)
                        {
                            int iRowIndex = 9 + i;
                            ReliefDetail oJmxxSyslmx = new ReliefDetail();
                            oJmxxSyslmx.LineCount = i + 1;
                            oJmxxSyslmx.Goods17Count = (long)base.GetCellDouble(4, iRowIndex, 1);
                            oJmxxSyslmx.Goods17Sales = base.GetCellDouble(6, iRowIndex, 1);
                            oJmxxSyslmx.Goods17Tax = base.GetCellDouble(8, iRowIndex, 1);
                            oJmxxSyslmx.Goods13Count = (long)base.GetCellDouble(10, iRowIndex, 1);
                            oJmxxSyslmx.Goods13Sales = base.GetCellDouble(12, iRowIndex, 1);
                            oJmxxSyslmx.Goods13Tax = base.GetCellDouble(14, iRowIndex, 1);
                            oJmxxSyslmx.ServiceCount = (long)base.GetCellDouble(18, iRowIndex, 1);
                            oJmxxSyslmx.ServiceSales = base.GetCellDouble(22, iRowIndex, 1);
                            oJmxxSyslmx.ServiceTax = base.GetCellDouble(26, iRowIndex, 1);
                            oJmxxSyslmx.SubtotalCount = (long)base.GetCellDouble(29, iRowIndex, 1);
                            oJmxxSyslmx.SubtotalSales = base.GetCellDouble(31, iRowIndex, 1);
                            oJmxxSyslmx.SubtotalTax = base.GetCellDouble(33, iRowIndex, 1);
                            oJmxxSyslmxs[i] = oJmxxSyslmx;
                        }
                        oTaxMl.sbbZzsybnsrsbFb1.body.sb_flzly.sysl = oJmxxSyslmxs;

                        EducationDetail[] oJmxxJyzsmxs = new EducationDetail[7];
                        for (int i = 0; i < oJmxxJyzsmxs.Length; i++)
                        {
                            int iRowIndex = 19 + i;
                            EducationDetail oJmxxJyzsmx = new EducationDetail();
                            oJmxxJyzsmx.LineCount = i + 8;
                            oJmxxJyzsmx.Levy6Count = (long)base.GetCellDouble(4, iRowIndex, 1);
                            oJmxxJyzsmx.Levy6Sales = base.GetCellDouble(6, iRowIndex, 1);
                            oJmxxJyzsmx.Levy6Tax = base.GetCellDouble(9, iRowIndex, 1);
                            oJmxxJyzsmx.Levy4Count = (long)base.GetCellDouble(12, iRowIndex, 1);
                            oJmxxJyzsmx.Levy4Sales = base.GetCellDouble(14, iRowIndex, 1);
                            oJmxxJyzsmx.Levy4Tax = base.GetCellDouble(18, iRowIndex, 1);
                            oJmxxJyzsmx.Levy3Count = (long)base.GetCellDouble(20, iRowIndex, 1);
                            oJmxxJyzsmx.Levy3Sales = base.GetCellDouble(23, iRowIndex, 1);
                            oJmxxJyzsmx.Levy3Tax = base.GetCellDouble(25, iRowIndex, 1);
                            oJmxxJyzsmx.SubtotalCount = (long)base.GetCellDouble(27, iRowIndex, 1);
                            oJmxxJyzsmx.SubtotalSales = base.GetCellDouble(29, iRowIndex, 1);
                            oJmxxJyzsmx.SubtotalTax = base.GetCellDouble(32, iRowIndex, 1);
                            oJmxxJyzsmxs[i] = oJmxxJyzsmx;
                        }
                        oTaxMl.sbbZzsybnsrsbFb1.body.sb_flzly.jyzs = oJmxxJyzsmxs;

                        // Third block: four lines from rows 29 to 32, numbered 15 to 18 through i
                        // + 15. The three blocks thus give one continuous sequence from 1 to 18
                        // across the shared sb_flzly node.
                        ExemptionDetail[] oJmxxMzmxs = new ExemptionDetail[4];
                        for (int i = 0; i < oJmxxMzmxs.Length; i++)
                        {
                            int iRowIndex = 29 + i;
                            ExemptionDetail oJmxxMzmx = new ExemptionDetail();
                            oJmxxMzmx.LineCount = i + 15;
                            oJmxxMzmx.GoodsExemptCount = (long)base.GetCellDouble(8, iRowIndex, 1);
                            oJmxxMzmx.GoodsExemptSales = base.GetCellDouble(11, iRowIndex, 1);
                            oJmxxMzmx.GoodsExemptTax = base.GetCellDouble(15, iRowIndex, 1);
                            oJmxxMzmx.ServiceExemptCount = (long)base.GetCellDouble(19, iRowIndex, 1);
                            oJmxxMzmx.ServiceExemptSales = base.GetCellDouble(23, iRowIndex, 1);
                            oJmxxMzmx.ServiceExemptTax = base.GetCellDouble(25, iRowIndex, 1);
                            oJmxxMzmx.SubtotalCount = (long)base.GetCellDouble(27, iRowIndex, 1);
                            oJmxxMzmx.SubtotalSales = base.GetCellDouble(30, iRowIndex, 1);
                            oJmxxMzmx.SubtotalTax = base.GetCellDouble(33, iRowIndex, 1);
                            oJmxxMzmxs[i] = oJmxxMzmx;
                        }
                        oTaxMl.sbbZzsybnsrsbFb1.body.sb_flzly.mz = oJmxxMzmxs;

                        XmlHelper.CreateXMLFile(oTaxMl, sXmlFilePath);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, SBZL, "3_002");
                        throw;
                    }
                    #endregion
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(1)));
                    break;
                case "003":
                    #region 3_003
                    try
                    {
                        // Attachment on workbook sheet 2. Its header fill date is read from sheet
                        // 0, like the main sheet, not from sheet 2.
                        Sheet003Document oTaxMl = new Sheet003Document();
                        oTaxMl.sbbZzsybnsrsbFb2.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        oTaxMl.sbbZzsybnsrsbFb2.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        oTaxMl.sbbZzsybnsrsbFb2.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                        oTaxMl.sbbZzsybnsrsbFb2.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                        oTaxMl.sbbZzsybnsrsbFb2.head.publicHead.tbr = GetCellValue(40, 53, 0);
                        oTaxMl.sbbZzsybnsrsbFb2.head.publicHead.tbrq = (DateTime.Parse(GetCellValue(22, 4, 0))).ToString("yyyyMMdd");
                        oTaxMl.sbbZzsybnsrsbFb2.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10101_003", GetCellValue(22, 4, 0));

                        // Block one: 12 lines from rows 7 to 18 of sheet 2, numbered 1 to 12. Each
                        // line has a count (fs, truncated to long), an amount (je) and a tax (se)
                        // from columns 4, 6 and 8.
                        Sheet003DeductionLine[] oSbdkdjXsemxs = new Sheet003DeductionLine[12];
                        for (int i = 0; i < oSbdkdjXsemxs.Length; i++)
                        {
                            int iRowIndex = 7 + i;
                            Sheet003DeductionLine oSbdkdjXsemx = new Sheet003DeductionLine();
                            oSbdkdjXsemx.lc = i + 1;
                            oSbdkdjXsemx.fs = (long)base.GetCellDouble(4, iRowIndex, 2);
                            oSbdkdjXsemx.je = base.GetCellDouble(6, iRowIndex, 2);
                            oSbdkdjXsemx.se = base.GetCellDouble(8, iRowIndex, 2);
                            oSbdkdjXsemxs[i] = oSbdkdjXsemx;
                        }
                        oTaxMl.sbbZzsybnsrsbFb2.body.sbdkdjXse = oSbdkdjXsemxs;

                        // Block two carries tax only: nine lines from rows 21 to 29, numbered 13
                        // to 21, each read from column 4.
                        Sheet003TaxBaseLine[] oJxseZcemxs = new Sheet003TaxBaseLine[9];
                        for (int i = 0; i < oJxseZcemxs.Length; i++)
                        {
                            int iRowIndex = 21 + i;
                            Sheet003TaxBaseLine oJxseZcemx = new Sheet003TaxBaseLine();
                            oJxseZcemx.lc = i + 13;
                            oJxseZcemx.se = base.GetCellDouble(4, iRowIndex, 2);
                            oJxseZcemxs[i] = oJxseZcemx;
                        }
                        oTaxMl.sbbZzsybnsrsbFb2.body.jxseZce = oJxseZcemxs;

                        Sheet003DeductibleLine[] oDdkJxsemxs = new Sheet003DeductibleLine[13];
                        for (int i = 0; i < oDdkJxsemxs.Length; i++)
                        {
                            int iRowIndex = 32 + i;
                            Sheet003DeductibleLine oDdkJxsemx = new Sheet003DeductibleLine();
                            oDdkJxsemx.lc = i + 22;
                            if (oDdkJxsemx.lc == 22 || oDdkJxsemx.lc == 30 || oDdkJxsemx.lc == 32 || oDdkJxsemx.lc == 33 || oDdkJxsemx.lc == 34)
                            {
                                oDdkJxsemx.fs = 0;
                                oDdkJxsemx.je = 0;
                                oDdkJxsemx.se = 0;
                            }
                            else
                            {
                                oDdkJxsemx.fs = (long)base.GetCellDouble(4, iRowIndex, 2);
                                oDdkJxsemx.je = base.GetCellDouble(6, iRowIndex, 2);
                                oDdkJxsemx.se = base.GetCellDouble(8, iRowIndex, 2);
                            }
                            oDdkJxsemxs[i] = oDdkJxsemx;
                        }
                        oTaxMl.sbbZzsybnsrsbFb2.body.ddkJxse = oDdkJxsemxs;

                        Sheet003OtherLine[] oQtmxs = new Sheet003OtherLine[4];
                        for (int i = 0; i < oQtmxs.Length; i++)
                        {
                            int iRowIndex = 47 + i;
                            Sheet003OtherLine oQtmx = new Sheet003OtherLine();
                            oQtmx.lc = i + 35;
                            oQtmx.fs = (long)base.GetCellDouble(4, iRowIndex, 2);
                            oQtmx.je = base.GetCellDouble(6, iRowIndex, 2);
                            oQtmx.se = base.GetCellDouble(8, iRowIndex, 2);
                            oQtmxs[i] = oQtmx;
                        }
                        oTaxMl.sbbZzsybnsrsbFb2.body.qt = oQtmxs;

                        XmlHelper.CreateXMLFile(oTaxMl, sXmlFilePath);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, SBZL, "3_003");
                        throw;
                    }
                    #endregion
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(2)));
                    break;
                case "004":
                    #region 3_004
                    try
                    {
                        // Fixed layout on sheet 3, with the fill date at (3, 4). Rows 7, 8 and 9
                        // each give a current value from column 4 and a cumulative value from
                        // column 7. The third row fills hj directly from its cells rather than
                        // summing the first two.
                        Sheet004Document oTaxMl = new Sheet004Document();
                        oTaxMl.sbbGdzcjxsedkqkb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        oTaxMl.sbbGdzcjxsedkqkb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        oTaxMl.sbbGdzcjxsedkqkb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                        oTaxMl.sbbGdzcjxsedkqkb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                        oTaxMl.sbbGdzcjxsedkqkb.head.publicHead.tbr = GetCellValue(40, 53, 0);
                        oTaxMl.sbbGdzcjxsedkqkb.head.publicHead.tbrq = (DateTime.Parse(GetCellValue(3, 4, 3))).ToString("yyyyMMdd");
                        oTaxMl.sbbGdzcjxsedkqkb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10101_004", GetCellValue(3, 4, 3));

                        oTaxMl.sbbGdzcjxsedkqkb.body.zzszyfp.se = base.GetCellDouble(4, 7, 3);
                        oTaxMl.sbbGdzcjxsedkqkb.body.zzszyfp.selj = base.GetCellDouble(7, 7, 3);
                        oTaxMl.sbbGdzcjxsedkqkb.body.hgjkzzszyjks.se = base.GetCellDouble(4, 8, 3);
                        oTaxMl.sbbGdzcjxsedkqkb.body.hgjkzzszyjks.selj = base.GetCellDouble(7, 8, 3);
                        oTaxMl.sbbGdzcjxsedkqkb.body.hj.se = base.GetCellDouble(4, 9, 3);
                        oTaxMl.sbbGdzcjxsedkqkb.body.hj.selj = base.GetCellDouble(7, 9, 3);

                        XmlHelper.CreateXMLFile(oTaxMl, sXmlFilePath);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, SBZL, "3_004");
                        throw;
                    }
                    #endregion
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(3)));
                    break;
                case "005":
                    #region 3_005
                    try
                    {
                        Sheet005Document oTaxMl = new Sheet005Document();
                        oTaxMl.sbbCpygxcqkmxb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        oTaxMl.sbbCpygxcqkmxb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        oTaxMl.sbbCpygxcqkmxb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                        oTaxMl.sbbCpygxcqkmxb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                        oTaxMl.sbbCpygxcqkmxb.head.publicHead.tbr = GetCellValue(40, 53, 0);
                        oTaxMl.sbbCpygxcqkmxb.head.publicHead.tbrq = (DateTime.Parse(GetCellValue(22, 4, 0))).ToString("yyyyMMdd");
                        oTaxMl.sbbCpygxcqkmxb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10101_005", GetCellValue(22, 4, 0));

                        // Only populated rows are collected. A row of area A10101_4_1 is taken
                        // when column 1 on sheet 4 has text, and its product code is the droplist
                        // key of that cell.
                        IList<Sheet005StockLine> oLcmxs = new List<Sheet005StockLine>();
                        // When the area is not defined, both the detail list and the totals are
                        // skipped and isVarible keeps its starting value. The XML is then written
                        // and attached with an empty body.
                        if (_cell.GetAreaVar("A10101_4_1", ref iStartCol, ref iStartRow, ref iEndCol, ref iEndRow, ref iSheetNumber))
                        {
                            for (int i = iStartRow; i <= iEndRow; i++)
                            {
                                if (!string.IsNullOrEmpty(_cell.GetCellString(1, i, 4)))
                                {
                                    Sheet005StockLine oLcmx = new Sheet005StockLine();
                                    oLcmx.ypxh = _cell.GetDroplistCellKey(1, i, 4);
                                    // Columns 2 to 19 map onto the stock fields in order: opening,
                                    // receipts, outflows in two kinds, and closing. Each group has
                                    // a quantity pair followed by an amount pair.
                                    oLcmx.qckczgSl = base.GetCellDouble(2, i, 4);
                                    oLcmx.qckcdcSl = base.GetCellDouble(3, i, 4);
                                    oLcmx.qckczgJe = base.GetCellDouble(4, i, 4);
                                    oLcmx.qckcdcJe = base.GetCellDouble(5, i, 4);
                                    oLcmx.bqrkzgSl = base.GetCellDouble(6, i, 4);
                                    oLcmx.bqrkdcSl = base.GetCellDouble(7, i, 4);
                                    oLcmx.bqrkzgJe = base.GetCellDouble(8, i, 4);
                                    oLcmx.bqrkdcJe = base.GetCellDouble(9, i, 4);
                                    oLcmx.bqckysSl = base.GetCellDouble(10, i, 4);
                                    oLcmx.bqckysJe = base.GetCellDouble(11, i, 4);
                                    oLcmx.bqckfyszySl = base.GetCellDouble(12, i, 4);
                                    oLcmx.bqckfysdcSl = base.GetCellDouble(13, i, 4);
                                    oLcmx.bqckfyszyJe = base.GetCellDouble(14, i, 4);
                                    oLcmx.bqckfysdcJe = base.GetCellDouble(15, i, 4);
                                    oLcmx.qmkczgSl = base.GetCellDouble(16, i, 4);
                                    oLcmx.qmkcdcSl = base.GetCellDouble(17, i, 4);
                                    oLcmx.qmkczgJe = base.GetCellDouble(18, i, 4);
                                    oLcmx.qmkcdcJe = base.GetCellDouble(19, i, 4);
                                    oLcmxs.Add(oLcmx);
                                }
                            }
                            // The document needs an array, so the list is copied into one of exact
                            // size. With no row taken, lc stays unset and isVarible turns false,
                            // although the totals below are still read.
                            if ((oLcmxs.Count) > 0)
                            {
                                Sheet005StockLine[] oLcmxTemp = new Sheet005StockLine[oLcmxs.Count];
                                oLcmxs.CopyTo(oLcmxTemp, 0);
                                oTaxMl.sbbCpygxcqkmxb.body.lc = oLcmxTemp;
                            }
                            else
                            {
                                isVarible = false;
                            }
                            // Totals sit on the row just below the area. Only the five amount
                            // columns 4, 8, 11, 14 and 18 are carried into hj; the quantity totals
                            // are not read.
                            oTaxMl.sbbCpygxcqkmxb.body.hj.qckczgJe = base.GetCellDouble(4, iEndRow + 1, 4);
                            oTaxMl.sbbCpygxcqkmxb.body.hj.bqrkzgJe = base.GetCellDouble(8, iEndRow + 1, 4);
                            oTaxMl.sbbCpygxcqkmxb.body.hj.bqckysJe = base.GetCellDouble(11, iEndRow + 1, 4);
                            oTaxMl.sbbCpygxcqkmxb.body.hj.bqckfyszyJe = base.GetCellDouble(14, iEndRow + 1, 4);
                            oTaxMl.sbbCpygxcqkmxb.body.hj.qmkczgJe = base.GetCellDouble(18, iEndRow + 1, 4);
                        }
                        XmlHelper.CreateXMLFile(oTaxMl, sXmlFilePath);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, SBZL, "3_005");
                        throw;
                    }
                    #endregion
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(4)));
                    break;
                case "006":
                    #region 3_006
                    try
                    {
                        // Sheet on workbook index 5, with the fill date read from (5, 4) on that
                        // sheet.
                        Sheet006Document oTaxMl = new Sheet006Document();
                        oTaxMl.sbbCpygxcslmxb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        oTaxMl.sbbCpygxcslmxb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        oTaxMl.sbbCpygxcslmxb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                        oTaxMl.sbbCpygxcslmxb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                        oTaxMl.sbbCpygxcslmxb.head.publicHead.tbr = GetCellValue(40, 53, 0);
                        oTaxMl.sbbCpygxcslmxb.head.publicHead.tbrq = (DateTime.Parse(GetCellValue(5, 4, 5))).ToString("yyyyMMdd");
                        oTaxMl.sbbCpygxcslmxb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10101_006", GetCellValue(5, 4, 5));

                        // Rows of A10101_5_1 with text in column 1 on sheet 5 become one line
                        // each, with the droplist key and five quantities from columns 2 to 6.
                        // Body is the line array itself, with no separate total node.
                        IList<Sheet006StockLine> oLcmxs = new List<Sheet006StockLine>();
                        if (_cell.GetAreaVar("A10101_5_1", ref iStartCol, ref iStartRow, ref iEndCol, ref iEndRow, ref iSheetNumber))
                        {
                            for (int i = iStartRow; i <= iEndRow; i++)
                            {
                                if (!string.IsNullOrEmpty(_cell.GetCellString(1, i, 5)))
                                {
                                    Sheet006StockLine oLcmx = new Sheet006StockLine();
                                    oLcmx.ylxh = _cell.GetDroplistCellKey(1, i, 5);
                                    oLcmx.qckcl = base.GetCellDouble(2, i, 5);
                                    oLcmx.bqgjl = base.GetCellDouble(3, i, 5);
                                    oLcmx.bqckxsl = base.GetCellDouble(4, i, 5);
                                    oLcmx.bqckkcl = base.GetCellDouble(5, i, 5);
                                    oLcmx.qmkcl = base.GetCellDouble(6, i, 5);
                                    oLcmxs.Add(oLcmx);
                                }
                            }
                            if (oLcmxs.Count > 0)
                            {
                                Sheet006StockLine[] oLcmxTemp = new Sheet006StockLine[oLcmxs.Count];
                                oLcmxs.CopyTo(oLcmxTemp, 0);
                                oTaxMl.sbbCpygxcslmxb.body = oLcmxTemp;
                            }
                            else
                            {
                                isVarible = false;
                            }
                        }

                        XmlHelper.CreateXMLFile(oTaxMl, sXmlFilePath);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, SBZL, "3_006");
                        throw;
                    }
                    #endregion
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(5)));
                    break;
                case "007":
                    #region 3_007
                    try
                    {
                        Sheet007Document oTaxMl = new Sheet007Document();
                        oTaxMl.sbbZzsysfpdkqd.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        oTaxMl.sbbZzsysfpdkqd.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        oTaxMl.sbbZzsysfpdkqd.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                        oTaxMl.sbbZzsysfpdkqd.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                        oTaxMl.sbbZzsysfpdkqd.head.publicHead.tbr = GetCellValue(40, 53, 0);
                        oTaxMl.sbbZzsysfpdkqd.head.publicHead.tbrq = (DateTime.Parse(GetCellValue(3, 4, 6))).ToString("yyyyMMdd");
                        oTaxMl.sbbZzsysfpdkqd.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10101_007", GetCellValue(3, 4, 6));

                        // The four fixed lines are built only when GetValidateAreaNull on area
                        // 10101_6_1, columns 11 and 12, returns false. The call also overwrites
                        // iSheetNumber through out, but the rows below name sheet 6 by a literal
                        // index.
                        if (!ValidateUtil.GetValidateAreaNull(_cell, "10101_6_1", "11,12", out iSheetNumber))
                        {
                            IList<Sheet007InvoiceLine> listJexx = new List<Sheet007InvoiceLine>();
                            // Each of the four lines pairs a literal transport type with fixed
                            // code and id values, empty names and numbers, and today's date. Its
                            // three amounts come from columns 11, 12 and 13, on rows 7, 8, 9 and
                            // 10 for the four lines in turn.
                            Sheet007InvoiceLine oJexx = new Sheet007InvoiceLine();
                            oJexx.fpzl = "铁路运输";
                            oJexx.fpdm = "";
                            oJexx.fphm = "";
                            oJexx.kprq = DateTime.Today.ToString("yyyyMMdd");
                            oJexx.ysdwzgdfswjdm = "12345678901";
                            oJexx.ysdwzgdfswjmc = "";
                            oJexx.ysdwnsrsbh = "123456789012345";
                            oJexx.ysdwmc = "";
                            oJexx.yfje = base.GetCellDouble(11, 7, 6);
                            oJexx.yxjsdkyfje = base.GetCellDouble(12, 7, 6);
                            oJexx.jsdkdjxse = base.GetCellDouble(13, 7, 6);
                            listJexx.Add(oJexx);
                            // The first line sets the totals by assignment, and the next three add
                            // to them with +=. If a later line assigned instead of adding, it
                            // would drop the earlier lines from hjxx.
                            oTaxMl.sbbZzsysfpdkqd.body.hjxx.jsdkdjxse = oJexx.jsdkdjxse;
                            oTaxMl.sbbZzsysfpdkqd.body.hjxx.yfje = oJexx.yfje;
                            oTaxMl.sbbZzsysfpdkqd.body.hjxx.yxjsdkyfje = oJexx.yxjsdkyfje;

                            oJexx = new Sheet007InvoiceLine();
                            oJexx.fpzl = "航空运输";
                            oJexx.fpdm = "";
                            oJexx.fphm = "";
                            oJexx.kprq = DateTime.Today.ToString("yyyyMMdd");
                            oJexx.ysdwzgdfswjdm = "12345678901";
                            oJexx.ysdwzgdfswjmc = "";
                            oJexx.ysdwnsrsbh = "123456789012345";
                            oJexx.ysdwmc = "";
                            oJexx.yfje = base.GetCellDouble(11, 8, 6);
                            oJexx.yxjsdkyfje = base.GetCellDouble(12, 8, 6);
                            oJexx.jsdkdjxse = base.GetCellDouble(13, 8, 6);
                            listJexx.Add(oJexx);
                            oTaxMl.sbbZzsysfpdkqd.body.hjxx.jsdkdjxse += oJexx.jsdkdjxse;
                            oTaxMl.sbbZzsysfpdkqd.body.hjxx.yfje += oJexx.yfje;
                            oTaxMl.sbbZzsysfpdkqd.body.hjxx.yxjsdkyfje += oJexx.yxjsdkyfje;

                            oJexx = new Sheet007InvoiceLine();
                            oJexx.fpzl = "管道运输";
                            oJexx.fpdm = "";
                            oJexx.fphm = "";
                            oJexx.kprq = DateTime.Today.ToString("yyyyMMdd");
                            oJexx.ysdwzgdfswjdm = "12345678901";
                            oJexx.ysdwzgdfswjmc = "";
                            oJexx.ysdwnsrsbh = "123456789012345";
                            oJexx.ysdwmc = "";
                            oJexx.yfje = base.GetCellDouble(11, 9, 6);
                            oJexx.yxjsdkyfje = base.GetCellDouble(12, 9, 6);
                            oJexx.jsdkdjxse = base.GetCellDouble(13, 9, 6);
                            listJexx.Add(oJexx);
                            oTaxMl.sbbZzsysfpdkqd.body.hjxx.jsdkdjxse += oJexx.jsdkdjxse;
                            oTaxMl.sbbZzsysfpdkqd.body.hjxx.yfje += oJexx.yfje;
                            oTaxMl.sbbZzsysfpdkqd.body.hjxx.yxjsdkyfje += oJexx.yxjsdkyfje;

                            oJexx = new Sheet007InvoiceLine();
                            oJexx.fpzl = "海洋运输";
                            oJexx.fpdm = "";
                            oJexx.fphm = "";
                            oJexx.kprq = DateTime.Today.ToString("yyyyMMdd");
                            oJexx.ysdwzgdfswjdm = "12345678901";
                            oJexx.ysdwzgdfswjmc = "";
                            oJexx.ysdwnsrsbh = "123456789012345";
                            oJexx.ysdwmc = "";
                            oJexx.yfje = base.GetCellDouble(11, 10, 6);
                            oJexx.yxjsdkyfje = base.GetCellDouble(12, 10, 6);
                            oJexx.jsdkdjxse = base.GetCellDouble(13, 10, 6);
                            listJexx.Add(oJexx);
                            oTaxMl.sbbZzsysfpdkqd.body.hjxx.jsdkdjxse += oJexx.jsdkdjxse;
                            oTaxMl.sbbZzsysfpdkqd.body.hjxx.yfje += oJexx.yfje;
                            oTaxMl.sbbZzsysfpdkqd.body.hjxx.yxjsdkyfje += oJexx.yxjsdkyfje;

                            // Totals are rounded only after all four additions, to two places with
                            // AwayFromZero. A sum of 2.125 becomes 2.13, where the default
                            // banker's rounding would give 2.12. The individual lines keep their
                            // unrounded values.
                            oTaxMl.sbbZzsysfpdkqd.body.hjxx.jsdkdjxse = Math.Round(oTaxMl.sbbZzsysfpdkqd.body.hjxx.jsdkdjxse, 2, MidpointRounding.AwayFromZero);
                            oTaxMl.sbbZzsysfpdkqd.body.hjxx.yfje = Math.Round(oTaxMl.sbbZzsysfpdkqd.body.hjxx.yfje, 2, MidpointRounding.AwayFromZero);
                            oTaxMl.sbbZzsysfpdkqd.body.hjxx.yxjsdkyfje = Math.Round(oTaxMl.sbbZzsysfpdkqd.body.hjxx.yxjsdkyfje, 2, MidpointRounding.AwayFromZero);

                            Sheet007InvoiceLine[] oTemp = new Sheet007InvoiceLine[listJexx.Count];
                            listJexx.CopyTo(oTemp, 0);
                            oTaxMl.sbbZzsysfpdkqd.body.jexx = oTemp;
                            // Set explicitly here, so this branch's outcome rests only on the
                            // check above.
                            isVarible = true;
                        }
                        else
                        {
                            // Without lines or totals the XML still holds just the header. It is
                            // written to disk but will not be attached.
                            isVarible = false;
                        }
                        XmlHelper.CreateXMLFile(oTaxMl, sXmlFilePath);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, SBZL, "3_007");
                        throw;
                    }
                    #endregion
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(6)));
                    break;
                case "008":
                    #region 3_008
                    try
                    {
                        Sheet008Document oTaxMl = new Sheet008Document();
                        oTaxMl.sbbHgwspzdkqd.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        oTaxMl.sbbHgwspzdkqd.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        oTaxMl.sbbHgwspzdkqd.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                        oTaxMl.sbbHgwspzdkqd.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                        oTaxMl.sbbHgwspzdkqd.head.publicHead.tbr = GetCellValue(40, 53, 0);
                        oTaxMl.sbbHgwspzdkqd.head.publicHead.tbrq = (DateTime.Parse(GetCellValue(3, 4, 7))).ToString("yyyyMMdd");
                        oTaxMl.sbbHgwspzdkqd.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10101_008", GetCellValue(3, 4, 7));

                        // Reads area A10101_7_1 on sheet 7 at offsets from its start column. A row
                        // counts when the cell one column right of the start has text, and that
                        // text becomes zyjkshm.
                        IList<Sheet008CustomsLine> oLsJexx = new List<Sheet008CustomsLine>();
                        if (_cell.GetAreaVar("A10101_7_1", ref iStartCol, ref iStartRow, ref iEndCol, ref iEndRow, ref iSheetNumber))
                        {
                            for (int i = iStartRow; i <= iEndRow; i++)
                            {
                                if (!string.IsNullOrEmpty(_cell.GetCellString(iStartCol + 1, i, 7)))
                                {
                                    Sheet008CustomsLine oJexx = new Sheet008CustomsLine();
                                    oJexx.zyjkshm = _cell.GetCellString(iStartCol + 1, i, 7);
                                    oJexx.jkkadm = GetCellValue(iStartCol + 3, i, 7);
                                    oJexx.jkkamc = GetCellValue(iStartCol + 4, i, 7);
                                    // The date cell is parsed with DateTime.Parse and reformatted.
                                    // An empty or unparsable date on a populated row throws, and
                                    // the catch then aborts the whole sheet.
                                    oJexx.tfrq = (DateTime.Parse(GetCellValue(iStartCol + 5, i, 7))).ToString("yyyyMMdd");
                                    oJexx.skje = base.GetCellDouble(iStartCol + 6, i, 7);
                                    oJexx.bz = GetCellValue(iStartCol + 7, i, 7);
                                    oLsJexx.Add(oJexx);
                                }
                            }
                        }
                        // The totals are read outside the area check, from the row under the area
                        // on iSheetNumber. The count total is truncated to long, the amount total
                        // kept as is.
                        oTaxMl.sbbHgwspzdkqd.body.hjxx.fshj = (long)base.GetCellDouble(3, iEndRow + 1, iSheetNumber);
                        oTaxMl.sbbHgwspzdkqd.body.hjxx.jehj = base.GetCellDouble(7, iEndRow + 1, iSheetNumber);
                        if (oLsJexx.Count > 0)
                        {
                            Sheet008CustomsLine[] oJexxTemp = new Sheet008CustomsLine[oLsJexx.Count];
                            oLsJexx.CopyTo(oJexxTemp, 0);
                            oTaxMl.sbbHgwspzdkqd.body.mxxx = oJexxTemp;
                        }
                        else
                        {
                            isVarible = false;
                        }
                        XmlHelper.CreateXMLFile(oTaxMl, sXmlFilePath);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, SBZL, "3_008");
                        throw;
                    }
                    #endregion
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(7)));
                    break;
                case "009":
                    #region 3_009
                    try
                    {
                        // Sheet on workbook index 8, built as nested customer blocks. Each block
                        // is its own named area with its own subtotal.
                        Sheet009Document oTaxMl = new Sheet009Document();
                        oTaxMl.sbbJdclscqyxsmxb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        oTaxMl.sbbJdclscqyxsmxb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        oTaxMl.sbbJdclscqyxsmxb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                        oTaxMl.sbbJdclscqyxsmxb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                        oTaxMl.sbbJdclscqyxsmxb.head.publicHead.tbr = GetCellValue(40, 53, 0);
                        oTaxMl.sbbJdclscqyxsmxb.head.publicHead.tbrq = (DateTime.Parse(GetCellValue(22, 4, 0))).ToString("yyyyMMdd");
                        oTaxMl.sbbJdclscqyxsmxb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10101_009", GetCellValue(22, 4, 0));
                        IList<Sheet009SalesLine> oLsMxxx = new List<Sheet009SalesLine>();
                        // Cell (7, 2) on sheet 8 holds a customer count. The loop probes that many
                        // area names plus two: 10101_8_1, 10101_8_2 and so on, so a count of 3
                        // probes five names. The int cast truncates a fractional count, and a name
                        // that is not defined is skipped.
                        int iChengKeHu = (int)base.GetCellDouble(7, 2, 8);
                        for (int i = 0; i < iChengKeHu + 2; i++)
                        {
                            string vname = string.Format("10101_8_{0}", i + 1);
                            if (_cell.GetAreaVar(vname, ref iStartCol, ref iStartRow, ref iEndCol, ref iEndRow, ref iSheetNumber))
                            {
                                // A customer block is used only when column 1 of its first row has
                                // text. Columns 2 and 3 of that row give the buyer's id and name.
                                string localValue = GetCellValue(1, iStartRow, iSheetNumber);
                                if (!string.IsNullOrEmpty(localValue))
                                {
                                    Sheet009SalesLine oMxxx = new Sheet009SalesLine();
                                    string sTemp = GetCellValue(2, iStartRow, iSheetNumber);
                                    oMxxx.gfnsrsbh = sTemp;
                                    oMxxx.xsdxmc = GetCellValue(3, iStartRow, iSheetNumber);
                                    IList<Sheet009SalesDetailLine> oLsXsmx = new List<Sheet009SalesDetailLine>();
                                    // Detail rows run from the first row up to, but not including,
                                    // iEndRow, because the last row of each block is its subtotal.
                                    // Rows without a model at offset 2 are dropped. A block with
                                    // none still yields a customer entry with an empty array.
                                    for (int j = iStartRow; j < iEndRow; j++)
                                    {
                                        Sheet009SalesDetailLine oXsmx = new Sheet009SalesDetailLine();
                                        string sLocalValue = GetCellValue(iStartCol + 2, j, iSheetNumber);
                                        if (!string.IsNullOrEmpty(sLocalValue))
                                        {
                                            oXsmx.cpxh = sLocalValue;
                                            oXsmx.clsbdm = GetCellValue(iStartCol + 3, j, iSheetNumber);
                                            oXsmx.xsjg = base.GetCellDouble(iStartCol + 4, j, iSheetNumber);
                                            oLsXsmx.Add(oXsmx);
                                        }
                                    }
                                    // The subtotal is the bottom-right cell of the block, at
                                    // iEndCol on iEndRow. It is read as shown on the sheet, not
                                    // summed from the detail lines.
                                    oMxxx.xjxx.xsjg = base.GetCellDouble(iEndCol, iEndRow, iSheetNumber);
                                    Sheet009SalesDetailLine[] oXsmxTemp = new Sheet009SalesDetailLine[oLsXsmx.Count];
                                    oLsXsmx.CopyTo(oXsmxTemp, 0);
                                    oMxxx.xsmx = oXsmxTemp;
                                    oLsMxxx.Add(oMxxx);
                                }
                            }
                        }
                        // The grand total sits one row below the last area that GetAreaVar found
                        // during the loop, because the shared bounds hold that area's values after
                        // the loop ends.
                        oTaxMl.sbbJdclscqyxsmxb.body.hjxx.xsjg = base.GetCellDouble(iEndCol, iEndRow + 1, iSheetNumber);
                        if (oLsMxxx.Count > 0)
                        {
                            Sheet009SalesLine[] oTemp = new Sheet009SalesLine[oLsMxxx.Count];
                            oLsMxxx.CopyTo(oTemp, 0);
                            oTaxMl.sbbJdclscqyxsmxb.body.mxxxs = oTemp;
                        }
                        else
                        {
                            isVarible = false;
                        }
                        XmlHelper.CreateXMLFile(oTaxMl, sXmlFilePath);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, SBZL, "3_009");
                        throw;
                    }
                    #endregion
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(8)));
                    break;
                case "010":
                    #region 3_010
                    try
                    {
                        Sheet010Document oTaxMl = new Sheet010Document();
                        oTaxMl.sbbJdcxstyfpqd.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        oTaxMl.sbbJdcxstyfpqd.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        oTaxMl.sbbJdcxstyfpqd.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                        oTaxMl.sbbJdcxstyfpqd.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                        oTaxMl.sbbJdcxstyfpqd.head.publicHead.tbr = GetCellValue(40, 53, 0);
                        oTaxMl.sbbJdcxstyfpqd.head.publicHead.tbrq = (DateTime.Parse(GetCellValue(22, 4, 0))).ToString("yyyyMMdd");
                        oTaxMl.sbbJdcxstyfpqd.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10101_010", GetCellValue(22, 4, 0));

                        // Sheet on workbook index 9. Rows of A10101_9_1 count when offset 1 from
                        // the start column has text. The fields come from offsets 1, 3, 4, 6, 7
                        // and 9.
                        IList<Sheet010InvoiceLine> oLsMxxx = new List<Sheet010InvoiceLine>();
                        if (_cell.GetAreaVar("A10101_9_1", ref iStartCol, ref iStartRow, ref iEndCol, ref iEndRow, ref iSheetNumber))
                        {
                            for (int i = iStartRow; i <= iEndRow; i++)
                            {
                                if (!string.IsNullOrEmpty(GetCellValue(iStartCol + 1, i, 9)))
                                {
                                    Sheet010InvoiceLine oMxxx = new Sheet010InvoiceLine();
                                    oMxxx.fpdm = GetCellValue(iStartCol + 1, i, 9);
                                    oMxxx.fphm = GetCellValue(iStartCol + 3, i, 9);
                                    oMxxx.scqymc = GetCellValue(iStartCol + 4, i, 9);
                                    oMxxx.cpxh = GetCellValue(iStartCol + 6, i, 9);
                                    oMxxx.cjhm = GetCellValue(iStartCol + 7, i, 9);
                                    oMxxx.jfhjje = base.GetCellDouble(iStartCol + 9, i, 9);
                                    // The line number is the row's position within the area,
                                    // starting at 1.
                                    oMxxx.lc = (i - iStartRow + 1);
                                    oLsMxxx.Add(oMxxx);
                                }
                            }
                        }
                        // Read whether or not the area lookup succeeded, from iEndCol on the row
                        // below the area.
                        oTaxMl.sbbJdcxstyfpqd.body.hjxx.jfhjje = base.GetCellDouble(iEndCol, iEndRow + 1, iSheetNumber);
                        if (oLsMxxx.Count > 0)
                        {
                            Sheet010InvoiceLine[] oTemp = new Sheet010InvoiceLine[oLsMxxx.Count];
                            oLsMxxx.CopyTo(oTemp, 0);
                            oTaxMl.sbbJdcxstyfpqd.body.mxxxs = oTemp;
                        }
                        else
                        {
                            isVarible = false;
                        }
                        XmlHelper.CreateXMLFile(oTaxMl, sXmlFilePath);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, SBZL, "3_010");
                        throw;
                    }
                    #endregion
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(9)));
                    break;
                case "011":
                    #region 3_011
                    try
                    {
                        Sheet011Document oTaxMl = new Sheet011Document();
                        oTaxMl.sbbJdclscqyxsqktj.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        oTaxMl.sbbJdclscqyxsqktj.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        oTaxMl.sbbJdclscqyxsqktj.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                        oTaxMl.sbbJdclscqyxsqktj.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                        oTaxMl.sbbJdclscqyxsqktj.head.publicHead.tbr = GetCellValue(40, 53, 0);
                        oTaxMl.sbbJdclscqyxsqktj.head.publicHead.tbrq = (DateTime.Parse(GetCellValue(22, 4, 0))).ToString("yyyyMMdd");
                        oTaxMl.sbbJdclscqyxsqktj.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10101_011", GetCellValue(22, 4, 0));

                        // Sheet on workbook index 10. Rows of A10101_10_1 count when offset 1 has
                        // text, which also gives the model. Quantity, average price and income
                        // come from offsets 3, 4 and 5.
                        IList<Sheet011SalesLine> oLsMxxx = new List<Sheet011SalesLine>();
                        if (_cell.GetAreaVar("A10101_10_1", ref iStartCol, ref iStartRow, ref iEndCol, ref iEndRow, ref iSheetNumber))
                        {
                            for (int i = iStartRow; i <= iEndRow; i++)
                            {
                                if (!string.IsNullOrEmpty(GetCellValue(iStartCol + 1, i, 10)))
                                {
                                    Sheet011SalesLine oMxxx = new Sheet011SalesLine();
                                    oMxxx.cpxh = GetCellValue(iStartCol + 1, i, 10);
                                    // The quantity is truncated to long, while the price and
                                    // income keep their fractions.
                                    oMxxx.xssl = (long)base.GetCellDouble(iStartCol + 3, i, 10);
                                    oMxxx.pjxsjg = base.GetCellDouble(iStartCol + 4, i, 10);
                                    oMxxx.xssr = base.GetCellDouble(iStartCol + 5, i, 10);
                                    oMxxx.lc = (i - 5);
                                    oLsMxxx.Add(oMxxx);
                                }
                            }
                        }
                        oTaxMl.sbbJdclscqyxsqktj.body.hjxx.cpxh = "";
                        // The total's line number is one past the area's row count. An area from
                        // row 6 to row 15 has ten rows, which gives lc 11.
                        oTaxMl.sbbJdclscqyxsqktj.body.hjxx.lc = iEndRow - iStartRow + 2;
                        // The quantity and average-price totals come from literal columns 4 and 5
                        // below the area, while income uses iEndCol. The quantity total is cast to
                        // int, so 12.7 becomes 12.
                        oTaxMl.sbbJdclscqyxsqktj.body.hjxx.xssl = (int)base.GetCellDouble(4, iEndRow + 1, iSheetNumber);
                        oTaxMl.sbbJdclscqyxsqktj.body.hjxx.pjxsjg = base.GetCellDouble(5, iEndRow + 1, iSheetNumber);
                        // The total keeps its decimals, like each detail line.
                        oTaxMl.sbbJdclscqyxsqktj.body.hjxx.xssr = base.GetCellDouble(iEndCol, iEndRow + 1, iSheetNumber);
                        if (oLsMxxx.Count > 0)
                        {
                            Sheet011SalesLine[] oTemp = new Sheet011SalesLine[oLsMxxx.Count];
                            oLsMxxx.CopyTo(oTemp, 0);
                            oTaxMl.sbbJdclscqyxsqktj.body.mxxxs = oTemp;
                        }
                        else
                        {
                            isVarible = false;
                        }
                        XmlHelper.CreateXMLFile(oTaxMl, sXmlFilePath);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, SBZL, "3_011");
                        throw;
                    }
                    #endregion
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(10)));
                    break;
                case "012":
                    #region 3_012
                    try
                    {
                        Sheet012Document oTaxMl = new Sheet012Document();
                        oTaxMl.sbbJdcxstyfplycybb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        oTaxMl.sbbJdcxstyfplycybb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        oTaxMl.sbbJdcxstyfplycybb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                        oTaxMl.sbbJdcxstyfplycybb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                        oTaxMl.sbbJdcxstyfplycybb.head.publicHead.tbr = GetCellValue(40, 53, 0);
                        oTaxMl.sbbJdcxstyfplycybb.head.publicHead.tbrq = (DateTime.Parse(GetCellValue(22, 4, 0))).ToString("yyyyMMdd");
                        oTaxMl.sbbJdcxstyfplycybb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10101_012", GetCellValue(22, 4, 0));

                        // Sheet on workbook index 11. Each populated row of A10101_11_1 fills six
                        // groups: opening stock, issued, invoiced, returned, voided and closing.
                        // Each group has a count, a start number and an end number. The first
                        // group is at offsets 1, 2 and 4 from the start column, and each later
                        // group sits four columns further right, up to offset 24.
                        IList<InvoiceListingDetail> oLsMxxx = new List<InvoiceListingDetail>();
                        if (_cell.GetAreaVar("A10101_11_1", ref iStartCol, ref iStartRow, ref iEndCol, ref iEndRow, ref iSheetNumber))
                        {
                            for (int i = iStartRow; i <= iEndRow; i++)
                            {
                                if (!string.IsNullOrEmpty(GetCellValue(iStartCol, i, iSheetNumber)))
                                {
                                    InvoiceListingDetail oMxxx = new InvoiceListingDetail();
                                    oMxxx.VehicleInvoice = GetCellValue(iStartCol, i, iSheetNumber);
                                    oMxxx.OpeningStockCount = (long)base.GetCellDouble(iStartCol + 1, i, iSheetNumber);
                                    oMxxx.OpeningStockStartNo = GetCellValue(iStartCol + 2, i, iSheetNumber);
                                    oMxxx.OpeningStockEndNo = GetCellValue(iStartCol + 4, i, iSheetNumber);
                                    oMxxx.CurrentIssuedCount = (long)base.GetCellDouble(iStartCol + 5, i, iSheetNumber);
                                    oMxxx.CurrentIssuedStartNo = GetCellValue(iStartCol + 6, i, iSheetNumber);
                                    oMxxx.CurrentIssuedEndNo = GetCellValue(iStartCol + 8, i, iSheetNumber);
                                    oMxxx.CurrentInvoicedCount = (long)base.GetCellDouble(iStartCol + 9, i, iSheetNumber);
                                    oMxxx.CurrentInvoicedStartNo = GetCellValue(iStartCol + 10, i, iSheetNumber);
                                    oMxxx.CurrentInvoicedEndNo = GetCellValue(iStartCol + 12, i, iSheetNumber);
                                    oMxxx.CurrentReturnedCount = (long)base.GetCellDouble(iStartCol + 13, i, iSheetNumber);
                                    oMxxx.CurrentReturnedStartNo = GetCellValue(iStartCol + 14, i, iSheetNumber);
                                    oMxxx.CurrentReturnedEndNo = GetCellValue(iStartCol + 16, i, iSheetNumber);
                                    oMxxx.CurrentVoidedCount = (long)base.GetCellDouble(iStartCol + 17, i, iSheetNumber);
                                    oMxxx.CurrentVoidedStartNo = GetCellValue(iStartCol + 18, i, iSheetNumber);
                                    oMxxx.CurrentVoidedEndNo = GetCellValue(iStartCol + 20, i, iSheetNumber);
                                    oMxxx.ClosingStockCount = (long)base.GetCellDouble(iStartCol + 21, i, iSheetNumber);
                                    oMxxx.ClosingStockStartNo = GetCellValue(iStartCol + 22, i, iSheetNumber);
                                    oMxxx.ClosingStockEndNo = GetCellValue(iStartCol + 24, i, iSheetNumber);
                                    oMxxx.LineCount = (i - 5);
                                    oLsMxxx.Add(oMxxx);
                                }
                            }
                        }
                        if (oLsMxxx.Count > 0)
                        {
                            InvoiceListingDetail[] oTemp = new InvoiceListingDetail[oLsMxxx.Count];
                            oLsMxxx.CopyTo(oTemp, 0);
                            oTaxMl.sbbJdcxstyfplycybb.body = oTemp;
                        }
                        else
                        {
                            isVarible = false;
                        }
                        XmlHelper.CreateXMLFile(oTaxMl, sXmlFilePath);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, SBZL, "3_012");
                        throw;
                    }
                    #endregion
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(11)));
                    break;
                case "013":
                    #region 3_013
                    try
                    {
                        Sheet013Document oTaxMl = new Sheet013Document();
                        oTaxMl.sbbJdcljxqyxsmxb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        oTaxMl.sbbJdcljxqyxsmxb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        oTaxMl.sbbJdcljxqyxsmxb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                        oTaxMl.sbbJdcljxqyxsmxb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                        oTaxMl.sbbJdcljxqyxsmxb.head.publicHead.tbr = GetCellValue(40, 53, 0);
                        oTaxMl.sbbJdcljxqyxsmxb.head.publicHead.tbrq = (DateTime.Parse(GetCellValue(22, 4, 0))).ToString("yyyyMMdd");
                        oTaxMl.sbbJdcljxqyxsmxb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10101_013", GetCellValue(22, 4, 0));

                        // Sheet on workbook index 12. Rows of A10101_12_1 count when offset 1 has
                        // text. Offsets 1 and 3 to 7 give the enterprise, its id, the buyer,
                        // model, code and price.
                        IList<Sheet013ProcessingLine> oLsMxxxs = new List<Sheet013ProcessingLine>();
                        if (_cell.GetAreaVar("A10101_12_1", ref iStartCol, ref iStartRow, ref iEndCol, ref iEndRow, ref iSheetNumber))
                        {
                            for (int i = iStartRow; i <= iEndRow; i++)
                            {
                                if (!string.IsNullOrEmpty(GetCellValue(iStartCol + 1, i, iSheetNumber)))
                                {
                                    Sheet013ProcessingLine oMxxx = new Sheet013ProcessingLine();
                                    oMxxx.qymc = GetCellValue(iStartCol + 1, i, iSheetNumber);
                                    oMxxx.nsrsbh = GetCellValue(iStartCol + 3, i, iSheetNumber);
                                    oMxxx.xsdxmc = GetCellValue(iStartCol + 4, i, iSheetNumber);
                                    oMxxx.cpxh = GetCellValue(iStartCol + 5, i, iSheetNumber);
                                    oMxxx.clsbdm = GetCellValue(iStartCol + 6, i, iSheetNumber);
                                    oMxxx.jsjg = base.GetCellDouble(iStartCol + 7, i, iSheetNumber);
                                    oMxxx.lc = (i - 6);
                                    oLsMxxxs.Add(oMxxx);
                                }
                            }
                        }
                        if (oLsMxxxs.Count > 0)
                        {
                            Sheet013ProcessingLine[] oTemp = new Sheet013ProcessingLine[oLsMxxxs.Count];
                            oLsMxxxs.CopyTo(oTemp, 0);
                            oTaxMl.sbbJdcljxqyxsmxb.body.cljxqymxxxs = oTemp;
                        }
                        else
                        {
                            isVarible = false;
                        }
                        // The price total is read after the list is built, whether or not any row
                        // qualified, from iEndCol on the row below the area.
                        oTaxMl.sbbJdcljxqyxsmxb.body.hjxx.jsjg = base.GetCellDouble(iEndCol, iEndRow + 1, iSheetNumber);
                        XmlHelper.CreateXMLFile(oTaxMl, sXmlFilePath);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, SBZL, "3_013");
                        throw;
                    }
                    #endregion
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(12)));
                    break;
                case "014":
                    #region 3_014
                    try
                    {
                        // Sheet on workbook index 13, with its fill date at (16, 3) on that sheet
                        // instead of sheet 0.
                        Sheet014Document oTaxMl = new Sheet014Document();
                        oTaxMl.sbbYytrqzzsnssbb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        oTaxMl.sbbYytrqzzsnssbb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        oTaxMl.sbbYytrqzzsnssbb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                        oTaxMl.sbbYytrqzzsnssbb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                        oTaxMl.sbbYytrqzzsnssbb.head.publicHead.tbr = GetCellValue(40, 53, 0);
                        oTaxMl.sbbYytrqzzsnssbb.head.publicHead.tbrq = (DateTime.Parse(GetCellValue(16, 3, 13))).ToString("yyyyMMdd");
                        oTaxMl.sbbYytrqzzsnssbb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10101_014", GetCellValue(16, 3, 13));

                        // Four private-head values come from sheet 13, on rows 4 and 5 in columns
                        // 10 and 16. The three date fields below are set to today's date, and the
                        // six sign-off fields to empty strings.
                        oTaxMl.sbbYytrqzzsnssbb.head.privateHead.sbrmc = GetCellValue(10, 4, 13);
                        oTaxMl.sbbYytrqzzsnssbb.head.privateHead.dzydh = GetCellValue(16, 4, 13);
                        oTaxMl.sbbYytrqzzsnssbb.head.privateHead.sbrsbh = GetCellValue(10, 5, 13);
                        oTaxMl.sbbYytrqzzsnssbb.head.privateHead.khyhzh = GetCellValue(16, 5, 13);
                        oTaxMl.sbbYytrqzzsnssbb.head.privateHead.sdrq = DateTime.Today.ToString("yyyyMMdd");
                        oTaxMl.sbbYytrqzzsnssbb.head.privateHead.shrq = DateTime.Today.ToString("yyyyMMdd");
                        oTaxMl.sbbYytrqzzsnssbb.head.privateHead.nsrq = DateTime.Today.ToString("yyyyMMdd");
                        oTaxMl.sbbYytrqzzsnssbb.head.privateHead.jksh = "";
                        oTaxMl.sbbYytrqzzsnssbb.head.privateHead.sjr = "";
                        oTaxMl.sbbYytrqzzsnssbb.head.privateHead.shr = "";
                        oTaxMl.sbbYytrqzzsnssbb.head.privateHead.sbrqz = "";
                        oTaxMl.sbbYytrqzzsnssbb.head.privateHead.fzrqz = "";
                        oTaxMl.sbbYytrqzzsnssbb.head.privateHead.bsrqz = "";

                        // Rows of A10101_13_1 count when the start column has text. Offsets 3 and
                        // 13 are not read. The rate at offset 8 passes 6 as a fourth argument to
                        // GetCellDouble, unlike the amount columns around it.
                        IList<Sheet014ExpenseLine> oLsMxxxs = new List<Sheet014ExpenseLine>();
                        if (_cell.GetAreaVar("A10101_13_1", ref iStartCol, ref iStartRow, ref iEndCol, ref iEndRow, ref iSheetNumber))
                        {
                            for (int i = iStartRow; i <= iEndRow; i++)
                            {
                                if (!string.IsNullOrEmpty(GetCellValue(iStartCol, i, iSheetNumber)))
                                {
                                    Sheet014ExpenseLine oMxxx = new Sheet014ExpenseLine();
                                    oMxxx.ytbm = GetCellValue(iStartCol, i, iSheetNumber);
                                    oMxxx.ytmc = GetCellValue(iStartCol + 1, i, iSheetNumber);
                                    oMxxx.yscpmc = GetCellValue(iStartCol + 2, i, iSheetNumber);
                                    oMxxx.xssxr = GetCellValue(iStartCol + 4, i, iSheetNumber);
                                    oMxxx.ghfmc = GetCellValue(iStartCol + 5, i, iSheetNumber);
                                    oMxxx.cc = GetCellValue(iStartCol + 6, i, iSheetNumber);
                                    oMxxx.xsl = base.GetCellDouble(iStartCol + 7, i, iSheetNumber);
                                    oMxxx.sl = base.GetCellDouble(iStartCol + 8, i, iSheetNumber, 6);
                                    oMxxx.swssl = base.GetCellDouble(iStartCol + 9, i, iSheetNumber);
                                    oMxxx.wb = base.GetCellDouble(iStartCol + 10, i, iSheetNumber);
                                    oMxxx.pj = base.GetCellDouble(iStartCol + 11, i, iSheetNumber);
                                    oMxxx.rmb = base.GetCellDouble(iStartCol + 12, i, iSheetNumber);
                                    oMxxx.swsxsze = base.GetCellDouble(iStartCol + 14, i, iSheetNumber);
                                    oMxxx.swsxsfykce = base.GetCellDouble(iStartCol + 15, i, iSheetNumber);
                                    oMxxx.yrkse = base.GetCellDouble(iStartCol + 16, i, iSheetNumber);
                                    oMxxx.lc = (i - 9);
                                    oLsMxxxs.Add(oMxxx);
                                }
                            }
                        }
                        if (oLsMxxxs.Count > 0)
                        {
                            Sheet014ExpenseLine[] oTemp = new Sheet014ExpenseLine[oLsMxxxs.Count];
                            oLsMxxxs.CopyTo(oTemp, 0);
                            oTaxMl.sbbYytrqzzsnssbb.body.yytrqmxxxs = oTemp;
                        }
                        else
                        {
                            isVarible = false;
                        }

                        // The total line mixes fixed and read values. Line number, text fields,
                        // rate, foreign currency, price and RMB amounts are zero or empty, and its
                        // date is today. Only five sums are read from the row below the area, at
                        // the same offsets as the detail columns.
                        oTaxMl.sbbYytrqzzsnssbb.body.hjxx.lc = 0;
                        oTaxMl.sbbYytrqzzsnssbb.body.hjxx.yscpmc = "";
                        oTaxMl.sbbYytrqzzsnssbb.body.hjxx.xssxr = DateTime.Today.ToString("yyyyMMdd");
                        oTaxMl.sbbYytrqzzsnssbb.body.hjxx.ghfmc = "";
                        oTaxMl.sbbYytrqzzsnssbb.body.hjxx.cc = "";
                        oTaxMl.sbbYytrqzzsnssbb.body.hjxx.sl = 0;
                        oTaxMl.sbbYytrqzzsnssbb.body.hjxx.wb = 0;
                        oTaxMl.sbbYytrqzzsnssbb.body.hjxx.xsl = base.GetCellDouble(iStartCol + 7, iEndRow + 1, iSheetNumber);
                        oTaxMl.sbbYytrqzzsnssbb.body.hjxx.swssl = base.GetCellDouble(iStartCol + 9, iEndRow + 1, iSheetNumber);
                        oTaxMl.sbbYytrqzzsnssbb.body.hjxx.pj = 0;
                        oTaxMl.sbbYytrqzzsnssbb.body.hjxx.rmb = 0;
                        oTaxMl.sbbYytrqzzsnssbb.body.hjxx.swsxsze = base.GetCellDouble(iStartCol + 14, iEndRow + 1, iSheetNumber);
                        oTaxMl.sbbYytrqzzsnssbb.body.hjxx.swsxsfykce = base.GetCellDouble(iStartCol + 15, iEndRow + 1, iSheetNumber);
                        oTaxMl.sbbYytrqzzsnssbb.body.hjxx.yrkse = base.GetCellDouble(iStartCol + 16, iEndRow + 1, iSheetNumber);

                        XmlHelper.CreateXMLFile(oTaxMl, sXmlFilePath);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, SBZL, "3_014");
                        throw;
                    }
                    #endregion
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(13)));
                    break;
                case "015":
                    #region 3_015
                    try
                    {
                        // Loads header data for SBZL into the shared declarationData field. When
                        // that is null the loop does not run and the three bank values stay empty.
                        // If a code appears more than once, the last match wins.
                        declarationData = GlobalValue.GetHDXXSBZL(SBZL);
                        string khyhzldm = "", khyhdm = "", khyhzh = "";
                        for (int i = 0; declarationData != null && i < declarationData.WSXXS.Length; i++)
                        {
                            var wsxx = declarationData.WSXXS[i];
                            if (wsxx.CODE == "KHYHZLDM")
                            {
                                khyhzldm = wsxx.VALUE;
                            }
                            if (wsxx.CODE == "KHYHDM")
                            {
                                khyhdm = wsxx.VALUE;
                            }
                            if (wsxx.CODE == "KHYHZH")
                            {
                                khyhzh = wsxx.VALUE;
                            }
                        }
                        Sheet015Document oTaxMl = new Sheet015Document();
                        oTaxMl.sbbDlqysecdd.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        oTaxMl.sbbDlqysecdd.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        oTaxMl.sbbDlqysecdd.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                        oTaxMl.sbbDlqysecdd.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                        oTaxMl.sbbDlqysecdd.head.publicHead.tbr = GetCellValue(40, 53, 0);
                        oTaxMl.sbbDlqysecdd.head.publicHead.tbrq = (DateTime.Parse(GetCellValue(6, 2, 14))).ToString("yyyyMMdd");
                        oTaxMl.sbbDlqysecdd.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10101_015", GetCellValue(6, 2, 14));

                        // The private-head values come from literal cells on sheet 14: rows 3 to 5
                        // in columns 5 to 7.
                        oTaxMl.sbbDlqysecdd.head.privateHead.sdsdljt = GetCellValue(6, 3, 14);
                        oTaxMl.sbbDlqysecdd.head.privateHead.fddbrxm = GetCellValue(5, 4, 14);
                        oTaxMl.sbbDlqysecdd.head.privateHead.yydz = GetCellValue(7, 4, 14);
                        // The three values are joined with single spaces. When all three are
                        // missing, the field holds two spaces rather than an empty string.
                        oTaxMl.sbbDlqysecdd.head.privateHead.khyhjzh = string.Format("{0} {1} {2}", khyhzldm, khyhdm, khyhzh);

                        // The enterprise-type cell is compared with two literal texts. The first
                        // maps to 01 and the second to 02; any other text, including an empty
                        // cell, gives an empty code.
                        if (GetCellValue(5, 5, 14) == "发电企业")
                            oTaxMl.sbbDlqysecdd.head.privateHead.qylx = "01";
                        else if (GetCellValue(5, 5, 14) == "供电企业")
                            oTaxMl.sbbDlqysecdd.head.privateHead.qylx = "02";
                        else
                            oTaxMl.sbbDlqysecdd.head.privateHead.qylx = "";
                        oTaxMl.sbbDlqysecdd.head.privateHead.dhhm = GetCellValue(7, 5, 14);

                        // Sales lines come from A10101_14_1. A row counts when offset 1 has text,
                        // yet the item name is read from the start column itself. Price and rate
                        // pass 6 as the fourth GetCellDouble argument, and lines are numbered as
                        // the sheet row minus 9.
                        IList<Sheet015ReceiptLine> oLsXxjexx = new List<Sheet015ReceiptLine>();

                        if (_cell.GetAreaVar("A10101_14_1", ref iStartCol, ref iStartRow, ref iEndCol, ref iEndRow, ref iSheetNumber))
                        {
                            for (int i = iStartRow; i <= iEndRow; i++)
                            {
                                if (!string.IsNullOrEmpty(_cell.GetCellString(iStartCol + 1, i, iSheetNumber)))
                                {
                                    Sheet015ReceiptLine oXxjexx = new Sheet015ReceiptLine();
                                    oXxjexx.xmmc = GetCellValue(iStartCol, i, iSheetNumber);
                                    oXxjexx.xsdl = base.GetCellDouble(iStartCol + 1, i, iSheetNumber);
                                    oXxjexx.dj = base.GetCellDouble(iStartCol + 2, i, iSheetNumber, 6);
                                    oXxjexx.sdsr = base.GetCellDouble(iStartCol + 3, i, iSheetNumber);
                                    oXxjexx.bzsdjwfy = base.GetCellDouble(iStartCol + 4, i, iSheetNumber);
                                    oXxjexx.ysjwfy = base.GetCellDouble(iStartCol + 5, i, iSheetNumber);
                                    oXxjexx.deslzsl = base.GetCellDouble(iStartCol + 6, i, iSheetNumber, 6);
                                    oXxjexx.lc = (i - 9);
                                    oLsXxjexx.Add(oXxjexx);
                                }
                            }
                        }
                        // The array is assigned even when empty. This branch never clears
                        // isVarible, so its XML is attached whether or not any line was found.
                        Sheet015ReceiptLine[] oXxjexxTemp = new Sheet015ReceiptLine[oLsXxjexx.Count];
                        oLsXxjexx.CopyTo(oXxjexxTemp, 0);
                        oTaxMl.sbbDlqysecdd.body.xx_mxxx = oXxjexxTemp;

                        IList<Sheet015TaxLine> oLsJxjexx = new List<Sheet015TaxLine>();
                        if (_cell.GetAreaVar("A10101_14_2", ref iStartCol, ref iStartRow, ref iEndCol, ref iEndRow, ref iSheetNumber))
                        {
                            for (int i = iStartRow; i <= iEndRow; i++)
                            {
                                if (!string.IsNullOrEmpty(_cell.GetCellString(iStartCol + 1, i, iSheetNumber)))
                                {
                                    Sheet015TaxLine oJxjexx = new Sheet015TaxLine();
                                    oJxjexx.bqfsjx = base.GetCellDouble(iStartCol + 1, i, iSheetNumber);
                                    oJxjexx.mshwy = base.GetCellDouble(iStartCol + 2, i, iSheetNumber);
                                    oJxjexx.fzcss = base.GetCellDouble(iStartCol + 3, i, iSheetNumber);
                                    oJxjexx.zr = base.GetCellDouble(iStartCol + 4, i, iSheetNumber);
                                    oJxjexx.bqsjdkjx = base.GetCellDouble(iStartCol + 5, i, iSheetNumber);
                                    oJxjexx.lc = (i - iStartRow + 1 + oLsXxjexx.Count);
                                    oLsJxjexx.Add(oJxjexx);
                                }
                            }
                        }

                        Sheet015TaxLine[] oJxjexxTemp = new Sheet015TaxLine[oLsJxjexx.Count];
                        oLsJxjexx.CopyTo(oJxjexxTemp, 0);
                        oTaxMl.sbbDlqysecdd.body.jx_mxxx = oJxjexxTemp;

                        oTaxMl.sbbDlqysecdd.body.skzs_mxxx.skzsjexx.lc = oLsXxjexx.Count + oLsJxjexx.Count + 1;
                        oTaxMl.sbbDlqysecdd.body.skzs_mxxx.skzsjexx.bqyingjzzs = base.GetCellDouble(1, iEndRow + 3, iSheetNumber);
                        oTaxMl.sbbDlqysecdd.body.skzs_mxxx.skzsjexx.bqyjzzs = base.GetCellDouble(3, iEndRow + 3, iSheetNumber);
                        oTaxMl.sbbDlqysecdd.body.skzs_mxxx.skzsjexx.bqqjzzs = base.GetCellDouble(5, iEndRow + 3, iSheetNumber);
                        oTaxMl.sbbDlqysecdd.body.skzs_mxxx.skzsjexx.bnljzzs = base.GetCellDouble(6, iEndRow + 3, iSheetNumber);
                        XmlHelper.CreateXMLFile(oTaxMl, sXmlFilePath);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, SBZL, "3_015");
                        throw;
                    }
                    #endregion
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(14)));
                    break;
                case "016":
                    #region 3_016
                    try
                    {
                        Sheet016Document oTaxMl = new Sheet016Document();
                        oTaxMl.sbbClsbdmqd.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        oTaxMl.sbbClsbdmqd.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        oTaxMl.sbbClsbdmqd.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                        oTaxMl.sbbClsbdmqd.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                        oTaxMl.sbbClsbdmqd.head.publicHead.tbr = GetCellValue(40, 53, 0);
                        oTaxMl.sbbClsbdmqd.head.publicHead.tbrq = (DateTime.Parse(GetCellValue(22, 4, 0))).ToString("yyyyMMdd");
                        oTaxMl.sbbClsbdmqd.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10101_016", GetCellValue(22, 4, 0));

                        // Sheet on workbook index 15. Rows of A10101_15_1 count when offset 1 has
                        // text, which also gives the model. The serial comes from the start column
                        // and the identification code from offset 4. No total node is sent.
                        IList<Sheet016CodeLine> oTtaxMlTemp = new List<Sheet016CodeLine>();
                        if (_cell.GetAreaVar("A10101_15_1", ref iStartCol, ref iStartRow, ref iEndCol, ref iEndRow, ref iSheetNumber))
                        {
                            for (int i = iStartRow; i <= iEndRow; i++)
                            {
                                if (!string.IsNullOrEmpty(GetCellValue(iStartCol + 1, i, iSheetNumber)))
                                {
                                    Sheet016CodeLine oClsbdmqd = new Sheet016CodeLine();
                                    oClsbdmqd.cpxh = GetCellValue(iStartCol + 1, i, iSheetNumber);
                                    oClsbdmqd.cjhmhjdclsbm = GetCellValue(iStartCol + 4, i, iSheetNumber);
                                    oClsbdmqd.xh = GetCellValue(iStartCol, i, iSheetNumber);
                                    oTtaxMlTemp.Add(oClsbdmqd);
                                }
                            }
                        }
                        if (oTtaxMlTemp.Count > 0)
                        {
                            Sheet016CodeLine[] oTemp = new Sheet016CodeLine[oTtaxMlTemp.Count];
                            oTtaxMlTemp.CopyTo(oTemp, 0);
                            oTaxMl.sbbClsbdmqd.body.clsbdmqds = oTemp;
                        }
                        else
                        {
                            isVarible = false;
                        }
                        XmlHelper.CreateXMLFile(oTaxMl, sXmlFilePath);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, SBZL, "3_016");
                        throw;
                    }
                    #endregion
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(15)));
                    break;
                case "017": //农产品增值税进项税减除额汇总表
                    #region 3_017
                    try
                    {
                        Sheet017Document oTaxMl = new Sheet017Document();
                        oTaxMl.sbbNcpZzsjxsedkHzb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        oTaxMl.sbbNcpZzsjxsedkHzb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        oTaxMl.sbbNcpZzsjxsedkHzb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                        oTaxMl.sbbNcpZzsjxsedkHzb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                        oTaxMl.sbbNcpZzsjxsedkHzb.head.publicHead.tbr = GetCellValue(40, 53, 0);
                        oTaxMl.sbbNcpZzsjxsedkHzb.head.publicHead.tbrq = (DateTime.Parse(GetCellValue(22, 4, 0))).ToString("yyyyMMdd");
                        oTaxMl.sbbNcpZzsjxsedkHzb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10101_017", GetCellValue(22, 4, 0));
                        
                        //明细列表
                        ArrayList lsMxxx = new ArrayList(4);
                        // Fixed rows 9 to 12 on sheet 16 always give four lines, blank or not.
                        // Each has codes from columns 12 and 13, an amount from column 6 and a
                        // remark from column 10.
                        int startRow = 9;
                        int endRow = 12;
                        for (int i = startRow; i <= endRow; i++)
                        {
                            Sheet017SummaryLine mxxx = new Sheet017SummaryLine();
                            mxxx.ncpZzsjxhdffDm = GetCellValue(12, i, 16);
                            mxxx.hh = GetCellValue(13, i, 16);
                            mxxx.yxdkjxse = base.GetCellDouble(6,i,16);
                            mxxx.bz = GetCellValue(10,i,16);
                            lsMxxx.Add(mxxx);
                        }
                        if (lsMxxx != null && lsMxxx.Count > 0)
                        {
                            Sheet017SummaryLine[] oTemp = new Sheet017SummaryLine[lsMxxx.Count];
                            // ArrayList.CopyTo into a typed array casts each element. Only
                            // Sheet017SummaryLine objects are added above, so the copy succeeds.
                            lsMxxx.CopyTo(oTemp);
                            oTaxMl.sbbNcpZzsjxsedkHzb.body.HzbMxxx = oTemp;
                            // The total is the single cell (6, 14) on sheet 16, read as shown
                            // rather than summed from the four lines.
                            oTaxMl.sbbNcpZzsjxsedkHzb.body.hj = base.GetCellDouble(6,14,16);
                        }

                        XmlHelper.CreateXMLFile(oTaxMl, sXmlFilePath);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, SBZL, "3_017");
                        throw;
                    }
                    #endregion
                    break;
                case "018": //农产品增值税进项税减除额投入产出法计算表
                    #region 3_018
                    try
                    {
                        Sheet018Document oTaxMl = new Sheet018Document();
                        oTaxMl.sbbNcpZzsjxsedkTrcc.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        oTaxMl.sbbNcpZzsjxsedkTrcc.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        oTaxMl.sbbNcpZzsjxsedkTrcc.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                        oTaxMl.sbbNcpZzsjxsedkTrcc.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                        oTaxMl.sbbNcpZzsjxsedkTrcc.head.publicHead.tbr = GetCellValue(40, 53, 0);
                        oTaxMl.sbbNcpZzsjxsedkTrcc.head.publicHead.tbrq = (DateTime.Parse(GetCellValue(22, 4, 0))).ToString("yyyyMMdd");
                        oTaxMl.sbbNcpZzsjxsedkTrcc.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10101_018", GetCellValue(22, 4, 0));
                        // Rows of A10101_17_1 count when column 2 has text. Every column is a
                        // literal position, not an offset from the start column. Quantities pass 4
                        // and rates pass 6 as the fourth GetCellDouble argument, while prices and
                        // amounts use the plain overload.
                        IList<Sheet018TransferLine> lsMxxx = new List<Sheet018TransferLine>();
                        if (_cell.GetAreaVar("A10101_17_1", ref iStartCol, ref iStartRow, ref iEndCol, ref iEndRow, ref iSheetNumber))
                        {
                            for (int i = iStartRow; i <= iEndRow; i++)
                            {
                                if (GetCellValue(2, i, iSheetNumber).Length > 0)
                                {
                                    Sheet018TransferLine mxxx = new Sheet018TransferLine();
                                    mxxx.hh = GetCellValue(1, i, iSheetNumber);
                                    mxxx.cpmc = GetCellValue(2, i, iSheetNumber); 
                                    mxxx.hyncpm = GetCellValue(4, i, iSheetNumber);
                                    mxxx.hddhsl = base.GetCellDouble(6, i, iSheetNumber, 4);
                                    mxxx.qckcncpsl = base.GetCellDouble(8, i, iSheetNumber, 4);
                                    mxxx.qcpjmj = base.GetCellDouble(10, i, iSheetNumber);
                                    mxxx.dqgjncpsl = base.GetCellDouble(12, i, iSheetNumber, 4);
                                    mxxx.dqmj = base.GetCellDouble(14, i, iSheetNumber);
                                    mxxx.pjgmdj = base.GetCellDouble(16, i, iSheetNumber);
                                    mxxx.dqxshwsl = base.GetCellDouble(19, i, iSheetNumber, 4);
                                    mxxx.kcl = base.GetCellDouble(21, i, iSheetNumber, 6);
                                    mxxx.dqyxdkncpjxse = base.GetCellDouble(23, i, iSheetNumber);
                                    lsMxxx.Add(mxxx);
                                }
                            }
                            // 明细表
                            if (lsMxxx != null && lsMxxx.Count > 0)
                            {
                                Sheet018TransferLine[] oTemp = new Sheet018TransferLine[lsMxxx.Count];
                                lsMxxx.CopyTo(oTemp, 0);
                                oTaxMl.sbbNcpZzsjxsedkTrcc.body.TrccMxxx = oTemp;
                            }
                            // Column 23 of the row below the area. It is set only inside the area
                            // check, so when the area is undefined hj keeps its default and the
                            // body has no lines.
                            oTaxMl.sbbNcpZzsjxsedkTrcc.body.hj = base.GetCellDouble(23,iEndRow+1,iSheetNumber);
                        }
                        XmlHelper.CreateXMLFile(oTaxMl, sXmlFilePath);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, SBZL, "3_018");
                        throw;
                    }
                    #endregion
                    break;
                case "019": //农产品增值税进项税减除额成本法计算表
                    #region 3_019
                    try
                    {
                        Sheet019Document oTaxMl = new Sheet019Document();
                        oTaxMl.sbbNcpZzsjxsedkCb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        oTaxMl.sbbNcpZzsjxsedkCb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        oTaxMl.sbbNcpZzsjxsedkCb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                        oTaxMl.sbbNcpZzsjxsedkCb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                        oTaxMl.sbbNcpZzsjxsedkCb.head.publicHead.tbr = GetCellValue(40, 53, 0);
                        oTaxMl.sbbNcpZzsjxsedkCb.head.publicHead.tbrq = (DateTime.Parse(GetCellValue(22, 4, 0))).ToString("yyyyMMdd");
                        oTaxMl.sbbNcpZzsjxsedkCb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10101_019", GetCellValue(22, 4, 0));
                        // Same pattern as the sheet above, on area A10101_18_1. Product name in
                        // column 2 decides the row, two ratios at columns 5 and 12 pass 6, and
                        // cost and amount at columns 7 and 17 use the plain overload.
                        IList<Sheet019CostLine> lsMxxx = new List<Sheet019CostLine>();
                        if (_cell.GetAreaVar("A10101_18_1", ref iStartCol, ref iStartRow, ref iEndCol, ref iEndRow, ref iSheetNumber))
                        {
                            for (int i = iStartRow; i <= iEndRow; i++)
                            {
                                if (GetCellValue(2, i, iSheetNumber).Length > 0)
                                {
                                    Sheet019CostLine mxxx = new Sheet019CostLine();
                                    mxxx.hh = GetCellValue(1, i, iSheetNumber);
                                    mxxx.cpmc = GetCellValue(2, i, iSheetNumber);
                                    mxxx.kcl = base.GetCellDouble(5, i, iSheetNumber, 6);
                                    mxxx.dqzgywcb = base.GetCellDouble(7, i, iSheetNumber);
                                    mxxx.ncphyl = base.GetCellDouble(12, i, iSheetNumber, 6);
                                    mxxx.dqyxdkncpjxse = base.GetCellDouble(17, i, iSheetNumber);
                                    lsMxxx.Add(mxxx);
                                }
                            }
                            // 明细表
                            if (lsMxxx != null && lsMxxx.Count > 0)
                            {
                                Sheet019CostLine[] oTemp = new Sheet019CostLine[lsMxxx.Count];
                                lsMxxx.CopyTo(oTemp, 0);
                                oTaxMl.sbbNcpZzsjxsedkCb.body.CbMxxx = oTemp;
                            }
                            // The total is column 17 of the row below the area, matching the
                            // column of the per-line amount.
                            oTaxMl.sbbNcpZzsjxsedkCb.body.hj = base.GetCellDouble(17, iEndRow+1, iSheetNumber);
                        }
                        XmlHelper.CreateXMLFile(oTaxMl, sXmlFilePath);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, SBZL, "3_019");
                        throw;
                    }
                    #endregion
                    break;
                case "020":
                    #region 3_020
                    try
                    {
                        Sheet020Document oTaxMl = new Sheet020Document();
                        oTaxMl.sbbNcpZzsjxsedkZjxs.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        oTaxMl.sbbNcpZzsjxsedkZjxs.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        oTaxMl.sbbNcpZzsjxsedkZjxs.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                        oTaxMl.sbbNcpZzsjxsedkZjxs.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                        oTaxMl.sbbNcpZzsjxsedkZjxs.head.publicHead.tbr = GetCellValue(40, 53, 0);
                        oTaxMl.sbbNcpZzsjxsedkZjxs.head.publicHead.tbrq = (DateTime.Parse(GetCellValue(22, 4, 0))).ToString("yyyyMMdd");
                        oTaxMl.sbbNcpZzsjxsedkZjxs.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10101_020", GetCellValue(22, 4, 0));
                        // Rows of A10101_19_1 read twelve values from even columns 4 to 24. The
                        // quantities and the opening price pass 4, the two ratios at columns 10
                        // and 22 pass 6, and the other amounts use the plain overload.
                        IList<Sheet020DeductionLine> lsMxxx = new List<Sheet020DeductionLine>();
                        if (_cell.GetAreaVar("A10101_19_1", ref iStartCol, ref iStartRow, ref iEndCol, ref iEndRow, ref iSheetNumber))
                        {
                            for (int i = iStartRow; i <= iEndRow; i++)
                            {
                                if (GetCellValue(2, i, iSheetNumber).Length > 0)
                                {
                                    Sheet020DeductionLine mxxx = new Sheet020DeductionLine();
                                    mxxx.hh = GetCellValue(1, i, iSheetNumber);
                                    mxxx.cpmc = GetCellValue(2, i, iSheetNumber);
                                    mxxx.dqxsncpsl = base.GetCellDouble(4, i, iSheetNumber, 4);
                                    mxxx.shsl = base.GetCellDouble(6, i, iSheetNumber, 4);
                                    mxxx.ncpgjsl = base.GetCellDouble(8, i, iSheetNumber, 4);
                                    mxxx.shl = base.GetCellDouble(10, i, iSheetNumber, 6);
                                    mxxx.qckcncpsl = base.GetCellDouble(12, i, iSheetNumber, 4);
                                    mxxx.qcpjmj = base.GetCellDouble(14, i, iSheetNumber, 4);
                                    mxxx.dqgjncpsl = base.GetCellDouble(16, i, iSheetNumber, 4);
                                    mxxx.dqmj = base.GetCellDouble(18, i, iSheetNumber);
                                    mxxx.pjgmdj = base.GetCellDouble(20, i, iSheetNumber);
                                    mxxx.kcl = base.GetCellDouble(22, i, iSheetNumber, 6);
                                    mxxx.dqyxdkncpjxse = base.GetCellDouble(24, i, iSheetNumber);
                                    lsMxxx.Add(mxxx);
                                }
                            }
                            // 明细表
                            if (lsMxxx != null && lsMxxx.Count > 0)
                            {
                                Sheet020DeductionLine[] oTemp = new Sheet020DeductionLine[lsMxxx.Count];
                                lsMxxx.CopyTo(oTemp, 0);
                                oTaxMl.sbbNcpZzsjxsedkZjxs.body.ZjxsMxxx = oTemp;
                            }
                            // The total is column 24 of the row below the area, the same column as
                            // each line's amount.
                            oTaxMl.sbbNcpZzsjxsedkZjxs.body.hj = base.GetCellDouble(24, iEndRow+1, iSheetNumber);
                        }
                        XmlHelper.CreateXMLFile(oTaxMl, sXmlFilePath);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, SBZL, "3_020");
                        throw;
                    }
                    #endregion
                    break;
                case "021":
                    #region 3_021
                    try
                    {
                        Sheet021Document oTaxMl = new Sheet021Document();
                        oTaxMl.sbbNcpZzsjxsedkBgchwst.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        oTaxMl.sbbNcpZzsjxsedkBgchwst.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        oTaxMl.sbbNcpZzsjxsedkBgchwst.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                        oTaxMl.sbbNcpZzsjxsedkBgchwst.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                        oTaxMl.sbbNcpZzsjxsedkBgchwst.head.publicHead.tbr = GetCellValue(40, 53, 0);
                        oTaxMl.sbbNcpZzsjxsedkBgchwst.head.publicHead.tbrq = (DateTime.Parse(GetCellValue(22, 4, 0))).ToString("yyyyMMdd");
                        oTaxMl.sbbNcpZzsjxsedkBgchwst.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10101_021", GetCellValue(22, 4, 0));
                        // Rows of A10101_20_1 follow the same layout rules: column 2 must have
                        // text, quantities pass 4, the ratio at column 21 passes 6, and the amount
                        // is column 23.
                        IList<Sheet021InventoryLine> lsMxxx = new List<Sheet021InventoryLine>();
                        if (_cell.GetAreaVar("A10101_20_1", ref iStartCol, ref iStartRow, ref iEndCol, ref iEndRow, ref iSheetNumber))
                        {
                            for (int i = iStartRow; i <= iEndRow; i++)
                            {
                                if (GetCellValue(2, i, iSheetNumber).Length > 0)
                                {
                                    Sheet021InventoryLine mxxx = new Sheet021InventoryLine();
                                    mxxx.hh = GetCellValue(1, i, iSheetNumber);
                                    mxxx.cpmc = GetCellValue(2, i, iSheetNumber);
                                    mxxx.hyncpmc = GetCellValue(4, i, iSheetNumber);
                                    mxxx.dqhyncpsl = base.GetCellDouble(6, i, iSheetNumber, 4);
                                    mxxx.qckcncpsl = base.GetCellDouble(8, i, iSheetNumber, 4);
                                    mxxx.qcpjmj = base.GetCellDouble(10, i, iSheetNumber);
                                    mxxx.dqgjncpsl = base.GetCellDouble(12, i, iSheetNumber, 4);
                                    mxxx.dqmj = base.GetCellDouble(15, i, iSheetNumber);
                                    mxxx.pjgmdj = base.GetCellDouble(18, i, iSheetNumber);
                                    mxxx.kcl = base.GetCellDouble(21, i, iSheetNumber, 6);
                                    mxxx.dqyxdkncpjxse = base.GetCellDouble(23, i, iSheetNumber);
                                    lsMxxx.Add(mxxx);
                                }
                            }
                            // 明细表
                            if (lsMxxx != null && lsMxxx.Count > 0)
                            {
                                Sheet021InventoryLine[] oTemp = new Sheet021InventoryLine[lsMxxx.Count];
                                lsMxxx.CopyTo(oTemp, 0);
                                oTaxMl.sbbNcpZzsjxsedkBgchwst.body.BgchwstMxxx = oTemp;
                            }
                            // The total is column 23 of the row below the area. Like the three
                            // sheets before it, it is set only when the area is defined.
                            oTaxMl.sbbNcpZzsjxsedkBgchwst.body.hj = base.GetCellDouble(23, iEndRow + 1, iSheetNumber);
                        }
                        XmlHelper.CreateXMLFile(oTaxMl, sXmlFilePath);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, SBZL, "3_021");
                        throw;
                    }
                    #endregion
                    break;
                default:
                    // Unknown sheet names return before any XML is built, so the caller gets null
                    // rather than an empty record.
                    return null;
            }
            // Reached only for a known sheet whose branch finished without throwing.
            oSBXml.SBXXID = _sbxxID;
            // Combines SBZL and the sheet name with an underscore, so sheet 005 yields SBZL
            // followed by _005.
            oSBXml.FileName = string.Format("{0}_{1}", SBZL, sheetName);
            // The file just written is read back from disk and Base64-encoded only while isVarible
            // is still true. Otherwise the record keeps its id and file name but carries no
            // payload.
            if(isVarible)
                oSBXml.SBXMLData = XmlHelper.ReadXMLtoBase64(sXmlFilePath, true);
            return oSBXml;
        }

    }
}

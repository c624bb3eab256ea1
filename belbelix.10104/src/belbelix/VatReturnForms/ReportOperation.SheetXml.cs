/*
 * Turns one sheet of a multi-sheet value-added-tax return, held in an AxCell spreadsheet control,
 * into a serialized XML declaration and wraps the result in an SBXML record. GetXmlBySheet
 * switches on a three-digit sheet code. Each branch fills a shared head from the GlobalValue
 * taxpayer data and the SSQ_Q/SSQ_Z period, then reads body values from fixed cells or from named
 * areas located through GetAreaVar, and passes the model to XmlHelper.CreateXMLFile. Branches that
 * produce output write to a per-code path under the temp folder, and the shared tail reads that
 * file back only while the local isSuccess flag is still true. Branches 001 to 026 log a failure
 * with a branch-specific code and rethrow; the later branches have no handler.
 */
using AxCELL50Lib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.IO;
using System.Collections;

namespace belbelix._10104
{
    public partial class ReportOperation : milera.common.ReportOperationBase
    {
        /// <summary>
        /// Returns null for an unknown sheet code. For any listed code it returns a new SBXML whose
        /// SBXXID is _sbxxID and whose FileName joins SBZL and the code; SBXMLData is set only when
        /// the branch left isSuccess true. Cells are read through this.GetCellValue and
        /// this.GetCellDouble, whose first two arguments the code varies as column and row, with a
        /// sheet index third. The _cell control is used directly for raw strings, drop-list keys,
        /// sheet labels and named-area lookups.
        /// </summary>
        private belbelix.Model.SBXML GetXmlBySheet(int _sbxxID, string sheetName, AxCELL50Lib.AxCell _cell)
        {
            // Starts true. A branch clears it when its detail list ends up empty or its data probe
            // finds nothing, and the tail uses it as the only signal for reading the written file
            // back. Several later branches set it to true explicitly after their own checks.
            bool isSuccess = true;
            // Created before the switch so that every listed branch shares one record; the default
            // branch discards it and returns null instead.
            belbelix.Model.SBXML sbxml = new belbelix.Model.SBXML();
            // The output folder sits under GlobalValue.TempPath and is created on demand, so the
            // first call on a machine does not fail on a missing directory. The folder is created
            // even when the sheet code turns out to be unknown.
            string folder = string.Format(@"{0}\xml\10104", milera.common.GlobalValue.TempPath);
            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }
            // One file per sheet code: code "003" gives ...\xml\10104\003.xml. A later call for
            // the same code overwrites it, so the file reflects only the most recent assembly of
            // that sheet.
            string xmlPath = folder + "\\" + sheetName + ".xml";
            #region 变量定义
            // Filled by the GetAreaVar calls below; the code treats the five values as the area's
            // first column, first row, last column, last row and sheet index. They start at zero
            // and are reused within a branch, so a branch that looks up two areas sees the second
            // area's bounds afterwards.
            int beginX = 0;
            int beginY = 0;
            int endX = 0;
            int endY = 0;
            int sheetIndex = 0;
            #endregion
            // Each case handles one sheet code. Codes 031 to 034 assemble nothing, and any code
            // that is not listed returns null.
            switch (sheetName)
            {
                case "001":
                    #region KJH01_1--增值税纳税申报表(一般纳税人适用)_main
                    try
                    {
                        // The header block that follows recurs in every assembling branch. It
                        // takes the taxpayer id and name from GlobalValue, re-emits the period
                        // bounds as eight-digit year-month-day text, and takes the filler from
                        // cell (40, 53) of sheet 0. The fill date comes from a per-branch cell,
                        // and a print password is derived from the taxpayer id, a branch key and
                        // that date text.
                        belbelix._10104._001.T_taxML publicDataModel = new belbelix._10104._001.T_taxML();
                        publicDataModel.sbbZzsybnsrsb.head.publicHead.nsrsbh = milera.common.GlobalValue.NSRSBH;
                        publicDataModel.sbbZzsybnsrsb.head.publicHead.nsrmc = milera.common.GlobalValue.NSRMC;
                        // DateTime.Parse uses the current culture's rules; an empty or non-date
                        // period value raises FormatException here, before any body data is read,
                        // and the catch logs and rethrows it.
                        publicDataModel.sbbZzsybnsrsb.head.publicHead.sssq.rqQ = DateTime.Parse(this.SSQ_Q).ToString("yyyyMMdd");
                        publicDataModel.sbbZzsybnsrsb.head.publicHead.sssq.rqZ = DateTime.Parse(this.SSQ_Z).ToString("yyyyMMdd");
                        // The same cell (40, 53) on sheet 0 supplies tbr in every branch of the
                        // switch, whichever sheet the branch's body comes from.
                        publicDataModel.sbbZzsybnsrsb.head.publicHead.tbr = this.GetCellValue(40, 53, 0);
                        // The fill date is parsed and reformatted, so the cell must hold text
                        // DateTime.Parse accepts; a blank cell aborts the whole sheet through the
                        // catch.
                        publicDataModel.sbbZzsybnsrsb.head.publicHead.tbrq = DateTime.Parse(this.GetCellValue(22, 4, 0)).ToString("yyyyMMdd");
                        // GetPrintPassword receives the raw cell text, not the reformatted tbrq,
                        // so its input depends on how the cell renders the date.
                        publicDataModel.sbbZzsybnsrsb.head.publicHead.dymm = milera.common.GlobalValue.GetPrintPassword(milera.common.GlobalValue.NSRSBH, "10104_001", this.GetCellValue(22, 4, 0));

                        // Private-head values come from fixed cells on sheet 0; cell (40, 53)
                        // feeds jbr as well as tbr above.
                        publicDataModel.sbbZzsybnsrsb.head.privateHead.fddbr = this.GetCellValue(19, 6, 0);
                        publicDataModel.sbbZzsybnsrsb.head.privateHead.jbr = this.GetCellValue(40, 53, 0);
                        publicDataModel.sbbZzsybnsrsb.head.privateHead.dlsbZjjg = this.GetCellValue(13, 49, 0);
                        // The intermediary contact is filled only when cell (13, 49) is non-empty;
                        // otherwise it is an empty string. The intermediary cell is therefore read
                        // twice, once for dlsbZjjg and once for this test.
                        publicDataModel.sbbZzsybnsrsb.head.privateHead.dlsbZjjgJbr = string.IsNullOrEmpty(this.GetCellValue(13, 49, 0)) ? "" : this.GetCellValue(40, 53, 0);
                        publicDataModel.sbbZzsybnsrsb.head.privateHead.dlsbZjjgJbrZyzjhm = "";
                        // Uses the machine's current date rather than any sheet cell.
                        publicDataModel.sbbZzsybnsrsb.head.privateHead.dlSbrq = DateTime.Today.ToString("yyyyMMdd");
                        // Reads the drop-list key of cell (36, 5) straight from the control,
                        // bypassing GetCellValue.
                        publicDataModel.sbbZzsybnsrsb.head.privateHead.hymxDm = _cell.GetDroplistCellKey(36, 5, 0);

                        // Fixed 38-row body. Entry lc n comes from sheet row n + 9, so lc 1 reads
                        // row 10 and lc 38 reads row 47. Columns 19, 26, 36 and 40 feed the four
                        // amount fields. Every slot is filled, so this branch never clears
                        // isSuccess.
                        belbelix._10104._001.T_taxMLSbbZzsybnsrsbJexx[] bodyData = new belbelix._10104._001.T_taxMLSbbZzsybnsrsbJexx[38];
                        for (int i = 0; i < bodyData.Length; i++)
                        {
                            belbelix._10104._001.T_taxMLSbbZzsybnsrsbJexx m001_7 = new belbelix._10104._001.T_taxMLSbbZzsybnsrsbJexx();
                            m001_7.lc = i + 1;
                            m001_7.ybbys = this.GetCellDouble(19, i + 10, 0, 2);
                            m001_7.ybbnlj = this.GetCellDouble(26, i + 10, 0, 2);
                            m001_7.jzjtbys = this.GetCellDouble(36, i + 10, 0, 2);
                            m001_7.jzjtbnlj = this.GetCellDouble(40, i + 10, 0, 2);
                            bodyData[i] = m001_7;
                        }

                        publicDataModel.sbbZzsybnsrsb.body = bodyData;
                        // The model is written inside the try, so a serialization failure is
                        // logged with the branch code and rethrown in the same way as a read
                        // error.
                        milera.common.XmlHelper.CreateXMLFile(publicDataModel, xmlPath);
                    }
                    catch (Exception ex)
                    {
                        // Logs under SBZL with the branch-specific code, then rethrows the same
                        // exception unchanged. The completion log after the try is therefore
                        // reached only on success.
                        milera.common.LogHelper.WriteLog(ex, this.SBZL, "3_001");
                        throw;
                    }
                    // The completion message names the sheet by its label from the control, looked
                    // up by a fixed index that each branch passes.
                    milera.common.LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(0)));
                    break;
                #endregion
                case "002":
                    #region KJH03_1--增值税纳税申报表(一般纳税人适用)附表一_main
                    try
                    {
                        belbelix._10104._002.VatSchedule1Document publicDataModel = new belbelix._10104._002.VatSchedule1Document();
                        publicDataModel.sbbZzsybnsrsbFb1.head.publicHead.nsrsbh = milera.common.GlobalValue.NSRSBH;
                        publicDataModel.sbbZzsybnsrsbFb1.head.publicHead.nsrmc = milera.common.GlobalValue.NSRMC;
                        publicDataModel.sbbZzsybnsrsbFb1.head.publicHead.sssq.rqQ = DateTime.Parse(this.SSQ_Q).ToString("yyyyMMdd");
                        publicDataModel.sbbZzsybnsrsbFb1.head.publicHead.sssq.rqZ = DateTime.Parse(this.SSQ_Z).ToString("yyyyMMdd");
                        publicDataModel.sbbZzsybnsrsbFb1.head.publicHead.tbr = this.GetCellValue(40, 53, 0);
                        publicDataModel.sbbZzsybnsrsbFb1.head.publicHead.tbrq = DateTime.Parse(this.GetCellValue(22, 4, 0)).ToString("yyyyMMdd");
                        publicDataModel.sbbZzsybnsrsbFb1.head.publicHead.dymm = milera.common.GlobalValue.GetPrintPassword(milera.common.GlobalValue.NSRSBH, "10104_002", this.GetCellValue(22, 4, 0));

                        List<belbelix._10104._002.T_taxMLSbbZzsybnsrsbFb1Mxxx> bodyData = new List<belbelix._10104._002.T_taxMLSbbZzsybnsrsbFb1Mxxx>();
                        // Always 23 entries, lc 1 to 23. Row mapping: lc 1-2 read sheet rows 8-9
                        // (8 + i); lc 4-22 read rows 12-30 (8 + i + 1, e.g. lc 4 with i = 3 gives
                        // 12); lc 23 reads row 11. lc 3 gets y = 0 and is added with only its lc
                        // set. Sheet row 10 is not read.
                        for (int i = 0; i < 23; i++)
                        {
                            belbelix._10104._002.T_taxMLSbbZzsybnsrsbFb1Mxxx m = new belbelix._10104._002.T_taxMLSbbZzsybnsrsbFb1Mxxx();
                            m.lc = i + 1;

                            int y = 0;
                            if (m.lc >= 1 && m.lc <= 2)
                            {
                                y = 8 + i;
                            }
                            else if (m.lc >= 4 && m.lc <= 22)
                            {
                                y = 8 + i + 1;
                            }
                            else if (m.lc == 23)
                            {
                                y = 11;
                            }

                            // y stays 0 only for lc 3, which skips every cell read. The entry
                            // still goes into the list, so the line numbers stay contiguous from 1
                            // to 23.
                            if (y > 0)
                            {
                                m.kjzzszyfp_xse = this.GetCellDouble(6, y, 1, 2);
                                m.kjzzszyfp_xxe = this.GetCellDouble(7, y, 1, 2);
                                m.kjptfp_xse = this.GetCellDouble(8, y, 1, 2);
                                m.kjptfp_xxe = this.GetCellDouble(9, y, 1, 2);
                                m.wkjfp_xse = this.GetCellDouble(10, y, 1, 2);
                                m.wkjfp_xxe = this.GetCellDouble(11, y, 1, 2);
                                m.nsrjctz_xse = this.GetCellDouble(12, y, 1, 2);
                                m.nsrjctz_xxe = this.GetCellDouble(13, y, 1, 2);
                                m.hj_xse = this.GetCellDouble(14, y, 1, 2);
                                m.hj_xxe = this.GetCellDouble(15, y, 1, 2);
                                m.hj_jshj = this.GetCellDouble(16, y, 1, 2);
                                m.bqsjkcje = this.GetCellDouble(17, y, 1, 2);
                                m.kch_xse = this.GetCellDouble(18, y, 1, 2);
                                m.kch_xxe = this.GetCellDouble(19, y, 1, 2);
                                // Only lc 15 to 17 (sheet rows 23 to 25) carry a levy rate, taken
                                // from column 4 as a percentage: "3" becomes 0.03 and sets
                                // yzlSpecified so the serializer emits the element. A blank cell
                                // leaves yzl unset and unspecified.
                                if (m.lc >= 15 && m.lc <= 17)
                                {
                                    string levyRateText = _cell.GetCellString(4, y, 1);
                                    if (levyRateText.Trim().Length > 0)
                                    {
                                        m.yzlSpecified = true;
                                        // double.Parse uses the current culture; text it cannot
                                        // read throws FormatException, which the catch logs and
                                        // rethrows.
                                        m.yzl = double.Parse(levyRateText) / 100;
                                    }
                                }
                            }
                            bodyData.Add(m);
                        }

                        if (bodyData.Count > 0)
                        {
                            belbelix._10104._002.T_taxMLSbbZzsybnsrsbFb1Mxxx[] body = new belbelix._10104._002.T_taxMLSbbZzsybnsrsbFb1Mxxx[bodyData.Count];
                            bodyData.CopyTo(body, 0);
                            publicDataModel.sbbZzsybnsrsbFb1.body = body;
                        }
                        else
                        {
                            isSuccess = false;
                        }
                        // The file is written whether or not isSuccess was cleared; the flag only
                        // controls whether the tail reads it back.
                        milera.common.XmlHelper.CreateXMLFile(publicDataModel, xmlPath);
                    }
                    catch (Exception ex)
                    {
                        milera.common.LogHelper.WriteLog(ex, this.SBZL, "3_002");
                        throw;
                    }
                    milera.common.LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(1)));
                    break;

                #endregion
                case "003":
                    #region KJH04_1--增值税纳税申报表(一般纳税人适用)附表二_main

                    try
                    {
                        belbelix._10104._003.VatSchedule2Document publicDataModel = new belbelix._10104._003.VatSchedule2Document();
                        publicDataModel.sbbZzsybnsrsbFb2.head.publicHead.nsrsbh = milera.common.GlobalValue.NSRSBH;
                        publicDataModel.sbbZzsybnsrsbFb2.head.publicHead.nsrmc = milera.common.GlobalValue.NSRMC;
                        publicDataModel.sbbZzsybnsrsbFb2.head.publicHead.sssq.rqQ = DateTime.Parse(this.SSQ_Q).ToString("yyyyMMdd");
                        publicDataModel.sbbZzsybnsrsbFb2.head.publicHead.sssq.rqZ = DateTime.Parse(this.SSQ_Z).ToString("yyyyMMdd");
                        publicDataModel.sbbZzsybnsrsbFb2.head.publicHead.tbr = this.GetCellValue(40, 53, 0);
                        publicDataModel.sbbZzsybnsrsbFb2.head.publicHead.tbrq = DateTime.Parse(this.GetCellValue(22, 4, 0)).ToString("yyyyMMdd");
                        publicDataModel.sbbZzsybnsrsbFb2.head.publicHead.dymm = milera.common.GlobalValue.GetPrintPassword(milera.common.GlobalValue.NSRSBH, "10104_003", this.GetCellValue(22, 4, 0));

                        //（一）申报抵扣的进项税额
                        List<belbelix._10104._003.T_taxMLSbbZzsybnsrsbFb2BodySbdkdjXse_mxxx> sbdkdjXseData = new List<belbelix._10104._003.T_taxMLSbbZzsybnsrsbFb2BodySbdkdjXse_mxxx>();
                        // Thirteen entries from sheet 2. lc 1-7 read rows 7-13 (7 + i); lc 8-12
                        // read rows 15-19 (7 + i + 1, e.g. i = 7 gives 15). The thirteenth entry
                        // is relabelled lc 37 and reads row 14.
                        for (int i = 0; i < 13; i++)
                        {
                            belbelix._10104._003.T_taxMLSbbZzsybnsrsbFb2BodySbdkdjXse_mxxx m = new belbelix._10104._003.T_taxMLSbbZzsybnsrsbFb2BodySbdkdjXse_mxxx();
                            m.lc = i + 1;
                            int y = 0;
                            if (m.lc >= 1 && m.lc <= 7)
                            {
                                y = 7 + i;
                            }
                            else if (m.lc >= 8 && m.lc <= 12)
                            {
                                y = 7 + i + 1;
                            }
                            else if (m.lc == 13)
                            {
                                // The relabel happens before the cell reads, so the reads below
                                // use row 14 while the exported line number is 37.
                                m.lc = 37;
                                y = 14;
                            }

                            // The count in column 4 is exported only when its text is neither
                            // blank nor the literal "——". It is then read as a double and cast to
                            // long, dropping any fraction (3.9 becomes 3). Otherwise fs is set to
                            // 0, so a dashed cell never reaches the numeric read.
                            if (_cell.GetCellString(4, y, 2).Trim().Length > 0 && _cell.GetCellString(4, y, 2).Trim() != "——")
                            {
                                m.fs = (long)this.GetCellDouble(4, y, 2, 2);
                            }
                            else
                            {
                                m.fs = 0;
                            }

                            // Amount and tax use the three-argument GetCellDouble, while the count
                            // above passes a trailing 2.
                            m.je = this.GetCellDouble(6, y, 2);
                            m.se = this.GetCellDouble(8, y, 2);

                            sbdkdjXseData.Add(m);
                        }
                        if (sbdkdjXseData.Count > 0)
                        {
                            belbelix._10104._003.T_taxMLSbbZzsybnsrsbFb2BodySbdkdjXse_mxxx[] body = new belbelix._10104._003.T_taxMLSbbZzsybnsrsbFb2BodySbdkdjXse_mxxx[sbdkdjXseData.Count];
                            sbdkdjXseData.CopyTo(body, 0);
                            publicDataModel.sbbZzsybnsrsbFb2.body.sbdkdjXse = body;
                        }
                        else
                        {
                            isSuccess = false;
                        }

                        //（二）进项税额转出额
                        belbelix._10104._003.T_taxMLSbbZzsybnsrsbFb2BodyJxseZce_mxxx[] jxseZceData = new belbelix._10104._003.T_taxMLSbbZzsybnsrsbFb2BodyJxseZce_mxxx[11];
                        for (int i = 0; i < jxseZceData.Length; i++)
                        {
                            // Eleven entries, lc 13 to 23, from column 4 of rows 22 to 32 (21 + i
                            // + 1); only the tax field is set.
                            int y = 21 + i + 1;
                            belbelix._10104._003.T_taxMLSbbZzsybnsrsbFb2BodyJxseZce_mxxx m = new belbelix._10104._003.T_taxMLSbbZzsybnsrsbFb2BodyJxseZce_mxxx();
                            m.lc = i + 13;
                            m.se = this.GetCellDouble(4, y, 2);
                            jxseZceData[i] = m;
                        }
                        publicDataModel.sbbZzsybnsrsbFb2.body.jxseZce = jxseZceData;

                        //（三）待抵扣进项税额
                        belbelix._10104._003.T_taxMLSbbZzsybnsrsbFb2BodyDdkJxse_mxxx[] ddkJxseData = new belbelix._10104._003.T_taxMLSbbZzsybnsrsbFb2BodyDdkJxse_mxxx[11];
                        for (int i = 0; i < ddkJxseData.Length; i++)
                        {
                            // Eleven entries, lc 24 to 34, from rows 35 to 45. The count in column
                            // 4 is cast to long, which drops any fraction.
                            int y = 34 + i + 1;
                            belbelix._10104._003.T_taxMLSbbZzsybnsrsbFb2BodyDdkJxse_mxxx m = new belbelix._10104._003.T_taxMLSbbZzsybnsrsbFb2BodyDdkJxse_mxxx();
                            m.lc = i + 24;
                            m.fs = (long)this.GetCellDouble(4, y, 2);
                            m.je = this.GetCellDouble(6, y, 2);
                            m.se = this.GetCellDouble(8, y, 2);
                            ddkJxseData[i] = m;
                        }
                        publicDataModel.sbbZzsybnsrsbFb2.body.ddkJxse = ddkJxseData;

                        //（四）其他
                        belbelix._10104._003.T_taxMLSbbZzsybnsrsbFb2BodyQt_mxxx[] qtData = new belbelix._10104._003.T_taxMLSbbZzsybnsrsbFb2BodyQt_mxxx[2];
                        for (int i = 0; i < qtData.Length; i++)
                        {
                            // Two entries, lc 35 and 36, from rows 48 and 49, read with the same
                            // columns as the section above.
                            int y = 47 + i + 1;
                            belbelix._10104._003.T_taxMLSbbZzsybnsrsbFb2BodyQt_mxxx m = new belbelix._10104._003.T_taxMLSbbZzsybnsrsbFb2BodyQt_mxxx();
                            m.lc = i + 35;
                            m.fs = (long)this.GetCellDouble(4, y, 2);
                            m.je = this.GetCellDouble(6, y, 2);
                            m.se = this.GetCellDouble(8, y, 2);
                            qtData[i] = m;
                        }
                        publicDataModel.sbbZzsybnsrsbFb2.body.qt = qtData;
                        // Only the first section can clear isSuccess; the three fixed-size arrays
                        // are always assigned.
                        milera.common.XmlHelper.CreateXMLFile(publicDataModel, xmlPath);
                    }
                    catch (Exception ex)
                    {
                        milera.common.LogHelper.WriteLog(ex, this.SBZL, "3_003");
                        throw;
                    }
                    milera.common.LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(2)));
                    break;

                #endregion
                case "004":
                    #region KJH05_1--固定资产进项税额抵扣情况表_main

                    try
                    {
                        // A header plus three fixed rows with no detail list, so isSuccess is
                        // never cleared here.
                        belbelix._10104._004.FixedAssetDeductionDocument publicDataModel = new belbelix._10104._004.FixedAssetDeductionDocument();
                        publicDataModel.sbbGdzcjxsedkqkb.head.publicHead.nsrsbh = milera.common.GlobalValue.NSRSBH;
                        publicDataModel.sbbGdzcjxsedkqkb.head.publicHead.nsrmc = milera.common.GlobalValue.NSRMC;
                        publicDataModel.sbbGdzcjxsedkqkb.head.publicHead.sssq.rqQ = DateTime.Parse(this.SSQ_Q).ToString("yyyyMMdd");
                        publicDataModel.sbbGdzcjxsedkqkb.head.publicHead.sssq.rqZ = DateTime.Parse(this.SSQ_Z).ToString("yyyyMMdd");
                        publicDataModel.sbbGdzcjxsedkqkb.head.publicHead.tbr = this.GetCellValue(40, 53, 0);
                        // The fill date is read from cell (3, 4) of sheet 4, and the password date
                        // from the same address on sheet 3.
                        publicDataModel.sbbGdzcjxsedkqkb.head.publicHead.tbrq = DateTime.Parse(this.GetCellValue(3, 4, 4)).ToString("yyyyMMdd");
                        publicDataModel.sbbGdzcjxsedkqkb.head.publicHead.dymm = milera.common.GlobalValue.GetPrintPassword(milera.common.GlobalValue.NSRSBH, "10104_004", this.GetCellValue(3, 4, 3));
                        //本期申报抵扣进项税额
                        publicDataModel.sbbGdzcjxsedkqkb.body.zzszyfp.se = this.GetCellDouble(4, 7, 4);
                        // Rows 7, 8 and 9 of sheet 4 feed the three groups; column 4 fills se and
                        // column 7 fills selj in each.
                        publicDataModel.sbbGdzcjxsedkqkb.body.zzszyfp.selj = this.GetCellDouble(7, 7, 4);

                        publicDataModel.sbbGdzcjxsedkqkb.body.hgjkzzszyjks.se = this.GetCellDouble(4, 8, 4);
                        publicDataModel.sbbGdzcjxsedkqkb.body.hgjkzzszyjks.selj = this.GetCellDouble(7, 8, 4);

                        publicDataModel.sbbGdzcjxsedkqkb.body.hj.se = this.GetCellDouble(4, 9, 4);
                        publicDataModel.sbbGdzcjxsedkqkb.body.hj.selj = this.GetCellDouble(7, 9, 4);

                        milera.common.XmlHelper.CreateXMLFile(publicDataModel, xmlPath);
                    }
                    catch (Exception ex)
                    {
                        milera.common.LogHelper.WriteLog(ex, this.SBZL, "3_004");
                        throw;
                    }
                    milera.common.LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(3)));
                    break;

                #endregion
                case "005":
                    #region 成品油购销存情况明细表_main

                    try
                    {
                        belbelix._10104._005.ProductionSalesStatusDocument publicDataModel = new belbelix._10104._005.ProductionSalesStatusDocument();
                        publicDataModel.sbbCpygxcqkmxb.head.publicHead.nsrsbh = milera.common.GlobalValue.NSRSBH;
                        publicDataModel.sbbCpygxcqkmxb.head.publicHead.nsrmc = milera.common.GlobalValue.NSRMC;
                        publicDataModel.sbbCpygxcqkmxb.head.publicHead.sssq.rqQ = DateTime.Parse(this.SSQ_Q).ToString("yyyyMMdd");
                        publicDataModel.sbbCpygxcqkmxb.head.publicHead.sssq.rqZ = DateTime.Parse(this.SSQ_Z).ToString("yyyyMMdd");
                        publicDataModel.sbbCpygxcqkmxb.head.publicHead.tbr = this.GetCellValue(40, 53, 0);
                        publicDataModel.sbbCpygxcqkmxb.head.publicHead.tbrq = DateTime.Parse(this.GetCellValue(22, 4, 0)).ToString("yyyyMMdd");
                        publicDataModel.sbbCpygxcqkmxb.head.publicHead.dymm = milera.common.GlobalValue.GetPrintPassword(milera.common.GlobalValue.NSRSBH, "10104_005", this.GetCellValue(22, 4, 0));

                        List<belbelix._10104._005.T_taxMLSbbCpygxcqkmxbBodyLC> lcData = new List<belbelix._10104._005.T_taxMLSbbCpygxcqkmxbBodyLC>();
                        // Detail rows come from the named area "A10104_5_1". If the lookup fails,
                        // neither the list nor the totals are filled and isSuccess keeps its
                        // value, so the head-only model is still written and read back.
                        if (_cell.GetAreaVar("A10104_5_1", ref beginX, ref beginY, ref endX, ref endY, ref sheetIndex))
                        {
                            for (int i = beginY; i <= endY; i++)
                            {
                                // Rows whose first column is empty are skipped, so blank lines
                                // inside the area produce no entries.
                                if (!string.IsNullOrEmpty(_cell.GetCellString(1, i, 5)))
                                {
                                    belbelix._10104._005.T_taxMLSbbCpygxcqkmxbBodyLC m5_9 = new belbelix._10104._005.T_taxMLSbbCpygxcqkmxbBodyLC();
                                    // The product code is the drop-list key of column 1; the
                                    // eighteen quantity and amount fields follow from columns 2 to
                                    // 19 of sheet 5 in order.
                                    m5_9.ypxh = _cell.GetDroplistCellKey(1, i, 5);
                                    m5_9.qckczgSl = this.GetCellDouble(2, i, 5);
                                    m5_9.qckcdcSl = this.GetCellDouble(3, i, 5);
                                    m5_9.qckczgJe = this.GetCellDouble(4, i, 5);
                                    m5_9.qckcdcJe = this.GetCellDouble(5, i, 5);
                                    m5_9.bqrkzgSl = this.GetCellDouble(6, i, 5);
                                    m5_9.bqrkdcSl = this.GetCellDouble(7, i, 5);
                                    m5_9.bqrkzgJe = this.GetCellDouble(8, i, 5);
                                    m5_9.bqrkdcJe = this.GetCellDouble(9, i, 5);
                                    m5_9.bqckysSl = this.GetCellDouble(10, i, 5);
                                    m5_9.bqckysJe = this.GetCellDouble(11, i, 5);
                                    m5_9.bqckfyszySl = this.GetCellDouble(12, i, 5);
                                    m5_9.bqckfysdcSl = this.GetCellDouble(13, i, 5);
                                    m5_9.bqckfyszyJe = this.GetCellDouble(14, i, 5);
                                    m5_9.bqckfysdcJe = this.GetCellDouble(15, i, 5);
                                    m5_9.qmkczgSl = this.GetCellDouble(16, i, 5);
                                    m5_9.qmkcdcSl = this.GetCellDouble(17, i, 5);
                                    m5_9.qmkczgJe = this.GetCellDouble(18, i, 5);
                                    m5_9.qmkcdcJe = this.GetCellDouble(19, i, 5);

                                    lcData.Add(m5_9);
                                }
                            }
                            // An area with no filled row clears isSuccess, but the totals are
                            // still read and the file is still written.
                            if (lcData.Count > 0)
                            {
                                belbelix._10104._005.T_taxMLSbbCpygxcqkmxbBodyLC[] lc = new belbelix._10104._005.T_taxMLSbbCpygxcqkmxbBodyLC[lcData.Count];
                                lcData.CopyTo(lc, 0);
                                publicDataModel.sbbCpygxcqkmxb.body.lc = lc;
                            }
                            else isSuccess = false;

                            // Totals come from the row directly below the area (endY + 1), and
                            // only five of the amount columns are exported.
                            publicDataModel.sbbCpygxcqkmxb.body.hj.qckczgJe = this.GetCellDouble(4, endY + 1, 5);
                            publicDataModel.sbbCpygxcqkmxb.body.hj.bqrkzgJe = this.GetCellDouble(8, endY + 1, 5);
                            publicDataModel.sbbCpygxcqkmxb.body.hj.bqckysJe = this.GetCellDouble(11, endY + 1, 5);
                            publicDataModel.sbbCpygxcqkmxb.body.hj.bqckfyszyJe = this.GetCellDouble(14, endY + 1, 5);
                            publicDataModel.sbbCpygxcqkmxb.body.hj.qmkczgJe = this.GetCellDouble(18, endY + 1, 5);
                        }
                        milera.common.XmlHelper.CreateXMLFile(publicDataModel, xmlPath);
                    }
                    catch (Exception ex)
                    {
                        milera.common.LogHelper.WriteLog(ex, this.SBZL, "3_005");
                        throw;
                    }
                    milera.common.LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(4)));

                    break;

                #endregion
                case "009":
                    #region 成品油购销存数量明细表_main

                    try
                    {
                        belbelix._10104._009.T_taxML publicDataModel = new belbelix._10104._009.T_taxML();
                        publicDataModel.sbbCpygxcslmxb.head.publicHead.nsrsbh = milera.common.GlobalValue.NSRSBH;
                        publicDataModel.sbbCpygxcslmxb.head.publicHead.nsrmc = milera.common.GlobalValue.NSRMC;
                        publicDataModel.sbbCpygxcslmxb.head.publicHead.sssq.rqQ = DateTime.Parse(this.SSQ_Q).ToString("yyyyMMdd");
                        publicDataModel.sbbCpygxcslmxb.head.publicHead.sssq.rqZ = DateTime.Parse(this.SSQ_Z).ToString("yyyyMMdd");
                        publicDataModel.sbbCpygxcslmxb.head.publicHead.tbr = this.GetCellValue(40, 53, 0);
                        publicDataModel.sbbCpygxcslmxb.head.publicHead.tbrq = DateTime.Parse(this.GetCellValue(5, 4, 5)).ToString("yyyyMMdd");
                        publicDataModel.sbbCpygxcslmxb.head.publicHead.dymm = milera.common.GlobalValue.GetPrintPassword(milera.common.GlobalValue.NSRSBH, "10101_006", this.GetCellValue(5, 4, 5));

                        List<belbelix._10104._009.T_taxMLSbbCpygxcslmxbLC> lcData = new List<belbelix._10104._009.T_taxMLSbbCpygxcslmxbLC>();
                        // Same pattern as sheet 005 but on sheet 26 with area "A10104_26_1"; the
                        // oil-type key is trimmed before it is stored.
                        if (_cell.GetAreaVar("A10104_26_1", ref beginX, ref beginY, ref endX, ref endY, ref sheetIndex))
                        {
                            for (int i = beginY; i <= endY; i++)
                            {
                                if (!string.IsNullOrEmpty(_cell.GetCellString(1, i, 26)))
                                {
                                    belbelix._10104._009.T_taxMLSbbCpygxcslmxbLC m9_26 = new belbelix._10104._009.T_taxMLSbbCpygxcslmxbLC();
                                    m9_26.ylxh = _cell.GetDroplistCellKey(1, i, 26).Trim();
                                    m9_26.qckcl = this.GetCellDouble(2, i, 26);
                                    m9_26.bqgjl = this.GetCellDouble(3, i, 26);
                                    m9_26.bqckxsl = this.GetCellDouble(4, i, 26);
                                    m9_26.bqckkcl = this.GetCellDouble(5, i, 26);
                                    m9_26.qmkcl = this.GetCellDouble(6, i, 26);

                                    lcData.Add(m9_26);
                                }
                            }
                            if (lcData.Count > 0)
                            {
                                belbelix._10104._009.T_taxMLSbbCpygxcslmxbLC[] lc = new belbelix._10104._009.T_taxMLSbbCpygxcslmxbLC[lcData.Count];
                                lcData.CopyTo(lc, 0);
                                publicDataModel.sbbCpygxcslmxb.body = lc;
                            }
                            else isSuccess = false;
                        }
                        milera.common.XmlHelper.CreateXMLFile(publicDataModel, xmlPath);

                    }
                    catch (Exception ex)
                    {
                        milera.common.LogHelper.WriteLog(ex, this.SBZL, "3_006");
                        throw;
                    }
                    milera.common.LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(5)));
                    break;

                #endregion
                case "006":
                    #region 增值税纳税申报表附列资料（三）_main

                    try
                    {
                        belbelix._10104._006.VatSchedule3Document publicDataModel = new belbelix._10104._006.VatSchedule3Document();
                        publicDataModel.sbbZzsybnsrsbFb3.head.publicHead.nsrsbh = milera.common.GlobalValue.NSRSBH;
                        publicDataModel.sbbZzsybnsrsbFb3.head.publicHead.nsrmc = milera.common.GlobalValue.NSRMC;
                        publicDataModel.sbbZzsybnsrsbFb3.head.publicHead.sssq.rqQ = DateTime.Parse(this.SSQ_Q).ToString("yyyyMMdd");
                        publicDataModel.sbbZzsybnsrsbFb3.head.publicHead.sssq.rqZ = DateTime.Parse(this.SSQ_Z).ToString("yyyyMMdd");
                        publicDataModel.sbbZzsybnsrsbFb3.head.publicHead.tbr = this.GetCellValue(40, 53, 0);
                        publicDataModel.sbbZzsybnsrsbFb3.head.publicHead.tbrq = DateTime.Parse(this.GetCellValue(5, 4, 5)).ToString("yyyyMMdd");
                        publicDataModel.sbbZzsybnsrsbFb3.head.publicHead.dymm = milera.common.GlobalValue.GetPrintPassword(milera.common.GlobalValue.NSRSBH, "10104_006", this.GetCellValue(5, 4, 5));

                        List<belbelix._10104._006.T_taxMLSbbZzsybnsrsbFb3Mxxx> bodyData = new List<belbelix._10104._006.T_taxMLSbbZzsybnsrsbFb3Mxxx>();
                        // Every row of "10104_21_1" becomes an entry with no blank check, numbered
                        // lc = row - 7 (row 8 gives lc 1). isSuccess is therefore cleared only
                        // when the area has no rows at all.
                        if (_cell.GetAreaVar("10104_21_1", ref beginX, ref beginY, ref endX, ref endY, ref sheetIndex))
                        {
                            for (int i = beginY; i <= endY; i++)
                            {
                                belbelix._10104._006.T_taxMLSbbZzsybnsrsbFb3Mxxx m6_21 = new belbelix._10104._006.T_taxMLSbbZzsybnsrsbFb3Mxxx();
                                m6_21.lc = i - 7;
                                m6_21.ysfwjshj = this.GetCellDouble(3, i, 3);
                                m6_21.qcye = this.GetCellDouble(4, i, 3);
                                m6_21.bqfse = this.GetCellDouble(5, i, 3);
                                m6_21.bqkkcje = this.GetCellDouble(6, i, 3);
                                m6_21.bqsjkcje = this.GetCellDouble(7, i, 3);
                                m6_21.qmye = this.GetCellDouble(8, i, 3);

                                bodyData.Add(m6_21);
                            }
                            if (bodyData.Count > 0)
                            {
                                belbelix._10104._006.T_taxMLSbbZzsybnsrsbFb3Mxxx[] body = new belbelix._10104._006.T_taxMLSbbZzsybnsrsbFb3Mxxx[bodyData.Count];
                                bodyData.CopyTo(body, 0);
                                publicDataModel.sbbZzsybnsrsbFb3.body = body;
                            }
                            else
                            {
                                isSuccess = false;
                            }
                        }
                        // As in the other area branches, a failed lookup leaves the body unset
                        // without touching isSuccess.
                        milera.common.XmlHelper.CreateXMLFile(publicDataModel, xmlPath);
                    }
                    catch (Exception ex)
                    {
                        milera.common.LogHelper.WriteLog(ex, this.SBZL, "3_006");
                        throw;
                    }
                    milera.common.LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(5)));
                    break;

                #endregion
                case "007":
                    #region 增值税运输发票抵扣清单_main

                    try
                    {
                        belbelix._10104._007.T_taxML publicDataModel = new belbelix._10104._007.T_taxML();
                        publicDataModel.sbbZzsysfpdkqd.head.publicHead.nsrsbh = milera.common.GlobalValue.NSRSBH;
                        publicDataModel.sbbZzsysfpdkqd.head.publicHead.nsrmc = milera.common.GlobalValue.NSRMC;
                        publicDataModel.sbbZzsysfpdkqd.head.publicHead.sssq.rqQ = DateTime.Parse(this.SSQ_Q).ToString("yyyyMMdd");
                        publicDataModel.sbbZzsysfpdkqd.head.publicHead.sssq.rqZ = DateTime.Parse(this.SSQ_Z).ToString("yyyyMMdd");
                        publicDataModel.sbbZzsysfpdkqd.head.publicHead.tbr = this.GetCellValue(40, 53, 0);
                        publicDataModel.sbbZzsysfpdkqd.head.publicHead.tbrq = DateTime.Parse(this.GetCellValue(3, 4, 6)).ToString("yyyyMMdd");
                        publicDataModel.sbbZzsysfpdkqd.head.publicHead.dymm = milera.common.GlobalValue.GetPrintPassword(milera.common.GlobalValue.NSRSBH, "10101_007", this.GetCellValue(3, 4, 6));

                        int nullIndex = 0;
                        // The four entries below are built only when
                        // ValidateUtil.GetValidateAreaNull, given area "10104_6_1" and the column
                        // list "11,12", returns false. A true result clears isSuccess and leaves
                        // the body empty.
                        if (!milera.common.ValidateUtil.GetValidateAreaNull(_cell, "10104_6_1", "11,12", out nullIndex))
                        {
                            List<belbelix._10104._007.T_taxMLSbbZzsysfpdkqdBodyJexx> jexxData = new List<belbelix._10104._007.T_taxMLSbbZzsysfpdkqdBodyJexx>();//明细数据--获取铁路运输
                            // Four fixed entries, one per transport mode, read columns 11, 12 and
                            // 13 of sheet 6 on rows 7, 8, 9 and 10 in turn. Apart from those three
                            // amounts, each field of each entry is a constant literal or today's
                            // date.
                            belbelix._10104._007.T_taxMLSbbZzsysfpdkqdBodyJexx m7_7_1 = new belbelix._10104._007.T_taxMLSbbZzsysfpdkqdBodyJexx();
                            m7_7_1.fpzl = "铁路运输";
                            m7_7_1.fpdm = "";
                            m7_7_1.fphm = "";
                            m7_7_1.kprq = System.DateTime.Today.ToString("yyyyMMdd");
                            m7_7_1.ysdwzgdfswjdm = "12345678901";
                            m7_7_1.ysdwzgdfswjmc = "";
                            m7_7_1.ysdwnsrsbh = "123456789012345";
                            m7_7_1.ysdwmc = "";
                            m7_7_1.yfje = this.GetCellDouble(11, 7, 6);
                            m7_7_1.yxjsdkyfje = this.GetCellDouble(12, 7, 6);
                            m7_7_1.jsdkdjxse = this.GetCellDouble(13, 7, 6);
                            jexxData.Add(m7_7_1);

                            // The first entry seeds the three totals and each later entry adds
                            // into them with +=, so all four blocks must run before the rounding
                            // step.
                            publicDataModel.sbbZzsysfpdkqd.body.hjxx.jsdkdjxse = m7_7_1.jsdkdjxse;
                            publicDataModel.sbbZzsysfpdkqd.body.hjxx.yfje = m7_7_1.yfje;
                            publicDataModel.sbbZzsysfpdkqd.body.hjxx.yxjsdkyfje = m7_7_1.yxjsdkyfje;
                            //获取航空运输
                            belbelix._10104._007.T_taxMLSbbZzsysfpdkqdBodyJexx m7_7_2 = new belbelix._10104._007.T_taxMLSbbZzsysfpdkqdBodyJexx();
                            m7_7_2.fpzl = "航空运输";
                            m7_7_2.fpdm = "";
                            m7_7_2.fphm = "";
                            m7_7_2.kprq = System.DateTime.Today.ToString("yyyyMMdd");
                            m7_7_2.ysdwzgdfswjdm = "12345678901";
                            m7_7_2.ysdwzgdfswjmc = "";
                            m7_7_2.ysdwnsrsbh = "123456789012345";
                            m7_7_2.ysdwmc = "";
                            m7_7_2.yfje = this.GetCellDouble(11, 8, 6);
                            m7_7_2.yxjsdkyfje = this.GetCellDouble(12, 8, 6);
                            m7_7_2.jsdkdjxse = this.GetCellDouble(13, 8, 6);
                            jexxData.Add(m7_7_2);

                            // Adding in entry order means the unrounded totals are plain double
                            // sums of the four per-row amounts.
                            publicDataModel.sbbZzsysfpdkqd.body.hjxx.jsdkdjxse += m7_7_2.jsdkdjxse;
                            publicDataModel.sbbZzsysfpdkqd.body.hjxx.yfje += m7_7_2.yfje;
                            publicDataModel.sbbZzsysfpdkqd.body.hjxx.yxjsdkyfje += m7_7_2.yxjsdkyfje;
                            //获取管道运输
                            belbelix._10104._007.T_taxMLSbbZzsysfpdkqdBodyJexx m7_7_3 = new belbelix._10104._007.T_taxMLSbbZzsysfpdkqdBodyJexx();
                            m7_7_3.fpzl = "管道运输";
                            m7_7_3.fpdm = "";
                            m7_7_3.fphm = "";
                            m7_7_3.kprq = System.DateTime.Today.ToString("yyyyMMdd");
                            m7_7_3.ysdwzgdfswjdm = "12345678901";
                            m7_7_3.ysdwzgdfswjmc = "";
                            m7_7_3.ysdwnsrsbh = "123456789012345";
                            m7_7_3.ysdwmc = "";
                            m7_7_3.yfje = this.GetCellDouble(11, 9, 6);
                            m7_7_3.yxjsdkyfje = this.GetCellDouble(12, 9, 6);
                            m7_7_3.jsdkdjxse = this.GetCellDouble(13, 9, 6);
                            jexxData.Add(m7_7_3);

                            publicDataModel.sbbZzsysfpdkqd.body.hjxx.jsdkdjxse += m7_7_3.jsdkdjxse;
                            publicDataModel.sbbZzsysfpdkqd.body.hjxx.yfje += m7_7_3.yfje;
                            publicDataModel.sbbZzsysfpdkqd.body.hjxx.yxjsdkyfje += m7_7_3.yxjsdkyfje;
                            //获取海洋运输
                            belbelix._10104._007.T_taxMLSbbZzsysfpdkqdBodyJexx m7_7_4 = new belbelix._10104._007.T_taxMLSbbZzsysfpdkqdBodyJexx();
                            m7_7_4.fpzl = "海洋运输";
                            m7_7_4.fpdm = "";
                            m7_7_4.fphm = "";
                            m7_7_4.kprq = System.DateTime.Today.ToString("yyyyMMdd");
                            m7_7_4.ysdwzgdfswjdm = "12345678901";
                            m7_7_4.ysdwzgdfswjmc = "";
                            m7_7_4.ysdwnsrsbh = "123456789012345";
                            m7_7_4.ysdwmc = "";
                            m7_7_4.yfje = this.GetCellDouble(11, 10, 6);
                            m7_7_4.yxjsdkyfje = this.GetCellDouble(12, 10, 6);
                            m7_7_4.jsdkdjxse = this.GetCellDouble(13, 10, 6);
                            jexxData.Add(m7_7_4);

                            publicDataModel.sbbZzsysfpdkqd.body.hjxx.jsdkdjxse += m7_7_4.jsdkdjxse;
                            publicDataModel.sbbZzsysfpdkqd.body.hjxx.yfje += m7_7_4.yfje;
                            publicDataModel.sbbZzsysfpdkqd.body.hjxx.yxjsdkyfje += m7_7_4.yxjsdkyfje;

                            // The sums are rounded to two decimals with AwayFromZero, so a
                            // midpoint such as 10.125 becomes 10.13, where the default to-even
                            // rounding would give 10.12. Only the totals are rounded; each entry
                            // keeps the value GetCellDouble returned.
                            publicDataModel.sbbZzsysfpdkqd.body.hjxx.jsdkdjxse = Math.Round(publicDataModel.sbbZzsysfpdkqd.body.hjxx.jsdkdjxse, 2, MidpointRounding.AwayFromZero);
                            publicDataModel.sbbZzsysfpdkqd.body.hjxx.yfje = Math.Round(publicDataModel.sbbZzsysfpdkqd.body.hjxx.yfje, 2, MidpointRounding.AwayFromZero);
                            publicDataModel.sbbZzsysfpdkqd.body.hjxx.yxjsdkyfje = Math.Round(publicDataModel.sbbZzsysfpdkqd.body.hjxx.yxjsdkyfje, 2, MidpointRounding.AwayFromZero);

                            // The array is sized from the list, which holds exactly four entries
                            // at this point.
                            belbelix._10104._007.T_taxMLSbbZzsysfpdkqdBodyJexx[] jexx = new belbelix._10104._007.T_taxMLSbbZzsysfpdkqdBodyJexx[jexxData.Count];
                            jexxData.CopyTo(jexx);
                            publicDataModel.sbbZzsysfpdkqd.body.jexx = jexx;
                        }
                        else
                            isSuccess = false;

                        // Written in both outcomes of the validation check; only isSuccess
                        // differs.
                        milera.common.XmlHelper.CreateXMLFile(publicDataModel, xmlPath);
                    }
                    catch (Exception ex)
                    {
                        milera.common.LogHelper.WriteLog(ex, this.SBZL, "3_007");
                        throw;
                    }
                    milera.common.LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(6)));
                    break;

                #endregion
                case "008":
                    #region 海关完税凭证抵扣清单_main

                    try
                    {
                        belbelix._10104._008.T_taxML publicDataModel = new belbelix._10104._008.T_taxML();
                        publicDataModel.sbbHgwspzdkqd.head.publicHead.nsrsbh = milera.common.GlobalValue.NSRSBH;
                        publicDataModel.sbbHgwspzdkqd.head.publicHead.nsrmc = milera.common.GlobalValue.NSRMC;
                        publicDataModel.sbbHgwspzdkqd.head.publicHead.sssq.rqQ = DateTime.Parse(this.SSQ_Q).ToString("yyyyMMdd");
                        publicDataModel.sbbHgwspzdkqd.head.publicHead.sssq.rqZ = DateTime.Parse(this.SSQ_Z).ToString("yyyyMMdd");
                        publicDataModel.sbbHgwspzdkqd.head.publicHead.tbr = this.GetCellValue(40, 53, 0);
                        publicDataModel.sbbHgwspzdkqd.head.publicHead.tbrq = DateTime.Parse(this.GetCellValue(3, 4, 7)).ToString("yyyyMMdd");
                        publicDataModel.sbbHgwspzdkqd.head.publicHead.dymm = milera.common.GlobalValue.GetPrintPassword(milera.common.GlobalValue.NSRSBH, "10104_008", this.GetCellValue(3, 4, 7));

                        List<belbelix._10104._008.T_taxMLSbbHgwspzdkqdBodyJexx> jexxDataList = new List<belbelix._10104._008.T_taxMLSbbHgwspzdkqdBodyJexx>();
                        // Columns are addressed relative to the area's first column beginX. Rows
                        // whose beginX + 1 cell is empty are skipped, and the reads name sheet 7
                        // explicitly rather than sheetIndex.
                        if (_cell.GetAreaVar("A10104_7_1", ref beginX, ref beginY, ref endX, ref endY, ref sheetIndex))
                        {
                            for (int i = beginY; i <= endY; i++)
                            {
                                if (!string.IsNullOrEmpty(_cell.GetCellString(beginX + 1, i, 7)))
                                {
                                    belbelix._10104._008.T_taxMLSbbHgwspzdkqdBodyJexx jexxData = new belbelix._10104._008.T_taxMLSbbHgwspzdkqdBodyJexx();
                                    // The certificate number is read raw from the control, while
                                    // the other text fields go through GetCellValue.
                                    jexxData.zyjkshm = _cell.GetCellString(beginX + 1, i, 7);
                                    jexxData.jkkadm = this.GetCellValue(beginX + 3, i, 7);
                                    jexxData.jkkamc = this.GetCellValue(beginX + 4, i, 7);
                                    // The payment date must parse as a date; an unreadable cell
                                    // throws and aborts the whole sheet through the catch.
                                    jexxData.tfrq = DateTime.Parse(this.GetCellValue(beginX + 5, i, 7)).ToString("yyyyMMdd");
                                    jexxData.skje = this.GetCellDouble(beginX + 6, i, 7);
                                    jexxData.bz = this.GetCellValue(beginX + 7, i, 7);
                                    jexxDataList.Add(jexxData);
                                }
                            }
                        }

                        // Totals are read from the row below the area whether or not the lookup
                        // succeeded, using the sheetIndex it returned. The count total is cast to
                        // long, dropping any fraction.
                        publicDataModel.sbbHgwspzdkqd.body.hjxx.fshj = (long)this.GetCellDouble(3, endY + 1, sheetIndex);
                        publicDataModel.sbbHgwspzdkqd.body.hjxx.jehj = this.GetCellDouble(7, endY + 1, sheetIndex);

                        // Only the detail list decides isSuccess; the totals set above stay in the
                        // model either way.
                        if (jexxDataList.Count > 0)
                        {
                            belbelix._10104._008.T_taxMLSbbHgwspzdkqdBodyJexx[] jexx = new belbelix._10104._008.T_taxMLSbbHgwspzdkqdBodyJexx[jexxDataList.Count];
                            jexxDataList.CopyTo(jexx, 0);
                            publicDataModel.sbbHgwspzdkqd.body.mxxx = jexx;
                        }
                        else
                        {
                            isSuccess = false;
                        }

                        milera.common.XmlHelper.CreateXMLFile(publicDataModel, xmlPath);
                    }
                    catch (Exception ex)
                    {
                        milera.common.LogHelper.WriteLog(ex, this.SBZL, "3_008");
                        throw;
                    }
                    milera.common.LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(7)));
                    break;

                #endregion
                case "010":
                    #region 机动车销售统一发票清单_main

                    try
                    {
                        belbelix._10104._010.T_taxML publicDataModel = new belbelix._10104._010.T_taxML();
                        publicDataModel.sbbJdcxstyfpqd.head.publicHead.nsrsbh = milera.common.GlobalValue.NSRSBH;
                        publicDataModel.sbbJdcxstyfpqd.head.publicHead.nsrmc = milera.common.GlobalValue.NSRMC;
                        publicDataModel.sbbJdcxstyfpqd.head.publicHead.sssq.rqQ = DateTime.Parse(this.SSQ_Q).ToString("yyyyMMdd");
                        publicDataModel.sbbJdcxstyfpqd.head.publicHead.sssq.rqZ = DateTime.Parse(this.SSQ_Z).ToString("yyyyMMdd");
                        publicDataModel.sbbJdcxstyfpqd.head.publicHead.tbr = this.GetCellValue(40, 53, 0);
                        publicDataModel.sbbJdcxstyfpqd.head.publicHead.tbrq = DateTime.Parse(this.GetCellValue(22, 4, 0)).ToString("yyyyMMdd");
                        publicDataModel.sbbJdcxstyfpqd.head.publicHead.dymm = milera.common.GlobalValue.GetPrintPassword(milera.common.GlobalValue.NSRSBH, "10104_010", this.GetCellValue(22, 4, 0));

                        List<belbelix._10104._010.T_taxMLSbbJdcxstyfpqdBodyMxxx> bodyData = new List<belbelix._10104._010.T_taxMLSbbJdcxstyfpqdBodyMxxx>();
                        // Detail entries read columns beginX + 1, + 3, + 4, + 6, + 7 and + 9 of
                        // sheet 9; rows with an empty beginX + 1 cell are skipped.
                        if (_cell.GetAreaVar("A10104_9_1", ref beginX, ref beginY, ref endX, ref endY, ref sheetIndex))
                        {
                            for (int i = beginY; i <= endY; i++)
                            {
                                if (!string.IsNullOrEmpty(this.GetCellValue(beginX + 1, i, 9)))
                                {
                                    belbelix._10104._010.T_taxMLSbbJdcxstyfpqdBodyMxxx m = new belbelix._10104._010.T_taxMLSbbJdcxstyfpqdBodyMxxx();
                                    m.fpdm = this.GetCellValue(beginX + 1, i, 9);
                                    m.fphm = this.GetCellValue(beginX + 3, i, 9);
                                    m.scqymc = this.GetCellValue(beginX + 4, i, 9);
                                    m.cpxh = this.GetCellValue(beginX + 6, i, 9);
                                    m.cjhm = this.GetCellValue(beginX + 7, i, 9);
                                    m.jfhjje = this.GetCellDouble(beginX + 9, i, 9);
                                    m.lc = endY + 1;
                                    bodyData.Add(m);
                                }
                            }
                        }

                        // The amount total sits in the area's last column on the row below the
                        // area, and is set whether or not any detail row was found.
                        publicDataModel.sbbJdcxstyfpqd.body.hjxx.jfhjje = this.GetCellDouble(endX, endY + 1, sheetIndex);

                        if (bodyData.Count > 0)
                        {
                            belbelix._10104._010.T_taxMLSbbJdcxstyfpqdBodyMxxx[] body = new belbelix._10104._010.T_taxMLSbbJdcxstyfpqdBodyMxxx[bodyData.Count];
                            bodyData.CopyTo(body, 0);
                            publicDataModel.sbbJdcxstyfpqd.body.mxxxs = body;
                        }
                        else
                        {
                            isSuccess = false;
                        }

                        milera.common.XmlHelper.CreateXMLFile(publicDataModel, xmlPath);
                    }
                    catch (Exception ex)
                    {
                        milera.common.LogHelper.WriteLog(ex, this.SBZL, "3_010");
                        throw;
                    }
                    milera.common.LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(9)));
                    break;

                #endregion
                case "011":
                    #region 机动车辆生产企业销售情况统计表_main

                    try
                    {
                        belbelix._10104._011.T_taxML publicDataModel = new belbelix._10104._011.T_taxML();
                        publicDataModel.sbbJdclscqyxsqktj.head.publicHead.nsrsbh = milera.common.GlobalValue.NSRSBH;
                        publicDataModel.sbbJdclscqyxsqktj.head.publicHead.nsrmc = milera.common.GlobalValue.NSRMC;
                        publicDataModel.sbbJdclscqyxsqktj.head.publicHead.sssq.rqQ = DateTime.Parse(this.SSQ_Q).ToString("yyyyMMdd");
                        publicDataModel.sbbJdclscqyxsqktj.head.publicHead.sssq.rqZ = DateTime.Parse(this.SSQ_Z).ToString("yyyyMMdd");
                        publicDataModel.sbbJdclscqyxsqktj.head.publicHead.tbr = this.GetCellValue(40, 53, 0);
                        publicDataModel.sbbJdclscqyxsqktj.head.publicHead.tbrq = DateTime.Parse(this.GetCellValue(22, 4, 0)).ToString("yyyyMMdd");
                        publicDataModel.sbbJdclscqyxsqktj.head.publicHead.dymm = milera.common.GlobalValue.GetPrintPassword(milera.common.GlobalValue.NSRSBH, "10104_011", this.GetCellValue(22, 4, 0));

                        List<belbelix._10104._011.T_taxMLSbbJdclscqyxsqktjBodyMxxx> bodyData = new List<belbelix._10104._011.T_taxMLSbbJdclscqyxsqktjBodyMxxx>();
                        // Each entry's lc is its sheet row minus 5 (row 6 gives lc 1), and the
                        // quantity is cast to long, dropping any fraction.
                        if (_cell.GetAreaVar("A10104_10_1", ref beginX, ref beginY, ref endX, ref endY, ref sheetIndex))
                        {
                            for (int i = beginY; i <= endY; i++)
                            {
                                if (!string.IsNullOrEmpty(this.GetCellValue(beginX + 1, i, 10)))
                                {
                                    belbelix._10104._011.T_taxMLSbbJdclscqyxsqktjBodyMxxx m10_8 = new belbelix._10104._011.T_taxMLSbbJdclscqyxsqktjBodyMxxx();
                                    m10_8.cpxh = this.GetCellValue(beginX + 1, i, 10);
                                    m10_8.xssl = (long)this.GetCellDouble(beginX + 3, i, 10);
                                    m10_8.pjxsjg = this.GetCellDouble(beginX + 4, i, 10);
                                    m10_8.xssr = this.GetCellDouble(beginX + 5, i, 10);
                                    m10_8.lc = (i - 5);
                                    bodyData.Add(m10_8);
                                }
                            }
                        }

                        publicDataModel.sbbJdclscqyxsqktj.body.hjxx.cpxh = "";
                        // The total line's lc is one past the area's row count: an area spanning
                        // rows 6 to 15 gives 15 - 6 + 2 = 11. The quantity total is cast to int
                        // and the income total to long, while the average price keeps its
                        // fraction.
                        publicDataModel.sbbJdclscqyxsqktj.body.hjxx.lc = (endY - beginY + 2);
                        publicDataModel.sbbJdclscqyxsqktj.body.hjxx.xssl = (int)this.GetCellDouble(4, endY + 1, sheetIndex);
                        publicDataModel.sbbJdclscqyxsqktj.body.hjxx.pjxsjg = this.GetCellDouble(5, endY + 1, sheetIndex);
                        publicDataModel.sbbJdclscqyxsqktj.body.hjxx.xssr = (long)this.GetCellDouble(endX, endY + 1, sheetIndex);

                        if (bodyData.Count > 0)
                        {
                            belbelix._10104._011.T_taxMLSbbJdclscqyxsqktjBodyMxxx[] body = new belbelix._10104._011.T_taxMLSbbJdclscqyxsqktjBodyMxxx[bodyData.Count];
                            bodyData.CopyTo(body, 0);
                            publicDataModel.sbbJdclscqyxsqktj.body.mxxxs = body;
                        }
                        else
                        {
                            isSuccess = false;
                        }
                        milera.common.XmlHelper.CreateXMLFile(publicDataModel, xmlPath);
                    }
                    catch (Exception ex)
                    {
                        milera.common.LogHelper.WriteLog(ex, this.SBZL, "3_011");
                        throw;
                    }
                    milera.common.LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(10)));
                    break;

                #endregion
                case "012":
                    #region 机动车销售统一发票领用存月报表_main

                    try
                    {
                        belbelix._10104._012.T_taxML publicDataModel = new belbelix._10104._012.T_taxML();
                        publicDataModel.sbbJdcxstyfplycybb.head.publicHead.nsrsbh = milera.common.GlobalValue.NSRSBH;
                        publicDataModel.sbbJdcxstyfplycybb.head.publicHead.nsrmc = milera.common.GlobalValue.NSRMC;
                        publicDataModel.sbbJdcxstyfplycybb.head.publicHead.sssq.rqQ = DateTime.Parse(this.SSQ_Q).ToString("yyyyMMdd");
                        publicDataModel.sbbJdcxstyfplycybb.head.publicHead.sssq.rqZ = DateTime.Parse(this.SSQ_Z).ToString("yyyyMMdd");
                        publicDataModel.sbbJdcxstyfplycybb.head.publicHead.tbr = this.GetCellValue(40, 53, 0);
                        publicDataModel.sbbJdcxstyfplycybb.head.publicHead.tbrq = DateTime.Parse(this.GetCellValue(22, 4, 0)).ToString("yyyyMMdd");
                        publicDataModel.sbbJdcxstyfplycybb.head.publicHead.dymm = milera.common.GlobalValue.GetPrintPassword(milera.common.GlobalValue.NSRSBH, "10104_012", this.GetCellValue(22, 4, 0));

                        List<belbelix._10104._012.T_taxMLSbbJdcxstyfplycybbMxxx> bodyData = new List<belbelix._10104._012.T_taxMLSbbJdcxstyfplycybbMxxx>();
                        // Every cell in this branch is read with the sheetIndex the lookup
                        // returned, and rows are keyed on the area's first column itself, beginX.
                        if (_cell.GetAreaVar("A10104_11_1", ref beginX, ref beginY, ref endX, ref endY, ref sheetIndex))
                        {
                            for (int i = beginY; i <= endY; i++)
                            {
                                if (!string.IsNullOrEmpty(this.GetCellValue(beginX, i, sheetIndex)))
                                {
                                    belbelix._10104._012.T_taxMLSbbJdcxstyfplycybbMxxx m11_8 = new belbelix._10104._012.T_taxMLSbbJdcxstyfplycybbMxxx();
                                    m11_8.jdcxstyfp = this.GetCellValue(beginX, i, sheetIndex);
                                    // Each of the six groups uses a count cast to long, a start
                                    // number, and an end number two columns further on (e.g.
                                    // beginX + 2 and beginX + 4). Columns beginX + 3, + 7, + 11, +
                                    // 15, + 19 and + 23 are never read.
                                    m11_8.qckcfs = (long)this.GetCellDouble(beginX + 1, i, sheetIndex);
                                    m11_8.qckcqh = this.GetCellValue(beginX + 2, i, sheetIndex);
                                    m11_8.qckczh = this.GetCellValue(beginX + 4, i, sheetIndex);
                                    m11_8.bqlgfs = (long)this.GetCellDouble(beginX + 5, i, sheetIndex);
                                    m11_8.bqlgqh = this.GetCellValue(beginX + 6, i, sheetIndex);
                                    m11_8.bqlgzh = this.GetCellValue(beginX + 8, i, sheetIndex);
                                    m11_8.bqkjfs = (long)this.GetCellDouble(beginX + 9, i, sheetIndex);
                                    m11_8.bqkjqh = this.GetCellValue(beginX + 10, i, sheetIndex);
                                    m11_8.bqkjzh = this.GetCellValue(beginX + 12, i, sheetIndex);
                                    m11_8.bqjhwkjslfs = (long)this.GetCellDouble(beginX + 13, i, sheetIndex);
                                    m11_8.bqjhwkjslqh = this.GetCellValue(beginX + 14, i, sheetIndex);
                                    m11_8.bqjhwkjslzh = this.GetCellValue(beginX + 16, i, sheetIndex);
                                    m11_8.bqzfhysfs = (long)this.GetCellDouble(beginX + 17, i, sheetIndex);
                                    m11_8.bqzfhysqh = this.GetCellValue(beginX + 18, i, sheetIndex);
                                    m11_8.bqzfhyszh = this.GetCellValue(beginX + 20, i, sheetIndex);
                                    m11_8.qmkcfs = (long)this.GetCellDouble(beginX + 21, i, sheetIndex);
                                    m11_8.qmkcqh = this.GetCellValue(beginX + 22, i, sheetIndex);
                                    m11_8.qmkczh = this.GetCellValue(beginX + 24, i, sheetIndex);
                                    // lc is the sheet row minus 5; this sheet builds no total
                                    // line.
                                    m11_8.lc = (i - 5);
                                    bodyData.Add(m11_8);
                                }
                            }
                        }

                        if (bodyData.Count > 0)
                        {
                            belbelix._10104._012.T_taxMLSbbJdcxstyfplycybbMxxx[] body = new belbelix._10104._012.T_taxMLSbbJdcxstyfplycybbMxxx[bodyData.Count];
                            bodyData.CopyTo(body, 0);
                            publicDataModel.sbbJdcxstyfplycybb.body = body;
                        }
                        else
                        {
                            isSuccess = false;
                        }
                        milera.common.XmlHelper.CreateXMLFile(publicDataModel, xmlPath);
                    }
                    catch (Exception ex)
                    {
                        milera.common.LogHelper.WriteLog(ex, this.SBZL, "3_012");
                        throw;
                    }
                    milera.common.LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(11)));
                    break;

                #endregion
                case "013":
                    #region 机动车辆经销企业销售明细表_main

                    try
                    {
                        belbelix._10104._013.T_taxML publicDataModel = new belbelix._10104._013.T_taxML();
                        publicDataModel.sbbJdcljxqyxsmxb.head.publicHead.nsrsbh = milera.common.GlobalValue.NSRSBH;
                        publicDataModel.sbbJdcljxqyxsmxb.head.publicHead.nsrmc = milera.common.GlobalValue.NSRMC;
                        publicDataModel.sbbJdcljxqyxsmxb.head.publicHead.sssq.rqQ = DateTime.Parse(this.SSQ_Q).ToString("yyyyMMdd");
                        publicDataModel.sbbJdcljxqyxsmxb.head.publicHead.sssq.rqZ = DateTime.Parse(this.SSQ_Z).ToString("yyyyMMdd");
                        publicDataModel.sbbJdcljxqyxsmxb.head.publicHead.tbr = this.GetCellValue(40, 53, 0);
                        publicDataModel.sbbJdcljxqyxsmxb.head.publicHead.tbrq = DateTime.Parse(this.GetCellValue(22, 4, 0)).ToString("yyyyMMdd");
                        publicDataModel.sbbJdcljxqyxsmxb.head.publicHead.dymm = milera.common.GlobalValue.GetPrintPassword(milera.common.GlobalValue.NSRSBH, "10104_013", this.GetCellValue(22, 4, 0));

                        List<belbelix._10104._013.T_taxMLSbbJdcljxqyxsmxbBodyCljxqymxxx> bodyData = new List<belbelix._10104._013.T_taxMLSbbJdcljxqyxsmxbBodyCljxqymxxx>();
                        // Rows are keyed on the beginX + 1 cell and lc is the sheet row minus 6.
                        if (_cell.GetAreaVar("A10104_12_1", ref beginX, ref beginY, ref endX, ref endY, ref sheetIndex))
                        {
                            for (int i = beginY; i <= endY; i++)
                            {
                                if (!string.IsNullOrEmpty(this.GetCellValue(beginX + 1, i, sheetIndex)))
                                {
                                    belbelix._10104._013.T_taxMLSbbJdcljxqyxsmxbBodyCljxqymxxx m12_7 = new belbelix._10104._013.T_taxMLSbbJdcljxqyxsmxbBodyCljxqymxxx();
                                    m12_7.qymc = this.GetCellValue(beginX + 1, i, sheetIndex);
                                    m12_7.nsrsbh = this.GetCellValue(beginX + 3, i, sheetIndex);
                                    m12_7.xsdxmc = this.GetCellValue(beginX + 4, i, sheetIndex);
                                    m12_7.cpxh = this.GetCellValue(beginX + 5, i, sheetIndex);
                                    m12_7.clsbdm = this.GetCellValue(beginX + 6, i, sheetIndex);
                                    m12_7.jsjg = this.GetCellDouble(beginX + 7, i, sheetIndex);
                                    m12_7.lc = (i - 6);
                                    bodyData.Add(m12_7);
                                }
                            }
                        }

                        if (bodyData.Count > 0)
                        {
                            belbelix._10104._013.T_taxMLSbbJdcljxqyxsmxbBodyCljxqymxxx[] body = new belbelix._10104._013.T_taxMLSbbJdcljxqyxsmxbBodyCljxqymxxx[bodyData.Count];
                            bodyData.CopyTo(body, 0);
                            publicDataModel.sbbJdcljxqyxsmxb.body.cljxqymxxxs = body;
                        }
                        else
                        {
                            isSuccess = false;
                        }
                        // The price total is read after the empty check, so it is set even when
                        // isSuccess has just been cleared.
                        publicDataModel.sbbJdcljxqyxsmxb.body.hjxx.jsjg = this.GetCellDouble(endX, endY + 1, sheetIndex);

                        milera.common.XmlHelper.CreateXMLFile(publicDataModel, xmlPath);
                    }
                    catch (Exception ex)
                    {
                        milera.common.LogHelper.WriteLog(ex, this.SBZL, "3_013");
                        throw;
                    }
                    milera.common.LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(12)));
                    break;

                #endregion
                case "014":
                    #region 原油天然气增值税纳税申报表_main

                    try
                    {
                        belbelix._10104._014.T_taxML publicDataModel = new belbelix._10104._014.T_taxML();
                        publicDataModel.sbbYytrqzzsnssbb.head.publicHead.nsrsbh = milera.common.GlobalValue.NSRSBH;
                        publicDataModel.sbbYytrqzzsnssbb.head.publicHead.nsrmc = milera.common.GlobalValue.NSRMC;
                        publicDataModel.sbbYytrqzzsnssbb.head.publicHead.sssq.rqQ = DateTime.Parse(this.SSQ_Q).ToString("yyyyMMdd");
                        publicDataModel.sbbYytrqzzsnssbb.head.publicHead.sssq.rqZ = DateTime.Parse(this.SSQ_Z).ToString("yyyyMMdd");
                        publicDataModel.sbbYytrqzzsnssbb.head.publicHead.tbr = this.GetCellValue(40, 53, 0);
                        // The fill date and the password date come from cell (16, 3) of sheet 13
                        // instead of the sheet-0 cell.
                        publicDataModel.sbbYytrqzzsnssbb.head.publicHead.tbrq = DateTime.Parse(this.GetCellValue(16, 3, 13)).ToString("yyyyMMdd");
                        publicDataModel.sbbYytrqzzsnssbb.head.publicHead.dymm = milera.common.GlobalValue.GetPrintPassword(milera.common.GlobalValue.NSRSBH, "10104_014", this.GetCellValue(16, 3, 13));

                        // Four header values come from fixed cells on sheet 13. The three dates
                        // below are today's date, and the remaining six text fields are empty
                        // strings.
                        publicDataModel.sbbYytrqzzsnssbb.head.privateHead.sbrmc = this.GetCellValue(10, 4, 13);
                        publicDataModel.sbbYytrqzzsnssbb.head.privateHead.dzydh = this.GetCellValue(16, 4, 13);
                        publicDataModel.sbbYytrqzzsnssbb.head.privateHead.sbrsbh = this.GetCellValue(10, 5, 13);
                        publicDataModel.sbbYytrqzzsnssbb.head.privateHead.khyhzh = this.GetCellValue(16, 5, 13);
                        publicDataModel.sbbYytrqzzsnssbb.head.privateHead.sdrq = System.DateTime.Today.ToString("yyyyMMdd");
                        publicDataModel.sbbYytrqzzsnssbb.head.privateHead.shrq = System.DateTime.Today.ToString("yyyyMMdd");
                        publicDataModel.sbbYytrqzzsnssbb.head.privateHead.nsrq = System.DateTime.Today.ToString("yyyyMMdd");
                        publicDataModel.sbbYytrqzzsnssbb.head.privateHead.jksh = "";
                        publicDataModel.sbbYytrqzzsnssbb.head.privateHead.sjr = "";
                        publicDataModel.sbbYytrqzzsnssbb.head.privateHead.shr = "";
                        publicDataModel.sbbYytrqzzsnssbb.head.privateHead.sbrqz = "";
                        publicDataModel.sbbYytrqzzsnssbb.head.privateHead.fzrqz = "";
                        publicDataModel.sbbYytrqzzsnssbb.head.privateHead.bsrqz = "";

                        List<belbelix._10104._014.T_taxMLSbbYytrqzzsnssbbBodyYytrqmxxx> bodyData = new List<belbelix._10104._014.T_taxMLSbbYytrqzzsnssbbBodyYytrqmxxx>();
                        // Rows are keyed on the area's first column and lc is the sheet row minus
                        // 9. Columns beginX + 3 and beginX + 13 are not read.
                        if (_cell.GetAreaVar("A10104_13_1", ref beginX, ref beginY, ref endX, ref endY, ref sheetIndex))
                        {
                            for (int i = beginY; i <= endY; i++)
                            {
                                if (!string.IsNullOrEmpty(this.GetCellValue(beginX, i, sheetIndex)))
                                {
                                    belbelix._10104._014.T_taxMLSbbYytrqzzsnssbbBodyYytrqmxxx m_12 = new belbelix._10104._014.T_taxMLSbbYytrqzzsnssbbBodyYytrqmxxx();
                                    m_12.ytbm = this.GetCellValue(beginX, i, sheetIndex);
                                    m_12.ytmc = this.GetCellValue(beginX + 1, i, sheetIndex);
                                    m_12.yscpmc = this.GetCellValue(beginX + 2, i, sheetIndex);
                                    m_12.xssxr = this.GetCellValue(beginX + 4, i, sheetIndex);
                                    m_12.ghfmc = this.GetCellValue(beginX + 5, i, sheetIndex);
                                    m_12.cc = this.GetCellValue(beginX + 6, i, sheetIndex);
                                    m_12.xsl = this.GetCellDouble(beginX + 7, i, sheetIndex);
                                    // The rate column beginX + 8 passes a trailing 6, while the
                                    // other numbers use the three-argument overload.
                                    m_12.sl = this.GetCellDouble(beginX + 8, i, sheetIndex, 6);
                                    m_12.swssl = this.GetCellDouble(beginX + 9, i, sheetIndex);
                                    m_12.wb = this.GetCellDouble(beginX + 10, i, sheetIndex);
                                    m_12.pj = this.GetCellDouble(beginX + 11, i, sheetIndex);
                                    m_12.rmb = this.GetCellDouble(beginX + 12, i, sheetIndex);
                                    m_12.swsxsze = this.GetCellDouble(beginX + 14, i, sheetIndex);
                                    m_12.swsxsfykce = this.GetCellDouble(beginX + 15, i, sheetIndex);
                                    m_12.yrkse = this.GetCellDouble(beginX + 16, i, sheetIndex);
                                    m_12.lc = (i - 9);
                                    bodyData.Add(m_12);
                                }
                            }
                        }

                        if (bodyData.Count > 0)
                        {
                            belbelix._10104._014.T_taxMLSbbYytrqzzsnssbbBodyYytrqmxxx[] body = new belbelix._10104._014.T_taxMLSbbYytrqzzsnssbbBodyYytrqmxxx[bodyData.Count];
                            bodyData.CopyTo(body, 0);
                            publicDataModel.sbbYytrqzzsnssbb.body.yytrqmxxxs = body;
                        }
                        else
                        {
                            isSuccess = false;
                        }

                        // The total line fixes lc, rates, prices and text fields to zero, empty
                        // text or today's date. It takes only five sums from the row below the
                        // area, at the same beginX offsets as the matching detail columns.
                        publicDataModel.sbbYytrqzzsnssbb.body.hjxx.lc = 0;
                        publicDataModel.sbbYytrqzzsnssbb.body.hjxx.yscpmc = "";
                        publicDataModel.sbbYytrqzzsnssbb.body.hjxx.xssxr = System.DateTime.Today.ToString("yyyyMMdd");
                        publicDataModel.sbbYytrqzzsnssbb.body.hjxx.ghfmc = "";
                        publicDataModel.sbbYytrqzzsnssbb.body.hjxx.cc = "";
                        publicDataModel.sbbYytrqzzsnssbb.body.hjxx.sl = 0;
                        publicDataModel.sbbYytrqzzsnssbb.body.hjxx.wb = 0;
                        publicDataModel.sbbYytrqzzsnssbb.body.hjxx.xsl = this.GetCellDouble(beginX + 7, endY + 1, sheetIndex);
                        publicDataModel.sbbYytrqzzsnssbb.body.hjxx.swssl = this.GetCellDouble(beginX + 9, endY + 1, sheetIndex);
                        publicDataModel.sbbYytrqzzsnssbb.body.hjxx.pj = 0;
                        publicDataModel.sbbYytrqzzsnssbb.body.hjxx.rmb = 0;
                        publicDataModel.sbbYytrqzzsnssbb.body.hjxx.swsxsze = this.GetCellDouble(beginX + 14, endY + 1, sheetIndex);
                        publicDataModel.sbbYytrqzzsnssbb.body.hjxx.swsxsfykce = this.GetCellDouble(beginX + 15, endY + 1, sheetIndex);
                        publicDataModel.sbbYytrqzzsnssbb.body.hjxx.yrkse = this.GetCellDouble(beginX + 16, endY + 1, sheetIndex);

                        milera.common.XmlHelper.CreateXMLFile(publicDataModel, xmlPath);
                    }
                    catch (Exception ex)
                    {
                        milera.common.LogHelper.WriteLog(ex, this.SBZL, "3_014");
                        throw;
                    }
                    milera.common.LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(13)));
                    break;

                #endregion
                case "015":
                    #region 电力企业增值税销项税额和进项税额传递单_main

                    try
                    {
                        // declarationInfo is assigned before the three getXX reads, each of which
                        // names a key and an empty-string default.
                        declarationInfo = milera.common.GlobalValue.GetHDXXSBZL(SBZL);
                        string khyhzldm = getXX<string>("KHYHZLDM", "");
                        string khyhdm = getXX<string>("KHYHDM", "");
                        string khyhzh = getXX<string>("KHYHZH", "");

                        belbelix._10104._015.SmallEnterpriseReturnDocument publicDataModel = new belbelix._10104._015.SmallEnterpriseReturnDocument();
                        publicDataModel.sbbDlqysecdd.head.publicHead.nsrsbh = milera.common.GlobalValue.NSRSBH;
                        publicDataModel.sbbDlqysecdd.head.publicHead.nsrmc = milera.common.GlobalValue.NSRMC;
                        publicDataModel.sbbDlqysecdd.head.publicHead.sssq.rqQ = DateTime.Parse(this.SSQ_Q).ToString("yyyyMMdd");
                        publicDataModel.sbbDlqysecdd.head.publicHead.sssq.rqZ = DateTime.Parse(this.SSQ_Z).ToString("yyyyMMdd");
                        publicDataModel.sbbDlqysecdd.head.publicHead.tbr = this.GetCellValue(40, 53, 0);
                        publicDataModel.sbbDlqysecdd.head.publicHead.tbrq = DateTime.Parse(this.GetCellValue(6, 2, 14)).ToString("yyyyMMdd");
                        publicDataModel.sbbDlqysecdd.head.publicHead.dymm = milera.common.GlobalValue.GetPrintPassword(milera.common.GlobalValue.NSRSBH, "10104_015", this.GetCellValue(6, 2, 14));
                        publicDataModel.sbbDlqysecdd.head.privateHead.sdsdljt = this.GetCellValue(6, 3, 14);
                        publicDataModel.sbbDlqysecdd.head.privateHead.fddbrxm = this.GetCellValue(5, 4, 14);
                        publicDataModel.sbbDlqysecdd.head.privateHead.yydz = this.GetCellValue(7, 4, 14);
                        // The three bank values are joined with single spaces: "A", "B", "C" gives
                        // "A B C", and three empty values give a string of two spaces.
                        publicDataModel.sbbDlqysecdd.head.privateHead.khyhjzh = khyhzldm + " " + khyhdm + " " + khyhzh;
                        // Only the two exact texts "发电企业" and "供电企业" map to "1" and "2"; any other
                        // text gives an empty qylx.
                        if (this.GetCellValue(5, 5, 14) == "发电企业")
                            publicDataModel.sbbDlqysecdd.head.privateHead.qylx = "1";
                        else if (this.GetCellValue(5, 5, 14) == "供电企业")
                            publicDataModel.sbbDlqysecdd.head.privateHead.qylx = "2";
                        else
                            publicDataModel.sbbDlqysecdd.head.privateHead.qylx = "";

                        publicDataModel.sbbDlqysecdd.head.privateHead.dhhm = this.GetCellValue(7, 5, 14);

                        List<belbelix._10104._015.T_taxMLSbbDlqysecddBodyXxjexx> bodyData = new List<belbelix._10104._015.T_taxMLSbbDlqysecddBodyXxjexx>();
                        // Output lines are keyed on the beginX + 1 cell, but the item name comes
                        // from beginX; lc is the sheet row minus 9.
                        if (_cell.GetAreaVar("A10104_14_1", ref beginX, ref beginY, ref endX, ref endY, ref sheetIndex))
                        {
                            for (int i = beginY; i <= endY; i++)
                            {
                                if (!string.IsNullOrEmpty(_cell.GetCellString(beginX + 1, i, sheetIndex)))
                                {
                                    belbelix._10104._015.T_taxMLSbbDlqysecddBodyXxjexx m14_8 = new belbelix._10104._015.T_taxMLSbbDlqysecddBodyXxjexx();
                                    m14_8.xmmc = this.GetCellValue(beginX, i, sheetIndex);
                                    m14_8.xsdl = this.GetCellDouble(beginX + 1, i, sheetIndex);
                                    // The unit price passes a trailing 8 and the rate below passes
                                    // 6, while the other amounts use the three-argument overload.
                                    m14_8.dj = this.GetCellDouble(beginX + 2, i, sheetIndex, 8);
                                    m14_8.sdsr = this.GetCellDouble(beginX + 3, i, sheetIndex);
                                    m14_8.bzsdjwfy = this.GetCellDouble(beginX + 4, i, sheetIndex);
                                    m14_8.ysjwfy = this.GetCellDouble(beginX + 5, i, sheetIndex);
                                    m14_8.deslzsl = this.GetCellDouble(beginX + 6, i, sheetIndex, 6);
                                    m14_8.lc = (i - 9);
                                    bodyData.Add(m14_8);
                                }
                            }
                        }

                        // Assigned even when the list is empty, giving a zero-length array; this
                        // branch never clears isSuccess.
                        belbelix._10104._015.T_taxMLSbbDlqysecddBodyXxjexx[] body = new belbelix._10104._015.T_taxMLSbbDlqysecddBodyXxjexx[bodyData.Count];
                        bodyData.CopyTo(body, 0);
                        publicDataModel.sbbDlqysecdd.body.xx_mxxx = body;

                        List<belbelix._10104._015.T_taxMLSbbDlqysecddBodyJxjexx> bodyData2 = new List<belbelix._10104._015.T_taxMLSbbDlqysecddBodyJxjexx>();
                        // The second lookup overwrites beginY, endY and sheetIndex. When it
                        // succeeds, the summary reads below follow this area; when it fails, they
                        // follow the first area's bounds.
                        if (_cell.GetAreaVar("A10104_14_2", ref beginX, ref beginY, ref endX, ref endY, ref sheetIndex))
                        {
                            for (int i = beginY; i <= endY; i++)
                            {
                                if (!string.IsNullOrEmpty(_cell.GetCellString(beginX + 1, i, sheetIndex)))
                                {
                                    belbelix._10104._015.T_taxMLSbbDlqysecddBodyJxjexx m14_9 = new belbelix._10104._015.T_taxMLSbbDlqysecddBodyJxjexx();
                                    m14_9.bqfsjx = this.GetCellDouble(beginX + 1, i, sheetIndex);
                                    m14_9.mshwy = this.GetCellDouble(beginX + 2, i, sheetIndex);
                                    m14_9.fzcss = this.GetCellDouble(beginX + 3, i, sheetIndex);
                                    m14_9.zr = this.GetCellDouble(beginX + 4, i, sheetIndex);
                                    m14_9.bqsjdkjx = this.GetCellDouble(beginX + 5, i, sheetIndex);
                                    // Input lines continue the numbering after the output lines.
                                    // With 3 output entries, the area's first row gets lc 1 + 3 =
                                    // 4. Because lc is derived from the row, rows skipped as blank
                                    // still consume a number.
                                    m14_9.lc = (i - beginY + 1 + bodyData.Count);
                                    bodyData2.Add(m14_9);
                                }
                            }
                        }

                        belbelix._10104._015.T_taxMLSbbDlqysecddBodyJxjexx[] body2 = new belbelix._10104._015.T_taxMLSbbDlqysecddBodyJxjexx[bodyData2.Count];
                        bodyData2.CopyTo(body2, 0);
                        publicDataModel.sbbDlqysecdd.body.jx_mxxx = body2;

                        // The summary line takes the next number after both lists, e.g. 3 + 2 + 1
                        // = 6.
                        publicDataModel.sbbDlqysecdd.body.skzs_mxxx.skzsjexx.lc = (bodyData.Count + bodyData2.Count + 1);
                        // Its four values come from columns 1, 3, 5 and 6 of row endY + 3, two
                        // rows below the row after the last area row.
                        publicDataModel.sbbDlqysecdd.body.skzs_mxxx.skzsjexx.bqyingjzzs = this.GetCellDouble(1, endY + 1 + 2, sheetIndex);
                        publicDataModel.sbbDlqysecdd.body.skzs_mxxx.skzsjexx.bqyjzzs = this.GetCellDouble(3, endY + 1 + 2, sheetIndex);
                        publicDataModel.sbbDlqysecdd.body.skzs_mxxx.skzsjexx.bqqjzzs = this.GetCellDouble(5, endY + 1 + 2, sheetIndex);
                        publicDataModel.sbbDlqysecdd.body.skzs_mxxx.skzsjexx.bnljzzs = this.GetCellDouble(6, endY + 1 + 2, sheetIndex);

                        milera.common.XmlHelper.CreateXMLFile(publicDataModel, xmlPath);
                    }
                    catch (Exception ex)
                    {
                        milera.common.LogHelper.WriteLog(ex, this.SBZL, "3_015");
                        throw;
                    }
                    milera.common.LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(14)));
                    break;

                #endregion
                case "016":   //车辆识别代码清单
                    #region 车辆识别代码清单_main
                    try
                    {
                        belbelix._10104._016.T_taxML publicDataModel = new belbelix._10104._016.T_taxML();
                        publicDataModel.sbbClsbdmqd.head.publicHead.nsrsbh = milera.common.GlobalValue.NSRSBH;
                        publicDataModel.sbbClsbdmqd.head.publicHead.nsrmc = milera.common.GlobalValue.NSRMC;
                        publicDataModel.sbbClsbdmqd.head.publicHead.sssq.rqQ = DateTime.Parse(this.SSQ_Q).ToString("yyyyMMdd");
                        publicDataModel.sbbClsbdmqd.head.publicHead.sssq.rqZ = DateTime.Parse(this.SSQ_Z).ToString("yyyyMMdd");
                        publicDataModel.sbbClsbdmqd.head.publicHead.tbr = this.GetCellValue(40, 53, 0);
                        publicDataModel.sbbClsbdmqd.head.publicHead.tbrq = DateTime.Parse(this.GetCellValue(22, 4, 0)).ToString("yyyyMMdd");
                        publicDataModel.sbbClsbdmqd.head.publicHead.dymm = milera.common.GlobalValue.GetPrintPassword(milera.common.GlobalValue.NSRSBH, "10104_016", this.GetCellValue(22, 4, 0));

                        List<belbelix._10104._016.T_taxMLSbbClsbdmqdBodyClsbdmqd> bodyData = new List<belbelix._10104._016.T_taxMLSbbClsbdmqdBodyClsbdmqd>();

                        // Rows are keyed on beginX + 1. The sequence number xh is copied as text
                        // from beginX, and the identifier comes from beginX + 4.
                        if (_cell.GetAreaVar("A10104_15_1", ref beginX, ref beginY, ref endX, ref endY, ref sheetIndex))
                        {
                            for (int i = beginY; i <= endY; i++)
                            {
                                if (!string.IsNullOrEmpty(this.GetCellValue(beginX + 1, i, sheetIndex)))
                                {
                                    belbelix._10104._016.T_taxMLSbbClsbdmqdBodyClsbdmqd m = new belbelix._10104._016.T_taxMLSbbClsbdmqdBodyClsbdmqd();
                                    m.cpxh = this.GetCellValue(beginX + 1, i, sheetIndex);
                                    m.cjhmhjdclsbm = this.GetCellValue(beginX + 4, i, sheetIndex);
                                    m.xh = this.GetCellValue(beginX, i, sheetIndex);
                                    bodyData.Add(m);
                                }
                            }
                        }

                        // An empty list clears isSuccess; the file is still written below.
                        if (bodyData.Count > 0)
                        {

                            belbelix._10104._016.T_taxMLSbbClsbdmqdBodyClsbdmqd[] body = new belbelix._10104._016.T_taxMLSbbClsbdmqdBodyClsbdmqd[bodyData.Count];
                            bodyData.CopyTo(body, 0);
                            publicDataModel.sbbClsbdmqd.body.clsbdmqds = body;
                        }
                        else
                        {
                            isSuccess = false;
                        }

                        milera.common.XmlHelper.CreateXMLFile(publicDataModel, xmlPath);
                    }
                    catch (Exception ex)
                    {
                        milera.common.LogHelper.WriteLog(ex, this.SBZL, "3_016");
                        throw;
                    }
                    milera.common.LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(15)));
                    break;
                #endregion
                case "017":   //农产品增值税进项税额核定扣除汇总表
                    #region 农产品增值税进项税额核定扣除汇总表_main

                    try
                    {
                        belbelix._10104._017.T_taxML publicDataModel = new belbelix._10104._017.T_taxML();
                        publicDataModel.sbbNcpZzsjxsedkHzb.head.publicHead.nsrsbh = milera.common.GlobalValue.NSRSBH;
                        publicDataModel.sbbNcpZzsjxsedkHzb.head.publicHead.nsrmc = milera.common.GlobalValue.NSRMC;
                        publicDataModel.sbbNcpZzsjxsedkHzb.head.publicHead.sssq.rqQ = DateTime.Parse(this.SSQ_Q).ToString("yyyyMMdd");
                        publicDataModel.sbbNcpZzsjxsedkHzb.head.publicHead.sssq.rqZ = DateTime.Parse(this.SSQ_Z).ToString("yyyyMMdd");
                        publicDataModel.sbbNcpZzsjxsedkHzb.head.publicHead.tbr = this.GetCellValue(40, 53, 0);
                        publicDataModel.sbbNcpZzsjxsedkHzb.head.publicHead.tbrq = DateTime.Parse(this.GetCellValue(22, 4, 0)).ToString("yyyyMMdd");
                        publicDataModel.sbbNcpZzsjxsedkHzb.head.publicHead.dymm = milera.common.GlobalValue.GetPrintPassword(milera.common.GlobalValue.NSRSBH, "10104_017", this.GetCellValue(22, 4, 0));

                        // Exactly four fixed rows, 9 to 12 of sheet 16, are always collected into
                        // an untyped ArrayList. The count check below therefore always passes, and
                        // this branch never clears isSuccess.
                        ArrayList GjncpData = new ArrayList();
                        for (int i = 0; i < 4; i++)
                        {
                            belbelix._10104._017.T_taxMLSbbNcpZzsjxsedkHzbBodyHzbMxxx m = new belbelix._10104._017.T_taxMLSbbNcpZzsjxsedkHzbBodyHzbMxxx();
                            // The method code and line number come from columns 12 and 13, to the
                            // right of the amount in column 6 and the note in column 10.
                            m.ncpZzsjxhdffDm = this.GetCellValue(12, 9 + i, 16);
                            m.hh = this.GetCellValue(13, 9 + i, 16);
                            m.yxdkjxse = this.GetCellDouble(6, 9 + i, 16);
                            m.bz = this.GetCellValue(10, 9 + i, 16);
                            GjncpData.Add(m);
                        }
                        if (GjncpData != null && GjncpData.Count > 0)
                        {
                            belbelix._10104._017.T_taxMLSbbNcpZzsjxsedkHzbBodyHzbMxxx[] _Mxxx = new belbelix._10104._017.T_taxMLSbbNcpZzsjxsedkHzbBodyHzbMxxx[GjncpData.Count];
                            // ArrayList.CopyTo into the typed array needs every element to be of
                            // the target type, which holds because only that type is added.
                            GjncpData.CopyTo(_Mxxx);
                            publicDataModel.sbbNcpZzsjxsedkHzb.body.HzbMxxx = _Mxxx;
                            // The total is read from the fixed cell (6, 14), the row after the
                            // four detail rows.
                            publicDataModel.sbbNcpZzsjxsedkHzb.body.hj = this.GetCellDouble(6, 14, 16);
                        }
                        milera.common.XmlHelper.CreateXMLFile(publicDataModel, xmlPath);
                    }
                    catch (Exception ex)
                    {
                        milera.common.LogHelper.WriteLog(ex, this.SBZL, "3_017");
                        throw;
                    }
                    // Branches 017 to 026 write no completion log entry after their try block.
                    break;
                #endregion
                case "018":   //农产品增值税进项税额核定扣除（投入产出法）
                    #region 农产品增值税进项税额核定扣除（投入产出法）_main

                    try
                    {
                        belbelix._10104._018.T_taxML publicDataModel = new belbelix._10104._018.T_taxML();
                        publicDataModel.sbbNcpZzsjxsedkTrcc.head.publicHead.nsrsbh = milera.common.GlobalValue.NSRSBH;
                        publicDataModel.sbbNcpZzsjxsedkTrcc.head.publicHead.nsrmc = milera.common.GlobalValue.NSRMC;
                        publicDataModel.sbbNcpZzsjxsedkTrcc.head.publicHead.sssq.rqQ = DateTime.Parse(this.SSQ_Q).ToString("yyyyMMdd");
                        publicDataModel.sbbNcpZzsjxsedkTrcc.head.publicHead.sssq.rqZ = DateTime.Parse(this.SSQ_Z).ToString("yyyyMMdd");
                        publicDataModel.sbbNcpZzsjxsedkTrcc.head.publicHead.tbr = this.GetCellValue(40, 53, 0);
                        publicDataModel.sbbNcpZzsjxsedkTrcc.head.publicHead.tbrq = DateTime.Parse(this.GetCellValue(22, 4, 0)).ToString("yyyyMMdd");
                        publicDataModel.sbbNcpZzsjxsedkTrcc.head.publicHead.dymm = milera.common.GlobalValue.GetPrintPassword(milera.common.GlobalValue.NSRSBH, "10104_018", this.GetCellValue(22, 4, 0));

                        List<belbelix._10104._018.T_taxMLSbbNcpZzsjxsedkTrccBodyTrccMxxx> GjncpData = new List<belbelix._10104._018.T_taxMLSbbNcpZzsjxsedkTrccBodyTrccMxxx>();
                        // Rows with text in column 2 become entries. An empty area leaves the
                        // array unset but does not clear isSuccess, and the total from column 23
                        // below the area is set either way.
                        if (_cell.GetAreaVar("A10104_17_1", ref beginX, ref beginY, ref endX, ref endY, ref sheetIndex))
                        {
                            for (int i = beginY; i <= endY; i++)
                            {
                                if (this.GetCellValue(2, i, sheetIndex).Length > 0)
                                {
                                    belbelix._10104._018.T_taxMLSbbNcpZzsjxsedkTrccBodyTrccMxxx m = new belbelix._10104._018.T_taxMLSbbNcpZzsjxsedkTrccBodyTrccMxxx();
                                    m.hh = this.GetCellValue(1, i, sheetIndex);
                                    m.cpmc = this.GetCellValue(2, i, sheetIndex);
                                    m.hyncpm = this.GetCellValue(4, i, sheetIndex);
                                    // Quantity columns pass a trailing 4 and the rate column 21
                                    // passes 6.
                                    m.hddhsl = this.GetCellDouble(6, i, sheetIndex, 4);
                                    m.qckcncpsl = this.GetCellDouble(8, i, sheetIndex, 4);
                                    m.qcpjmj = this.GetCellDouble(10, i, sheetIndex);
                                    m.dqgjncpsl = this.GetCellDouble(12, i, sheetIndex, 4);
                                    m.dqmj = this.GetCellDouble(14, i, sheetIndex);
                                    m.pjgmdj = this.GetCellDouble(16, i, sheetIndex);
                                    m.dqxshwsl = this.GetCellDouble(19, i, sheetIndex, 4);
                                    m.kcl = this.GetCellDouble(21, i, sheetIndex, 6);
                                    m.dqyxdkncpjxse = this.GetCellDouble(23, i, sheetIndex);
                                    GjncpData.Add(m);
                                }
                            }
                            if (GjncpData != null && GjncpData.Count > 0)
                            {
                                belbelix._10104._018.T_taxMLSbbNcpZzsjxsedkTrccBodyTrccMxxx[] _Mxxx = new belbelix._10104._018.T_taxMLSbbNcpZzsjxsedkTrccBodyTrccMxxx[GjncpData.Count];
                                GjncpData.CopyTo(_Mxxx);
                                publicDataModel.sbbNcpZzsjxsedkTrcc.body.TrccMxxx = _Mxxx;
                            }
                            publicDataModel.sbbNcpZzsjxsedkTrcc.body.hj = this.GetCellDouble(23, endY + 1, sheetIndex);
                        }
                        milera.common.XmlHelper.CreateXMLFile(publicDataModel, xmlPath);
                    }
                    catch (Exception ex)
                    {
                        milera.common.LogHelper.WriteLog(ex, this.SBZL, "3_018");
                        throw;
                    }
                    break;
                #endregion
                case "019":   //农产品增值税进项税额核定扣除（成本法）
                    #region 农产品增值税进项税额核定扣除（成本法）_main

                    try
                    {
                        belbelix._10104._019.T_taxML publicDataModel = new belbelix._10104._019.T_taxML();
                        publicDataModel.sbbNcpZzsjxsedkCb.head.publicHead.nsrsbh = milera.common.GlobalValue.NSRSBH;
                        publicDataModel.sbbNcpZzsjxsedkCb.head.publicHead.nsrmc = milera.common.GlobalValue.NSRMC;
                        publicDataModel.sbbNcpZzsjxsedkCb.head.publicHead.sssq.rqQ = DateTime.Parse(this.SSQ_Q).ToString("yyyyMMdd");
                        publicDataModel.sbbNcpZzsjxsedkCb.head.publicHead.sssq.rqZ = DateTime.Parse(this.SSQ_Z).ToString("yyyyMMdd");
                        publicDataModel.sbbNcpZzsjxsedkCb.head.publicHead.tbr = this.GetCellValue(40, 53, 0);
                        publicDataModel.sbbNcpZzsjxsedkCb.head.publicHead.tbrq = DateTime.Parse(this.GetCellValue(22, 4, 0)).ToString("yyyyMMdd");
                        publicDataModel.sbbNcpZzsjxsedkCb.head.publicHead.dymm = milera.common.GlobalValue.GetPrintPassword(milera.common.GlobalValue.NSRSBH, "10104_018", this.GetCellValue(22, 4, 0));

                        List<belbelix._10104._019.T_taxMLSbbNcpZzsjxsedkCbBodyCbMxxx> GjncpData = new List<belbelix._10104._019.T_taxMLSbbNcpZzsjxsedkCbBodyCbMxxx>();
                        // Same pattern with area "A10104_18_1": six fields per row, rate columns 5
                        // and 12 read with 6, and the total from column 17 below the area.
                        if (_cell.GetAreaVar("A10104_18_1", ref beginX, ref beginY, ref endX, ref endY, ref sheetIndex))
                        {
                            for (int i = beginY; i <= endY; i++)
                            {
                                if (this.GetCellValue(2, i, sheetIndex).Length > 0)
                                {
                                    belbelix._10104._019.T_taxMLSbbNcpZzsjxsedkCbBodyCbMxxx m = new belbelix._10104._019.T_taxMLSbbNcpZzsjxsedkCbBodyCbMxxx();
                                    m.hh = this.GetCellValue(1, i, sheetIndex);
                                    m.cpmc = this.GetCellValue(2, i, sheetIndex);
                                    m.kcl = this.GetCellDouble(5, i, sheetIndex, 6);
                                    m.dqzgywcb = this.GetCellDouble(7, i, sheetIndex);
                                    m.ncphyl = this.GetCellDouble(12, i, sheetIndex, 6);
                                    m.dqyxdkncpjxse = this.GetCellDouble(17, i, sheetIndex);
                                    GjncpData.Add(m);
                                }
                            }
                            if (GjncpData != null && GjncpData.Count > 0)
                            {
                                belbelix._10104._019.T_taxMLSbbNcpZzsjxsedkCbBodyCbMxxx[] _Mxxx = new belbelix._10104._019.T_taxMLSbbNcpZzsjxsedkCbBodyCbMxxx[GjncpData.Count];
                                GjncpData.CopyTo(_Mxxx);
                                publicDataModel.sbbNcpZzsjxsedkCb.body.CbMxxx = _Mxxx;
                            }
                            publicDataModel.sbbNcpZzsjxsedkCb.body.hj = this.GetCellDouble(17, endY + 1, sheetIndex);
                        }
                        milera.common.XmlHelper.CreateXMLFile(publicDataModel, xmlPath);
                    }
                    catch (Exception ex)
                    {
                        milera.common.LogHelper.WriteLog(ex, this.SBZL, "3_019");
                        throw;
                    }
                    break;
                #endregion
                case "020":   //农产品增值税进项税额核定扣除（直接销售）
                    #region 农产品增值税进项税额核定扣除（直接销售）_main

                    try
                    {
                        belbelix._10104._020.T_taxML publicDataModel = new belbelix._10104._020.T_taxML();
                        publicDataModel.sbbNcpZzsjxsedkZjxs.head.publicHead.nsrsbh = milera.common.GlobalValue.NSRSBH;
                        publicDataModel.sbbNcpZzsjxsedkZjxs.head.publicHead.nsrmc = milera.common.GlobalValue.NSRMC;
                        publicDataModel.sbbNcpZzsjxsedkZjxs.head.publicHead.sssq.rqQ = DateTime.Parse(this.SSQ_Q).ToString("yyyyMMdd");
                        publicDataModel.sbbNcpZzsjxsedkZjxs.head.publicHead.sssq.rqZ = DateTime.Parse(this.SSQ_Z).ToString("yyyyMMdd");
                        publicDataModel.sbbNcpZzsjxsedkZjxs.head.publicHead.tbr = this.GetCellValue(40, 53, 0);
                        publicDataModel.sbbNcpZzsjxsedkZjxs.head.publicHead.tbrq = DateTime.Parse(this.GetCellValue(22, 4, 0)).ToString("yyyyMMdd");
                        publicDataModel.sbbNcpZzsjxsedkZjxs.head.publicHead.dymm = milera.common.GlobalValue.GetPrintPassword(milera.common.GlobalValue.NSRSBH, "10104_020", this.GetCellValue(22, 4, 0));

                        List<belbelix._10104._020.T_taxMLSbbNcpZzsjxsedkZjxsBodyZjxsMxxx> GjncpData = new List<belbelix._10104._020.T_taxMLSbbNcpZzsjxsedkZjxsBodyZjxsMxxx>();
                        // Same pattern with area "A10104_19_1": thirteen fields per row, quantity
                        // columns read with 4, rate columns 10 and 22 with 6, and the total from
                        // column 24.
                        if (_cell.GetAreaVar("A10104_19_1", ref beginX, ref beginY, ref endX, ref endY, ref sheetIndex))
                        {
                            for (int i = beginY; i <= endY; i++)
                            {
                                if (this.GetCellValue(2, i, sheetIndex).Length > 0)
                                {
                                    belbelix._10104._020.T_taxMLSbbNcpZzsjxsedkZjxsBodyZjxsMxxx m = new belbelix._10104._020.T_taxMLSbbNcpZzsjxsedkZjxsBodyZjxsMxxx();
                                    m.hh = this.GetCellValue(1, i, sheetIndex);
                                    m.cpmc = this.GetCellValue(2, i, sheetIndex);
                                    m.dqxsncpsl = this.GetCellDouble(4, i, sheetIndex, 4);
                                    m.shsl = this.GetCellDouble(6, i, sheetIndex, 4);
                                    m.ncpgjsl = this.GetCellDouble(8, i, sheetIndex, 4);
                                    m.shl = this.GetCellDouble(10, i, sheetIndex, 6);
                                    m.qckcncpsl = this.GetCellDouble(12, i, sheetIndex, 4);
                                    m.qcpjmj = this.GetCellDouble(14, i, sheetIndex, 4);
                                    m.dqgjncpsl = this.GetCellDouble(16, i, sheetIndex, 4);
                                    m.dqmj = this.GetCellDouble(18, i, sheetIndex);
                                    m.pjgmdj = this.GetCellDouble(20, i, sheetIndex);
                                    m.kcl = this.GetCellDouble(22, i, sheetIndex, 6);
                                    m.dqyxdkncpjxse = this.GetCellDouble(24, i, sheetIndex);
                                    GjncpData.Add(m);
                                }
                            }
                            if (GjncpData != null && GjncpData.Count > 0)
                            {
                                belbelix._10104._020.T_taxMLSbbNcpZzsjxsedkZjxsBodyZjxsMxxx[] _Mxxx = new belbelix._10104._020.T_taxMLSbbNcpZzsjxsedkZjxsBodyZjxsMxxx[GjncpData.Count];
                                GjncpData.CopyTo(_Mxxx);
                                publicDataModel.sbbNcpZzsjxsedkZjxs.body.ZjxsMxxx = _Mxxx;
                            }
                            publicDataModel.sbbNcpZzsjxsedkZjxs.body.hj = this.GetCellDouble(24, endY + 1, sheetIndex);
                        }
                        milera.common.XmlHelper.CreateXMLFile(publicDataModel, xmlPath);
                    }
                    catch (Exception ex)
                    {
                        milera.common.LogHelper.WriteLog(ex, this.SBZL, "3_020");
                        throw;
                    }
                    break;
                #endregion
                case "021":   //农产品增值税进项税额核定扣除（不构成货物实体）
                    #region 农产品增值税进项税额核定扣除（不构成货物实体）_main

                    try
                    {
                        belbelix._10104._021.T_taxML publicDataModel = new belbelix._10104._021.T_taxML();
                        publicDataModel.sbbNcpZzsjxsedkBgchwst.head.publicHead.nsrsbh = milera.common.GlobalValue.NSRSBH;
                        publicDataModel.sbbNcpZzsjxsedkBgchwst.head.publicHead.nsrmc = milera.common.GlobalValue.NSRMC;
                        publicDataModel.sbbNcpZzsjxsedkBgchwst.head.publicHead.sssq.rqQ = DateTime.Parse(this.SSQ_Q).ToString("yyyyMMdd");
                        publicDataModel.sbbNcpZzsjxsedkBgchwst.head.publicHead.sssq.rqZ = DateTime.Parse(this.SSQ_Z).ToString("yyyyMMdd");
                        publicDataModel.sbbNcpZzsjxsedkBgchwst.head.publicHead.tbr = this.GetCellValue(40, 53, 0);
                        publicDataModel.sbbNcpZzsjxsedkBgchwst.head.publicHead.tbrq = DateTime.Parse(this.GetCellValue(22, 4, 0)).ToString("yyyyMMdd");
                        publicDataModel.sbbNcpZzsjxsedkBgchwst.head.publicHead.dymm = milera.common.GlobalValue.GetPrintPassword(milera.common.GlobalValue.NSRSBH, "10104_019", this.GetCellValue(22, 4, 0));

                        List<belbelix._10104._021.T_taxMLSbbNcpZzsjxsedkBgchwstBodyBgchwstMxxx> bqbyxddhmks = new List<belbelix._10104._021.T_taxMLSbbNcpZzsjxsedkBgchwstBodyBgchwstMxxx>();
                        // Same pattern with area "A10104_20_1"; column 21 is read with 6, and
                        // column 23 has its sheet total on the row below the area.
                        if (_cell.GetAreaVar("A10104_20_1", ref beginX, ref beginY, ref endX, ref endY, ref sheetIndex))
                        {
                            for (int i = beginY; i <= endY; i++)
                            {
                                if (this.GetCellValue(2, i, sheetIndex).Length > 0)
                                {
                                    belbelix._10104._021.T_taxMLSbbNcpZzsjxsedkBgchwstBodyBgchwstMxxx m = new belbelix._10104._021.T_taxMLSbbNcpZzsjxsedkBgchwstBodyBgchwstMxxx();
                                    m.hh = this.GetCellValue(1, i, sheetIndex);
                                    m.cpmc = this.GetCellValue(2, i, sheetIndex);
                                    m.hyncpmc = this.GetCellValue(4, i, sheetIndex);
                                    m.dqhyncpsl = this.GetCellDouble(6, i, sheetIndex, 4);
                                    m.qckcncpsl = this.GetCellDouble(8, i, sheetIndex, 4);
                                    m.qcpjmj = this.GetCellDouble(10, i, sheetIndex);
                                    m.dqgjncpsl = this.GetCellDouble(12, i, sheetIndex, 4);
                                    m.dqmj = this.GetCellDouble(15, i, sheetIndex);
                                    m.pjgmdj = this.GetCellDouble(18, i, sheetIndex);
                                    m.kcl = this.GetCellDouble(21, i, sheetIndex, 6);
                                    m.dqyxdkncpjxse = this.GetCellDouble(23, i, sheetIndex);
                                    bqbyxddhmks.Add(m);
                                }
                            }
                            if (bqbyxddhmks != null && bqbyxddhmks.Count > 0)
                            {
                                belbelix._10104._021.T_taxMLSbbNcpZzsjxsedkBgchwstBodyBgchwstMxxx[] _Mxxx = new belbelix._10104._021.T_taxMLSbbNcpZzsjxsedkBgchwstBodyBgchwstMxxx[bqbyxddhmks.Count];
                                bqbyxddhmks.CopyTo(_Mxxx);
                                publicDataModel.sbbNcpZzsjxsedkBgchwst.body.BgchwstMxxx = _Mxxx;
                            }
                            publicDataModel.sbbNcpZzsjxsedkBgchwst.body.hj = this.GetCellDouble(23, endY + 1, sheetIndex);
                        }
                        milera.common.XmlHelper.CreateXMLFile(publicDataModel, xmlPath);
                    }
                    catch (Exception ex)
                    {
                        milera.common.LogHelper.WriteLog(ex, this.SBZL, "3_021");
                        throw;
                    }
                    break;
                #endregion
                case "022":   //代扣代缴税收通用缴款书抵扣清单
                    #region 代扣代缴税收通用缴款书抵扣清单_main

                    try
                    {
                        belbelix._10104._022.T_taxML publicDataModel = new belbelix._10104._022.T_taxML();
                        publicDataModel.sbbDkdjsstyjksdkqd.head.publicHead.nsrsbh = milera.common.GlobalValue.NSRSBH;
                        publicDataModel.sbbDkdjsstyjksdkqd.head.publicHead.nsrmc = milera.common.GlobalValue.NSRMC;
                        publicDataModel.sbbDkdjsstyjksdkqd.head.publicHead.sssq.rqQ = DateTime.Parse(this.SSQ_Q).ToString("yyyyMMdd");
                        publicDataModel.sbbDkdjsstyjksdkqd.head.publicHead.sssq.rqZ = DateTime.Parse(this.SSQ_Z).ToString("yyyyMMdd");
                        publicDataModel.sbbDkdjsstyjksdkqd.head.publicHead.tbr = this.GetCellValue(40, 53, 0);
                        publicDataModel.sbbDkdjsstyjksdkqd.head.publicHead.tbrq = DateTime.Parse(this.GetCellValue(5, 4, 5)).ToString("yyyyMMdd");
                        publicDataModel.sbbDkdjsstyjksdkqd.head.publicHead.dymm = milera.common.GlobalValue.GetPrintPassword(milera.common.GlobalValue.NSRSBH, "10104_021", this.GetCellValue(22, 4, 0));

                        List<belbelix._10104._022.T_taxMLSbbDkdjsstyjksdkqdBodyMxxx> mxxx = new List<belbelix._10104._022.T_taxMLSbbDkdjsstyjksdkqdBodyMxxx>();
                        // Rows are keyed on column 2 and lc is the sheet row minus 5; the tax
                        // amount passes a trailing 2.
                        if (_cell.GetAreaVar("A10104_21_1", ref beginX, ref beginY, ref endX, ref endY, ref sheetIndex))
                        {
                            for (int i = beginY; i <= endY; i++)
                            {
                                if (this.GetCellValue(2, i, sheetIndex).Length > 0)
                                {
                                    belbelix._10104._022.T_taxMLSbbDkdjsstyjksdkqdBodyMxxx m = new belbelix._10104._022.T_taxMLSbbDkdjsstyjksdkqdBodyMxxx();
                                    m.lc = (i - 5);
                                    // Text fields mix raw _cell.GetCellString reads with
                                    // this.GetCellValue reads column by column.
                                    m.kjnsrsbh = _cell.GetCellString(1, i, sheetIndex);
                                    m.kjrmc = this.GetCellValue(2, i, sheetIndex);
                                    m.zsjgmc = _cell.GetCellString(3, i, sheetIndex);
                                    m.dkdjxm = _cell.GetCellString(4, i, sheetIndex);
                                    m.dkdjpzbh = _cell.GetCellString(5, i, sheetIndex);
                                    m.se = this.GetCellDouble(6, i, sheetIndex, 2);
                                    mxxx.Add(m);
                                }
                            }
                            if (mxxx != null && mxxx.Count > 0)
                            {
                                belbelix._10104._022.T_taxMLSbbDkdjsstyjksdkqdBodyMxxx[] _mxxx = new belbelix._10104._022.T_taxMLSbbDkdjsstyjksdkqdBodyMxxx[mxxx.Count];
                                mxxx.CopyTo(_mxxx);
                                publicDataModel.sbbDkdjsstyjksdkqd.body.mxxx = _mxxx;
                            }
                            // The total from column 6 below the area is set even when no row had
                            // data; an empty area does not clear isSuccess here.
                            publicDataModel.sbbDkdjsstyjksdkqd.body.hjxx.hj = this.GetCellDouble(6, endY + 1, sheetIndex);
                        }
                        milera.common.XmlHelper.CreateXMLFile(publicDataModel, xmlPath);
                    }
                    catch (Exception ex)
                    {
                        milera.common.LogHelper.WriteLog(ex, this.SBZL, "3_022");
                        throw;
                    }
                    break;
                #endregion
                case "023":   //应税服务减除项目清单
                    #region 应税服务减除项目清单_main

                    try
                    {
                        belbelix._10104._023.T_taxML publicDataModel = new belbelix._10104._023.T_taxML();
                        publicDataModel.sbbYsfwjcxmqd.head.publicHead.nsrsbh = milera.common.GlobalValue.NSRSBH;
                        publicDataModel.sbbYsfwjcxmqd.head.publicHead.nsrmc = milera.common.GlobalValue.NSRMC;
                        publicDataModel.sbbYsfwjcxmqd.head.publicHead.sssq.rqQ = DateTime.Parse(this.SSQ_Q).ToString("yyyyMMdd");
                        publicDataModel.sbbYsfwjcxmqd.head.publicHead.sssq.rqZ = DateTime.Parse(this.SSQ_Z).ToString("yyyyMMdd");
                        publicDataModel.sbbYsfwjcxmqd.head.publicHead.tbr = this.GetCellValue(40, 53, 0);
                        publicDataModel.sbbYsfwjcxmqd.head.publicHead.tbrq = DateTime.Parse(this.GetCellValue(5, 4, 5)).ToString("yyyyMMdd");
                        publicDataModel.sbbYsfwjcxmqd.head.publicHead.dymm = milera.common.GlobalValue.GetPrintPassword(milera.common.GlobalValue.NSRSBH, "10104_022", this.GetCellValue(22, 4, 0));

                        List<belbelix._10104._023.T_taxMLSbbYsfwjcxmqdBodyMxxx> mxxxList = new List<belbelix._10104._023.T_taxMLSbbYsfwjcxmqdBodyMxxx>();

                        // Rows are keyed on column 2 and lc is the sheet row minus 5.
                        if (_cell.GetAreaVar("A10104_22_1", ref beginX, ref beginY, ref endX, ref endY, ref sheetIndex))
                        {
                            for (int i = beginY; i <= endY; i++)
                            {
                                if (this.GetCellValue(2, i, sheetIndex).Length > 0)
                                {
                                    belbelix._10104._023.T_taxMLSbbYsfwjcxmqdBodyMxxx mxxx = new belbelix._10104._023.T_taxMLSbbYsfwjcxmqdBodyMxxx();
                                    mxxx.lc = (i - 5);
                                    mxxx.kpfnsrsbh = _cell.GetCellString(1, i, sheetIndex);
                                    mxxx.kpfdwmc = this.GetCellValue(2, i, sheetIndex);
                                    // The voucher type is the drop-list key of column 3 rather
                                    // than its cell text.
                                    mxxx.pzzl = _cell.GetDroplistCellKey(3, i, sheetIndex);
                                    mxxx.fpdm = _cell.GetCellString(4, i, sheetIndex);
                                    mxxx.fphm = _cell.GetCellString(5, i, sheetIndex);
                                    mxxx.fwxmmc = _cell.GetCellString(6, i, sheetIndex);
                                    mxxx.je = this.GetCellDouble(7, i, sheetIndex, 2);
                                    mxxxList.Add(mxxx);
                                }
                            }
                            if (mxxxList != null && mxxxList.Count > 0)
                            {
                                belbelix._10104._023.T_taxMLSbbYsfwjcxmqdBodyMxxx[] _mxxx = new belbelix._10104._023.T_taxMLSbbYsfwjcxmqdBodyMxxx[mxxxList.Count];
                                mxxxList.CopyTo(_mxxx);
                                publicDataModel.sbbYsfwjcxmqd.body.mxxx = _mxxx;
                                // Here the total is set only when at least one row was found, and
                                // an empty area clears isSuccess.
                                publicDataModel.sbbYsfwjcxmqd.body.hjxx.hj = this.GetCellDouble(7, endY + 1, sheetIndex);
                            }
                            else
                            {
                                isSuccess = false;
                            }
                        }
                        milera.common.XmlHelper.CreateXMLFile(publicDataModel, xmlPath);
                    }
                    catch (Exception ex)
                    {
                        milera.common.LogHelper.WriteLog(ex, this.SBZL, "3_023");
                        throw;
                    }
                    break;
                #endregion
                case "024":   //增值税纳税申报表附列资料（四）
                    #region 增值税纳税申报表附列资料（四）（税额抵减情况表）_main
                    try
                    {

                        belbelix._10104._024.T_taxML publicDataModel = new belbelix._10104._024.T_taxML();
                        publicDataModel.sbbZzsybnsrsbFb4.head.publicHead.nsrsbh = milera.common.GlobalValue.NSRSBH;
                        publicDataModel.sbbZzsybnsrsbFb4.head.publicHead.nsrmc = milera.common.GlobalValue.NSRMC;
                        publicDataModel.sbbZzsybnsrsbFb4.head.publicHead.sssq.rqQ = DateTime.Parse(this.SSQ_Q).ToString("yyyyMMdd");
                        publicDataModel.sbbZzsybnsrsbFb4.head.publicHead.sssq.rqZ = DateTime.Parse(this.SSQ_Z).ToString("yyyyMMdd");
                        publicDataModel.sbbZzsybnsrsbFb4.head.publicHead.tbr = this.GetCellValue(40, 53, 0);
                        publicDataModel.sbbZzsybnsrsbFb4.head.publicHead.tbrq = DateTime.Parse(this.GetCellValue(5, 4, 5)).ToString("yyyyMMdd");
                        publicDataModel.sbbZzsybnsrsbFb4.head.publicHead.dymm = milera.common.GlobalValue.GetPrintPassword(milera.common.GlobalValue.NSRSBH, "10104_024", this.GetCellValue(22, 4, 0));

                        // Two passes follow. A probe over both areas decides whether the sheet has
                        // data at all, and only then are the rows collected.
                        List<belbelix._10104._024.T_taxMLSbbZzsybnsrsbFb4BodySedjqkxx> sedjqkxxList = new List<belbelix._10104._024.T_taxMLSbbZzsybnsrsbFb4BodySedjqkxx>();
                        List<belbelix._10104._024.T_taxMLSbbZzsybnsrsbFb4BodyJjdjqkxx> jjdjqkxxList = new List<belbelix._10104._024.T_taxMLSbbZzsybnsrsbFb4BodyJjdjqkxx>();


                        //判断税额抵减情况是否有数据
                        bool getDataPd = false;
                        // First probe: a row of "A10104_23_1A" with a name in column 2 counts as
                        // data when columns 4, 5 and 7 sum to more than zero after rounding to two
                        // decimals. The loop stops at the first such row.
                        if (_cell.GetAreaVar("A10104_23_1A", ref beginX, ref beginY, ref endX, ref endY, ref sheetIndex))
                        {
                            for (int i = beginY; i <= endY; i++)
                            {
                                if (_cell.GetCellString(2, i, sheetIndex) != "" && _cell.GetCellString(2, i, sheetIndex).Length > 0)
                                {
                                    double x = this.GetCellDouble(4, i, sheetIndex, 2) + this.GetCellDouble(5, i, sheetIndex, 2) + this.GetCellDouble(7, i, sheetIndex, 2);
                                    // Math.Round without a mode rounds midpoints to even; a sum of
                                    // 0.004 becomes 0 and does not count, while 0.006 becomes 0.01
                                    // and does. A negative sum never counts.
                                    x = Math.Round(x, 2);
                                    if (x > 0)
                                    {
                                        getDataPd = true;
                                        break;
                                    }
                                }
                            }
                        }

                        if (!getDataPd)
                        {
                            //判断加计抵减情况是否有数据
                            if (_cell.GetAreaVar("A10104_23_2A", ref beginX, ref beginY, ref endX, ref endY, ref sheetIndex))
                            {
                                for (int i = beginY; i <= endY; i++)
                                {
                                    if (_cell.GetCellString(2, i, sheetIndex) != "" && _cell.GetCellString(2, i, sheetIndex).Length > 0)
                                    {
                                        double y1 = this.GetCellDouble(4, i, sheetIndex, 2);
                                        double y2 = this.GetCellDouble(5, i, sheetIndex, 2);
                                        double y3 = this.GetCellDouble(6, i, sheetIndex, 2);

                                        // The second area is probed only if the first found
                                        // nothing. There, any single positive value in columns 4,
                                        // 5 or 6 is enough, so a row holding only -5 counts as
                                        // empty.
                                        if (y1 > 0 || y2 > 0 || y3 > 0)
                                        {
                                            getDataPd = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }

                        if (getDataPd)
                        {
                            // The body is replaced by a fresh instance before either list is
                            // attached, so a list that stays empty leaves its member at the fresh
                            // body's default.
                            publicDataModel.sbbZzsybnsrsbFb4.body = new belbelix._10104._024.T_taxMLSbbZzsybnsrsbFb4Body();



                            // Forced true once the probe found data, so this branch's file is read
                            // back even if one of the two lists ends up empty.
                            isSuccess = true;
                            //税额抵减情况
                            if (_cell.GetAreaVar("A10104_23_1A", ref beginX, ref beginY, ref endX, ref endY, ref sheetIndex))
                            {
                                for (int i = beginY; i <= endY; i++)
                                {
                                    if (_cell.GetCellString(2, i, sheetIndex) != "" && _cell.GetCellString(2, i, sheetIndex).Length > 0)
                                    {
                                        if (getDataPd)
                                        {
                                            belbelix._10104._024.T_taxMLSbbZzsybnsrsbFb4BodySedjqkxx sedjqkxx = new belbelix._10104._024.T_taxMLSbbZzsybnsrsbFb4BodySedjqkxx();
                                            // Numbering is the sheet row minus 8 here and minus 16
                                            // in the second area. Unlike the probe, any row with a
                                            // name is exported, including rows whose amounts are
                                            // all zero.
                                            sedjqkxx.lc = (i - 8);
                                            sedjqkxx.djxm = _cell.GetCellString(2, i, sheetIndex);
                                            sedjqkxx.qcye = this.GetCellDouble(4, i, sheetIndex, 2);
                                            sedjqkxx.bqfse = this.GetCellDouble(5, i, sheetIndex, 2);
                                            sedjqkxx.bqydjse = this.GetCellDouble(6, i, sheetIndex, 2);
                                            sedjqkxx.bqsjdjse = this.GetCellDouble(7, i, sheetIndex, 2);
                                            sedjqkxx.qmye = this.GetCellDouble(8, i, sheetIndex, 2);

                                            sedjqkxxList.Add(sedjqkxx);
                                        }
                                    }
                                }
                                // The array is attached only when the list has entries; the second
                                // area is handled the same way.
                                if (sedjqkxxList.Count > 0)
                                {

                                    publicDataModel.sbbZzsybnsrsbFb4.body.sedjqkxx = sedjqkxxList.ToArray();
                                }
                            }

                            //加计抵减情况
                            if (_cell.GetAreaVar("A10104_23_2A", ref beginX, ref beginY, ref endX, ref endY, ref sheetIndex))
                            {
                                for (int i = beginY; i <= endY; i++)
                                {
                                    if (_cell.GetCellString(2, i, sheetIndex) != "" && _cell.GetCellString(2, i, sheetIndex).Length > 0)
                                    {
                                        if (getDataPd)
                                        {
                                            belbelix._10104._024.T_taxMLSbbZzsybnsrsbFb4BodyJjdjqkxx jqkxx = new belbelix._10104._024.T_taxMLSbbZzsybnsrsbFb4BodyJjdjqkxx();
                                            jqkxx.lc = (i - 16);
                                            jqkxx.jjdjxm = _cell.GetCellString(2, i, sheetIndex);
                                            jqkxx.qcye = this.GetCellDouble(4, i, sheetIndex, 2);
                                            jqkxx.bqfse = this.GetCellDouble(5, i, sheetIndex, 2);
                                            jqkxx.bqtje = this.GetCellDouble(6, i, sheetIndex, 2);
                                            jqkxx.bqkdjse = this.GetCellDouble(7, i, sheetIndex, 2);
                                            jqkxx.bqsjdjse = this.GetCellDouble(8, i, sheetIndex, 2);
                                            jqkxx.qmye = this.GetCellDouble(9, i, sheetIndex, 2);
                                            jjdjqkxxList.Add(jqkxx);
                                        }
                                    }
                                }
                                if (jjdjqkxxList.Count > 0)
                                {

                                    publicDataModel.sbbZzsybnsrsbFb4.body.jjdjqkxx = jjdjqkxxList.ToArray();

                                }
                            }
                        }
                        else
                        {
                            // A sheet with no positive amounts in either area is treated as blank.
                            isSuccess = false;
                        }


                        // The model is written even when the probe found nothing, but with
                        // isSuccess false the tail does not read it back.
                        milera.common.XmlHelper.CreateXMLFile(publicDataModel, xmlPath);
                    }
                    catch (Exception ex)
                    {
                        milera.common.LogHelper.WriteLog(ex, this.SBZL, "3_024");
                        throw;
                    }
                    break;
                #endregion
                case "025":   //部分产品销售统计表_main
                    #region 部分产品销售统计表_main
                    try
                    {
                        belbelix._10104._025.T_taxML publicDataModel = new belbelix._10104._025.T_taxML();
                        publicDataModel.sbbZzsybnsrsbBfcpxstjb.head.publicHead.nsrsbh = milera.common.GlobalValue.NSRSBH;
                        publicDataModel.sbbZzsybnsrsbBfcpxstjb.head.publicHead.nsrmc = milera.common.GlobalValue.NSRMC;
                        publicDataModel.sbbZzsybnsrsbBfcpxstjb.head.publicHead.sssq.rqQ = DateTime.Parse(this.SSQ_Q).ToString("yyyyMMdd");
                        publicDataModel.sbbZzsybnsrsbBfcpxstjb.head.publicHead.sssq.rqZ = DateTime.Parse(this.SSQ_Z).ToString("yyyyMMdd");
                        publicDataModel.sbbZzsybnsrsbBfcpxstjb.head.publicHead.tbr = this.GetCellValue(40, 53, 0);
                        publicDataModel.sbbZzsybnsrsbBfcpxstjb.head.publicHead.tbrq = DateTime.Parse(this.GetCellValue(22, 4, 0)).ToString("yyyyMMdd");
                        publicDataModel.sbbZzsybnsrsbBfcpxstjb.head.publicHead.dymm = milera.common.GlobalValue.GetPrintPassword(milera.common.GlobalValue.NSRSBH, "10104_025", this.GetCellValue(22, 4, 0));

                        List<belbelix._10104._025.T_taxMLSbbZzsybnsrsbBfcpxstjbMxxx> mxxx = new List<belbelix._10104._025.T_taxMLSbbZzsybnsrsbBfcpxstjbMxxx>();

                        //判断是否有输入数据
                        bool isP = false;
                        // The probe looks only at rows 12, 13 and 15 to 18 of sheet 25, skipping
                        // rows 11 and 14. Any non-blank text in column 5 or 8 marks the sheet as
                        // filled.
                        for (int i = 11; i <= 18; i++)
                        {
                            if (i != 11 && i != 14)
                            {
                                if (_cell.GetCellString(5, i, 25).Trim().Length > 0 || _cell.GetCellString(8, i, 25).Trim().Length > 0)
                                    isP = true;
                            }
                        }
                        if (isP)
                        {
                            // Once the sheet is filled, all eight rows 11 to 18 are exported,
                            // including the two rows the probe skipped.
                            for (int i = 11; i <= 18; i++)
                            {
                                belbelix._10104._025.T_taxMLSbbZzsybnsrsbBfcpxstjbMxxx m = new belbelix._10104._025.T_taxMLSbbZzsybnsrsbBfcpxstjbMxxx();
                                // lc comes from the text of column 11. Convert.ToInt64 throws on
                                // blank or non-numeric text, which aborts the sheet through the
                                // catch.
                                m.lc = Convert.ToInt64(_cell.GetCellString(11, i, 25).Trim());
                                m.xssl = this.GetCellDouble(5, i, 25);
                                m.xse = this.GetCellDouble(8, i, 25);

                                mxxx.Add(m);
                            }
                            if (mxxx != null && mxxx.Count > 0)
                            {
                                belbelix._10104._025.T_taxMLSbbZzsybnsrsbBfcpxstjbMxxx[] _mxxx = new belbelix._10104._025.T_taxMLSbbZzsybnsrsbBfcpxstjbMxxx[mxxx.Count];
                                mxxx.CopyTo(_mxxx);
                                publicDataModel.sbbZzsybnsrsbBfcpxstjb.body = _mxxx;
                                // The file is written only when the sheet has data. With no data
                                // nothing is written and isSuccess is false, so the tail reads
                                // nothing for this call.
                                milera.common.XmlHelper.CreateXMLFile(publicDataModel, xmlPath);
                            }
                            isSuccess = true;
                        }
                        else
                        {
                            isSuccess = false;
                        }
                        

                    }
                    catch (Exception ex)
                    {
                        // Cleared before the rethrow; the exception still leaves the method, so no
                        // SBXML is returned on this path.
                        isSuccess = false;
                        milera.common.LogHelper.WriteLog(ex, this.SBZL, "3_024");
                        throw;
                    }
                    break;
                #endregion
                case "026":   //增值税减免税申报明细表_main
                    #region SB_10104-KJH25_1--增值税减免税申报明细表_main
                    try
                    {
                        belbelix._10104._026.T_taxML publicDataModel = new belbelix._10104._026.T_taxML();
                        publicDataModel.sbbZzsybnsrsbJmssbmxb.head.publicHead.nsrsbh = milera.common.GlobalValue.NSRSBH;
                        publicDataModel.sbbZzsybnsrsbJmssbmxb.head.publicHead.nsrmc = milera.common.GlobalValue.NSRMC;
                        publicDataModel.sbbZzsybnsrsbJmssbmxb.head.publicHead.sssq.rqQ = DateTime.Parse(this.SSQ_Q).ToString("yyyyMMdd");
                        publicDataModel.sbbZzsybnsrsbJmssbmxb.head.publicHead.sssq.rqZ = DateTime.Parse(this.SSQ_Z).ToString("yyyyMMdd");
                        publicDataModel.sbbZzsybnsrsbJmssbmxb.head.publicHead.tbr = this.GetCellValue(40, 53, 0);
                        publicDataModel.sbbZzsybnsrsbJmssbmxb.head.publicHead.tbrq = DateTime.Parse(this.GetCellValue(22, 4, 0)).ToString("yyyyMMdd");
                        publicDataModel.sbbZzsybnsrsbJmssbmxb.head.publicHead.dymm = milera.common.GlobalValue.GetPrintPassword(milera.common.GlobalValue.NSRSBH, "10104_026", this.GetCellValue(22, 4, 0));


                        // The lookup below fills its five values in order into index, beginRow,
                        // maxRow, endRow and endCol. The code loops from beginRow to endRow and
                        // passes endCol as the sheet argument of each read.
                        int index = 0;
                        int maxRow = 0;
                        int beginRow = 0;
                        int endRow = 0;
                        int endCol = 0;
                        List<belbelix._10104._026.T_taxMLSbbZzsybnsrsbJmssbmxbBodyJsxm_mxxx> jsxm_mxxx = new List<belbelix._10104._026.T_taxMLSbbZzsybnsrsbJmssbmxbBodyJsxm_mxxx>();
                        List<belbelix._10104._026.T_taxMLSbbZzsybnsrsbJmssbmxbBodyMsxm_mxxx> msxm_mxxx = new List<belbelix._10104._026.T_taxMLSbbZzsybnsrsbJmssbmxbBodyMsxm_mxxx>();

                        //1.1 获取减税项目数据
                        if (_cell.GetAreaVar("10104_24_1", ref index, ref beginRow, ref maxRow, ref endRow, ref endCol))
                        {
                            // Counts only the kept rows, so skipped blank rows leave no gaps; the
                            // numbers are overwritten later when the total line is put in front.
                            int lineNo = 1;
                            for (int rowindex = beginRow; rowindex <= endRow; rowindex++)
                            {
                                // Rows whose first column is blank after trimming are skipped.
                                string shuchu = _cell.GetCellString(1, rowindex, endCol).Trim();
                                if (shuchu.Length > 0)
                                {

                                    belbelix._10104._026.T_taxMLSbbZzsybnsrsbJmssbmxbBodyJsxm_mxxx m = new belbelix._10104._026.T_taxMLSbbZzsybnsrsbJmssbmxbBodyJsxm_mxxx();
                                    //内容为“代码,名称”时拆分
                                    if (_cell.GetCellString(1, rowindex, endCol).Trim().Contains(","))
                                    {
                                        // Text such as "A,B" gives code "A" and name "B"; with
                                        // more commas, only the first two parts are used. Only the
                                        // ASCII comma is tested here.
                                        m.jsxzdm = _cell.GetCellString(1, rowindex, endCol).Trim().Split(',')[0];
                                        m.jsxzmc = _cell.GetCellString(1, rowindex, endCol).Trim().Split(',')[1];
                                    }
                                    else
                                    {
                                        // Text without a comma keeps the whole trimmed text as the
                                        // name and gets the fixed code "fzjgyzjnsk".
                                        m.jsxzdm = "fzjgyzjnsk";
                                        m.jsxzmc = _cell.GetCellString(1, rowindex, endCol).Trim();
                                    } 
                                    m.lc = lineNo;
                                    m.qcye = this.GetCellDouble(4, rowindex, endCol);
                                    m.bqfse = this.GetCellDouble(6, rowindex, endCol);
                                    m.bqydjse = this.GetCellDouble(8, rowindex, endCol);
                                    m.bqsjdjse = this.GetCellDouble(10, rowindex, endCol);
                                    m.qmye = this.GetCellDouble(12, rowindex, endCol);
                                    lineNo = lineNo + 1;
                                    jsxm_mxxx.Add(m);
                                }
                            }

                            if (jsxm_mxxx != null && jsxm_mxxx.Count > 0)
                            {
                                // The array has one extra slot. Index 0 takes the total line from
                                // the row just above the area (beginRow - 1) with code "合计", and
                                // the detail entries follow from index 1.
                                belbelix._10104._026.T_taxMLSbbZzsybnsrsbJmssbmxbBodyJsxm_mxxx[] _jsxm_mxxx = new belbelix._10104._026.T_taxMLSbbZzsybnsrsbJmssbmxbBodyJsxm_mxxx[jsxm_mxxx.Count + 1];
                                belbelix._10104._026.T_taxMLSbbZzsybnsrsbJmssbmxbBodyJsxm_mxxx mxxxNew = new belbelix._10104._026.T_taxMLSbbZzsybnsrsbJmssbmxbBodyJsxm_mxxx();
                                mxxxNew.jsxzdm = "合计";
                                mxxxNew.jsxzmc = _cell.GetCellString(1, beginRow - 1, endCol).Trim();
                                // The total row's column 3 must parse as a whole number even
                                // though lc is renumbered below; blank text throws and aborts the
                                // sheet.
                                mxxxNew.lc = Convert.ToInt64(_cell.GetCellString(3, beginRow - 1, endCol).Trim());
                                mxxxNew.qcye = this.GetCellDouble(4, beginRow - 1, endCol);
                                mxxxNew.bqfse = this.GetCellDouble(6, beginRow - 1, endCol);
                                mxxxNew.bqydjse = this.GetCellDouble(8, beginRow - 1, endCol);
                                mxxxNew.bqsjdjse = this.GetCellDouble(10, beginRow - 1, endCol);
                                mxxxNew.qmye = this.GetCellDouble(12, beginRow - 1, endCol);
                                _jsxm_mxxx[0] = mxxxNew;

                                // Copying from index 1 keeps the details in sheet order behind the
                                // total line.
                                jsxm_mxxx.CopyTo(_jsxm_mxxx, 1);

                                // Final numbering is positional: with two detail rows the array is
                                // the total at lc 1, then lc 2 and lc 3.
                                for (int lstindex = 0; lstindex < _jsxm_mxxx.Length; lstindex++)
                                {
                                    _jsxm_mxxx[lstindex].lc = lstindex + 1;
                                }
                                publicDataModel.sbbZzsybnsrsbJmssbmxb.body.jsxm = _jsxm_mxxx;
                            }
                        }
                        //1.2 获取免税项目数据
                        if (_cell.GetAreaVar("10104_24_2", ref index, ref beginRow, ref maxRow, ref endRow, ref endCol))
                        {
                            for (int rowindex = beginRow; rowindex <= endRow; rowindex++)
                            {
                               
                                string shuchu = _cell.GetCellString(1, rowindex, endCol).Trim();
                                if (shuchu.Length > 0)
                                {
                                    //判断是否有输入数据
                                    int y = _cell.GetCellString(4, rowindex, endCol).Trim().Length + _cell.GetCellString(6, rowindex, endCol).Trim().Length + _cell.GetCellString(10, rowindex, endCol).Trim().Length;
                                    // A named row is considered only if at least one of columns 4,
                                    // 6 or 10 has text.
                                    if (y > 0)
                                    {
                                        belbelix._10104._026.T_taxMLSbbZzsybnsrsbJmssbmxbBodyMsxm_mxxx m = new belbelix._10104._026.T_taxMLSbbZzsybnsrsbJmssbmxbBodyMsxm_mxxx();
                                        // The full-width comma is turned into ASCII for this test
                                        // and for the split below, so either comma separates the
                                        // code from the name.
                                        string codeAndName = _cell.GetCellString(1, rowindex, endCol).Trim().Replace('，', ',');
                                        // Rows whose name has no comma of either kind are dropped
                                        // without an entry.
                                        if (codeAndName.Contains(","))
                                        {
                                            m.msxzdm = codeAndName.Split(',')[0];
                                            m.msxzmc = codeAndName.Split(',')[1];
                                            // Each kept row's column 3 must parse as a whole
                                            // number, even though its lc is replaced by the
                                            // renumbering below.
                                            m.lc = Convert.ToInt64(_cell.GetCellString(3, rowindex, endCol).Trim());
                                            m.mzzzsxmxse = this.GetCellDouble(4, rowindex, endCol);
                                            m.msxsekcxmBqsjkcje = this.GetCellDouble(6, rowindex, endCol);
                                            m.kchmsxse = this.GetCellDouble(8, rowindex, endCol);
                                            m.msxsedydjxse = this.GetCellDouble(10, rowindex, endCol);
                                            m.mse = this.GetCellDouble(12, rowindex, endCol);
                                            msxm_mxxx.Add(m);
                                        }
                                    }
                                }
                            }

                            if (msxm_mxxx != null && msxm_mxxx.Count > 0)
                            {
                                // Three fixed lines go in front of the details: the total from
                                // beginRow - 3, then the rows at beginRow - 2 and beginRow - 1.
                                // Two details therefore give five entries, numbered 1 to 5 after
                                // renumbering.
                                belbelix._10104._026.T_taxMLSbbZzsybnsrsbJmssbmxbBodyMsxm_mxxx[] _jsxm_mxxx = new belbelix._10104._026.T_taxMLSbbZzsybnsrsbJmssbmxbBodyMsxm_mxxx[msxm_mxxx.Count + 3];
                                belbelix._10104._026.T_taxMLSbbZzsybnsrsbJmssbmxbBodyMsxm_mxxx mxxxNew = new belbelix._10104._026.T_taxMLSbbZzsybnsrsbJmssbmxbBodyMsxm_mxxx();
                                belbelix._10104._026.T_taxMLSbbZzsybnsrsbJmssbmxbBodyMsxm_mxxx mxxxNew1 = new belbelix._10104._026.T_taxMLSbbZzsybnsrsbJmssbmxbBodyMsxm_mxxx();
                                belbelix._10104._026.T_taxMLSbbZzsybnsrsbJmssbmxbBodyMsxm_mxxx mxxxNew2 = new belbelix._10104._026.T_taxMLSbbZzsybnsrsbJmssbmxbBodyMsxm_mxxx();
                                mxxxNew.msxzdm = "出口免税";
                                mxxxNew.msxzmc = _cell.GetCellString(1, beginRow - 2, endCol).Trim();
                                mxxxNew.lc = Convert.ToInt64(_cell.GetCellString(3, beginRow - 2, endCol).Trim());
                                // For the two fixed lines only the first amount is exported, and a
                                // zero or negative cell becomes 0: -3 is stored as 0.
                                if (this.GetCellDouble(4, beginRow - 2, endCol) > 0)
                                {
                                    mxxxNew.mzzzsxmxse = this.GetCellDouble(4, beginRow - 2, endCol);
                                }
                                else
                                {
                                    mxxxNew.mzzzsxmxse = 0;
                                }

                                mxxxNew1.msxzdm = "其中：跨境服务";
                                // The beginRow - 1 line is read from sheet 24 directly, while the
                                // other two fixed lines use endCol.
                                mxxxNew1.msxzmc = _cell.GetCellString(1, beginRow - 1, 24).Trim();
                                mxxxNew1.lc = Convert.ToInt64(_cell.GetCellString(3, beginRow - 1, 24).Trim());
                                if (this.GetCellDouble(4, beginRow - 1, 24) > 0)
                                {
                                    mxxxNew1.mzzzsxmxse = this.GetCellDouble(4, beginRow - 1, 24);
                                }
                                else
                                {
                                    mxxxNew1.mzzzsxmxse = 0;
                                }

                                mxxxNew2.msxzdm = "合计";
                                mxxxNew2.msxzmc = _cell.GetCellString(1, beginRow - 3, endCol).Trim();
                                mxxxNew2.lc = Convert.ToInt64(_cell.GetCellString(3, beginRow - 3, endCol).Trim());
                                mxxxNew2.mzzzsxmxse = this.GetCellDouble(4, beginRow - 3, endCol);
                                mxxxNew2.msxsekcxmBqsjkcje = this.GetCellDouble(6, beginRow - 3, endCol);
                                mxxxNew2.kchmsxse = this.GetCellDouble(8, beginRow - 3, endCol);
                                mxxxNew2.msxsedydjxse = this.GetCellDouble(10, beginRow - 3, endCol);
                                mxxxNew2.mse = this.GetCellDouble(12, beginRow - 3, endCol);
                                // Array order follows sheet order, beginRow - 3, - 2 and - 1, with
                                // the details from index 3.
                                _jsxm_mxxx[0] = mxxxNew2;
                                _jsxm_mxxx[1] = mxxxNew;
                                _jsxm_mxxx[2] = mxxxNew1;

                                msxm_mxxx.CopyTo(_jsxm_mxxx, 3);

                                // Renumbering overwrites both the column 3 values of the fixed
                                // lines and those of the details.
                                for (int lstindex = 0; lstindex < _jsxm_mxxx.Length; lstindex++)
                                {
                                    _jsxm_mxxx[lstindex].lc = lstindex + 1;
                                }
                                publicDataModel.sbbZzsybnsrsbJmssbmxb.body.msxm = _jsxm_mxxx;
                            }
                            else
                            {
                                // With no detail row, the three fixed lines are still exported
                                // when column 4 of the beginRow - 1 row on sheet 24 has text.
                                // Every read in this path uses sheet 24.
                                string shuchu = _cell.GetCellString(4, beginRow - 1, 24).Trim();
                                if (shuchu.Length > 0)
                                {

                                    belbelix._10104._026.T_taxMLSbbZzsybnsrsbJmssbmxbBodyMsxm_mxxx[] _jsxm_mxxx = new belbelix._10104._026.T_taxMLSbbZzsybnsrsbJmssbmxbBodyMsxm_mxxx[3];
                                    belbelix._10104._026.T_taxMLSbbZzsybnsrsbJmssbmxbBodyMsxm_mxxx mxxxNew = new belbelix._10104._026.T_taxMLSbbZzsybnsrsbJmssbmxbBodyMsxm_mxxx();
                                    belbelix._10104._026.T_taxMLSbbZzsybnsrsbJmssbmxbBodyMsxm_mxxx mxxxNew1 = new belbelix._10104._026.T_taxMLSbbZzsybnsrsbJmssbmxbBodyMsxm_mxxx();
                                    belbelix._10104._026.T_taxMLSbbZzsybnsrsbJmssbmxbBodyMsxm_mxxx mxxxNew2 = new belbelix._10104._026.T_taxMLSbbZzsybnsrsbJmssbmxbBodyMsxm_mxxx();
                                    mxxxNew.msxzdm = "出口免税";
                                    mxxxNew.msxzmc = _cell.GetCellString(1, beginRow - 2, 24).Trim();
                                    mxxxNew.lc = Convert.ToInt64(_cell.GetCellString(3, beginRow - 2, 24).Trim());
                                    if (this.GetCellDouble(4, beginRow - 2, 24) > 0)
                                    {
                                        mxxxNew.mzzzsxmxse = this.GetCellDouble(4, beginRow - 2, 24);
                                    }
                                    else
                                    {
                                        mxxxNew.mzzzsxmxse = 0;
                                    }
                                    // The fixed lines are also added to msxm_mxxx, so the final
                                    // emptiness check sees data.
                                    msxm_mxxx.Add(mxxxNew);

                                    mxxxNew1.msxzdm = "其中：跨境服务";
                                    mxxxNew1.msxzmc = _cell.GetCellString(1, beginRow - 1, 24).Trim();
                                    mxxxNew1.lc = Convert.ToInt64(_cell.GetCellString(3, beginRow - 1, 24).Trim());
                                    if (this.GetCellDouble(4, beginRow - 1, 24) > 0)
                                    {
                                        mxxxNew1.mzzzsxmxse = this.GetCellDouble(4, beginRow - 1, 24);
                                    }
                                    else
                                    {
                                        mxxxNew1.mzzzsxmxse = 0;
                                    }
                                    msxm_mxxx.Add(mxxxNew1);

                                    mxxxNew2.msxzdm = "合计";
                                    mxxxNew2.msxzmc = _cell.GetCellString(1, beginRow - 3, 24).Trim();
                                    mxxxNew2.lc = Convert.ToInt64(_cell.GetCellString(3, beginRow - 3, 24).Trim());
                                    mxxxNew2.mzzzsxmxse = this.GetCellDouble(4, beginRow - 3, 24);
                                    mxxxNew2.msxsekcxmBqsjkcje = this.GetCellDouble(6, beginRow - 3, 24);
                                    mxxxNew2.kchmsxse = this.GetCellDouble(8, beginRow - 3, 24);
                                    mxxxNew2.msxsedydjxse = this.GetCellDouble(10, beginRow - 3, 24);
                                    mxxxNew2.mse = this.GetCellDouble(12, beginRow - 3, 24);
                                    msxm_mxxx.Add(mxxxNew2);

                                    // In this path the lines are not renumbered; their lc values
                                    // keep the numbers read from column 3.
                                    _jsxm_mxxx[0] = mxxxNew2;
                                    _jsxm_mxxx[1] = mxxxNew;
                                    _jsxm_mxxx[2] = mxxxNew1;

                                    publicDataModel.sbbZzsybnsrsbJmssbmxb.body.msxm = _jsxm_mxxx;
                                }
                            }


                        }
                        // If both lists are empty, the sheet is treated as blank: isSuccess is
                        // cleared and no file is written for this call.
                        if (jsxm_mxxx.Count == 0
                            && msxm_mxxx.Count == 0)
                        {
                            isSuccess = false;
                        }
                        else
                        {
                            // An empty side gets a zero-length array before the single write, so
                            // the serialized body has a value for both members.
                            if (jsxm_mxxx.Count == 0)
                            {
                                publicDataModel.sbbZzsybnsrsbJmssbmxb.body.jsxm = new belbelix._10104._026.T_taxMLSbbZzsybnsrsbJmssbmxbBodyJsxm_mxxx[0];
                            }
                            if (msxm_mxxx.Count == 0)
                            {
                                publicDataModel.sbbZzsybnsrsbJmssbmxb.body.msxm = new belbelix._10104._026.T_taxMLSbbZzsybnsrsbJmssbmxbBodyMsxm_mxxx[0];
                            }

                            milera.common.XmlHelper.CreateXMLFile(publicDataModel, xmlPath);
                        }
                    }
                    catch (Exception ex)
                    {
                        isSuccess = false;
                        milera.common.LogHelper.WriteLog(ex, this.SBZL, "3_025");
                        throw;
                    }
                    break;
                #endregion
                case "027":
                    #region 电信企业分支机构增值税汇总纳税信息传递单
                    // The remaining branches (027 to 030 and 035) have no try/catch, so a read or
                    // parse error propagates to the caller without a branch log entry.
                    belbelix._10104._027.ImportDxqyZzsRoot m_27 = new belbelix._10104._027.ImportDxqyZzsRoot();
                    // InitObject runs on the new root before any nested head or body member is
                    // written.
                    InitObject(m_27);

                    m_27.sbbZzsybnsrsbDxqyfzjgzzshznsxxcdd.head.publicHead.nsrsbh = milera.common.GlobalValue.NSRSBH;
                    m_27.sbbZzsybnsrsbDxqyfzjgzzshznsxxcdd.head.publicHead.nsrmc = milera.common.GlobalValue.NSRMC;
                    m_27.sbbZzsybnsrsbDxqyfzjgzzshznsxxcdd.head.publicHead.sssq.rqQ = DateTime.Parse(this.SSQ_Q).ToString("yyyyMMdd");
                    m_27.sbbZzsybnsrsbDxqyfzjgzzshznsxxcdd.head.publicHead.sssq.rqZ = DateTime.Parse(this.SSQ_Z).ToString("yyyyMMdd");
                    m_27.sbbZzsybnsrsbDxqyfzjgzzshznsxxcdd.head.publicHead.tbr = this.GetCellValue(40, 53, 0);
                    m_27.sbbZzsybnsrsbDxqyfzjgzzshznsxxcdd.head.publicHead.tbrq = DateTime.Parse(this.GetCellValue(22, 4, 0)).ToString("yyyyMMdd");
                    m_27.sbbZzsybnsrsbDxqyfzjgzzshznsxxcdd.head.publicHead.dymm = milera.common.GlobalValue.GetPrintPassword(milera.common.GlobalValue.NSRSBH, "10104_027", this.GetCellValue(22, 4, 0));

                    // The lookup's return value is not checked. Its bounds and sheetIndex drive
                    // both tables below, while the first table itself uses fixed rows.
                    _cell.GetAreaVar("A10104_27_1", ref beginX, ref beginY, ref endX, ref endY, ref sheetIndex);

                    //预缴增值税情况
                    List<belbelix._10104._027.T_taxMLSbbZzsybnsrsbDxqyfzjgzzshznsxxcddBodyYjnzzsqk_mxxx> m27_YjsqLsit = new List<belbelix._10104._027.T_taxMLSbbZzsybnsrsbDxqyfzjgzzshznsxxcddBodyYjnzzsqk_mxxx>();
                    // Always eight entries from sheet rows 8 to 15, numbered "1" to "8" as text
                    // (row - 7).
                    for (int m = 8; m <= 15; m++)
                    {
                        belbelix._10104._027.T_taxMLSbbZzsybnsrsbDxqyfzjgzzshznsxxcddBodyYjnzzsqk_mxxx m27_yjsq = new belbelix._10104._027.T_taxMLSbbZzsybnsrsbDxqyfzjgzzshznsxxcddBodyYjnzzsqk_mxxx();

                        m27_yjsq.ewbhxh = (m - 7).ToString();
                        m27_yjsq.xm1 = this.GetCellValue(1, m, sheetIndex);

                        m27_yjsq.xse = this.GetCellDouble(2, m, sheetIndex);
                        m27_yjsq.yskje = this.GetCellDouble(3, m, sheetIndex);
                        // The rates in columns 4 and 7 pass a trailing 6; the cost-sales amount
                        // passes 2, and the other amounts use the three-argument overload.
                        m27_yjsq.yzl = this.GetCellDouble(4, m, sheetIndex, 6);
                        m27_yjsq.yjse1 = this.GetCellDouble(5, m, sheetIndex);

                        m27_yjsq.cbxse = this.GetCellDouble(6, m, sheetIndex, 2);
                        m27_yjsq.sysl = this.GetCellDouble(7, m, sheetIndex, 6);
                        m27_yjsq.cbse = this.GetCellDouble(8, m, sheetIndex);
                        m27_yjsq.bz = this.GetCellValue(9, m, sheetIndex);

                        m27_YjsqLsit.Add(m27_yjsq);
                    }
                    m_27.sbbZzsybnsrsbDxqyfzjgzzshznsxxcdd.body.yjnzzsqk = m27_YjsqLsit.ToArray();

                    List<belbelix._10104._027.T_taxMLSbbZzsybnsrsbDxqyfzjgzzshznsxxcddBodyQdjxseqk_mxxx> m27_Mxxx = new List<belbelix._10104._027.T_taxMLSbbZzsybnsrsbDxqyfzjgzzshznsxxcddBodyQdjxseqk_mxxx>();
                    for (int i = beginY; i <= endY; i++)
                    {
                        belbelix._10104._027.T_taxMLSbbZzsybnsrsbDxqyfzjgzzshznsxxcddBodyQdjxseqk_mxxx m27 = new belbelix._10104._027.T_taxMLSbbZzsybnsrsbDxqyfzjgzzshznsxxcddBodyQdjxseqk_mxxx();

                        // Detail rows are kept only when column 2 has text after trimming; the row
                        // number is copied as text from column 1.
                        if (this.GetCellValue(2, i, sheetIndex).Trim().Length > 0)
                        {
                            m27.ewbhxh = this.GetCellValue(1, i, sheetIndex);
                            m27.pzzlDm1 = this.GetCellValue(2, i, sheetIndex);
                            m27.je = this.GetCellDouble(4, i, sheetIndex);
                            m27.jxse = this.GetCellDouble(5, i, sheetIndex);
                            m27.sksbjjsfwf = this.GetCellDouble(6, i, sheetIndex);
                            m27.rzhjhyf = this.GetCellValue(7, i, sheetIndex);
                            m27.bz = this.GetCellValue(8, i, sheetIndex);
                            m27_Mxxx.Add(m27);
                        }
                    }

                    // An empty detail list becomes a zero-length array.
                    if (m27_Mxxx.Count > 0)
                    {
                        m_27.sbbZzsybnsrsbDxqyfzjgzzshznsxxcdd.body.qdjxseqk = m27_Mxxx.ToArray();
                    }
                    else
                    {
                        m_27.sbbZzsybnsrsbDxqyfzjgzzshznsxxcdd.body.qdjxseqk = new belbelix._10104._027.T_taxMLSbbZzsybnsrsbDxqyfzjgzzshznsxxcddBodyQdjxseqk_mxxx[0];
                    }

                    milera.common.XmlHelper.CreateXMLFile(m_27, xmlPath);
                    // Forced true, so this branch's file is always read back.
                    isSuccess = true;

                    break;
                #endregion
                case "028":
                    #region 铁路运输企业分支机构增值税汇总纳税信息传递单
                    belbelix._10104._028.ImportTlysZzsRoot m_28 = new belbelix._10104._028.ImportTlysZzsRoot();
                    InitObject(m_28);

                    m_28.sbbZzsybnsrsbTlysqyfzjgzzshznsxxcdd.head.publicHead.nsrsbh = milera.common.GlobalValue.NSRSBH;
                    m_28.sbbZzsybnsrsbTlysqyfzjgzzshznsxxcdd.head.publicHead.nsrmc = milera.common.GlobalValue.NSRMC;
                    m_28.sbbZzsybnsrsbTlysqyfzjgzzshznsxxcdd.head.publicHead.sssq.rqQ = DateTime.Parse(this.SSQ_Q).ToString("yyyyMMdd");
                    m_28.sbbZzsybnsrsbTlysqyfzjgzzshznsxxcdd.head.publicHead.sssq.rqZ = DateTime.Parse(this.SSQ_Z).ToString("yyyyMMdd");
                    m_28.sbbZzsybnsrsbTlysqyfzjgzzshznsxxcdd.head.publicHead.tbr = this.GetCellValue(40, 53, 0);
                    m_28.sbbZzsybnsrsbTlysqyfzjgzzshznsxxcdd.head.publicHead.tbrq = DateTime.Parse(this.GetCellValue(22, 4, 0)).ToString("yyyyMMdd");
                    m_28.sbbZzsybnsrsbTlysqyfzjgzzshznsxxcdd.head.publicHead.dymm = milera.common.GlobalValue.GetPrintPassword(milera.common.GlobalValue.NSRSBH, "10104_028", this.GetCellValue(22, 4, 0));

                    // The lookup's return value is not checked; the sheetIndex it returns also
                    // addresses the two fixed rows read next.
                    _cell.GetAreaVar("A10104_28_1", ref beginX, ref beginY, ref endX, ref endY, ref sheetIndex);

                    //预缴增值税情况
                    m_28.sbbZzsybnsrsbTlysqyfzjgzzshznsxxcdd.body.yjnzzsqk.jtysfwXse = this.GetCellDouble(2, 8, sheetIndex);
                    // Row 8 feeds the jtysfw fields and row 9 the wlfzfw fields, each across
                    // columns 2 to 8; the rate in column 3 passes 6.
                    m_28.sbbZzsybnsrsbTlysqyfzjgzzshznsxxcdd.body.yjnzzsqk.jtysfwYzl = this.GetCellDouble(3, 8, sheetIndex, 6);
                    m_28.sbbZzsybnsrsbTlysqyfzjgzzshznsxxcdd.body.yjnzzsqk.jtysfwYjse = this.GetCellDouble(4, 8, sheetIndex);
                    m_28.sbbZzsybnsrsbTlysqyfzjgzzshznsxxcdd.body.yjnzzsqk.jtysfwCbxse = this.GetCellDouble(5, 8, sheetIndex);
                    m_28.sbbZzsybnsrsbTlysqyfzjgzzshznsxxcdd.body.yjnzzsqk.jtysfwSl = this.GetCellDouble(6, 8, sheetIndex);
                    m_28.sbbZzsybnsrsbTlysqyfzjgzzshznsxxcdd.body.yjnzzsqk.jtysfwCbse = this.GetCellDouble(7, 8, sheetIndex);
                    m_28.sbbZzsybnsrsbTlysqyfzjgzzshznsxxcdd.body.yjnzzsqk.jtysfwTljsjj = this.GetCellDouble(8, 8, sheetIndex);
                    m_28.sbbZzsybnsrsbTlysqyfzjgzzshznsxxcdd.body.yjnzzsqk.wlfzfwXse = this.GetCellDouble(2, 9, sheetIndex);
                    m_28.sbbZzsybnsrsbTlysqyfzjgzzshznsxxcdd.body.yjnzzsqk.wlfzfwYzl = this.GetCellDouble(3, 9, sheetIndex, 6);
                    m_28.sbbZzsybnsrsbTlysqyfzjgzzshznsxxcdd.body.yjnzzsqk.wlfzfwYjse = this.GetCellDouble(4, 9, sheetIndex);
                    m_28.sbbZzsybnsrsbTlysqyfzjgzzshznsxxcdd.body.yjnzzsqk.wlfzfwCbxse = this.GetCellDouble(5, 9, sheetIndex);
                    m_28.sbbZzsybnsrsbTlysqyfzjgzzshznsxxcdd.body.yjnzzsqk.wlfzfwSl = this.GetCellDouble(6, 9, sheetIndex);
                    m_28.sbbZzsybnsrsbTlysqyfzjgzzshznsxxcdd.body.yjnzzsqk.wlfzfwCbse = this.GetCellDouble(7, 9, sheetIndex);
                    m_28.sbbZzsybnsrsbTlysqyfzjgzzshznsxxcdd.body.yjnzzsqk.wlfzfwTljsjj = this.GetCellDouble(8, 9, sheetIndex);

                    //清单进项税额
                    List<belbelix._10104._028.T_taxMLSbbZzsybnsrsbTlysqyfzjgzzshznsxxcddBodyQdjxseqk_mxxx> m28_mxxx = new List<belbelix._10104._028.T_taxMLSbbZzsybnsrsbTlysqyfzjgzzshznsxxcddBodyQdjxseqk_mxxx>();
                    // Detail rows are kept when column 1 has text; columns 2 and 3 are not read.
                    for (int i = beginY; i <= endY; i++)
                    {
                        belbelix._10104._028.T_taxMLSbbZzsybnsrsbTlysqyfzjgzzshznsxxcddBodyQdjxseqk_mxxx m28 = new belbelix._10104._028.T_taxMLSbbZzsybnsrsbTlysqyfzjgzzshznsxxcddBodyQdjxseqk_mxxx();

                        if (this.GetCellValue(1, i, sheetIndex).Trim().Length > 0)
                        {
                            m28.fpdmjhmhjkshm = this.GetCellValue(1, i, sheetIndex);
                            m28.je = this.GetCellDouble(4, i, sheetIndex);
                            m28.jxse = this.GetCellDouble(5, i, sheetIndex);
                            m28.rzhjhyf = this.GetCellValue(6, i, sheetIndex);
                            m28.bz = this.GetCellValue(7, i, sheetIndex);
                            m28_mxxx.Add(m28);
                        }
                    }

                    if (m28_mxxx.Count > 0)
                    {
                        m_28.sbbZzsybnsrsbTlysqyfzjgzzshznsxxcdd.body.qdjxseqk = m28_mxxx.ToArray();
                    }
                    else
                    {
                        m_28.sbbZzsybnsrsbTlysqyfzjgzzshznsxxcdd.body.qdjxseqk = new belbelix._10104._028.T_taxMLSbbZzsybnsrsbTlysqyfzjgzzshznsxxcddBodyQdjxseqk_mxxx[0];
                    }

                    milera.common.XmlHelper.CreateXMLFile(m_28, xmlPath);
                    // Set true whatever the detail count, as in branch 027.
                    isSuccess = true;
                    #endregion
                    break;
                #region 航空运输企业分支机构增值税汇总纳税信息传递单
                case "029":
                    belbelix._10104._029.ImportHqysRoot m_29 = new belbelix._10104._029.ImportHqysRoot();
                    InitObject(m_29);

                    m_29.sbbZzsybnsrsbHqysqyfzjgcdd.head.publicHead.nsrsbh = milera.common.GlobalValue.NSRSBH;
                    m_29.sbbZzsybnsrsbHqysqyfzjgcdd.head.publicHead.nsrmc = milera.common.GlobalValue.NSRMC;
                    m_29.sbbZzsybnsrsbHqysqyfzjgcdd.head.publicHead.sssq.rqQ = DateTime.Parse(this.SSQ_Q).ToString("yyyyMMdd");
                    m_29.sbbZzsybnsrsbHqysqyfzjgcdd.head.publicHead.sssq.rqZ = DateTime.Parse(this.SSQ_Z).ToString("yyyyMMdd");
                    m_29.sbbZzsybnsrsbHqysqyfzjgcdd.head.publicHead.tbr = this.GetCellValue(40, 53, 0);
                    m_29.sbbZzsybnsrsbHqysqyfzjgcdd.head.publicHead.tbrq = DateTime.Parse(this.GetCellValue(22, 4, 0)).ToString("yyyyMMdd");
                    m_29.sbbZzsybnsrsbHqysqyfzjgcdd.head.publicHead.dymm = milera.common.GlobalValue.GetPrintPassword(milera.common.GlobalValue.NSRSBH, "10104_029", this.GetCellValue(22, 4, 0));

                    _cell.GetAreaVar("A10104_29_1", ref beginX, ref beginY, ref endX, ref endY, ref sheetIndex);

                    //预缴增值税情况
                    List<belbelix._10104._029.T_taxMLSbbZzsybnsrsbHqysqyfzjgcddBodyYjnzzsqk_mxxx> m29_YjsqLsit = new List<belbelix._10104._029.T_taxMLSbbZzsybnsrsbHqysqyfzjgcddBodyYjnzzsqk_mxxx>();
                    // Four entries from rows 7 to 10, numbered "1" to "4" (row - 6).
                    for (int m = 7; m <= 10; m++)
                    {

                        belbelix._10104._029.T_taxMLSbbZzsybnsrsbHqysqyfzjgcddBodyYjnzzsqk_mxxx m29_yjsq = new belbelix._10104._029.T_taxMLSbbZzsybnsrsbHqysqyfzjgcddBodyYjnzzsqk_mxxx();
                        int SP = m - 6;
                        m29_yjsq.ewbhxh = SP.ToString();
                        // The item text comes from column 7 while the note comes from column 6,
                        // and bjse is always 0.
                        m29_yjsq.zsxm = this.GetCellValue(7, m, sheetIndex);
                        m29_yjsq.xse = this.GetCellDouble(2, m, sheetIndex);
                        m29_yjsq.yjse1 = this.GetCellDouble(4, m, sheetIndex);
                        m29_yjsq.bjse = 0;

                        // Row 10 exports no rate or note from the sheet; both are forced to 0 and
                        // "".
                        if (m != 10)
                        {
                            m29_yjsq.yzl = this.GetCellDouble(3, m, sheetIndex, 6);
                            m29_yjsq.bz = this.GetCellValue(6, m, sheetIndex);
                        }
                        else
                        {
                            m29_yjsq.yzl = 0;
                            m29_yjsq.bz = "";
                        }
                        m29_YjsqLsit.Add(m29_yjsq);
                    }
                    m_29.sbbZzsybnsrsbHqysqyfzjgcdd.body.yjnzzsqk = m29_YjsqLsit.ToArray();


                    // Detail rows are keyed on column 1. Column 2 is not read, and the branch name
                    // is always empty.
                    List<belbelix._10104._029.T_taxMLSbbZzsybnsrsbHqysqyfzjgcddBodyQdjxseqk_mxxx> m29_Mxxx = new List<belbelix._10104._029.T_taxMLSbbZzsybnsrsbHqysqyfzjgcddBodyQdjxseqk_mxxx>();
                    for (int i = beginY; i <= endY; i++)
                    {

                        belbelix._10104._029.T_taxMLSbbZzsybnsrsbHqysqyfzjgcddBodyQdjxseqk_mxxx m29 = new belbelix._10104._029.T_taxMLSbbZzsybnsrsbHqysqyfzjgcddBodyQdjxseqk_mxxx();

                        if (this.GetCellValue(1, i, sheetIndex).Trim().Length > 0)
                        {
                            m29.fpdmjhmhjkshm = this.GetCellValue(1, i, sheetIndex);
                            m29.je = this.GetCellDouble(3, i, sheetIndex);
                            m29.jxse = this.GetCellDouble(4, i, sheetIndex);
                            m29.rzhjhyf = this.GetCellValue(5, i, sheetIndex);
                            m29.bz = this.GetCellValue(6, i, sheetIndex);
                            m29.fzjgmc = "";
                            m29_Mxxx.Add(m29);
                        }
                    }

                    if (m29_Mxxx.Count > 0)
                    {
                        m_29.sbbZzsybnsrsbHqysqyfzjgcdd.body.qdjxseqk = m29_Mxxx.ToArray();
                    }
                    else
                    {
                        m_29.sbbZzsybnsrsbHqysqyfzjgcdd.body.qdjxseqk = new belbelix._10104._029.T_taxMLSbbZzsybnsrsbHqysqyfzjgcddBodyQdjxseqk_mxxx[0];
                    }

                    milera.common.XmlHelper.CreateXMLFile(m_29, xmlPath);
                    // Set true regardless of how many detail rows were found.
                    isSuccess = true;

                    break;
                #endregion
                #region 邮政企业分支机构增值税汇总纳税信息传递单
                case "030":
                    belbelix._10104._030.ImportYzZzsRoot m_xml = new belbelix._10104._030.ImportYzZzsRoot();
                    InitObject(m_xml);

                    m_xml.sbbZzsybnsrsbYzqyfzjgcdd.head.publicHead.nsrsbh = milera.common.GlobalValue.NSRSBH;
                    m_xml.sbbZzsybnsrsbYzqyfzjgcdd.head.publicHead.nsrmc = milera.common.GlobalValue.NSRMC;
                    m_xml.sbbZzsybnsrsbYzqyfzjgcdd.head.publicHead.sssq.rqQ = DateTime.Parse(this.SSQ_Q).ToString("yyyyMMdd");
                    m_xml.sbbZzsybnsrsbYzqyfzjgcdd.head.publicHead.sssq.rqZ = DateTime.Parse(this.SSQ_Z).ToString("yyyyMMdd");
                    m_xml.sbbZzsybnsrsbYzqyfzjgcdd.head.publicHead.tbr = this.GetCellValue(40, 53, 0);
                    m_xml.sbbZzsybnsrsbYzqyfzjgcdd.head.publicHead.tbrq = DateTime.Parse(this.GetCellValue(22, 4, 0)).ToString("yyyyMMdd");
                    m_xml.sbbZzsybnsrsbYzqyfzjgcdd.head.publicHead.dymm = milera.common.GlobalValue.GetPrintPassword(milera.common.GlobalValue.NSRSBH, "10104_030", this.GetCellValue(22, 4, 0));

                    // The lookup's return value is not checked.
                    _cell.GetAreaVar("A10104_30_1", ref beginX, ref beginY, ref endX, ref endY, ref sheetIndex);
                    // The area's sheet is made current because the address-only calls such as
                    // GetCellString("B17") below take no sheet argument.
                    this.SetCurrentSheet(sheetIndex);

                  

                    //预缴增值税情况
                    belbelix._10104._030.T_taxMLSbbZzsybnsrsbYzqyfzjgcddBodyYjnzzsqk m30_30 = m_xml.sbbZzsybnsrsbYzqyfzjgcdd.body.yjnzzsqk;

                    // Column suffixes in sheet order: suffix index i is read from column i + 2, so
                    // "Xse" is column 2 and "Bz" column 9.
                    string[] columnStr = new string[]{ "Xse", "Ydk", "Yzl", "Yjse", "Cbxse", "Sysl", "Cbse", "Bz" };
                    // Maps sheet rows to property-name prefixes. Combining a row with each suffix
                    // names a model property: row 9 with "Xse" gives "ypxsXse". Row 11 is not in
                    // the map.
                    Dictionary<int, string> columnKeyStr = new Dictionary<int, string>(){{ 9, "ypxs"},
                                                                                                 { 10 ,"qt"},
                                                                                                 { 12, "yzpbfw"},
                                                                                                 { 13, "yztsfw" },
                                                                                                 { 14, "qtyzfwDljrbxyw" },
                                                                                                 { 15, "qtyzfwDlsdwllyw" }};
                    // Properties are set through reflection on the yjnzzsqk instance taken from
                    // the body, so values land in the model that gets serialized.
                    Type modelType = m30_30.GetType();
                    foreach (KeyValuePair<int, string> kvPair in columnKeyStr)
                    {
                        for (int i = 0; i < columnStr.Length; i++)
                        {
                            // Every prefix-suffix combination, and for numeric suffixes its
                            // "Specified" twin, must exist on the model. GetProperty returns null
                            // for a missing name, and the SetValue call would then throw.
                            System.Reflection.PropertyInfo model = modelType.GetProperty(kvPair.Value + columnStr[i]);
                            // The note is always assigned as text, even when empty.
                            if (columnStr[i] == "Bz")
                            {
                                model.SetValue(m30_30, this.GetCellValue(i + 2, kvPair.Key, sheetIndex), null);
                            }
                            else
                            {
                                // Numeric cells are exported only when non-empty. A blank cell
                                // leaves both the Specified flag and the value at their defaults,
                                // so the element is left out.
                                if (this.GetCellValue(i + 2, kvPair.Key, sheetIndex) != "")
                                {
                                    modelType.GetProperty(kvPair.Value + columnStr[i] + "Specified").SetValue(m30_30, true, null);
                                    // The rate suffix passes a trailing 6 and the other numeric
                                    // suffixes 2.
                                    model.SetValue(m30_30, this.GetCellDouble(i + 2, kvPair.Key, sheetIndex, columnStr[i] == "Yzl" ? 6 : 2), null);
                                }
                            }
                        }
                    }
                    // B17 is flagged as specified only when it has non-blank text, but its value
                    // is assigned either way.
                    m30_30.dbsdwllywcjjrqdsrjeSpecified = this.GetCellString("B17").Trim() !="";
                    m30_30.dbsdwllywcjjrqdsrje = this.GetCellDouble("B17");

                    //清单明细
                    List<belbelix._10104._030.T_taxMLSbbZzsybnsrsbYzqyfzjgcddBodyQdjxseqk_mxxx> m30_Mxxx = new List<belbelix._10104._030.T_taxMLSbbZzsybnsrsbYzqyfzjgcddBodyQdjxseqk_mxxx>();
                    // Consumes beginY as the loop counter, so it no longer holds the area's first
                    // row afterwards. Every row is exported with no blank filter.
                    while (beginY <= endY)
                    {
                        belbelix._10104._030.T_taxMLSbbZzsybnsrsbYzqyfzjgcddBodyQdjxseqk_mxxx m30 = new belbelix._10104._030.T_taxMLSbbZzsybnsrsbYzqyfzjgcddBodyQdjxseqk_mxxx();
                        // The line number is the row minus 19, so row 20 gives "1".
                        m30.ewbhxh = (beginY - 19).ToString();
                        m30.pzzlDm1 = this.GetCellString("B" + beginY);

                        // Amount and tax follow the same Specified-when-non-blank rule as the
                        // table above, reading columns D and E; columns C and F are not read.
                        m30.jeSpecified = !this.GetCellString("D" + beginY).Trim().Equals("");
                        m30.je = this.GetCellDouble("D" + beginY);
                        m30.jxseSpecified = !this.GetCellString("E" + beginY).Trim().Equals("");
                        m30.jxse = this.GetCellDouble("E" + beginY);

                        m30.rzhjhyf = this.GetCellString("G" + beginY);
                        m30.bz = this.GetCellString("H" + beginY);

                        m30_Mxxx.Add(m30);
                        beginY++;
                    }
                    m_xml.sbbZzsybnsrsbYzqyfzjgcdd.body.qdjxseqk = m30_Mxxx.ToArray();

                    if (m30_Mxxx.Count > 0)
                    {
                        m_xml.sbbZzsybnsrsbYzqyfzjgcdd.body.qdjxseqk = m30_Mxxx.ToArray();
                    }
                    else
                    {
                        m_xml.sbbZzsybnsrsbYzqyfzjgcdd.body.qdjxseqk = new belbelix._10104._030.T_taxMLSbbZzsybnsrsbYzqyfzjgcddBodyQdjxseqk_mxxx[0];
                    }

                    milera.common.XmlHelper.CreateXMLFile(m_xml, xmlPath);
                    isSuccess = true;

                    break;
                #endregion
                // Codes 031 to 034 build nothing and go straight to the shared tail.
                case "031":
                    break;
                case "032":
                    break;
                case "033":
                    break;
                case "034":
                    break;
                #region 汇总纳税企业通用传递单
                case "035":
                    // Fills the general transfer form from two named areas, with no try/catch
                    // around the reads.
                    belbelix._10104._035.T_taxML m_35 = new belbelix._10104._035.T_taxML();
                    InitObject(m_35);

                    m_35.sbbZzsybnsrsbHznsqyTycdd.head.publicHead.nsrsbh = milera.common.GlobalValue.NSRSBH;
                    m_35.sbbZzsybnsrsbHznsqyTycdd.head.publicHead.nsrmc = milera.common.GlobalValue.NSRMC;
                    m_35.sbbZzsybnsrsbHznsqyTycdd.head.publicHead.sssq.rqQ = DateTime.Parse(this.SSQ_Q).ToString("yyyyMMdd");
                    m_35.sbbZzsybnsrsbHznsqyTycdd.head.publicHead.sssq.rqZ = DateTime.Parse(this.SSQ_Z).ToString("yyyyMMdd");
                    m_35.sbbZzsybnsrsbHznsqyTycdd.head.publicHead.tbr = this.GetCellValue(40, 53, 0);
                    m_35.sbbZzsybnsrsbHznsqyTycdd.head.publicHead.tbrq = DateTime.Parse(this.GetCellValue(22, 4, 0)).ToString("yyyyMMdd");
                    m_35.sbbZzsybnsrsbHznsqyTycdd.head.publicHead.dymm = milera.common.GlobalValue.GetPrintPassword(milera.common.GlobalValue.NSRSBH, "10104_035", this.GetCellValue(22, 4, 0));

                    m_35.sbbZzsybnsrsbHznsqyTycdd.body.fzjgyyjje = 0;//---固定为0
                    // Setting the Specified flag makes the serializer write the fixed zero rather
                    // than leave the element out.
                    m_35.sbbZzsybnsrsbHznsqyTycdd.body.fzjgyyjjeSpecified = true;
                    // Output lines are kept when column 1 has text and numbered by counter, so
                    // numbering stays contiguous when blank rows are skipped: a blank row 10 and a
                    // filled row 11 give "1" for row 11. A failed lookup leaves the array unset.
                    if (_cell.GetAreaVar("A10104_35_1", ref beginX, ref beginY, ref endX, ref endY, ref sheetIndex))
                    {
                        List<belbelix._10104._035.T_taxMLSbbZzsybnsrsbHznsqyTycddBodyXxseqk_mxxx> m35_xxseqk_mxxx = new List<belbelix._10104._035.T_taxMLSbbZzsybnsrsbHznsqyTycddBodyXxseqk_mxxx>();
                        int counter = 1;
                        for (int i = beginY; i <= endY; i++)
                        {

                            if (_cell.GetCellString(1, i, sheetIndex).Trim().Length > 0)
                            {
                                belbelix._10104._035.T_taxMLSbbZzsybnsrsbHznsqyTycddBodyXxseqk_mxxx m35_xxseqk = new belbelix._10104._035.T_taxMLSbbZzsybnsrsbHznsqyTycddBodyXxseqk_mxxx();
                                m35_xxseqk.ewbhxh = counter.ToString();
                                m35_xxseqk.ysxmdm = "";
                                m35_xxseqk.ysxmmc = _cell.GetCellString(1, i, sheetIndex);
                                m35_xxseqk.ysxssr = this.GetCellDouble(3, i, sheetIndex, 2);
                                // The rate passes a trailing 6 and the amounts pass 2.
                                m35_xxseqk.yzl = this.GetCellDouble(5, i, sheetIndex, 6);
                                m35_xxseqk.ynse = this.GetCellDouble(7, i, sheetIndex, 2);
                                m35_xxseqk.fpsk = this.GetCellDouble(9, i, sheetIndex, 2);
                                m35_xxseqk.yjsk = this.GetCellDouble(11, i, sheetIndex, 2);

                                counter++;

                                m35_xxseqk_mxxx.Add(m35_xxseqk);
                            }
                        }
                        m_35.sbbZzsybnsrsbHznsqyTycdd.body.tycddxxseqk = m35_xxseqk_mxxx.ToArray();
                    }
                    // Every row of "10104_35_2" becomes an entry with no blank check, numbered
                    // from "1", with six amounts from the odd columns 1 to 11.
                    if (_cell.GetAreaVar("10104_35_2", ref beginX, ref beginY, ref endX, ref endY, ref sheetIndex))
                    {
                        List<belbelix._10104._035.T_taxMLSbbZzsybnsrsbHznsqyTycddBodyJxseqk_mxxx> m35_jxseqk_mxxx = new List<belbelix._10104._035.T_taxMLSbbZzsybnsrsbHznsqyTycddBodyJxseqk_mxxx>();
                        int counter = 1;
                        for (int i = beginY; i <= endY; i++)
                        {
                            belbelix._10104._035.T_taxMLSbbZzsybnsrsbHznsqyTycddBodyJxseqk_mxxx m35_jxseqk = new belbelix._10104._035.T_taxMLSbbZzsybnsrsbHznsqyTycddBodyJxseqk_mxxx();
                            m35_jxseqk.ewbhxh = counter.ToString();
                            m35_jxseqk.bqfsjx = this.GetCellDouble(1, i, sheetIndex, 2);
                            m35_jxseqk.mshwyjxsezc = this.GetCellDouble(3, i, sheetIndex, 2);
                            m35_jxseqk.fzcssjxsezc = this.GetCellDouble(5, i, sheetIndex, 2);
                            m35_jxseqk.qtjxsezc = this.GetCellDouble(7, i, sheetIndex, 2);
                            m35_jxseqk.xjjxsezc = this.GetCellDouble(9, i, sheetIndex, 2);
                            m35_jxseqk.bqsjkce = this.GetCellDouble(11, i, sheetIndex, 2);

                            counter++;

                            m35_jxseqk_mxxx.Add(m35_jxseqk);
                        }
                        m_35.sbbZzsybnsrsbHznsqyTycdd.body.tycddjxseqk = m35_jxseqk_mxxx.ToArray();
                    }
                    // The file is written and isSuccess forced true regardless of how many lines
                    // were found.
                    milera.common.XmlHelper.CreateXMLFile(m_35, xmlPath);
                    isSuccess = true;
                    break;
                #endregion
                // Unknown codes return before the tail, so no SBXML is built; the output folder
                // has already been created by then.
                default:
                    return null;
            }

            // The tail runs for every listed code, including those that wrote no file in this
            // call.
            sbxml.SBXXID = _sbxxID;
            // FileName joins SBZL and the sheet code with an underscore: SBZL "X" with code "003"
            // gives "X_003".
            sbxml.FileName = string.Format("{0}_{1}", SBZL, sheetName);

            // Only a successful branch has its file read back through XmlHelper.ReadXMLtoBase64.
            // Otherwise SBXMLData stays as the new SBXML left it, and the record is still
            // returned.
            if (isSuccess) sbxml.SBXMLData = milera.common.XmlHelper.ReadXMLtoBase64(xmlPath, false);

            return sbxml;
        }
    }
}

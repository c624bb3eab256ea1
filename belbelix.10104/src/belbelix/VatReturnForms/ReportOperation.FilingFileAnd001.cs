/*
 * Fills three worksheets of the cell control from parsed tax forms, and builds the filing XML file
 * from a list of base64 XML parts. Each Set...ReportContent method writes header cells and looks
 * up a named row area. When the records outnumber that area's rows it grows the area with
 * InsertRow2, then writes one row per record with amounts rounded away from zero, and ends by
 * making its sheet current. GetXmlFileInfoByData decodes each part and turns the suffix after the
 * first underscore of its file name into a method name. It calls that GetXmlFileInfo method by
 * reflection on one shared root object. GetXmlFileInfo001 is one such target and maps the numbered
 * lines of the main return into four column objects on that root; once every part is handled, the
 * root is written as a UTF-8 file in the temp folder and its path is returned.
 */
using AxCELL50Lib;
using System;
using System.Text;
using System.Data;
using System.Reflection;
using System.Collections.Generic;
using milera.common;
using System.Windows.Forms;
using Tax.VatReturnData;
using belbelix.Model;
namespace belbelix._10104
{
    /// <summary>
    /// 操作报表类
    /// </summary>
    public partial class ReportOperation : ReportOperationBase
    {
        #region 报表数据填充


        //电力企业增值税销售额抵减情况统计(A10104_14)
        private void SetDLQYCDDReportContent(_015.DZSBB dlqycdd)
        {
            // The tax period string is read as a year and month and the fill date as a full date,
            // then each is written back in Chinese year-month or year-month-day form; every cell
            // write here passes column, row and sheet in that order, with sheet 14 for this form.
            _cell.SetCellString(2, 2, 14, Utils.GetDateByStrWithNoSplitMonth(dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.BTXX.SKSSSJ).ToString("yyyy年MM月"));
            _cell.SetCellString(6, 2, 14, Utils.GetDateByStrWithNoSplit(dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.BTXX.TBRQ).ToString("yyyy年MM月dd日"));
            _cell.SetCellString(2, 4, 14, dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.BTXX.NSRMC);
            _cell.SetCellString(2, 3, 14, dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.BTXX.NSRDJH);
            _cell.SetCellString(6, 3, 14, dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.BTXX.SLSDLJT);
            _cell.SetCellString(5, 4, 14, dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.BTXX.FDDBRXM);
            _cell.SetCellString(7, 4, 14, dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.BTXX.YYDZ);
            // Bank name and account number share one cell, joined by a single space.
            _cell.SetCellString(2, 5, 14, string.Format("{0} {1}", dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.BTXX.KHYH, dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.BTXX.YHZH));
            _cell.SetCellString(7, 5, 14, dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.BTXX.DHHM);

            // These five values are filled by reference on each GetAreaVar call, so they always
            // describe the named area looked up last; both list sections below reuse them.
            int startRow = 0, endRow = 0, startCol = 0, endCol = 0, currentSheet = 0;

            //销售电力产品列表
            if (_cell.GetAreaVar("A10104_14_1", ref startRow, ref endRow, ref startCol, ref endCol, ref currentSheet))
            {
                //原模板可插入行数
                int rowNumber = endRow - startRow + 1;
                // Rows are inserted only when the records exceed the template rows; with fewer
                // records the spare template rows are left untouched here.
                if (dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.XXXX.Length > rowNumber)
                {
                    _cell.InsertRow2(endRow, dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.XXXX.Length - rowNumber, 14, 2);//插入剩余的行，并从SheetID2模板中复制相应的格式
                }

                #region 计算销售电力产品列表
                for (int i = 0; i < dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.XXXX.Length; i++)
                {
                    _015.DZSBBSB_FLZL_DLQYZZSXXSETJXSECDDXXXX xsdlcp = dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.XXXX[i];

                    // This list is addressed from the fixed row 10, not from startRow, so the
                    // named area has to begin at row 10 for the data to land inside it.
                    int currentRow = i + 10;//当前行

                    // Amounts are rounded to two decimals with midpoints away from zero, so 0.125
                    // becomes 0.13 rather than the banker's-rounding 0.12.
                    _cell.SetCellDouble(2, currentRow, 14, Math.Round(Convert.ToDouble(xsdlcp.XSDL), 2, MidpointRounding.AwayFromZero));
                    _cell.SetCellDouble(3, currentRow, 14, Math.Round(Convert.ToDouble(xsdlcp.DJ), 2, MidpointRounding.AwayFromZero));
                    _cell.SetCellDouble(4, currentRow, 14, Math.Round(Convert.ToDouble(xsdlcp.SDSR), 2, MidpointRounding.AwayFromZero));
                    _cell.SetCellDouble(5, currentRow, 14, Math.Round(Convert.ToDouble(xsdlcp.JWFYQZBZSDJWFY), 2, MidpointRounding.AwayFromZero));
                    _cell.SetCellDouble(6, currentRow, 14, Math.Round(Convert.ToDouble(xsdlcp.JWFYYSJWFY), 2, MidpointRounding.AwayFromZero));
                    // This last column keeps six decimals instead of two.
                    _cell.SetCellDouble(7, currentRow, 14, Math.Round(Convert.ToDouble(xsdlcp.DESLHYZL), 6, MidpointRounding.AwayFromZero));
                }

                //设置序号
                SortXHArea("A10104_14_1_XH");
                #endregion
            }

            //减项信息表
            if (_cell.GetAreaVar("A10104_14_2", ref startRow, ref endRow, ref startCol, ref endCol, ref currentSheet))
            {
                //原模板可插入行数
                int rowNumber = endRow - startRow + 1;
                if (dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.JXXX.Length > rowNumber)
                {
                    _cell.InsertRow2(endRow, dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.JXXX.Length - rowNumber, 14, 2);//插入剩余的行，并从SheetID2模板中复制相应的格式
                    // endRow is moved past the inserted rows so the tax section placed below
                    // follows the grown list; with a 3-row area at rows 20 to 22 and 5 records, 2
                    // rows are inserted, endRow becomes 24 and the tax row lands on 27.
                    endRow += dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.JXXX.Length - rowNumber;
                }

                #region 计算减项信息表
                for (int i = 0; i < dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.JXXX.Length; i++)
                {
                    _015.DZSBBSB_FLZL_DLQYZZSXXSETJXSECDDJXXX jx = dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.JXXX[i];

                    // Unlike the first list, these rows start at the area's own startRow, so they
                    // follow the area wherever the template puts it.
                    int currentRow = i + startRow;//当前行

                    _cell.SetCellDouble(2, currentRow, 14, Math.Round(Convert.ToDouble(jx.BQFSJX), 2, MidpointRounding.AwayFromZero));
                    _cell.SetCellDouble(3, currentRow, 14, Math.Round(Convert.ToDouble(jx.MSHWY), 2, MidpointRounding.AwayFromZero));
                    _cell.SetCellDouble(4, currentRow, 14, Math.Round(Convert.ToDouble(jx.FZCSS), 2, MidpointRounding.AwayFromZero));
                    _cell.SetCellDouble(5, currentRow, 14, Math.Round(Convert.ToDouble(jx.ZR), 2, MidpointRounding.AwayFromZero));
                    _cell.SetCellDouble(6, currentRow, 14, Math.Round(Convert.ToDouble(jx.BQSJDKJX), 2, MidpointRounding.AwayFromZero));
                }

                //设置序号
                SortXHArea("A10104_14_2_XH");
                #endregion
            }

            //税款缴拔
            int index = endRow +3;

            // The tax payment figures go three rows below the last row of the deductions area, so
            // they move down with any rows inserted above.
            _cell.SetCellDouble(1, index, 14, Math.Round(Convert.ToDouble(dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.SKZS.BQYJZZS), 2, MidpointRounding.AwayFromZero));
            _cell.SetCellDouble(3, index, 14, Math.Round(Convert.ToDouble(dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.SKZS.BQNJZZSHCBSK), 2, MidpointRounding.AwayFromZero));
            _cell.SetCellDouble(5, index, 14, Math.Round(Convert.ToDouble(dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.SKZS.BQQJZZS), 2, MidpointRounding.AwayFromZero));
            _cell.SetCellDouble(6, index, 14, Math.Round(Convert.ToDouble(dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.SKZS.BNLJJNZZS), 2, MidpointRounding.AwayFromZero));

            // Sheet 14 is made current only after all its cells are written.
            _cell.SetCurSheet(14);
        }  

        //异常增值税扣税凭证抵扣勾选确认情况(A10104_6)
        private void SetYSFPDKQDReportContent(_007.SCHEMA ysfpdkqd)
        {
            // Sheet 6 header: the filing date is read with DateTime.Parse under the current
            // culture, while the tax period goes through the year-month helper.
            _cell.SetCellString(3, 3, 6, ysfpdkqd.TAXPAYER.SWSBH);
            _cell.SetCellString(8, 3, 6, ysfpdkqd.TAXPAYER.NSRMC);
            _cell.SetCellString(3, 4, 6, DateTime.Parse(ysfpdkqd.TAXPAYER.SBRQ).ToString("yyyy年MM月dd日"));
            _cell.SetCellString(8, 4, 6, Utils.GetDateByStrWithNoSplitMonth(ysfpdkqd.SSSQ).ToString("yyyy年MM月"));

            int startRow = 0, endRow = 0, startCol = 0, endCol = 0, currentSheet = 0;

            //表列表
            if (_cell.GetAreaVar("A10104_6_1", ref startRow, ref endRow, ref startCol, ref endCol, ref currentSheet))
            {
                //原模板可插入行数
                int rowNumber = endRow - startRow + 1;

                //记录的行数
                int recordIndex = Convert.ToInt32(ysfpdkqd.TAXPAYER.RECORDCOUNT);

                // The number of rows to insert comes from the RECORDCOUNT header value, while the
                // loop below writes Records.Length rows, so the inserted space matches the written
                // rows only when the two agree.
                if (recordIndex > rowNumber)
                {
                    _cell.InsertRow2(endRow, recordIndex - rowNumber, 6, 2);//插入剩余的行，并从SheetID2模板中复制相应的格式
                }

                #region 计算表列表
                for (int i = 0; i < ysfpdkqd.TAXPAYER.Records.Length; i++)
                {
                    _007.SCHEMATAXPAYERRecord jszy = ysfpdkqd.TAXPAYER.Records[i];

                    // Rows start at the fixed row 7.
                    int currentRow = i + 7;//当前行

                    // Invoice fields are written as text exactly as received; only the three
                    // amount columns are converted and rounded.
                    _cell.SetCellString(2, currentRow, 6, jszy.FPZL);
                    _cell.SetCellString(4, currentRow, 6, jszy.FPHM);
                    _cell.SetCellString(5, currentRow, 6, jszy.KPRQ);
                    _cell.SetCellString(6, currentRow, 6, jszy.YSDWMC);
                    _cell.SetCellString(7, currentRow, 6, jszy.YSDWSWSBH);
                    _cell.SetCellString(8, currentRow, 6, jszy.YSDWSWJGMC);
                    _cell.SetCellString(9, currentRow, 6, jszy.YSDWSWJG);
                    _cell.SetCellDouble(11, currentRow, 6, Math.Round(Convert.ToDouble(jszy.YFJE), 2, MidpointRounding.AwayFromZero));
                    _cell.SetCellDouble(12, currentRow, 6, Math.Round(Convert.ToDouble(jszy.YXDKYFJE), 2, MidpointRounding.AwayFromZero));
                    _cell.SetCellDouble(13, currentRow, 6, Math.Round(Convert.ToDouble(jszy.JXSE), 2, MidpointRounding.AwayFromZero));
                }
                #endregion
            }

            // Sheet 6 is made current after its list is filled.
            _cell.SetCurSheet(6);
        }

        //海关缴款书抵扣情况(A10104_7)
        private void SetHGWSPZDKQDReportContent(_008.SCHEMA hgwspzdkqd)
        {
            // Sheet 7 header: the tax number and taxpayer name share row 2, and the filing date
            // and tax period share row 4.
            _cell.SetCellString(7,2, 7, hgwspzdkqd.TAXPAYER.SWSBH);
            _cell.SetCellString(3, 2, 7, hgwspzdkqd.TAXPAYER.NSRMC);
            _cell.SetCellString(3, 4, 7, DateTime.Parse(hgwspzdkqd.TAXPAYER.SBRQ).ToString("yyyy年MM月dd日"));
            _cell.SetCellString(6, 4, 7, Utils.GetDateByStrWithNoSplitMonth(hgwspzdkqd.SSSQ).ToString("yyyy年MM月"));

            int startRow = 0, endRow = 0, startCol = 0, endCol = 0, currentSheet = 0;

            //表列表
            if (_cell.GetAreaVar("A10104_7_1", ref startRow, ref endRow, ref startCol, ref endCol, ref currentSheet))
            {
                //原模板可插入行数
                int rowNumber = endRow - startRow + 1;

                //记录的行数
                int recordIndex = Convert.ToInt32(hgwspzdkqd.TAXPAYER.RECORDCOUNT);

                if (recordIndex > rowNumber)
                {
                    _cell.InsertRow2(endRow, recordIndex - rowNumber, 7, 2);//插入剩余的行，并从SheetID2模板中复制相应的格式
                    endRow += recordIndex - rowNumber;
                }

                #region 计算表列表
                for (int i = 0; i < hgwspzdkqd.TAXPAYER.Records.Length; i++)
                {
                    _008.SCHEMATAXPAYERRecord jszy = hgwspzdkqd.TAXPAYER.Records[i];

                    // Rows start at the fixed row 6.
                    int currentRow = i+6;//当前行

                    _cell.SetCellString(2, currentRow, 7, jszy.FPHM);
                    _cell.SetCellString(4, currentRow, 7, jszy.JKKADM);
                    // Slashes in the date are turned into dashes, so a/b/c is shown as a-b-c.
                    _cell.SetCellString(5, currentRow, 7, jszy.TFRQ.Replace('/','-'));
                    _cell.SetCellDouble(6, currentRow, 7, Math.Round(Convert.ToDouble(jszy.SE), 2, MidpointRounding.AwayFromZero));
                    _cell.SetCellString(7, currentRow, 7, jszy.BZ);
                }
                #endregion
            }
            // The record count, rounded to a whole number, is written one row below the list area.
            // InsertRow2 does not update the local endRow, so endRow is moved down by the number
            // of inserted rows and this row follows the list area.
            _cell.SetCellDouble(3, endRow + 1, 7,Math.Round(Convert.ToDouble(hgwspzdkqd.TAXPAYER.RECORDCOUNT),0,MidpointRounding.AwayFromZero));

            //设置序号
            SortXHArea("A10104_7_1_XH");

            // Sheet 7 is made current last, after serial numbers are set.
            _cell.SetCurSheet(7);
        }

        #endregion



        /// <summary>
        /// 电子税档数据上报数据信息
        /// </summary>
        /// <param name="xmlList"></param>
        public override ReportJZSB GetXmlFileInfoByData(System.Collections.Generic.IList<SBXML> xmlList)
        {
            // The runtime type is used, so the lookup below also finds public GetXmlFileInfo
            // methods declared in other parts of this partial class or in a derived type.
            Type thisType = this.GetType();

            /*表名和TaxML模板文件名不一致的不一致*/
            Dictionary<string, string> dictName = new Dictionary<string, string>();
            // Maps a suffix taken from a file name to the suffix of the method that parses it;
            // unlisted suffixes are used unchanged, so 004 calls GetXmlFileInfo005 while 001 calls
            // GetXmlFileInfo001, and 025 and 026 swap with each other.
            dictName.Add("004", "005");
            dictName.Add("005", "006");
            dictName.Add("006", "004");

            dictName.Add("009", "027");

            dictName.Add("025", "026");
            dictName.Add("026", "025");

            dictName.Add("027", "028");
            dictName.Add("028", "029");
            dictName.Add("029", "030");
            dictName.Add("030", "031");
            dictName.Add("031", "032");
            dictName.Add("032", "033");
            dictName.Add("033", "034");

            // The Set...ReportContent methods write through _cell; it is assigned here before any
            // parsing, and is null when Cell is not an AxCell.
            _cell = this.Cell as AxCell;
            try
            {
                // A null or empty list skips all work, and the method returns null.
                if (xmlList != null && xmlList.Count > 0)
                {
                    // One root is shared by every part, so each invoked method adds its own
                    // section to the same object.
                    Tax.VatReturnData.zzsywbw root = new Tax.VatReturnData.zzsywbw();

                    //xml声明
                    root.zzsSbb = new Tax.VatReturnData.ZzsybsbSbbdxxVO();
                    //表头信息
                    foreach (SBXML sbxml in xmlList)
                    {
                        // Parts with null or empty data are skipped without error.
                        if (!string.IsNullOrEmpty(sbxml.SBXMLData))
                        {
                            // Invalid base64 throws here and, through the empty catch, makes the
                            // whole call return null.
                            byte[] buff = Convert.FromBase64String(sbxml.SBXMLData);

                            // The suffix is everything after the first underscore, so A_001 gives
                            // 001; a name with no underscore is used whole because IndexOf returns
                            // -1.
                            string bn = sbxml.FileName.Substring(sbxml.FileName.IndexOf('_') + 1);

                            // The 034 test uses the suffix before remapping, so a 034 file is
                            // skipped while a 033 file is still remapped to 034 and handled.
                            if (sbxml.FileName.Substring(sbxml.FileName.IndexOf('_') + 1) != "034")
                            {
                                if (dictName.ContainsKey(bn))
                                {
                                    bn = dictName[bn];
                                }

                                // GetMethod with only a name searches public methods, and the
                                // target has to accept the root and the byte array in that order;
                                // when no method matches, the part is ignored.
                                MethodInfo concreteMI = thisType.GetMethod("GetXmlFileInfo" + bn);

                                if (concreteMI != null)
                                {
                                    // An exception inside the invoked method arrives wrapped in a
                                    // TargetInvocationException and is swallowed below, so one
                                    // failing part discards the whole result.
                                    concreteMI.Invoke(this, new object[] { root, buff });
                                }
                            }
                        }
                    }

                    ReportJZSB rv = new ReportJZSB();
                    // The period start and end strings are parsed with DateTime.Parse and written
                    // as yyyyMMdd, followed by the taxpayer number; the XML file name below uses
                    // the same three values.
                    rv.ZipName = string.Format("{0}_{1}_{2}_增值税纳税申报表（适用于增值税一般纳税人）.zip", DateTime.Parse(SSQ_Q).ToString("yyyyMMdd"), DateTime.Parse(SSQ_Z).ToString("yyyyMMdd"), GlobalValue.NSRSBH);

                    string fileName = string.Format("taxML_ZZSNSSBBSYYZZSYBNSR_{0}_{1}_{2}_V1.0.xml", DateTime.Parse(SSQ_Q).ToString("yyyyMMdd"), DateTime.Parse(SSQ_Z).ToString("yyyyMMdd"), GlobalValue.NSRSBH);
                    string saveFile = string.Format("{0}\\{1}", GlobalValue.TempPath, fileName);

                    // The root is serialized only after every part has been applied, and is
                    // written as UTF-8.
                    XmlHelper.CreateXMLFile(root, saveFile, "UTF-8");

                    rv.XMLPath = saveFile;
                    return rv;
                }
            }
            catch
            {
            }
            // Reached for a null or empty list and after any exception.
            return null;
        }

        /// <summary>
        /// 生成增值税纳税申报（适用于增值税一般纳税人）申报信息
        /// </summary>
        public void GetXmlFileInfo001(Tax.VatReturnData.zzsywbw root, byte[] buff)
        {
            // This instance is passed to ReadXMLString and then replaced by the cast result it
            // returns.
            _001.T_taxML yyyzzsnsr = new _001.T_taxML();
            // The bytes are decoded as GBK text before parsing.
            yyyzzsnsr = (_001.T_taxML)XmlHelper.ReadXMLString(yyyzzsnsr, Encoding.GetEncoding("GBK").GetString(buff));

            // Each call builds a fresh main-return object on the shared root, so a second 001 part
            // would replace the first one.
            zzssyyybnsr_zb mainReturn = root.zzsSbb.zzssyyybnsr_zb = new zzssyyybnsr_zb();
            //表头信息
            InitObject(mainReturn);

            // The acceptance fields are blanked after InitObject; neither slxxForm nor sbbhead is
            // created in this method, so InitObject has to run first.
            mainReturn.slxxForm.slr = "";
            mainReturn.slxxForm.dlrmc = "";
            mainReturn.slxxForm.dlrdz = "";
            mainReturn.slxxForm.slrq = "";
            mainReturn.slxxForm.smr = "";
            mainReturn.slxxForm.sqr = "";

            // Four column objects are built, numbered 1 to 4 through ewblxh, in the same order
            // they are placed in the grid at the end.
            zbGridlbVO generalMonth = new zbGridlbVO();
            generalMonth.ewblxh = 1;
            generalMonth.lmc = "一般项目本月数";

            zbGridlbVO generalYear = new zbGridlbVO();
            generalYear.ewblxh = 2;
            generalYear.lmc = "一般项目本年累计";

            zbGridlbVO refundMonth = new zbGridlbVO();
            refundMonth.ewblxh = 3;
            refundMonth.lmc = "即征即退项目本月数";

            zbGridlbVO refundYear = new zbGridlbVO();
            refundYear.ewblxh = 4;
            refundYear.lmc = "即征即退项目本年累计";

            // Each body row carries a line number lc and four amounts; ybbys, ybbnlj, jzjtbys and
            // jzjtbnlj go to the general month, general year, refund month and refund year objects
            // in that order.
            for (int i = 0; i < yyyzzsnsr.sbbZzsybnsrsb.body.Length; i++)
            {
                _001.T_taxMLSbbZzsybnsrsbJexx item = yyyzzsnsr.sbbZzsybnsrsb.body[i];
                // Line numbers outside 1 to 38 match no case and are dropped, and a repeated line
                // number overwrites the earlier row's values; for example, a row with lc 19 and
                // ybbys 100 sets generalMonth.ynse to 100.
                switch ((int)item.lc)
                {
                    case 1: generalMonth.asysljsxse = item.ybbys; generalYear.asysljsxse = item.ybbnlj; refundMonth.asysljsxse = item.jzjtbys; refundYear.asysljsxse = item.jzjtbnlj; break;
                    case 2: generalMonth.yshwxse = item.ybbys; generalYear.yshwxse = item.ybbnlj; refundMonth.yshwxse = item.jzjtbys; refundYear.yshwxse = item.jzjtbnlj; break;
                    case 3: generalMonth.yslwxse = item.ybbys; generalYear.yslwxse = item.ybbnlj; refundMonth.yslwxse = item.jzjtbys; refundYear.yslwxse = item.jzjtbnlj; break;
                    case 4: generalMonth.syslNsjctzxse = item.ybbys; generalYear.syslNsjctzxse = item.ybbnlj; refundMonth.syslNsjctzxse = item.jzjtbys; refundYear.syslNsjctzxse = item.jzjtbnlj; break;
                    case 5: generalMonth.ajybfjsxse = item.ybbys; generalYear.ajybfjsxse = item.ybbnlj; refundMonth.ajybfjsxse = item.jzjtbys; refundYear.ajybfjsxse = item.jzjtbnlj; break;
                    case 6: generalMonth.jybfNsjctzxse = item.ybbys; generalYear.jybfNsjctzxse = item.ybbnlj; refundMonth.jybfNsjctzxse = item.jzjtbys; refundYear.jybfNsjctzxse = item.jzjtbnlj; break;
                    case 7: generalMonth.mdtbfckxse = item.ybbys; generalYear.mdtbfckxse = item.ybbnlj; refundMonth.mdtbfckxse = item.jzjtbys; refundYear.mdtbfckxse = item.jzjtbnlj; break;
                    case 8: generalMonth.msxse = item.ybbys; generalYear.msxse = item.ybbnlj; refundMonth.msxse = item.jzjtbys; refundYear.msxse = item.jzjtbnlj; break;
                    case 9: generalMonth.mshwxse = item.ybbys; generalYear.mshwxse = item.ybbnlj; refundMonth.mshwxse = item.jzjtbys; refundYear.mshwxse = item.jzjtbnlj; break;
                    case 10: generalMonth.mslwxse = item.ybbys; generalYear.mslwxse = item.ybbnlj; refundMonth.mslwxse = item.jzjtbys; refundYear.mslwxse = item.jzjtbnlj; break;
                    case 11: generalMonth.xxse = item.ybbys; generalYear.xxse = item.ybbnlj; refundMonth.xxse = item.jzjtbys; refundYear.xxse = item.jzjtbnlj; break;
                    case 12: generalMonth.jxse = item.ybbys; generalYear.jxse = item.ybbnlj; refundMonth.jxse = item.jzjtbys; refundYear.jxse = item.jzjtbnlj; break;
                    case 13: generalMonth.sqldse = item.ybbys; generalYear.sqldse = item.ybbnlj; refundMonth.sqldse = item.jzjtbys; refundYear.sqldse = item.jzjtbnlj; break;
                    case 14: generalMonth.jxsezc = item.ybbys; generalYear.jxsezc = item.ybbnlj; refundMonth.jxsezc = item.jzjtbys; refundYear.jxsezc = item.jzjtbnlj; break;
                    case 15: generalMonth.mdtytse = item.ybbys; generalYear.mdtytse = item.ybbnlj; refundMonth.mdtytse = item.jzjtbys; refundYear.mdtytse = item.jzjtbnlj; break;
                    case 16: generalMonth.syslNsjcybjse = item.ybbys; generalYear.syslNsjcybjse = item.ybbnlj; refundMonth.syslNsjcybjse = item.jzjtbys; refundYear.syslNsjcybjse = item.jzjtbnlj; break;
                    case 17: generalMonth.ydksehj = item.ybbys; generalYear.ydksehj = item.ybbnlj; refundMonth.ydksehj = item.jzjtbys; refundYear.ydksehj = item.jzjtbnlj; break;
                    case 18: generalMonth.sjdkse = item.ybbys; generalYear.sjdkse = item.ybbnlj; refundMonth.sjdkse = item.jzjtbys; refundYear.sjdkse = item.jzjtbnlj; break;
                    case 19: generalMonth.ynse = item.ybbys; generalYear.ynse = item.ybbnlj; refundMonth.ynse = item.jzjtbys; refundYear.ynse = item.jzjtbnlj; break;
                    case 20: generalMonth.qmldse = item.ybbys; generalYear.qmldse = item.ybbnlj; refundMonth.qmldse = item.jzjtbys; refundYear.qmldse = item.jzjtbnlj; break;
                    case 21: generalMonth.jybfYnse = item.ybbys; generalYear.jybfYnse = item.ybbnlj; refundMonth.jybfYnse = item.jzjtbys; refundYear.jybfYnse = item.jzjtbnlj; break;
                    case 22: generalMonth.jybfNsjcybjse = item.ybbys; generalYear.jybfNsjcybjse = item.ybbnlj; refundMonth.jybfNsjcybjse = item.jzjtbys; refundYear.jybfNsjcybjse = item.jzjtbnlj; break;
                    case 23: generalMonth.ynsejze = item.ybbys; generalYear.ynsejze = item.ybbnlj; refundMonth.ynsejze = item.jzjtbys; refundYear.ynsejze = item.jzjtbnlj; break;
                    case 24: generalMonth.ynsehj = item.ybbys; generalYear.ynsehj = item.ybbnlj; refundMonth.ynsehj = item.jzjtbys; refundYear.ynsehj = item.jzjtbnlj; break;
                    case 25: generalMonth.qcwjse = item.ybbys; generalYear.qcwjse = item.ybbnlj; refundMonth.qcwjse = item.jzjtbys; refundYear.qcwjse = item.jzjtbnlj; break;
                    case 26: generalMonth.ssckkjzyjkstse = item.ybbys; generalYear.ssckkjzyjkstse = item.ybbnlj; refundMonth.ssckkjzyjkstse = item.jzjtbys; refundYear.ssckkjzyjkstse = item.jzjtbnlj; break;
                    case 27: generalMonth.bqyjse = item.ybbys; generalYear.bqyjse = item.ybbnlj; refundMonth.bqyjse = item.jzjtbys; refundYear.bqyjse = item.jzjtbnlj; break;
                    case 28: generalMonth.fcyjse = item.ybbys; generalYear.fcyjse = item.ybbnlj; refundMonth.fcyjse = item.jzjtbys; refundYear.fcyjse = item.jzjtbnlj; break;
                    case 29: generalMonth.ckkjzyjksyjse = item.ybbys; generalYear.ckkjzyjksyjse = item.ybbnlj; refundMonth.ckkjzyjksyjse = item.jzjtbys; refundYear.ckkjzyjksyjse = item.jzjtbnlj; break;
                    case 30: generalMonth.bqjnsqynse = item.ybbys; generalYear.bqjnsqynse = item.ybbnlj; refundMonth.bqjnsqynse = item.jzjtbys; refundYear.bqjnsqynse = item.jzjtbnlj; break;
                    case 31: generalMonth.bqjnqjse = item.ybbys; generalYear.bqjnqjse = item.ybbnlj; refundMonth.bqjnqjse = item.jzjtbys; refundYear.bqjnqjse = item.jzjtbnlj; break;
                    case 32: generalMonth.qmwjse = item.ybbys; generalYear.qmwjse = item.ybbnlj; refundMonth.qmwjse = item.jzjtbys; refundYear.qmwjse = item.jzjtbnlj; break;
                    case 33: generalMonth.qmwjseQjse = item.ybbys; generalYear.qmwjseQjse = item.ybbnlj; refundMonth.qmwjseQjse = item.jzjtbys; refundYear.qmwjseQjse = item.jzjtbnlj; break;
                    case 34: generalMonth.bqybtse = item.ybbys; generalYear.bqybtse = item.ybbnlj; refundMonth.bqybtse = item.jzjtbys; refundYear.bqybtse = item.jzjtbnlj; break;
                    case 35: generalMonth.jzjtsjtse = item.ybbys; generalYear.jzjtsjtse = item.ybbnlj; refundMonth.jzjtsjtse = item.jzjtbys; refundYear.jzjtsjtse = item.jzjtbnlj; break;
                    case 36: generalMonth.qcwjcbse = item.ybbys; generalYear.qcwjcbse = item.ybbnlj; refundMonth.qcwjcbse = item.jzjtbys; refundYear.qcwjcbse = item.jzjtbnlj; break;
                    case 37: generalMonth.bqrkcbse = item.ybbys; generalYear.bqrkcbse = item.ybbnlj; refundMonth.bqrkcbse = item.jzjtbys; refundYear.bqrkcbse = item.jzjtbnlj; break;
                    case 38: generalMonth.qmwjcbse = item.ybbys; generalYear.qmwjcbse = item.ybbnlj; refundMonth.qmwjcbse = item.jzjtbys; refundYear.qmwjcbse = item.jzjtbnlj; break;
                }
            }
            // Taxpayer name, taxpayer number and fill date are copied straight from the parsed
            // public header.
            mainReturn.sbbhead.nsrmc = yyyzzsnsr.sbbZzsybnsrsb.head.publicHead.nsrmc;
            mainReturn.sbbhead.nsrsbh = yyyzzsnsr.sbbZzsybnsrsb.head.publicHead.nsrsbh;
            mainReturn.sbbhead.sbrq1 = yyyzzsnsr.sbbZzsybnsrsb.head.publicHead.tbrq;
            // The declaration code is a fixed value, not taken from the parsed data.
            mainReturn.sbbhead.sbsxDm1 = "11";
            mainReturn.sbbhead.skssqq = yyyzzsnsr.sbbZzsybnsrsb.head.publicHead.sssq.rqQ;
            // The tax period bounds are copied from the start and end of the parsed header's sssq.
            mainReturn.sbbhead.skssqz = yyyzzsnsr.sbbZzsybnsrsb.head.publicHead.sssq.rqZ;

            //赋值
            mainReturn.zbGrid.zbGridlbVO = new zbGridlbVO[] { generalMonth, generalYear, refundMonth, refundYear };
        }
    }
}

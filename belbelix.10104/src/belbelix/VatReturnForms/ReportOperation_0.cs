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
            // The tax period is a month-only date string and is shown as year and month. The fill
            // date includes the day.
            _cell.SetCellString(2, 2, 14, Utils.GetDateByStrWithNoSplitMonth(dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.BTXX.SKSSSJ).ToString("yyyy年MM月"));
            _cell.SetCellString(6, 2, 14, Utils.GetDateByStrWithNoSplit(dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.BTXX.TBRQ).ToString("yyyy年MM月dd日"));
            _cell.SetCellString(2, 4, 14, dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.BTXX.NSRMC);
            _cell.SetCellString(2, 3, 14, dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.BTXX.NSRDJH);
            _cell.SetCellString(6, 3, 14, dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.BTXX.SLSDLJT);
            _cell.SetCellString(5, 4, 14, dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.BTXX.FDDBRXM);
            _cell.SetCellString(7, 4, 14, dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.BTXX.YYDZ);
            // The bank name and account number share one cell, separated by a space.
            _cell.SetCellString(2, 5, 14, string.Format("{0} {1}", dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.BTXX.KHYH, dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.BTXX.YHZH));
            _cell.SetCellString(7, 5, 14, dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.BTXX.DHHM);

            int startRow = 0, endRow = 0, startCol = 0, endCol = 0, currentSheet = 0;

            //销售电力产品列表
            if (_cell.GetAreaVar("A10104_14_1", ref startRow, ref endRow, ref startCol, ref endCol, ref currentSheet))
            {
                //原模板可插入行数
                int rowNumber = endRow - startRow + 1;
                if (dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.XXXX.Length > rowNumber)
                {
                    // The new rows copy their format from sheet 2 and are placed after the last
                    // template row, so the area grows downward.
                    _cell.InsertRow2(endRow, dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.XXXX.Length - rowNumber, 14, 2);//插入剩余的行，并从SheetID2模板中复制相应的格式
                }

                #region 计算销售电力产品列表
                for (int i = 0; i < dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.XXXX.Length; i++)
                {
                    _015.DZSBBSB_FLZL_DLQYZZSXXSETJXSECDDXXXX xsdlcp = dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.XXXX[i];

                    // Rows are numbered from fixed row 10, not from startRow. Record i always goes
                    // to row 10 + i.
                    int currentRow = i + 10;//当前行

                    _cell.SetCellDouble(2, currentRow, 14, Math.Round(Convert.ToDouble(xsdlcp.XSDL), 2, MidpointRounding.AwayFromZero));
                    _cell.SetCellDouble(3, currentRow, 14, Math.Round(Convert.ToDouble(xsdlcp.DJ), 2, MidpointRounding.AwayFromZero));
                    _cell.SetCellDouble(4, currentRow, 14, Math.Round(Convert.ToDouble(xsdlcp.SDSR), 2, MidpointRounding.AwayFromZero));
                    _cell.SetCellDouble(5, currentRow, 14, Math.Round(Convert.ToDouble(xsdlcp.JWFYQZBZSDJWFY), 2, MidpointRounding.AwayFromZero));
                    _cell.SetCellDouble(6, currentRow, 14, Math.Round(Convert.ToDouble(xsdlcp.JWFYYSJWFY), 2, MidpointRounding.AwayFromZero));
                    // This column keeps 6 decimal places, unlike the 2 used for amounts.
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
                    endRow += dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.JXXX.Length - rowNumber;
                }

                #region 计算减项信息表
                for (int i = 0; i < dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.JXXX.Length; i++)
                {
                    _015.DZSBBSB_FLZL_DLQYZZSXXSETJXSECDDJXXX jx = dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.JXXX[i];

                    // This table starts at the area's own first row, so record i goes to startRow
                    // + i.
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

            _cell.SetCellDouble(1, index, 14, Math.Round(Convert.ToDouble(dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.SKZS.BQYJZZS), 2, MidpointRounding.AwayFromZero));
            _cell.SetCellDouble(3, index, 14, Math.Round(Convert.ToDouble(dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.SKZS.BQNJZZSHCBSK), 2, MidpointRounding.AwayFromZero));
            _cell.SetCellDouble(5, index, 14, Math.Round(Convert.ToDouble(dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.SKZS.BQQJZZS), 2, MidpointRounding.AwayFromZero));
            _cell.SetCellDouble(6, index, 14, Math.Round(Convert.ToDouble(dlqycdd.SB_FLZL_DLQYZZSXXSETJXSECDD.SKZS.BNLJJNZZS), 2, MidpointRounding.AwayFromZero));

            // Sheet 14 is made the current sheet after filling, so the user sees this form.
            _cell.SetCurSheet(14);
        }  

        //异常增值税扣税凭证抵扣勾选确认情况(A10104_6)
        private void SetYSFPDKQDReportContent(_007.SCHEMA ysfpdkqd)
        {
            _cell.SetCellString(3, 3, 6, ysfpdkqd.TAXPAYER.SWSBH);
            _cell.SetCellString(8, 3, 6, ysfpdkqd.TAXPAYER.NSRMC);
            // SBRQ is read with DateTime.Parse, which depends on the current culture and throws on
            // text it cannot parse.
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

                // The number of inserted rows comes from the RECORDCOUNT header field. The loop
                // below writes one row per element of Records, so the two can differ.
                if (recordIndex > rowNumber)
                {
                    _cell.InsertRow2(endRow, recordIndex - rowNumber, 6, 2);//插入剩余的行，并从SheetID2模板中复制相应的格式
                }

                #region 计算表列表
                for (int i = 0; i < ysfpdkqd.TAXPAYER.Records.Length; i++)
                {
                    _007.SCHEMATAXPAYERRecord jszy = ysfpdkqd.TAXPAYER.Records[i];

                    // Records start at fixed row 7 of sheet 6.
                    int currentRow = i + 7;//当前行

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

            // Sheet 6 is made the current sheet after filling.
            _cell.SetCurSheet(6);
        }

        //海关缴款书抵扣情况(A10104_7)
        private void SetHGWSPZDKQDReportContent(_008.SCHEMA hgwspzdkqd)
        {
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

                    // Records start at fixed row 6 of sheet 7.
                    int currentRow = i+6;//当前行

                    _cell.SetCellString(2, currentRow, 7, jszy.FPHM);
                    _cell.SetCellString(4, currentRow, 7, jszy.JKKADM);
                    // Slashes in the date are turned into dashes, so 2024/01/05 is shown as
                    // 2024-01-05.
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

            // Sheet 7 is made the current sheet after filling.
            _cell.SetCurSheet(7);
        }

        #endregion



        /// <summary>
        /// 电子税档数据上报数据信息
        /// </summary>
        /// <param name="xmlList"></param>
        public override ReportJZSB GetXmlFileInfoByData(System.Collections.Generic.IList<SBXML> xmlList)
        {
            Type thisType = this.GetType();

            /*表名和TaxML模板文件名不一致的不一致*/
            Dictionary<string, string> dictName = new Dictionary<string, string>();
            // These keys are the form suffixes taken from uploaded file names. The values are the
            // handler suffixes they are sent to. Several pairs swap with each other (004/005/006
            // rotate, 025 and 026 swap), so changing one entry means checking its partner.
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

            // All the fill methods in this class write through _cell, so it is set here before any
            // handler runs.
            _cell = this.Cell as AxCell;
            try
            {
                if (xmlList != null && xmlList.Count > 0)
                {
                    Tax.VatReturnData.zzsywbw root = new Tax.VatReturnData.zzsywbw();

                    //xml声明
                    root.zzsSbb = new Tax.VatReturnData.ZzsybsbSbbdxxVO();
                    //表头信息
                    foreach (SBXML sbxml in xmlList)
                    {
                        // Entries with no data are skipped and leave their part of the return
                        // unset.
                        if (!string.IsNullOrEmpty(sbxml.SBXMLData))
                        {
                            // The payload is Base64. Invalid Base64 throws, which ends the whole
                            // export through the catch below.
                            byte[] buff = Convert.FromBase64String(sbxml.SBXMLData);

                            // The suffix is everything after the first underscore. If the name has
                            // no underscore, IndexOf returns -1 and the whole file name becomes
                            // the suffix.
                            string bn = sbxml.FileName.Substring(sbxml.FileName.IndexOf('_') + 1);

                            // Entries whose suffix is "034" never reach a handler, even though
                            // "033" is remapped to "034" above. The test runs on the raw file-name
                            // suffix, before the dictionary lookup.
                            if (sbxml.FileName.Substring(sbxml.FileName.IndexOf('_') + 1) != "034")
                            {
                                if (dictName.ContainsKey(bn))
                                {
                                    bn = dictName[bn];
                                }

                                // The method is looked up by name with the public-instance default
                                // of GetMethod, so each handler must be a public method named
                                // "GetXmlFileInfo" plus the three-character suffix, such as
                                // GetXmlFileInfo001. A suffix with no such method is skipped
                                // without any error.
                                MethodInfo concreteMI = thisType.GetMethod("GetXmlFileInfo" + bn);

                                if (concreteMI != null)
                                {
                                    // Every handler fills its own part of the shared root object.
                                    // The file written below holds whatever all the handlers have
                                    // set by then, and the list order decides which handler runs
                                    // first.
                                    concreteMI.Invoke(this, new object[] { root, buff });
                                }
                            }
                        }
                    }

                    ReportJZSB rv = new ReportJZSB();
                    // The archive and XML names both take the period start, the period end (each
                    // as yyyyMMdd) and the taxpayer number. For example, a period from 2024-01-01
                    // to 2024-01-31 gives the prefix 20240101_20240131_ followed by the taxpayer
                    // number. SSQ_Q and SSQ_Z must parse as dates, or the catch returns null.
                    rv.ZipName = string.Format("{0}_{1}_{2}_增值税纳税申报表（适用于增值税一般纳税人）.zip", DateTime.Parse(SSQ_Q).ToString("yyyyMMdd"), DateTime.Parse(SSQ_Z).ToString("yyyyMMdd"), GlobalValue.NSRSBH);

                    string fileName = string.Format("taxML_ZZSNSSBBSYYZZSYBNSR_{0}_{1}_{2}_V1.0.xml", DateTime.Parse(SSQ_Q).ToString("yyyyMMdd"), DateTime.Parse(SSQ_Z).ToString("yyyyMMdd"), GlobalValue.NSRSBH);
                    string saveFile = string.Format("{0}\\{1}", GlobalValue.TempPath, fileName);

                    XmlHelper.CreateXMLFile(root, saveFile, "UTF-8");

                    rv.XMLPath = saveFile;
                    return rv;
                }
            }
            catch
            {
            }
            // Any exception raised while decoding, parsing, invoking a handler or writing the file
            // is swallowed here. The caller then gets null, the same result as for an empty or
            // null list.
            return null;
        }

        /// <summary>
        /// 生成增值税纳税申报（适用于增值税一般纳税人）申报信息
        /// </summary>
        public void GetXmlFileInfo001(Tax.VatReturnData.zzsywbw root, byte[] buff)
        {
            _001.T_taxML yyyzzsnsr = new _001.T_taxML();
            // The decoded bytes are read as GBK text, not UTF-8. The combined file is still
            // written as UTF-8 further down.
            yyyzzsnsr = (_001.T_taxML)XmlHelper.ReadXMLString(yyyzzsnsr, Encoding.GetEncoding("GBK").GetString(buff));

            zzssyyybnsr_zb _ZZSYBNSR_ZB = root.zzsSbb.zzssyyybnsr_zb = new zzssyyybnsr_zb();
            //表头信息
            InitObject(_ZZSYBNSR_ZB);

            // These fields are set to empty strings after InitObject, so they come out as empty
            // values in the file.
            _ZZSYBNSR_ZB.slxxForm.slr = "";
            _ZZSYBNSR_ZB.slxxForm.dlrmc = "";
            _ZZSYBNSR_ZB.slxxForm.dlrdz = "";
            _ZZSYBNSR_ZB.slxxForm.slrq = "";
            _ZZSYBNSR_ZB.slxxForm.smr = "";
            _ZZSYBNSR_ZB.slxxForm.sqr = "";

            zbGridlbVO _1 = new zbGridlbVO();
            _1.ewblxh = 1;
            _1.lmc = "一般项目本月数";

            zbGridlbVO _2 = new zbGridlbVO();
            _2.ewblxh = 2;
            _2.lmc = "一般项目本年累计";

            zbGridlbVO _3 = new zbGridlbVO();
            _3.ewblxh = 3;
            _3.lmc = "即征即退项目本月数";

            zbGridlbVO _4 = new zbGridlbVO();
            _4.ewblxh = 4;
            _4.lmc = "即征即退项目本年累计";

            for (int i = 0; i < yyyzzsnsr.sbbZzsybnsrsb.body.Length; i++)
            {
                _001.T_taxMLSbbZzsybnsrsbJexx item = yyyzzsnsr.sbbZzsybnsrsb.body[i];
                // The line number lc picks the target field. Each line fills the same field in all
                // four columns: ybbys goes to column 1 (general, this month), ybbnlj to 2
                // (general, year to date), jzjtbys to 3 and jzjtbnlj to 4. Line numbers outside 1
                // to 38 are ignored, and a repeated line number overwrites the earlier one.
                switch ((int)item.lc)
                {
                    case 1: _1.asysljsxse = item.ybbys; _2.asysljsxse = item.ybbnlj; _3.asysljsxse = item.jzjtbys; _4.asysljsxse = item.jzjtbnlj; break;
                    case 2: _1.yshwxse = item.ybbys; _2.yshwxse = item.ybbnlj; _3.yshwxse = item.jzjtbys; _4.yshwxse = item.jzjtbnlj; break;
                    case 3: _1.yslwxse = item.ybbys; _2.yslwxse = item.ybbnlj; _3.yslwxse = item.jzjtbys; _4.yslwxse = item.jzjtbnlj; break;
                    case 4: _1.syslNsjctzxse = item.ybbys; _2.syslNsjctzxse = item.ybbnlj; _3.syslNsjctzxse = item.jzjtbys; _4.syslNsjctzxse = item.jzjtbnlj; break;
                    case 5: _1.ajybfjsxse = item.ybbys; _2.ajybfjsxse = item.ybbnlj; _3.ajybfjsxse = item.jzjtbys; _4.ajybfjsxse = item.jzjtbnlj; break;
                    case 6: _1.jybfNsjctzxse = item.ybbys; _2.jybfNsjctzxse = item.ybbnlj; _3.jybfNsjctzxse = item.jzjtbys; _4.jybfNsjctzxse = item.jzjtbnlj; break;
                    case 7: _1.mdtbfckxse = item.ybbys; _2.mdtbfckxse = item.ybbnlj; _3.mdtbfckxse = item.jzjtbys; _4.mdtbfckxse = item.jzjtbnlj; break;
                    case 8: _1.msxse = item.ybbys; _2.msxse = item.ybbnlj; _3.msxse = item.jzjtbys; _4.msxse = item.jzjtbnlj; break;
                    case 9: _1.mshwxse = item.ybbys; _2.mshwxse = item.ybbnlj; _3.mshwxse = item.jzjtbys; _4.mshwxse = item.jzjtbnlj; break;
                    case 10: _1.mslwxse = item.ybbys; _2.mslwxse = item.ybbnlj; _3.mslwxse = item.jzjtbys; _4.mslwxse = item.jzjtbnlj; break;
                    case 11: _1.xxse = item.ybbys; _2.xxse = item.ybbnlj; _3.xxse = item.jzjtbys; _4.xxse = item.jzjtbnlj; break;
                    case 12: _1.jxse = item.ybbys; _2.jxse = item.ybbnlj; _3.jxse = item.jzjtbys; _4.jxse = item.jzjtbnlj; break;
                    case 13: _1.sqldse = item.ybbys; _2.sqldse = item.ybbnlj; _3.sqldse = item.jzjtbys; _4.sqldse = item.jzjtbnlj; break;
                    case 14: _1.jxsezc = item.ybbys; _2.jxsezc = item.ybbnlj; _3.jxsezc = item.jzjtbys; _4.jxsezc = item.jzjtbnlj; break;
                    case 15: _1.mdtytse = item.ybbys; _2.mdtytse = item.ybbnlj; _3.mdtytse = item.jzjtbys; _4.mdtytse = item.jzjtbnlj; break;
                    case 16: _1.syslNsjcybjse = item.ybbys; _2.syslNsjcybjse = item.ybbnlj; _3.syslNsjcybjse = item.jzjtbys; _4.syslNsjcybjse = item.jzjtbnlj; break;
                    case 17: _1.ydksehj = item.ybbys; _2.ydksehj = item.ybbnlj; _3.ydksehj = item.jzjtbys; _4.ydksehj = item.jzjtbnlj; break;
                    case 18: _1.sjdkse = item.ybbys; _2.sjdkse = item.ybbnlj; _3.sjdkse = item.jzjtbys; _4.sjdkse = item.jzjtbnlj; break;
                    case 19: _1.ynse = item.ybbys; _2.ynse = item.ybbnlj; _3.ynse = item.jzjtbys; _4.ynse = item.jzjtbnlj; break;
                    case 20: _1.qmldse = item.ybbys; _2.qmldse = item.ybbnlj; _3.qmldse = item.jzjtbys; _4.qmldse = item.jzjtbnlj; break;
                    case 21: _1.jybfYnse = item.ybbys; _2.jybfYnse = item.ybbnlj; _3.jybfYnse = item.jzjtbys; _4.jybfYnse = item.jzjtbnlj; break;
                    case 22: _1.jybfNsjcybjse = item.ybbys; _2.jybfNsjcybjse = item.ybbnlj; _3.jybfNsjcybjse = item.jzjtbys; _4.jybfNsjcybjse = item.jzjtbnlj; break;
                    case 23: _1.ynsejze = item.ybbys; _2.ynsejze = item.ybbnlj; _3.ynsejze = item.jzjtbys; _4.ynsejze = item.jzjtbnlj; break;
                    case 24: _1.ynsehj = item.ybbys; _2.ynsehj = item.ybbnlj; _3.ynsehj = item.jzjtbys; _4.ynsehj = item.jzjtbnlj; break;
                    case 25: _1.qcwjse = item.ybbys; _2.qcwjse = item.ybbnlj; _3.qcwjse = item.jzjtbys; _4.qcwjse = item.jzjtbnlj; break;
                    case 26: _1.ssckkjzyjkstse = item.ybbys; _2.ssckkjzyjkstse = item.ybbnlj; _3.ssckkjzyjkstse = item.jzjtbys; _4.ssckkjzyjkstse = item.jzjtbnlj; break;
                    case 27: _1.bqyjse = item.ybbys; _2.bqyjse = item.ybbnlj; _3.bqyjse = item.jzjtbys; _4.bqyjse = item.jzjtbnlj; break;
                    case 28: _1.fcyjse = item.ybbys; _2.fcyjse = item.ybbnlj; _3.fcyjse = item.jzjtbys; _4.fcyjse = item.jzjtbnlj; break;
                    case 29: _1.ckkjzyjksyjse = item.ybbys; _2.ckkjzyjksyjse = item.ybbnlj; _3.ckkjzyjksyjse = item.jzjtbys; _4.ckkjzyjksyjse = item.jzjtbnlj; break;
                    case 30: _1.bqjnsqynse = item.ybbys; _2.bqjnsqynse = item.ybbnlj; _3.bqjnsqynse = item.jzjtbys; _4.bqjnsqynse = item.jzjtbnlj; break;
                    case 31: _1.bqjnqjse = item.ybbys; _2.bqjnqjse = item.ybbnlj; _3.bqjnqjse = item.jzjtbys; _4.bqjnqjse = item.jzjtbnlj; break;
                    case 32: _1.qmwjse = item.ybbys; _2.qmwjse = item.ybbnlj; _3.qmwjse = item.jzjtbys; _4.qmwjse = item.jzjtbnlj; break;
                    case 33: _1.qmwjseQjse = item.ybbys; _2.qmwjseQjse = item.ybbnlj; _3.qmwjseQjse = item.jzjtbys; _4.qmwjseQjse = item.jzjtbnlj; break;
                    case 34: _1.bqybtse = item.ybbys; _2.bqybtse = item.ybbnlj; _3.bqybtse = item.jzjtbys; _4.bqybtse = item.jzjtbnlj; break;
                    case 35: _1.jzjtsjtse = item.ybbys; _2.jzjtsjtse = item.ybbnlj; _3.jzjtsjtse = item.jzjtbys; _4.jzjtsjtse = item.jzjtbnlj; break;
                    case 36: _1.qcwjcbse = item.ybbys; _2.qcwjcbse = item.ybbnlj; _3.qcwjcbse = item.jzjtbys; _4.qcwjcbse = item.jzjtbnlj; break;
                    case 37: _1.bqrkcbse = item.ybbys; _2.bqrkcbse = item.ybbnlj; _3.bqrkcbse = item.jzjtbys; _4.bqrkcbse = item.jzjtbnlj; break;
                    case 38: _1.qmwjcbse = item.ybbys; _2.qmwjcbse = item.ybbnlj; _3.qmwjcbse = item.jzjtbys; _4.qmwjcbse = item.jzjtbnlj; break;
                }
            }
            _ZZSYBNSR_ZB.sbbhead.nsrmc = yyyzzsnsr.sbbZzsybnsrsb.head.publicHead.nsrmc;
            _ZZSYBNSR_ZB.sbbhead.nsrsbh = yyyzzsnsr.sbbZzsybnsrsb.head.publicHead.nsrsbh;
            _ZZSYBNSR_ZB.sbbhead.sbrq1 = yyyzzsnsr.sbbZzsybnsrsb.head.publicHead.tbrq;
            // The code "11" is written for every return this method builds.
            _ZZSYBNSR_ZB.sbbhead.sbsxDm1 = "11";
            _ZZSYBNSR_ZB.sbbhead.skssqq = yyyzzsnsr.sbbZzsybnsrsb.head.publicHead.sssq.rqQ;
            _ZZSYBNSR_ZB.sbbhead.skssqz = yyyzzsnsr.sbbZzsybnsrsb.head.publicHead.sssq.rqZ;

            //赋值
            _ZZSYBNSR_ZB.zbGrid.zbGridlbVO = new zbGridlbVO[] { _1, _2, _3, _4 };
        }
    }
}

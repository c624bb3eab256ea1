/*
 * Turns one sheet of a tax declaration held in an AxCell control into an XML file and returns it
 * wrapped in an SBXML record. GetXmlBySheet picks the work by sheet name. "001" fills a V1
 * TaxDocument from the main sheet (index 0) and the last two sheets. "002" fills a V2
 * TaxDocumentRevised from sheet 1 plus the rows of a named area. "003" gathers at most one entry
 * per middle sheet from four named areas each. Each branch writes its document with
 * XmlHelper.CreateXMLFile to a temp path, and the shared tail reads that same path back as Base64;
 * cell reads pass column, row and sheet in that order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AxCELL50Lib;
using belbelix.Model;
using milera.common;
using V1 = Tax.Returns.EnterpriseIncome2008.V1;
using V2 = Tax.Returns.EnterpriseIncome2008.V2;


namespace belbelix._10401
{
    /// <summary>
    ///4.0_申报表表内处理
    /// </summary>
    public partial class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// 获取XML文件
        /// </summary>
        /// <param name="sheetName">报表的sheet名称</param>
        /// <param name="_cell">Cell控件对象</param>
        /// <returns></returns>
        private SBXML GetXmlBySheet(int _sbxxID, string sheetName, AxCell _cell)
        {
            // Stays true for "001" and "002", whose files are always written. Only the "003"
            // branch can clear it, and the tail checks it before reading the file back, so an
            // empty 003 result still returns an SBXML with ID and file name but no data.
            bool attachXml = true;  //控制导出Xml
            //行号扩展变量
            int startRow = 0;
            // These are ref parameters filled by AxCell.GetAreaVar, and each call overwrites them.
            // Only the row bounds drive the loops below; cells are still read from the sheet the
            // branch chooses, not from the returned sheetIndex.
            int endRow = 0;
            int startCol = 0;
            int endCol = 0;
            int sheetIndex = 0; //工作表编号

            SBXML sbxml = new SBXML();
            // Every export of a given sheet name targets the same path,
            // TempPath\xml\10401\<sheetName>.xml. The folder is created first because the XML file
            // is written into it.
            string strPath = string.Format("{0}\\xml\\10401", milera.common.GlobalValue.TempPath);
            if (!System.IO.Directory.Exists(strPath))
            {
                System.IO.Directory.CreateDirectory(strPath);
            }
            strPath = string.Format("{0}\\{1}.xml", strPath, sheetName);
            // Only "001", "002" and "003" produce output. Any other name reaches the default case
            // and returns null after the folder has been created, and no SBXML is handed back.
            switch (sheetName)
            {
                #region 
                case "001":
                    {
                        V1.TaxDocument _taxML = new V1.TaxDocument();
                        string jmbs = string.Empty;//减免标识
                        // The flag put into dymm is taken from column 7, row 45 of the main sheet
                        // when that cell holds text. Only when the cell is blank is the flag
                        // derived here.
                        if (GetCellValue(7, 45, 0).Trim().Equals(""))//前台获取判定后
                        {
                            if (HasSmallMicroProfitFlag())//是否小型微利计算
                            {
                                // Reached only when HasSmallMicroProfitFlag() is true. Adds the
                                // last sheet's column 10, row 5 to the main sheet's column 6, row
                                // 21 and compares the sum with zero: 1200.00 + 0 gives "Y", while
                                // 0 + 0 or a negative total gives "O".
                                if (base.GetCellDouble(10, 5, cell.GetTotalSheets() - 1) + base.GetCellDouble(6, 21, 0) > 0)//全免附表计算结果
                                {
                                    jmbs = "Y";
                                }
                                else
                                {
                                    jmbs = "O";
                                }
                            }
                            else
                            {
                                jmbs = "O";//未享受
                            }
                        }
                        else
                        {
                            jmbs = GetCellValue(7, 45, 0).Trim();//前台获取
                        }
                        _taxML.Envelope.head.publicHead.dymm = jmbs;
                        _taxML.Envelope.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        _taxML.Envelope.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        // DateTime.Parse throws FormatException when SSQ_Q, SSQ_Z or the fill-date
                        // cell is blank or not a date, so the export stops on such input. Each
                        // parsed date is rewritten as yyyyMMdd.
                        _taxML.Envelope.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                        _taxML.Envelope.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                        // Footer cells are located from the end of sheet 0 through GetRows(0).
                        // With 50 rows, the fill date comes from row 47, tbr from row 44 and fddbr
                        // from row 43, so rows added above the footer do not move them.
                        _taxML.Envelope.head.publicHead.tbrq = DateTime.Parse(_cell.GetCellString(2, _cell.GetRows(0) - 3, 0)).ToString("yyyyMMdd");
                        _taxML.Envelope.head.publicHead.tbr = GetCellValue(2, _cell.GetRows(0) - 6, 0);
                        _taxML.Envelope.head.privateHead.fddbr = GetCellValue(4, _cell.GetRows(0) - 7, 0);
                        // kjzg reads the same footer cell (column 2, GetRows(0) - 6) as tbr, so
                        // both fields carry one value.
                        _taxML.Envelope.head.privateHead.kjzg = GetCellValue(2, _cell.GetRows(0) - 6, 0);
                        // Current-period amounts (bqjeNsrJsYj) come from column 5 of the main
                        // sheet. The cumulative ones (ljjeNsrJsYj) further down come from column 6
                        // of the same rows.
                        _taxML.Envelope.body.nsrJsYj.bqjeNsrJsYj.yysr = base.GetCellDouble(5, 7, 0);
                        _taxML.Envelope.body.nsrJsYj.bqjeNsrJsYj.yycb = base.GetCellDouble(5, 8, 0);
                        _taxML.Envelope.body.nsrJsYj.bqjeNsrJsYj.lrze = base.GetCellDouble(5, 9, 0);
                        _taxML.Envelope.body.nsrJsYj.bqjeNsrJsYj.tdywjsYnssde = base.GetCellDouble(5, 10, 0);
                        // bzssr and mssr come from the second-to-last sheet, column 8, for the
                        // current period; the cumulative block reads column 10 of that sheet.
                        // Sheet counts here use cell.GetTotalSheets(), while the footer reads go
                        // through the _cell parameter.
                        _taxML.Envelope.body.nsrJsYj.bqjeNsrJsYj.bzssr = base.GetCellDouble(8, 5, cell.GetTotalSheets() - 2);
                        _taxML.Envelope.body.nsrJsYj.bqjeNsrJsYj.mssr = base.GetCellDouble(8, 6, cell.GetTotalSheets() - 2);
                        // Derived rather than read: second-to-last sheet column 8 row 4, minus
                        // rows 5 and 6, plus main sheet column 5 row 12. For example, 100000 -
                        // 20000 - 5000 + 3000 = 78000. The cumulative value uses the same formula
                        // with column 10 and main-sheet column 6.
                        double jzmzynssde = base.GetCellDouble(8, 4, cell.GetTotalSheets() - 2) - base.GetCellDouble(8, 5, cell.GetTotalSheets() - 2) - base.GetCellDouble(8, 6, cell.GetTotalSheets() - 2) + base.GetCellDouble(5, 12, 0);
                        _taxML.Envelope.body.nsrJsYj.bqjeNsrJsYj.jzmzynssde = jzmzynssde;
                        _taxML.Envelope.body.nsrJsYj.bqjeNsrJsYj.mbyqndks = base.GetCellDouble(5, 13, 0);
                        _taxML.Envelope.body.nsrJsYj.bqjeNsrJsYj.sjlre = base.GetCellDouble(5, 14, 0);
                        _taxML.Envelope.body.nsrJsYj.bqjeNsrJsYj.ynsdse = base.GetCellDouble(5, 16, 0);
                        _taxML.Envelope.body.nsrJsYj.bqjeNsrJsYj.jmsdse = base.GetCellDouble(5, 17, 0);
                        _taxML.Envelope.body.nsrJsYj.bqjeNsrJsYj.tdywyyjsk = base.GetCellDouble(5, 19, 0);
                        _taxML.Envelope.body.nsrJsYj.bqjeNsrJsYj.yqnddjbqdjsdse = base.GetCellDouble(5, 21, 0);
                        // PrepaymentMethod decides where the last sheet's column 8, row 5 amount
                        // goes. "1" puts it here, "2" puts it in the sndPjeYj block, and any other
                        // value leaves both at 0.
                        _taxML.Envelope.body.nsrJsYj.bqjeNsrJsYj.fhtjdxxwlqyjmsdse = PrepaymentMethod == "1" ? base.GetCellDouble(8, 5, cell.GetTotalSheets() - 1) : 0;
                        _taxML.Envelope.body.nsrJsYj.ljjeNsrJsYj.yysr = base.GetCellDouble(6, 7, 0);
                        _taxML.Envelope.body.nsrJsYj.ljjeNsrJsYj.yycb = base.GetCellDouble(6, 8, 0);
                        _taxML.Envelope.body.nsrJsYj.ljjeNsrJsYj.lrze = base.GetCellDouble(6, 9, 0);
                        _taxML.Envelope.body.nsrJsYj.ljjeNsrJsYj.tdywjsYnssde = base.GetCellDouble(6, 10, 0);
                        _taxML.Envelope.body.nsrJsYj.ljjeNsrJsYj.bzssr = base.GetCellDouble(10, 5, cell.GetTotalSheets() - 2);
                        _taxML.Envelope.body.nsrJsYj.ljjeNsrJsYj.mssr = base.GetCellDouble(10, 6, cell.GetTotalSheets() - 2);
                        double jzmzynssde1 = base.GetCellDouble(10, 4, cell.GetTotalSheets() - 2) - base.GetCellDouble(10, 5, cell.GetTotalSheets() - 2) - base.GetCellDouble(10, 6, cell.GetTotalSheets() - 2) + base.GetCellDouble(6, 12, 0);
                        _taxML.Envelope.body.nsrJsYj.ljjeNsrJsYj.jzmzynssde = jzmzynssde1;
                        _taxML.Envelope.body.nsrJsYj.ljjeNsrJsYj.mbyqndks = base.GetCellDouble(6, 13, 0);
                        _taxML.Envelope.body.nsrJsYj.ljjeNsrJsYj.sjlre = base.GetCellDouble(6, 14, 0);
                        _taxML.Envelope.body.nsrJsYj.ljjeNsrJsYj.ynsdse = base.GetCellDouble(6, 16, 0);
                        _taxML.Envelope.body.nsrJsYj.ljjeNsrJsYj.jmsdse = base.GetCellDouble(6, 17, 0);
                        // Same choice as the current period, using the last sheet's column 10, row
                        // 5 instead.
                        _taxML.Envelope.body.nsrJsYj.ljjeNsrJsYj.fhtjdxxwlqyjmsdse = PrepaymentMethod == "1" ? base.GetCellDouble(10, 5, cell.GetTotalSheets() - 1) : 0;
                        _taxML.Envelope.body.nsrJsYj.ljjeNsrJsYj.sjyjSdse = base.GetCellDouble(6, 18, 0);
                        _taxML.Envelope.body.nsrJsYj.ljjeNsrJsYj.tdywyyjsk = base.GetCellDouble(6, 19, 0);
                        _taxML.Envelope.body.nsrJsYj.ljjeNsrJsYj.ybtSdse = base.GetCellDouble(6, 20, 0);
                        _taxML.Envelope.body.nsrJsYj.ljjeNsrJsYj.yqnddjbqdjsdse = base.GetCellDouble(6, 21, 0);
                        _taxML.Envelope.body.nsrJsYj.ljjeNsrJsYj.bqsjybtsdse = base.GetCellDouble(6, 22, 0);
                        // The sndPjeYj block reads rows 25, 27 and 29 of the main sheet for both
                        // periods. Only the cumulative part also takes row 24 (ljjeSndYnssde).
                        _taxML.Envelope.body.sndPjeYj.bqjeBjYnssde = base.GetCellDouble(5, 25, 0);
                        _taxML.Envelope.body.sndPjeYj.bqjeBjYnsdse = base.GetCellDouble(5, 27, 0);
                        _taxML.Envelope.body.sndPjeYj.bqjeJfhtjdxxwlqyJmsdse = PrepaymentMethod == "2" ? base.GetCellDouble(8, 5, cell.GetTotalSheets() - 1) : 0;
                        _taxML.Envelope.body.sndPjeYj.bqjeBjSjsdse = base.GetCellDouble(5, 29, 0);
                        _taxML.Envelope.body.sndPjeYj.ljjeSndYnssde = base.GetCellDouble(6, 24, 0);
                        _taxML.Envelope.body.sndPjeYj.ljjeBjYnssde = base.GetCellDouble(6, 25, 0);
                        _taxML.Envelope.body.sndPjeYj.ljjeBjYnsdse = base.GetCellDouble(6, 27, 0);
                        _taxML.Envelope.body.sndPjeYj.ljjeJfhtjdxxwlqyJmsdse = PrepaymentMethod == "2" ? base.GetCellDouble(10, 5, cell.GetTotalSheets() - 1) : 0;
                        _taxML.Envelope.body.sndPjeYj.ljjeBjSjsdse = base.GetCellDouble(6, 29, 0);
                        _taxML.Envelope.body.swjgQdfsYj.bqjeBjqdYjse = base.GetCellDouble(5, 31, 0);
                        _taxML.Envelope.body.swjgQdfsYj.ljjeBjqdYjse = base.GetCellDouble(6, 31, 0);
                        _taxML.Envelope.body.zfzjg.bqjeZfzjgxx.zjgYftSdse = base.GetCellDouble(5, 33, 0);
                        _taxML.Envelope.body.zfzjg.bqjeZfzjgxx.zjgZyjzfpSdse = base.GetCellDouble(5, 34, 0);
                        _taxML.Envelope.body.zfzjg.bqjeZfzjgxx.zjgFzjgftSdse = base.GetCellDouble(5, 35, 0);
                        _taxML.Envelope.body.zfzjg.bqjeZfzjgxx.zjgdlbmftsdse = base.GetCellDouble(5, 36, 0);
                        // zjgcxjgftsdse is always sent as 0.00 in both the current and cumulative
                        // blocks, with no cell behind it.
                        _taxML.Envelope.body.zfzjg.bqjeZfzjgxx.zjgcxjgftsdse = 0.00;
                        // fzjgFpbl uses the four-argument GetCellDouble with 6, while the
                        // neighbouring amounts use the three-argument form.
                        _taxML.Envelope.body.zfzjg.bqjeZfzjgxx.fzjgFpbl = base.GetCellDouble(5, 37, 0,6);
                        _taxML.Envelope.body.zfzjg.bqjeZfzjgxx.fzjgFpSdse = base.GetCellDouble(5, 38, 0);
                        _taxML.Envelope.body.zfzjg.ljjeZfzjgxx.zjgYftSdse = base.GetCellDouble(6, 33, 0);
                        _taxML.Envelope.body.zfzjg.ljjeZfzjgxx.zjgZyjzfpSdse = base.GetCellDouble(6, 34, 0);
                        _taxML.Envelope.body.zfzjg.ljjeZfzjgxx.zjgFzjgftSdse = base.GetCellDouble(6, 35, 0);
                        _taxML.Envelope.body.zfzjg.ljjeZfzjgxx.zjgdlbmftsdse = base.GetCellDouble(6, 36, 0);
                        _taxML.Envelope.body.zfzjg.ljjeZfzjgxx.zjgcxjgftsdse = 0.00;
                        _taxML.Envelope.body.zfzjg.ljjeZfzjgxx.fzjgFpbl = base.GetCellDouble(6, 37, 0,6);
                        _taxML.Envelope.body.zfzjg.ljjeZfzjgxx.fzjgFpSdse = base.GetCellDouble(6, 38, 0);

                        //附表所得税优惠
                        V1.DataItem[] sjxxmx = new V1.DataItem[5];
                        // Builds exactly five items coded F1 to F5, in order, with each index 0 to
                        // 4 hitting its own case. F1 comes from the second-to-last sheet, column
                        // 10 row 19. F2 and F3 come from the last sheet, column 10 rows 7 and 16.
                        // F4 and F5 are fixed at 0.00.
                        for (int i = 0; i < 5; i++)
                        {
                            V1.DataItem tmp = new V1.DataItem();
                            switch (i)
                            {
                                case 0:
                                    tmp.code = "F1";
                                    tmp.value = base.GetCellDouble(10, 19, cell.GetTotalSheets() - 2,2);//最后两张附表
                                    break; 
                                case 1:
                                    tmp.code = "F2";
                                    tmp.value = base.GetCellDouble(10, 7, cell.GetTotalSheets() - 1,2);
                                    break;
                                case 2:
                                    tmp.code = "F3";
                                    tmp.value = base.GetCellDouble(10, 16, cell.GetTotalSheets() -1,2);
                                    break;
                                case 3:
                                    tmp.code = "F4";
                                    tmp.value = 0.00;
                                    break;
                                case 4:
                                    tmp.code = "F5";
                                    tmp.value = 0.00;
                                    break;
                                default:
                                    break;
                            }

                            sjxxmx[i] = tmp;
                        }
                        _taxML.Envelope.body.sjxx = sjxxmx;

                        // The document is serialised to strPath here. The Base64 content returned
                        // at the end is read back from this file, not taken from _taxML.
                        XmlHelper.CreateXMLFile(_taxML, strPath);
                        milera.common.LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", base.SBZL, cell.GetSheetLabel(0)));
                    }
                    break;
                #endregion
                #region 
                case "002":
                    {
                        V2.TaxDocumentRevised _taxml = new V2.TaxDocumentRevised();
                        //xml头部数据 
                        _taxml.Envelope.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        _taxml.Envelope.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        _taxml.Envelope.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                        _taxml.Envelope.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                        // Unlike "001", dymm is not read from a cell. It is produced by
                        // GlobalValue.GetPrintPassword from the taxpayer number, the key
                        // "10401_002" and the sheet 1 cell at column 2, GetRows(1) - 4, which is
                        // the same cell parsed as the fill date.
                        _taxml.Envelope.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10401_002", GetCellValue(2, _cell.GetRows(1) - 4, 1));
                        // Footer rows of sheet 1 are counted from its end. With 40 rows, the date
                        // is row 36, tbr row 34 and kjzg row 35, and the date must parse or
                        // FormatException stops the export.
                        _taxml.Envelope.head.publicHead.tbrq = System.DateTime.Parse(_cell.GetCellString(2, _cell.GetRows(1) - 4, 1)).ToString("yyyyMMdd");
                        _taxml.Envelope.head.publicHead.tbr = GetCellValue(2, _cell.GetRows(1) - 6, 1);
                        _taxml.Envelope.head.privateHead.kjzg = GetCellValue(2, _cell.GetRows(1) - 5, 1);
                        //总机构xml头信息
                        _taxml.Envelope.body.zjgxx.zjgNsrsbh = GetCellValue(1, 6, 1);
                        _taxml.Envelope.body.zjgxx.zjgMc = GetCellValue(2, 3, 1);

                        _taxml.Envelope.body.zjgxx.zjgYnsdse = base.GetCellDouble(3, 6, 1);
                        _taxml.Envelope.body.zjgxx.zjgFtsdse = base.GetCellDouble(4, 6, 1);
                        _taxml.Envelope.body.zjgxx.zyFpsdse = base.GetCellDouble(6, 6, 1);
                        _taxml.Envelope.body.zjgxx.fzjgFtsdse = base.GetCellDouble(8, 6, 1);

                        IList<V2.T_taxMLSbbQysds2008JdAFb01BodyFzjgxx> list = new List<V2.T_taxMLSbbQysds2008JdAFb01BodyFzjgxx>();
                        // The branch rows come from the named area fzjgfp. When GetAreaVar returns
                        // false no rows are read; otherwise the loop walks startRow to endRow
                        // inclusive, so rows 12 to 15 give four entries.
                        if (_cell.GetAreaVar("fzjgfp", ref sheetIndex, ref startRow, ref startCol, ref endRow, ref endCol))
                        {
                            // Every row of the area is added, blank ones included, using columns 2
                            // to 9 of sheet 1 except column 7. fpbl uses the four-argument
                            // GetCellDouble with 9.
                            for (int i = startRow; i <= endRow; i++)
                            {
                                V2.T_taxMLSbbQysds2008JdAFb01BodyFzjgxx tmp = new V2.T_taxMLSbbQysds2008JdAFb01BodyFzjgxx();
                                tmp.fzjgNsrsbh = GetCellValue(2, i, 1);
                                tmp.fzjgMc = GetCellValue(3, i, 1);
                                tmp.sxysSrze = base.GetCellDouble(4, i, 1);
                                tmp.sxysGzze = base.GetCellDouble(5, i, 1);
                                tmp.sxysZcze = base.GetCellDouble(6, i, 1);
                                tmp.fpbl = base.GetCellDouble(8, i, 1,9);
                                tmp.fpse = base.GetCellDouble(9, i, 1);
                                list.Add(tmp);
                            }
                        }
                        // The list is copied into an array because the document holds the branches
                        // as an array. With no rows, fzjgxx is left as the constructor set it.
                        if (list.Count > 0)
                        {
                            var wge = new V2.T_taxMLSbbQysds2008JdAFb01BodyFzjgxx[list.Count];
                            list.CopyTo(wge, 0);
                            _taxml.Envelope.body.fzjgxx = wge;
                        }

                        XmlHelper.CreateXMLFile(_taxml, strPath);
                        milera.common.LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", base.SBZL, cell.GetSheetLabel(1)));
                    }
                    break;
                #endregion
                #region
                case "003":
                    {
                        _003.T_taxML _taxml = new _003.T_taxML();
                        IList<_003.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxx> listcgwgqybgb = new List<_003.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxx>();
                        // Only sheets from index 2 up to GetTotalSheets() - 4 are visited. With 8
                        // sheets, i takes 2, 3 and 4.
                        for (int i = 2; i < _cell.GetTotalSheets() - 3; i++)
                        {//前2个和最后3个附表不是
                            _003.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxx cgwgqybgbitem = new _003.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxx();
                            _003.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgb cgwgqybgb = new _003.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgb();
                            // Basic enterprise data sits in fixed cells of rows 7 to 9 of sheet i.
                            // cgblBgr uses the four-argument GetCellDouble with 6.
                            cgwgqybgb.wgqymc = GetCellValue(3, 7, i);
                            cgwgqybgb.nsrsbhSzg = GetCellValue(10, 7, i);
                            cgwgqybgb.cld = GetCellValue(3, 8, i);
                            cgwgqybgb.zyywlx = GetCellValue(10, 8, i);
                            cgwgqybgb.cgblBgr = base.GetCellDouble(3, 9, i, 6);
                            cgwgqybgbitem.cgwgqyBgb = cgwgqybgb;
                            //CG
                            if (_cell.GetAreaVar(string.Format("A10401_{0}_1", i), ref sheetIndex, ref startRow, ref startCol, ref endRow, ref endCol))
                            {
                                // Each of the four sections reads the named area A10401_<i>_<n>,
                                // with n from 1 to 4 on sheet i, so sheet 3 uses A10401_3_1 up to
                                // A10401_3_4. A missing area or one with no filled rows leaves
                                // that section unset.
                                IList<_003.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbQtgdxx> listQtgdxx = new List<_003.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbQtgdxx>();

                                for (int k = startRow; k <= endRow; k++)
                                {
                                    // A row counts only when its key cell is non-empty. Here the
                                    // key is column 5; in the other three sections it is column 1.
                                    // Blank rows inside the area are skipped.
                                    string cglx = GetCellValue(5, k, i);
                                    if (!string.IsNullOrEmpty(cglx))
                                    {
                                        _003.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbQtgdxx item = new _003.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbQtgdxx();
                                        item.qtgd.gdmc = GetCellValue(1, k, i);
                                        item.qtgd.jzdCld = GetCellValue(2, k, i);
                                        // Only the first two characters of the text are kept as
                                        // the code, so a value shorter than two characters raises
                                        // ArgumentOutOfRangeException. The same holds for gflxBsg
                                        // and gflxBcz below.
                                        item.qtgd.cglx = cglx.Substring(0, 2);
                                        item.qtgd.cgbl = base.GetCellDouble(9, k, i, 6);
                                        // The column 11 date must parse with DateTime.Parse for
                                        // every included row; otherwise FormatException ends the
                                        // export.
                                        item.qtgd.qsrq = DateTime.Parse(GetCellValue(11, k, i)).ToString("yyyyMMdd");
                                        listQtgdxx.Add(item);
                                    }
                                }
                                if (listQtgdxx.Count > 0)
                                {
                                    var len = new _003.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbQtgdxx[listQtgdxx.Count];
                                    listQtgdxx.CopyTo(len, 0);
                                    cgwgqybgbitem.cgwgqyBgb.qtgdxx = len;
                                }
                            }
                            //GR
                            if (_cell.GetAreaVar(string.Format("A10401_{0}_2", i), ref sheetIndex, ref startRow, ref startCol, ref endRow, ref endCol))
                            {
                                IList<_003.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbDrggdsxx> listDrggdsxx = new List<_003.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbDrggdsxx>();
                                for (int k = startRow; k <= endRow; k++)
                                {
                                    string zgjmXm = GetCellValue(1, k, i);
                                    if (!string.IsNullOrEmpty(zgjmXm))
                                    {
                                        _003.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbDrggdsxx item = new _003.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbDrggdsxx();
                                        item.drggds.zgjmXm = GetCellValue(1, k, i);
                                        item.drggds.zgjnCzd = GetCellValue(2, k, i);
                                        item.drggds.sfsbh = GetCellValue(5, k, i);
                                        item.drggds.zw = GetCellValue(9, k, i);
                                        // Both dates, in columns 11 and 13, must parse for every
                                        // row whose column 1 is non-empty.
                                        item.drggds.rzrqQ = DateTime.Parse(GetCellValue(11, k, i)).ToString("yyyyMMdd");
                                        item.drggds.rzrqZ = DateTime.Parse(GetCellValue(13, k, i)).ToString("yyyyMMdd");
                                        listDrggdsxx.Add(item);
                                    }
                                }
                                if (listDrggdsxx.Count > 0)
                                {
                                    var len = new _003.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbDrggdsxx[listDrggdsxx.Count];
                                    listDrggdsxx.CopyTo(len, 0);
                                    cgwgqybgbitem.cgwgqyBgb.drggdsxx = len;
                                }
                            }
                            //SG
                            if (_cell.GetAreaVar(string.Format("A10401_{0}_3", i), ref sheetIndex, ref startRow, ref startCol, ref endRow, ref endCol))
                            {
                                // Rows here take the code from column 1, the date from column 2,
                                // the text from column 4, and two amounts from columns 8 and 12,
                                // both read with the argument 6.
                                IList<_003.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbSgwggfxx> listSgwggfxx = new List<_003.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbSgwggfxx>();
                                for (int k = startRow; k <= endRow; k++)
                                {
                                    string gflxBsg = GetCellValue(1, k, i);
                                    if (!string.IsNullOrEmpty(gflxBsg))
                                    {
                                        _003.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbSgwggfxx item = new _003.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbSgwggfxx();
                                        item.sgwggf.gflxBsg = gflxBsg.Substring(0, 2);
                                        item.sgwggf.jyrq = DateTime.Parse(GetCellValue(2, k, i)).ToString("yyyyMMdd");
                                        item.sgwggf.sgfs = GetCellValue(4, k, i);
                                        item.sgwggf.cgfeSgq = base.GetCellDouble(8, k, i,6);
                                        item.sgwggf.cgfeSgh = base.GetCellDouble(12, k, i,6);
                                        listSgwggfxx.Add(item);
                                    }
                                }
                                if (listSgwggfxx.Count > 0)
                                {
                                    var len = new _003.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbSgwggfxx[listSgwggfxx.Count];
                                    listSgwggfxx.CopyTo(len, 0);
                                    cgwgqybgbitem.cgwgqyBgb.sgwggfxx = len;
                                }
                            }
                            //cz
                            if (_cell.GetAreaVar(string.Format("A10401_{0}_4", i), ref sheetIndex, ref startRow, ref startCol, ref endRow, ref endCol))
                            {
                                // Mirrors the section above column for column, filling the czwggf
                                // fields instead.
                                IList<_003.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbCzwggfxx> listCzwggfxx = new List<_003.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbCzwggfxx>();
                                for (int k = startRow; k <= endRow; k++)
                                {
                                    string gflxBcz = GetCellValue(1, k, i);
                                    if (!string.IsNullOrEmpty(gflxBcz))
                                    {
                                        _003.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbCzwggfxx item = new _003.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbCzwggfxx();
                                        item.czwggf.gflxBcz = gflxBcz.Substring(0, 2);
                                        item.czwggf.czrq = DateTime.Parse(GetCellValue(2, k, i)).ToString("yyyyMMdd");
                                        item.czwggf.czfs = GetCellValue(4, k, i);
                                        item.czwggf.cgfeCzq = base.GetCellDouble(8, k, i,6);
                                        item.czwggf.cgfeCzh = base.GetCellDouble(12, k, i,6);
                                        listCzwggfxx.Add(item);
                                    }
                                }
                                if (listCzwggfxx.Count > 0)
                                {
                                    var len = new _003.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbCzwggfxx[listCzwggfxx.Count];
                                    listCzwggfxx.CopyTo(len, 0);
                                    cgwgqybgbitem.cgwgqyBgb.czwggfxx = len;
                                }

                            }
                            // An enterprise is kept only when its name cell is non-empty. Each
                            // kept sheet rewrites the shared header, so jbrmc and jbrdh (columns 2
                            // and 5 at GetRows(i) - 7) end up from the last kept sheet. The other
                            // header fields come from sheets 0 and 1 and are the same every time.
                            if (cgwgqybgb.wgqymc != string.Empty)
                            {
                                _taxml.sbbQysdsCgwgqybgb.head.privateHead.jbrmc = GetCellValue(2, _cell.GetRows(i) - 7, i);
                                _taxml.sbbQysdsCgwgqybgb.head.privateHead.jbrdh = GetCellValue(5, _cell.GetRows(i) - 7, i);
                                // Same call as in the 002 branch, with the same "10401_002" key
                                // and the same sheet 1 date cell.
                                _taxml.sbbQysdsCgwgqybgb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10401_002", GetCellValue(2, _cell.GetRows(1) - 4, 1));
                                _taxml.sbbQysdsCgwgqybgb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                                _taxml.sbbQysdsCgwgqybgb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                                _taxml.sbbQysdsCgwgqybgb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                                _taxml.sbbQysdsCgwgqybgb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                                _taxml.sbbQysdsCgwgqybgb.head.publicHead.tbrq = System.DateTime.Parse(_cell.GetCellString(2, _cell.GetRows(1) - 4, 1)).ToString("yyyyMMdd");
                                _taxml.sbbQysdsCgwgqybgb.head.publicHead.tbr = GetCellValue(2, _cell.GetRows(1) - 6, 1);
                                // fddbr is read from sheet 0's footer, the same cell the 001
                                // document uses.
                                _taxml.sbbQysdsCgwgqybgb.head.privateHead.fddbr = GetCellValue(4, _cell.GetRows(0) - 7, 0);
                                _taxml.sbbQysdsCgwgqybgb.head.privateHead.kjzg = GetCellValue(2, _cell.GetRows(1) - 5, 1);
                                if(cgwgqybgbitem.cgwgqyBgb.wgqymc != "")
                                listcgwgqybgb.Add(cgwgqybgbitem);
                            }
                        }
                        // The 003 file is written only when at least one enterprise was collected.
                        // Otherwise attachXml is false and the returned SBXML carries no data.
                        if (listcgwgqybgb.Count > 0)
                        {
                            var len = new _003.T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxx[listcgwgqybgb.Count];
                            listcgwgqybgb.CopyTo(len, 0);
                            _taxml.sbbQysdsCgwgqybgb.body = len;
                            XmlHelper.CreateXMLFile(_taxml, strPath);
                            milera.common.LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", base.SBZL, cell.GetSheetLabel(2)));
                            attachXml = true;
                        }
                        else
                        {
                            attachXml = false;
                        }
                    }
                    break;
                #endregion


                default:
                    return null;
            }
            // Reached by all three branches. FileName joins SBZL and the sheet name with an
            // underscore, giving "<SBZL>_003" for the third sheet.
            sbxml.SBXXID = _sbxxID;
            sbxml.FileName = string.Format("{0}_{1}", base.SBZL, sheetName);
            if (attachXml)
            {
                // When attachXml is false, SBXMLData stays unset and no file is read, even if a
                // file from an earlier export remains at strPath.
                sbxml.SBXMLData = XmlHelper.ReadXMLtoBase64(strPath, true);
            }
            return sbxml;
        }
    }
}

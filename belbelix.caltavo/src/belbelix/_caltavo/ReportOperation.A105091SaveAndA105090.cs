/*
 * Turns the A105091 sheet of the cell control into a declaration XML file, prepares the A105091
 * part of a combined return, and checks the A105090 sheet before saving. A105091SaveData reads
 * four named areas of sheet 21 into four row lists on a TaxMLDocument, writes that document to a
 * temporary XML file and returns the file as Base64 inside a ReportXmlData. FillJzsbA105091 takes
 * a TaxMLDocument of the same shape and copies its four lists into grid items on the return
 * object, summing six totals into one header. A105090ValidateData reports every negative value in
 * column "2" of sheet 20. The A105090 event handlers have empty bodies, and A105090InitReportData
 * returns true.
 */
using System;
using System.Collections.Generic;
using milera.common;
using System.IO;
using belbelix.Model;
using belbelix._caltavo._020;
using AxCELL50Lib;
using ReportXmlData = belbelix.Model.SBXML;
using ValidationInfo = belbelix.Model.SBBYZXX;


namespace belbelix._caltavo
{
    public partial class ReportOperation : ReportOperationBase
    {

        #region 公共方法

        #region A105091

        #region 数据组装

        /// <summary>
        /// Builds the declaration in memory and writes it to
        /// {TempPath}\xml\caltavo\{sheetName}.xml. It then returns a DTO holding _sbxxid, a
        /// FileName of the form "{SBZL}_{sheetName}" and the file content as Base64. For example, a
        /// sheetName of "A105091" gives a FileName ending in "_A105091". Any exception is logged
        /// and rethrown, so the caller gets either a complete DTO or an exception, never a partial
        /// result.
        /// </summary>
        public ReportXmlData A105091SaveData(int _sbxxid, string sheetName, AxCell _cell)
        {
            // These are the out-values of GetAreaVar. All four area reads below share them, and
            // each successful call overwrites them.
            int startCol = 0, startRow = 0, endCol = 0, endRow = 0, u8CellID = 0;
            bool isSaveTxt = true;
            ReportXmlData sbxmlDto = new ReportXmlData();
            // The directory is created before the file path is built so that the XML write has a
            // folder to go into. CreateDirectory does nothing if the folder already exists.
            string strTaxMLPath = string.Format(@"{0}\xml\caltavo", GlobalValue.TempPath);
            if (!Directory.Exists(strTaxMLPath))
            {
                Directory.CreateDirectory(strTaxMLPath);
            }
            // The path depends only on sheetName, so repeated saves of the same sheet target the
            // same file.
            strTaxMLPath = string.Format(@"{0}\{1}.xml", strTaxMLPath, sheetName);
            try
            {
                // Sheet 21 is the sheet being read. The cell reads below pass the literal 21
                // rather than this variable, so both must be changed together.
                int sheetIndex = 21;
                Dictionary<string, CellPosition> drDicByRow = this.ScanRowIndexByRow(sheetIndex, "7");
                TaxMLDocument declareXml = new TaxMLDocument();
                #region A105091
                string dymm;
                // The date stamp is in yyyyMMdd form: four-digit year, then two-digit month and
                // day. It is used as the fill date and as an input to the print password.
                dymm = DateTime.Now.ToString("yyyyMMdd");
                declareXml.sbbQysdsNdA2014FBA105091.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                declareXml.sbbQysdsNdA2014FBA105091.head.publicHead.nsrmc = GlobalValue.NSRMC;
                // SSQ_Q and SSQ_Z are parsed with the current culture. A string that cannot be
                // parsed throws FormatException, which the catch below logs and rethrows.
                declareXml.sbbQysdsNdA2014FBA105091.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                declareXml.sbbQysdsNdA2014FBA105091.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                declareXml.sbbQysdsNdA2014FBA105091.head.publicHead.tbr = "";
                declareXml.sbbQysdsNdA2014FBA105091.head.publicHead.tbrq = dymm;
                // The value is derived from the taxpayer number, the fixed key "caltavo_020" and
                // today's stamp, so it changes from one day to the next.
                declareXml.sbbQysdsNdA2014FBA105091.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "caltavo_020", dymm);
                #region 货币资产损失
                // GetAreaVar looks up the named area "A10423_21_1". If it finds the area, it
                // returns the area's row range and puts a base column in u8CellID. The name is
                // read at base+1 and the six amounts at base+2 through base+7. For example, a base
                // of 1 means the name is in column 2 and the amounts are in columns 3 to 8. If the
                // area is not found, the list stays empty.
                List<TaxMLHbzcssItem> hbzcssMxList = new List<TaxMLHbzcssItem>();
                if (_cell.GetAreaVar("A10423_21_1", ref u8CellID, ref startRow, ref startCol, ref endRow, ref endCol))
                {
                    for (int i = startRow; i <= endRow; i++)
                    {
                        TaxMLHbzcssItem hbzcsmx = new TaxMLHbzcssItem();
                        // Each of the four areas tags its rows with its own xmlx code: "1", "2",
                        // "3" or "4".
                        hbzcsmx.xmlx = "1";  //项目

                        hbzcsmx.xmmc = _cell.GetCellString(u8CellID + 1, i, 21);
                        // A row with no name is skipped entirely, even if its amount cells hold
                        // values. Blank rows inside the area therefore add nothing.
                        if (string.IsNullOrEmpty(hbzcsmx.xmmc))
                        {
                            continue;
                        }

                        hbzcsmx.zzje = GetCellDouble(u8CellID + 2, i, 21);
                        hbzcsmx.czsr = GetCellDouble(u8CellID + 3, i, 21);
                        hbzcsmx.pcsr = GetCellDouble(u8CellID + 4, i, 21);
                        hbzcsmx.jsjc = GetCellDouble(u8CellID + 5, i, 21);
                        hbzcsmx.ssje = GetCellDouble(u8CellID + 6, i, 21);
                        hbzcsmx.nstzje = GetCellDouble(u8CellID + 7, i, 21);

                        hbzcssMxList.Add(hbzcsmx);
                    }
                }
                // The array is assigned only when at least one named row was collected. Otherwise
                // Hbzcss keeps whatever the new TaxMLDocument holds, and FillJzsbA105091 checks it
                // for null before looping.
                if (hbzcssMxList.ToArray() != null && hbzcssMxList.ToArray().Length > 0)
                    declareXml.sbbQysdsNdA2014FBA105091.body.FBA105091MXxx.Hbzcss = hbzcssMxList.ToArray();


                #endregion

                #region	非货币资产损失

                // Reads area "A10423_21_2" with the same column layout as the first area. If this
                // area is missing, the leftover out-values from the previous call are ignored,
                // because the loop runs only inside the if.
                List<TaxMLFhbzcssItem> fhbzcssMxList = new List<TaxMLFhbzcssItem>();
                if (_cell.GetAreaVar("A10423_21_2", ref u8CellID, ref startRow, ref startCol, ref endRow, ref endCol))
                {
                    for (int i = startRow; i <= endRow; i++)
                    {
                        TaxMLFhbzcssItem fhbzcsmx = new TaxMLFhbzcssItem();
                        fhbzcsmx.xmlx = "2";  //项目

                        fhbzcsmx.xmmc = _cell.GetCellString(u8CellID + 1, i, 21);
                        if (string.IsNullOrEmpty(fhbzcsmx.xmmc))
                        {
                            continue;
                        }

                        fhbzcsmx.zzje = GetCellDouble(u8CellID + 2, i, 21);
                        fhbzcsmx.czsr = GetCellDouble(u8CellID + 3, i, 21);
                        fhbzcsmx.pcsr = GetCellDouble(u8CellID + 4, i, 21);
                        fhbzcsmx.jsjc = GetCellDouble(u8CellID + 5, i, 21);
                        fhbzcsmx.ssje = GetCellDouble(u8CellID + 6, i, 21);
                        fhbzcsmx.nstzje = GetCellDouble(u8CellID + 7, i, 21);

                        fhbzcssMxList.Add(fhbzcsmx);
                    }
                }
                if (fhbzcssMxList.ToArray() != null && fhbzcssMxList.ToArray().Length > 0)
                    declareXml.sbbQysdsNdA2014FBA105091.body.FBA105091MXxx.Fhbzcss = fhbzcssMxList.ToArray();


                #endregion

                #region  投资损失

                // Reads area "A10423_21_3" with the same base-column layout: name at base+1 and
                // six amounts after it.
                List<TaxMLTzssItem> tzssMxList = new List<TaxMLTzssItem>();
                if (_cell.GetAreaVar("A10423_21_3", ref u8CellID, ref startRow, ref startCol, ref endRow, ref endCol))
                {
                    for (int i = startRow; i <= endRow; i++)
                    {
                        TaxMLTzssItem tzsmx = new TaxMLTzssItem();
                        tzsmx.xmlx = "3";  //项目

                        tzsmx.xmmc = _cell.GetCellString(u8CellID + 1, i, 21);
                        if (string.IsNullOrEmpty(tzsmx.xmmc))
                        {
                            continue;
                        }

                        tzsmx.zzje = GetCellDouble(u8CellID + 2, i, 21);
                        tzsmx.czsr = GetCellDouble(u8CellID + 3, i, 21);
                        tzsmx.pcsr = GetCellDouble(u8CellID + 4, i, 21);
                        tzsmx.jsjc = GetCellDouble(u8CellID + 5, i, 21);
                        tzsmx.ssje = GetCellDouble(u8CellID + 6, i, 21);
                        tzsmx.nstzje = GetCellDouble(u8CellID + 7, i, 21);

                        tzssMxList.Add(tzsmx);
                    }
                }
                if (tzssMxList.ToArray() != null && tzssMxList.ToArray().Length > 0)
                    declareXml.sbbQysdsNdA2014FBA105091.body.FBA105091MXxx.Tzss = tzssMxList.ToArray();


                #endregion

                #region  其他

                // Reads area "A10423_21_4" with the same layout. Its rows are tagged "4".
                List<TaxMLQtItem> qtMxList = new List<TaxMLQtItem>();
                if (_cell.GetAreaVar("A10423_21_4", ref u8CellID, ref startRow, ref startCol, ref endRow, ref endCol))
                {
                    for (int i = startRow; i <= endRow; i++)
                    {
                        TaxMLQtItem qtmx = new TaxMLQtItem();
                        qtmx.xmlx = "4";  //项目

                        qtmx.xmmc = _cell.GetCellString(u8CellID + 1, i, 21);
                        if (string.IsNullOrEmpty(qtmx.xmmc))
                        {
                            continue;
                        }

                        qtmx.zzje = GetCellDouble(u8CellID + 2, i, 21);
                        qtmx.czsr = GetCellDouble(u8CellID + 3, i, 21);
                        qtmx.pcsr = GetCellDouble(u8CellID + 4, i, 21);
                        qtmx.jsjc = GetCellDouble(u8CellID + 5, i, 21);
                        qtmx.ssje = GetCellDouble(u8CellID + 6, i, 21);
                        qtmx.nstzje = GetCellDouble(u8CellID + 7, i, 21);

                        qtMxList.Add(qtmx);
                    }
                }
                if (qtMxList.ToArray() != null && qtMxList.ToArray().Length > 0)
                    declareXml.sbbQysdsNdA2014FBA105091.body.FBA105091MXxx.Qt = qtMxList.ToArray();


                #endregion

                #endregion

                #region 生成xml 文件
                // The file must be written before ReadXMLtoBase64 below reads it back. An
                // exception here skips both the log entry and the DTO.
                XmlHelper.CreateXMLFile(declareXml, strTaxMLPath);
                #endregion
            }
            catch (Exception ex)
            {
                // The exception is logged under SBZL and the "caltavo_020" key and then rethrown
                // unchanged, so callers still see the original error.
                LogHelper.WriteLog(ex, SBZL, "caltavo_020");
                throw;
            }
            // The success entry names the sheet by the label of sheet 21. It is written only after
            // the file has been created without error.
            LogHelper.WriteLog(string.Format("{0}:{1}数据组装完成", SBZL, _cell.GetSheetLabel(21)));
            sbxmlDto.SBXXID = _sbxxid;
            sbxmlDto.FileName = string.Format("{0}_{1}", base.SBZL, sheetName);
            if (isSaveTxt)
                sbxmlDto.SBXMLData = XmlHelper.ReadXMLtoBase64(strTaxMLPath, true);
            return sbxmlDto;
        }

        #endregion
        #region 数据回写
        /// <summary>
        /// 数据回写
        /// </summary>
        public void A105091SetWriteDate()
        {

        }
        #endregion

        #endregion

        #endregion
        #region 集征申报
        /// <summary>
        /// Rebuilds _jzsb.AssetLossSpecialDetail from zb. Each of the four lists becomes one grid,
        /// and every amount is marked Specified. All six amounts are also summed across all four
        /// lists into the header. For example, money rows with zzje 100 and 50 plus one investment
        /// row with zzje 30 give hjzzje 180.
        /// </summary>
        private void FillJzsbA105091(TaxMLDocument zb, ref CorporateTax.Form10423.Declaration.CorporateIncomeTaxReturn _jzsb)
        {
            try
            {
                // A fresh detail object replaces any earlier one, so calling this method twice
                // does not add the totals twice.
                _jzsb.AssetLossSpecialDetail = new CorporateTax.Form10423.Declaration.PropertyLossDetailForm();

                _jzsb.AssetLossSpecialDetail.Header = new CorporateTax.Form10423.Declaration.CapitalInvestmentDeductionVO();
                _jzsb.AssetLossSpecialDetail.CurrentGrid = new CorporateTax.Form10423.Declaration.PropertyLossDetailCurrentGrid();
                _jzsb.AssetLossSpecialDetail.NonCurrentGrid = new CorporateTax.Form10423.Declaration.PropertyLossDetailNonCurrentGrid();
                _jzsb.AssetLossSpecialDetail.tzssGrid = new CorporateTax.Form10423.Declaration.PropertyLossDetailInvestmentGrid();
                _jzsb.AssetLossSpecialDetail.qtGrid = new CorporateTax.Form10423.Declaration.PropertyLossDetailOtherGrid();

                // The totals start at zero and are marked Specified even when every list is empty.
                // The header then carries zeros rather than being left unset.
                _jzsb.AssetLossSpecialDetail.Header.hjzzje = 0;
                _jzsb.AssetLossSpecialDetail.Header.hjzzjeSpecified = true;
                _jzsb.AssetLossSpecialDetail.Header.hjczsr = 0;
                _jzsb.AssetLossSpecialDetail.Header.hjczsrSpecified = true;
                _jzsb.AssetLossSpecialDetail.Header.hjpcsr = 0;
                _jzsb.AssetLossSpecialDetail.Header.hjpcsrSpecified = true;
                _jzsb.AssetLossSpecialDetail.Header.hjjsjc = 0;
                _jzsb.AssetLossSpecialDetail.Header.hjjsjcSpecified = true;
                _jzsb.AssetLossSpecialDetail.Header.hjssje = 0;
                _jzsb.AssetLossSpecialDetail.Header.hjssjeSpecified = true;
                _jzsb.AssetLossSpecialDetail.Header.hjnstzje = 0;
                _jzsb.AssetLossSpecialDetail.Header.hjnstzjeSpecified = true;

                // The single loop counter is reset by each of the four for statements.
                int i;
                #region 货币资产损失

                List<CorporateTax.Form10423.Declaration.HbzcssGridItem> LiHbzcss = new List<CorporateTax.Form10423.Declaration.HbzcssGridItem>();

                // The null check is part of the loop condition. A null list runs zero times, and
                // the grid gets an empty array rather than null.
                for (i = 0; zb.sbbQysdsNdA2014FBA105091.body.FBA105091MXxx.Hbzcss != null && i < zb.sbbQysdsNdA2014FBA105091.body.FBA105091MXxx.Hbzcss.Length; i++)
                {
                    CorporateTax.Form10423.Declaration.HbzcssGridItem hbzcss = new CorporateTax.Form10423.Declaration.HbzcssGridItem();
                    hbzcss.xmmc = zb.sbbQysdsNdA2014FBA105091.body.FBA105091MXxx.Hbzcss[i].xmmc;
                    hbzcss.zzje = zb.sbbQysdsNdA2014FBA105091.body.FBA105091MXxx.Hbzcss[i].zzje;
                    hbzcss.zzjeSpecified = true;
                    hbzcss.czsr = zb.sbbQysdsNdA2014FBA105091.body.FBA105091MXxx.Hbzcss[i].czsr;
                    hbzcss.czsrSpecified = true;
                    hbzcss.pcsr = zb.sbbQysdsNdA2014FBA105091.body.FBA105091MXxx.Hbzcss[i].pcsr;
                    hbzcss.pcsrSpecified = true;
                    hbzcss.jsjc = zb.sbbQysdsNdA2014FBA105091.body.FBA105091MXxx.Hbzcss[i].jsjc;
                    hbzcss.jsjcSpecified = true;
                    hbzcss.ssje = zb.sbbQysdsNdA2014FBA105091.body.FBA105091MXxx.Hbzcss[i].ssje;
                    hbzcss.ssjeSpecified = true;
                    hbzcss.nstzje = zb.sbbQysdsNdA2014FBA105091.body.FBA105091MXxx.Hbzcss[i].nstzje;
                    hbzcss.nstzjeSpecified = true;
                    LiHbzcss.Add(hbzcss);


                    // The header totals keep growing across all four loops. The final values are
                    // the sums over every row of every category, not over one category.
                    _jzsb.AssetLossSpecialDetail.Header.hjzzje += hbzcss.zzje;
                    _jzsb.AssetLossSpecialDetail.Header.hjzzjeSpecified = true;
                    _jzsb.AssetLossSpecialDetail.Header.hjczsr += hbzcss.czsr;
                    _jzsb.AssetLossSpecialDetail.Header.hjczsrSpecified = true;
                    _jzsb.AssetLossSpecialDetail.Header.hjpcsr += hbzcss.pcsr;
                    _jzsb.AssetLossSpecialDetail.Header.hjpcsrSpecified = true;
                    _jzsb.AssetLossSpecialDetail.Header.hjjsjc += hbzcss.jsjc;
                    _jzsb.AssetLossSpecialDetail.Header.hjjsjcSpecified = true;
                    _jzsb.AssetLossSpecialDetail.Header.hjssje += hbzcss.ssje;
                    _jzsb.AssetLossSpecialDetail.Header.hjssjeSpecified = true;
                    _jzsb.AssetLossSpecialDetail.Header.hjnstzje += hbzcss.nstzje;
                    _jzsb.AssetLossSpecialDetail.Header.hjnstzjeSpecified = true;
                }

                // Money-asset rows, labelled 货币资产损失 in the region header, fill CurrentGrid.
                _jzsb.AssetLossSpecialDetail.CurrentGrid.Items = LiHbzcss.ToArray();
                #endregion

                #region 非货币资产损失

                List<CorporateTax.Form10423.Declaration.FhbzcssGridItem> LiFhbzcss = new List<CorporateTax.Form10423.Declaration.FhbzcssGridItem>();

                for (i = 0; zb.sbbQysdsNdA2014FBA105091.body.FBA105091MXxx.Fhbzcss != null && i < zb.sbbQysdsNdA2014FBA105091.body.FBA105091MXxx.Fhbzcss.Length; i++)
                {
                    CorporateTax.Form10423.Declaration.FhbzcssGridItem fhbzcss = new CorporateTax.Form10423.Declaration.FhbzcssGridItem();
                    fhbzcss.xmmc = zb.sbbQysdsNdA2014FBA105091.body.FBA105091MXxx.Fhbzcss[i].xmmc;
                    fhbzcss.zzje = zb.sbbQysdsNdA2014FBA105091.body.FBA105091MXxx.Fhbzcss[i].zzje;
                    fhbzcss.zzjeSpecified = true;
                    fhbzcss.czsr = zb.sbbQysdsNdA2014FBA105091.body.FBA105091MXxx.Fhbzcss[i].czsr;
                    fhbzcss.czsrSpecified = true;
                    fhbzcss.pcsr = zb.sbbQysdsNdA2014FBA105091.body.FBA105091MXxx.Fhbzcss[i].pcsr;
                    fhbzcss.pcsrSpecified = true;
                    fhbzcss.jsjc = zb.sbbQysdsNdA2014FBA105091.body.FBA105091MXxx.Fhbzcss[i].jsjc;
                    fhbzcss.jsjcSpecified = true;
                    fhbzcss.ssje = zb.sbbQysdsNdA2014FBA105091.body.FBA105091MXxx.Fhbzcss[i].ssje;
                    fhbzcss.ssjeSpecified = true;
                    fhbzcss.nstzje = zb.sbbQysdsNdA2014FBA105091.body.FBA105091MXxx.Fhbzcss[i].nstzje;
                    fhbzcss.nstzjeSpecified = true;
                    LiFhbzcss.Add(fhbzcss);

                    _jzsb.AssetLossSpecialDetail.Header.hjzzje += fhbzcss.zzje;
                    _jzsb.AssetLossSpecialDetail.Header.hjzzjeSpecified = true;
                    _jzsb.AssetLossSpecialDetail.Header.hjczsr += fhbzcss.czsr;
                    _jzsb.AssetLossSpecialDetail.Header.hjczsrSpecified = true;
                    _jzsb.AssetLossSpecialDetail.Header.hjpcsr += fhbzcss.pcsr;
                    _jzsb.AssetLossSpecialDetail.Header.hjpcsrSpecified = true;
                    _jzsb.AssetLossSpecialDetail.Header.hjjsjc += fhbzcss.jsjc;
                    _jzsb.AssetLossSpecialDetail.Header.hjjsjcSpecified = true;
                    _jzsb.AssetLossSpecialDetail.Header.hjssje += fhbzcss.ssje;
                    _jzsb.AssetLossSpecialDetail.Header.hjssjeSpecified = true;
                    _jzsb.AssetLossSpecialDetail.Header.hjnstzje += fhbzcss.nstzje;
                    _jzsb.AssetLossSpecialDetail.Header.hjnstzjeSpecified = true;
                }

                // Non-money rows fill NonCurrentGrid. They have already been added to the same
                // header totals.
                _jzsb.AssetLossSpecialDetail.NonCurrentGrid.Items = LiFhbzcss.ToArray();

                #endregion

                #region 投资损失

                List<CorporateTax.Form10423.Declaration.TzssGridItem> LiTzss = new List<CorporateTax.Form10423.Declaration.TzssGridItem>();

                for (i = 0; zb.sbbQysdsNdA2014FBA105091.body.FBA105091MXxx.Tzss != null && i < zb.sbbQysdsNdA2014FBA105091.body.FBA105091MXxx.Tzss.Length; i++)
                {
                    CorporateTax.Form10423.Declaration.TzssGridItem tzss = new CorporateTax.Form10423.Declaration.TzssGridItem();
                    tzss.xmmc = zb.sbbQysdsNdA2014FBA105091.body.FBA105091MXxx.Tzss[i].xmmc;
                    tzss.zzje = zb.sbbQysdsNdA2014FBA105091.body.FBA105091MXxx.Tzss[i].zzje;
                    tzss.zzjeSpecified = true;
                    tzss.czsr = zb.sbbQysdsNdA2014FBA105091.body.FBA105091MXxx.Tzss[i].czsr;
                    tzss.czsrSpecified = true;
                    tzss.pcsr = zb.sbbQysdsNdA2014FBA105091.body.FBA105091MXxx.Tzss[i].pcsr;
                    tzss.pcsrSpecified = true;
                    tzss.jsjc = zb.sbbQysdsNdA2014FBA105091.body.FBA105091MXxx.Tzss[i].jsjc;
                    tzss.jsjcSpecified = true;
                    tzss.ssje = zb.sbbQysdsNdA2014FBA105091.body.FBA105091MXxx.Tzss[i].ssje;
                    tzss.ssjeSpecified = true;
                    tzss.nstzje = zb.sbbQysdsNdA2014FBA105091.body.FBA105091MXxx.Tzss[i].nstzje;
                    tzss.nstzjeSpecified = true;
                    LiTzss.Add(tzss);

                    _jzsb.AssetLossSpecialDetail.Header.hjzzje += tzss.zzje;
                    _jzsb.AssetLossSpecialDetail.Header.hjzzjeSpecified = true;
                    _jzsb.AssetLossSpecialDetail.Header.hjczsr += tzss.czsr;
                    _jzsb.AssetLossSpecialDetail.Header.hjczsrSpecified = true;
                    _jzsb.AssetLossSpecialDetail.Header.hjpcsr += tzss.pcsr;
                    _jzsb.AssetLossSpecialDetail.Header.hjpcsrSpecified = true;
                    _jzsb.AssetLossSpecialDetail.Header.hjjsjc += tzss.jsjc;
                    _jzsb.AssetLossSpecialDetail.Header.hjjsjcSpecified = true;
                    _jzsb.AssetLossSpecialDetail.Header.hjssje += tzss.ssje;
                    _jzsb.AssetLossSpecialDetail.Header.hjssjeSpecified = true;
                    _jzsb.AssetLossSpecialDetail.Header.hjnstzje += tzss.nstzje;
                    _jzsb.AssetLossSpecialDetail.Header.hjnstzjeSpecified = true;
                }

                // Investment-loss rows fill tzssGrid.
                _jzsb.AssetLossSpecialDetail.tzssGrid.Items = LiTzss.ToArray();

                #endregion

                #region 其他

                List<CorporateTax.Form10423.Declaration.QtGridItem> LiQt = new List<CorporateTax.Form10423.Declaration.QtGridItem>();

                for (i = 0; zb.sbbQysdsNdA2014FBA105091.body.FBA105091MXxx.Qt != null && i < zb.sbbQysdsNdA2014FBA105091.body.FBA105091MXxx.Qt.Length; i++)
                {
                    CorporateTax.Form10423.Declaration.QtGridItem qt = new CorporateTax.Form10423.Declaration.QtGridItem();
                    qt.xmmc = zb.sbbQysdsNdA2014FBA105091.body.FBA105091MXxx.Qt[i].xmmc;
                    qt.zzje = zb.sbbQysdsNdA2014FBA105091.body.FBA105091MXxx.Qt[i].zzje;
                    qt.zzjeSpecified = true;
                    qt.czsr = zb.sbbQysdsNdA2014FBA105091.body.FBA105091MXxx.Qt[i].czsr;
                    qt.czsrSpecified = true;
                    qt.pcsr = zb.sbbQysdsNdA2014FBA105091.body.FBA105091MXxx.Qt[i].pcsr;
                    qt.pcsrSpecified = true;
                    qt.jsjc = zb.sbbQysdsNdA2014FBA105091.body.FBA105091MXxx.Qt[i].jsjc;
                    qt.jsjcSpecified = true;
                    qt.ssje = zb.sbbQysdsNdA2014FBA105091.body.FBA105091MXxx.Qt[i].ssje;
                    qt.ssjeSpecified = true;
                    qt.nstzje = zb.sbbQysdsNdA2014FBA105091.body.FBA105091MXxx.Qt[i].nstzje;
                    qt.nstzjeSpecified = true;
                    LiQt.Add(qt);

                    _jzsb.AssetLossSpecialDetail.Header.hjzzje += qt.zzje;
                    _jzsb.AssetLossSpecialDetail.Header.hjzzjeSpecified = true;
                    _jzsb.AssetLossSpecialDetail.Header.hjczsr += qt.czsr;
                    _jzsb.AssetLossSpecialDetail.Header.hjczsrSpecified = true;
                    _jzsb.AssetLossSpecialDetail.Header.hjpcsr += qt.pcsr;
                    _jzsb.AssetLossSpecialDetail.Header.hjpcsrSpecified = true;
                    _jzsb.AssetLossSpecialDetail.Header.hjjsjc += qt.jsjc;
                    _jzsb.AssetLossSpecialDetail.Header.hjjsjcSpecified = true;
                    _jzsb.AssetLossSpecialDetail.Header.hjssje += qt.ssje;
                    _jzsb.AssetLossSpecialDetail.Header.hjssjeSpecified = true;
                    _jzsb.AssetLossSpecialDetail.Header.hjnstzje += qt.nstzje;
                    _jzsb.AssetLossSpecialDetail.Header.hjnstzjeSpecified = true;
                }

                // Rows from the "other" list fill qtGrid. This completes the four grids and the
                // totals.
                _jzsb.AssetLossSpecialDetail.qtGrid.Items = LiQt.ToArray();


                #endregion
            }
            catch (Exception ex)
            {
                // The exception is logged and rethrown. Because all the assignments above are made
                // in place, _jzsb may be left with a partly filled AssetLossSpecialDetail.
                LogHelper.WriteLog(ex, SBZL, "caltavo_020");
                throw;
            }
        }
        #endregion

        #region 单元格事件
        void A105090cell_EditFinish(AxCELL50Lib.AxCell cell, AxCELL50Lib._DCell2000Events_EditFinishEvent e)
        {
        }
        public static void A105090cell_ButtonCellClicked(AxCELL50Lib.AxCell cell, AxCELL50Lib._DCell2000Events_ButtonCellClickedEvent e)
        {

        }
        /// <summary>
        /// 选择区域改变时触发
        /// </summary>
        /// <param name="cell"></param>
        /// <param name="e"></param>
        void A105090cell_SelChanged(AxCELL50Lib.AxCell cell, AxCELL50Lib._DCell2000Events_SelChangedEvent e)
        {
        }
        #endregion

        #region 报表初始化数据动态加载
        /// <summary>
        /// Returns true without reading _sbxxID, so this initialisation step never blocks loading.
        /// </summary>
        public bool A105090InitReportData(string _sbxxID)
        {
            return true;
        }
        #endregion

        #region 数据验证
        /// <summary>
        /// A105090数据校验
        /// </summary>
        public bool A105090ValidateData(ref IList<ValidationInfo> _valInfoList)
        {
            // SheetNo and sheet must hold the same value. One is used for scanning, and the other
            // is used for reading cells and for the error records.
            int SheetNo = 20;
            //20  表示 A105090工作薄
            int sheet = 20;
            Dictionary<string, CellPosition> drDicByRow = base.ScanRowIndexByCol(sheet, "A");
            Dictionary<string, CellPosition> drDicByCol = base.ScanRowIndexByRow(sheet, "6");

            bool canSave = true;
            int col = drDicByCol["2"].Col;//2代表第二列
            for (int j = 1; j <= drDicByRow.Count; j++)//drDicByRow.Count行数
            {
                // j is the row label shown in the message. row is the actual sheet row found for
                // that label.
                int row = drDicByRow[j.ToString()].Row;
                double cell = base.GetCellDouble(col, row, SheetNo);

                // Zero passes. Only strictly negative values are flagged.
                if (cell < 0)
                {
                    canSave = false;
                    ValidationInfo sb = new ValidationInfo();
                    sb.SheetInx = SheetNo;
                    canSave = false;
                    sb = new ValidationInfo();
                    sb.SheetInx = SheetNo;
                    sb.Col = col;
                    sb.Row = row;
                    // For example, a value of -5 on label 3 produces "第3行第2列(-5)必须大于等于0". The
                    // error record keeps the real sheet column and row.
                    sb.ErrorContent = string.Format("第{0}行第2列({1})必须大于等于0", j, cell);
                    // Errors are appended to the caller's list without clearing it, so entries
                    // already in the list remain. A null list fails only when a negative value is
                    // found.
                    _valInfoList.Add(sb);
                }
            }
            // Returns false if any checked cell was negative, and true otherwise, including when
            // there are no labelled rows.
            return canSave;
        }
        #endregion
    }
}

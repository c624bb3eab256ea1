/*
 * Validates the A105070 and A105060 corporate income tax schedule sheets held in an AxCell grid,
 * turns them into XML, and presets default rates on the A105060 and A105050 sheets. Each
 * ValidateData method reads cells, checks totals and cross-sheet equalities through
 * AddValidateErrorRule and AddValidateWarnRule, and returns false if any error rule fails. Each
 * SaveData method calls its CreateXmlFile method, which fills a public header and a body object
 * from the sheet and writes them to a per-sheet XML file under the temp path; SaveData then reads
 * that file back as Base64 into a ReportXmlData record. The Map methods copy an already built
 * document object into a CorporateIncomeTaxReturn. Plain addresses such as "C10" carry no sheet
 * number, while forms such as "17:H{n}" and "6:C26" name one, so SetCurrentSheet is called before
 * the plain-address reads.
 */
using System;
using System.Collections.Generic;
using belbelix.BLL;
using belbelix.Model;
using System.IO;
using milera.common;
using AxCELL50Lib;
using CorporateTax.Form10423.Declaration;
using ReportXmlData = belbelix.Model.SBXML;
using ValidationInfo = belbelix.Model.SBBYZXX;
namespace belbelix._caltavo
{
    public partial class ReportOperation : ReportOperationBase
    {

        #region A105070
        /// <summary>
        /// 数据校验
        /// </summary>
        /// <returns></returns>
        public bool A105070ValidateData(ref IList<ValidationInfo> _valInfoList)
        {
            // _b collects the overall result: each error rule is ANDed into it, so one failing
            // rule makes the method return false while the later rules still run and record their
            // own messages.
            bool _b = true;

            AxCell cell = this.Cell as AxCell;
            this.SetCurrentSheet(A105070INDEX);
            #region 取得行数据

            int _flag = 0;
            int _row = 0;
            int _startrow = 0;
            int _endrow = 0;
            int _col = 0;
            // GetAreaVar returns the bounds of the named area A10423_17_1 through its ref
            // arguments; _startrow to _endrow are the detail rows and the row just after _endrow
            // is read as the totals row, so an area spanning rows 8 to 12 puts the totals on row
            // 13.
            cell.GetAreaVar("A10423_17_1", ref _flag, ref _startrow, ref _row, ref _endrow, ref _col);
            bool _hasData = false;
            //检查是否填写数据
            for (int i = _startrow; i <= _endrow; i++)
            {

                // The first non-blank cell ends the scan, and because the text is trimmed, cells
                // holding only spaces count as empty.
                if (_cell.GetCellString(2, i, _col).Trim().Length > 0)
                {
                    _hasData = true;
                    break;
                }
            }

            if (_hasData)
            {
                double d_zzje = GetCellDouble("c" + (_endrow + 1));
                double d_assdsclsxe = GetCellDouble("d" + (_endrow + 1));
                double d_nstzje = GetCellDouble("e" + (_endrow + 1));
                // The totals-row value in column E must equal the smaller of columns C and D; for
                // example, C = 500 and D = 300 give 300. The check runs only when D is positive.
                double _math = Math.Min(d_zzje, d_assdsclsxe);

                if (d_assdsclsxe > 0)
                {
                    _b &= AddValidateErrorRule(d_nstzje, "==", _math, "E" + (_endrow + 1), "第" + _cell.GetCellString(1, _endrow + 1, _col) + "行第4列({0})应该等于第2列和第3列的孰小值({1})");
                }
                //校验行数据是否为空
                if (!ValidateUtil.GetValidateRowIsFull(_cell, "A10423_17_1", ref _valInfoList, "1,4,5,6,8", "2,3,7"))
                {
                    _b = false;
                }
                
                // Both cross-sheet checks below run only while sheet 4 is visible; otherwise
                // neither the warning nor the error can be raised.
                if (cell.IsSheetVisible(4))
                {
                    // The warning below is considered only when the value at "3:D18" is zero or
                    // negative.
                    double d_jzzcnstzHJ = GetCellDouble("3:D18");
                    if (d_jzzcnstzHJ <= 0)
                    {
                        double d_gyxjzzzje = GetCellDouble(string.Format("17:H{0}", _endrow + 1));
                        double d_fgyxjzzzje_zzje = GetCellDouble(string.Format("17:C{0}", _endrow + 1));
                        double d_fgyxjzzzje_ssje = GetCellDouble(string.Format("17:G{0}", _endrow + 1));

                        // Its result is not ANDed into _b, so this is a warning only: column H of
                        // the totals row is compared with C plus G rounded to two decimals. For
                        // example, C = 100.004 and G = 50 give 150.00, which H must match.
                        AddValidateWarnRule(d_gyxjzzzje, "==", Math.Round(d_fgyxjzzzje_zzje + d_fgyxjzzzje_ssje, 2),
                            string.Format("17:H{0}", _endrow + 1),
                            string.Format("第1行至第{0}行和《一般企业成本支出明细表》第21行“（五）捐赠支出”数据填写是否正确。",
                            _cell.GetCellString(1, _endrow, _col)));
                    }

                    //取合计行的账载金额，合计数行是否等于A102010第21行捐赠支出金额
                    _b &= AddValidateErrorRule(Math.Round(GetCellDouble(string.Format("17:C{0}", _endrow + 1)) + GetCellDouble(string.Format("17:G{0}", _endrow + 1)), 2), "==",
                        GetCellDouble("6:C26"), string.Format("17:C{0}", _endrow + 1), string.Format("第" + _cell.GetCellString(1, _endrow + 1, _col) + "行“合计”第2列“账载金额”"
                        + "与第6列“账载金额”的合计数{0}，应等于《一般企业成本支出明细表》（A102010）第21行“（五）"
                        + "捐赠支出”金额{1}。", Math.Round(GetCellDouble(string.Format("17:C{0}", _endrow + 1)) + GetCellDouble(string.Format("17:G{0}", _endrow + 1)), 2), GetCellDouble("6:C26")));

                }
                }
            else
            {
                // With no data, the sheet is rejected outright, and none of the totals or
                // cross-sheet checks run.
                AddError("B8", "A105070表没有填写数据，请确认。如不需要填写，请撤销选择该表。");
                _b = false;
            }
            #endregion

            return _b;
        }

        public ReportXmlData A105070SaveData(int xxid, string sheetIndex, AxCELL50Lib.AxCell _cell)
        {
            // The record always carries xxid. An exception is logged with a tag built from
            // "423_00" and the sheet index and is not rethrown, so the record comes back without
            // SBXMLData, and also without FileName if building the file itself threw.
            ReportXmlData _xmlinfo = new ReportXmlData();
            _xmlinfo.SBXXID = xxid;
            try
            {

                string _filepath = A105070CreateXmlFile(sheetIndex);
                // FileName joins SBZL and the sheet index with an underscore; for example, index
                // "16" yields SBZL followed by "_16".
                _xmlinfo.FileName = SBZL + "_" + sheetIndex;
                _xmlinfo.SBXMLData = XmlHelper.ReadXMLtoBase64(_filepath, false);

            }
            catch (Exception _ex)
            {
                LogHelper.WriteLog(_ex, SBZL, "423_00" + A105070INDEX);

            }

            return _xmlinfo;
        }
        /// <summary>
        /// create A105070 xml
        /// </summary> 
        private string A105070CreateXmlFile(string sheetIndex)
        {
            // The whole document (header, detail rows and totals) is built in memory and then
            // serialized once to a file.
            belbelix._caltavo._016.TaxDocument016 _root = new _016.TaxDocument016();
            _root.version = _016.T_taxMLVersion.V1Point0;

            A105070FillPublicHeader(_root.sbbQysdsNdA2014FBA105070.head.publicHead);

            // Kept rows go into a list that is copied to the detail array only when it holds at
            // least one entry; otherwise that array keeps whatever the new body object started
            // with.
            List<belbelix._caltavo._016.T_taxMLSbbQysdsNdA2014FBA105070BodyFBA105070MXFBA105070MXxx> _errlistxx =
                new List<_016.T_taxMLSbbQysdsNdA2014FBA105070BodyFBA105070MXFBA105070MXxx>();
           
            SetCurrentSheet(A105070INDEX);

            AxCell cell = this.Cell as AxCell;
            int _flag = 0;
            int _row = 0;
            int _startrow = 0;
            int _endrow = 0;
            int _col = 0;

            // Unlike the validator, this loop is gated on GetAreaVar's return value, not on
            // whether any cell holds text.
            bool _hasData = cell.GetAreaVar("A10423_17_1", ref _flag, ref _startrow, ref _row, ref _endrow, ref _col);

            if (_hasData)
            {
                for (int i = _startrow; i <= _endrow; i++)
                {

                    belbelix._caltavo._016.T_taxMLSbbQysdsNdA2014FBA105070BodyFBA105070MXFBA105070MXxx _bodyxx;
                    _bodyxx = new _016.T_taxMLSbbQysdsNdA2014FBA105070BodyFBA105070MXFBA105070MXxx();
                    _bodyxx.szdwmc = GetCellString("B" + i);
                    // A row whose column B is empty is skipped. Each kept row copies columns C to
                    // H into six fields in order.
                    if (string.IsNullOrEmpty(_bodyxx.szdwmc)) { continue; }
                    _bodyxx.gyxjzZzje = GetCellDouble("C" + i);
                    _bodyxx.gyxjzAssgdjskcxe = GetCellDouble("D" + i);
                    _bodyxx.gyxjzSsje = GetCellDouble("E" + i);
                    _bodyxx.gyxjzNstzje = GetCellDouble("F" + i);
                    _bodyxx.fgyxjzZzje = GetCellDouble("G" + i);
                    _bodyxx.nstzje = GetCellDouble("H" + i);

                    _errlistxx.Add(_bodyxx);
                }
            }

            if (_errlistxx.Count > 0)
            {
                _root.sbbQysdsNdA2014FBA105070.body.FBA105070MX.FBA105070MXxx = _errlistxx.ToArray();
            }

            //合计部分
            _root.sbbQysdsNdA2014FBA105070.body.FBA105070MX.FBA105070HJxx.gyxjzZzje = GetCellDouble("C" + (_endrow + 1));
            // The totals are read from the row just below the area and are written whether or not
            // any detail row was kept.
            _root.sbbQysdsNdA2014FBA105070.body.FBA105070MX.FBA105070HJxx.gyxjzAssgdjskcxe = GetCellDouble("D" + (_endrow + 1));
            _root.sbbQysdsNdA2014FBA105070.body.FBA105070MX.FBA105070HJxx.gyxjzSsje = GetCellDouble("E" + (_endrow + 1));
            _root.sbbQysdsNdA2014FBA105070.body.FBA105070MX.FBA105070HJxx.gyxjzNstzje = GetCellDouble("F" + (_endrow + 1));
            _root.sbbQysdsNdA2014FBA105070.body.FBA105070MX.FBA105070HJxx.fgyxjzZzje = GetCellDouble("G" + (_endrow + 1));
            _root.sbbQysdsNdA2014FBA105070.body.FBA105070MX.FBA105070HJxx.nstzje = GetCellDouble("H" + (_endrow + 1));

            string _filepath = A105070GenXmlFilePath(sheetIndex);
            // The path depends only on the sheet index, so each save overwrites the previous file
            // for that sheet.
            XmlHelper.CreateXMLFile(_root, _filepath);

            LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(A105070INDEX)));

            return _filepath;
        }

        private void A105070FillPublicHeader(_016.sbbPublicHead head)
        {
            head.nsrmc = GlobalValue.NSRMC;
            head.nsrsbh = GlobalValue.NSRSBH;
            // SSQ_Q and SSQ_Z are parsed with DateTime.Parse under the current culture and
            // reformatted as eight-digit yyyyMMdd strings; a value that cannot be parsed throws,
            // and SaveData logs it.
            head.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
            head.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
            // tbr is always sent empty, and tbrq is the local date at the moment of saving.
            head.tbr = "";
            head.tbrq = DateTime.Now.ToString("yyyyMMdd");

            // The print password is derived from the taxpayer ID, the form code "caltavo_016" and
            // the text in row 6, column 0 of sheet A105030INDEX. Changing that cell changes the
            // password.
            head.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH,"caltavo_016", _cell.GetCellString(A105030INDEX, 6, 0));
        }

        /// <summary>
        /// 生成XML文件路径
        /// </summary>
        /// <param name="sheetIndex">表序号</param>
        /// <returns></returns> 
        public string A105070GenXmlFilePath(string sheetIndex)
        {
            // The directory is created on demand, so the first save also works on a fresh temp
            // path; for example, TempPath "C:\Temp" and index "16" give
            // "C:\Temp\xml\caltavo\16.xml".
            string _dir = string.Format("{0}\\xml\\caltavo", GlobalValue.TempPath);
            if (!Directory.Exists(_dir))
            {
                Directory.CreateDirectory(_dir);
            }

            string _filefullpath = string.Format("{0}\\{1}.xml", _dir, sheetIndex);

            return _filefullpath;
        }

        public void A105070SetWriteDate()
        {
        }

        private void MapDonationToJzsb(_016.TaxDocument016 zb, ref CorporateIncomeTaxReturn _jzsb)
        {

            // Both target objects are replaced with new instances, so any earlier content in them
            // on _jzsb is discarded.
            _jzsb.AssetImpairmentGridDetail.jzzcnstzMxbVO = new jzzcnstzmxbVO();
            _jzsb.AssetImpairmentGridDetail.jzzcnstzMxGrid = new AssetImpairmentGrid();
            List<jzzcnstzmxGridlbVO> _templist = new List<jzzcnstzmxGridlbVO>();

            // A105070CreateXmlFile assigns the detail array only when at least one row has a unit
            // name; without it the grid stays empty and the totals below are still copied.
            for (int i = 0; zb.sbbQysdsNdA2014FBA105070.body.FBA105070MX.FBA105070MXxx != null && i < zb.sbbQysdsNdA2014FBA105070.body.FBA105070MX.FBA105070MXxx.Length; i++)
            {
                // Each detail row contributes only its unit name and the two account amounts. The
                // Specified flags are set so the serializer emits the amounts even when they are
                // zero.
                jzzcnstzmxGridlbVO _item = new jzzcnstzmxGridlbVO();
                _item.szdwmc = zb.sbbQysdsNdA2014FBA105070.body.FBA105070MX.FBA105070MXxx[i].szdwmc;
                _item.gyxjzzzje = zb.sbbQysdsNdA2014FBA105070.body.FBA105070MX.FBA105070MXxx[i].gyxjzZzje;
                _item.gyxjzzzjeSpecified = true;
                _item.fgyxjzzzje = zb.sbbQysdsNdA2014FBA105070.body.FBA105070MX.FBA105070MXxx[i].fgyxjzZzje;
                _item.fgyxjzzzjeSpecified = true;
                _templist.Add(_item);
            }
            // With no detail rows, the grid receives an empty array, not null.
            _jzsb.AssetImpairmentGridDetail.jzzcnstzMxGrid.AssetImpairmentItems = _templist.ToArray();

             // The six totals map field by field from FBA105070HJxx, each with its Specified flag
             // set to true.
             _jzsb.AssetImpairmentGridDetail.jzzcnstzMxbVO.hjzzje = zb.sbbQysdsNdA2014FBA105070.body.FBA105070MX.FBA105070HJxx.gyxjzZzje;
             _jzsb.AssetImpairmentGridDetail.jzzcnstzMxbVO.hjzzjeSpecified = true;

             _jzsb.AssetImpairmentGridDetail.jzzcnstzMxbVO.hjasskdjsdkcxe = zb.sbbQysdsNdA2014FBA105070.body.FBA105070MX.FBA105070HJxx.gyxjzAssgdjskcxe;
             _jzsb.AssetImpairmentGridDetail.jzzcnstzMxbVO.hjasskdjsdkcxeSpecified = true; 

             _jzsb.AssetImpairmentGridDetail.jzzcnstzMxbVO.hjssje = zb.sbbQysdsNdA2014FBA105070.body.FBA105070MX.FBA105070HJxx.gyxjzSsje;
            _jzsb.AssetImpairmentGridDetail.jzzcnstzMxbVO.hjssjeSpecified = true; 

             _jzsb.AssetImpairmentGridDetail.jzzcnstzMxbVO.hjnstzje = zb.sbbQysdsNdA2014FBA105070.body.FBA105070MX.FBA105070HJxx.gyxjzNstzje;
            _jzsb.AssetImpairmentGridDetail.jzzcnstzMxbVO.hjnstzjeSpecified = true; 

             _jzsb.AssetImpairmentGridDetail.jzzcnstzMxbVO.zzje = zb.sbbQysdsNdA2014FBA105070.body.FBA105070MX.FBA105070HJxx.fgyxjzZzje;
            _jzsb.AssetImpairmentGridDetail.jzzcnstzMxbVO.zzjeSpecified = true; 

             _jzsb.AssetImpairmentGridDetail.jzzcnstzMxbVO.nstzje = zb.sbbQysdsNdA2014FBA105070.body.FBA105070MX.FBA105070HJxx.nstzje;
            _jzsb.AssetImpairmentGridDetail.jzzcnstzMxbVO.nstzjeSpecified = true; 

        }
        #endregion

        #region A105060


        #region 事件
        private void A105060cell_EditFinish(AxCELL50Lib.AxCell cell, AxCELL50Lib._DCell2000Events_EditFinishEvent e)
        {
        }

        public static void A105060cell_ButtonCellClicked(AxCELL50Lib.AxCell cell, AxCELL50Lib._DCell2000Events_ButtonCellClickedEvent e)
        {

        }

        private void A105060cell_SelChanged(AxCELL50Lib.AxCell cell, AxCELL50Lib._DCell2000Events_SelChangedEvent e)
        {

        }
        #endregion
        public bool A105060InitReportData(string _sbxxID)
        {

            // This always returns true and does not read _sbxxID; it only presets C10 of A105060
            // to 0.15, overwriting any value already there.
            SetCurrentSheet(A105060INDEX);
            SetCellDouble("C10", 0.15);
            return true;


        }
        
        public bool A105060ValidateData(ref IList<ValidationInfo> _valInfoList)
        {
            #region 本年度第8行数据和上年度本表第13行的填写数据是否一致
            double d_sbqn_r8c1 = GetCellDouble(3, A105030INDEX, A105060INDEX, 2);
            // The exact != comparison means any difference from priorYearAdvertisingAmount,
            // however small, adds a warning and the tag "105060-2". This happens before _b exists,
            // so it never fails validation.
            if (d_sbqn_r8c1 != priorYearAdvertisingAmount)
            {
                ValidationInfo _valInfo = new ValidationInfo();
                _valInfo.Type = (int)LevelType.Warning;
                _valInfo.Row = A105030INDEX;
                _valInfo.Col = 3;
                _valInfo.SheetInx = A105060INDEX;
                _valInfo.ErrorContent = "请核实《广告费和业务宣传费跨年度纳税调整明细表》（A105060）本年度第8行数据和上年度本表第13行的填写数据是否正确。";
                WarningList.Add(_valInfo);
                AddBBJYTJ("105060-2");
            }
            #endregion  
            bool _b = true;

            SetCurrentSheet(A105060INDEX);

            #region 取得行数据

            int _activesheet = A105060INDEX;
            // The map links each label found in column A to its cell position, so rows are
            // addressed by their printed row number rather than a fixed grid row. A label missing
            // from column A makes the lookup throw KeyNotFoundException.
            Dictionary<string, CellPosition> _rowIndexInfos = ScanRowIndexByCol(_activesheet, "A");

            // Row 10 must not exceed the smaller of rows 3 and 6; for example, rows 3 and 6
            // holding 800 and 600 allow row 10 up to 600.
            _b &= AddValidateErrorRule(GetCellDouble("C" + _rowIndexInfos["10"].Row), "<=",
                            Math.Min(GetCellDouble("C" + _rowIndexInfos["3"].Row), GetCellDouble("C" + _rowIndexInfos["6"].Row)),
                            "C" + _rowIndexInfos["10"].Row, "第10行({0})应小于等于第3行、第6行的孰小值({1})");
            #endregion
            #region 报表预警提示
            // Tag "105060-1" is added on every validation run, whatever the outcome.
            AddBBJYTJ("105060-1");
            #endregion
            return _b;
        }

        public ReportXmlData A105060SaveData(int xxid, string sheetIndex, AxCELL50Lib.AxCell _cell)
        {
            ReportXmlData _xmlinfo = new ReportXmlData();
            _xmlinfo.SBXXID = xxid;
            try
            {
                string _filepath = A105060CreateXmlFile(sheetIndex);
                _xmlinfo.FileName = SBZL + "_" + sheetIndex;
                _xmlinfo.SBXMLData = XmlHelper.ReadXMLtoBase64(_filepath, false);
            }
            catch (Exception _ex)
            {
                LogHelper.WriteLog(_ex, SBZL, "423_00" + A105060INDEX);
            }
            return _xmlinfo;
        }

        /// <summary>
        /// 生成 A105060 XML文件
        /// </summary> 
        private string A105060CreateXmlFile(string sheetIndex)
        {
            belbelix._caltavo._015.TaxDocument015 _root = new _015.TaxDocument015();
            _root.version = _015.T_taxMLVersion.V1Point0;

            A105060FillPublicHeader(_root.sbbQysdsNdA2014FBA105060.head.publicHead);

            #region 取得行数据

            int _activesheet = A105060INDEX;
            // The label map is built before SetCurrentSheet because ScanRowIndexByCol is given the
            // sheet index as an argument.
            Dictionary<string, CellPosition> _rowIndexInfos = ScanRowIndexByCol(_activesheet, "A");

            #endregion

            SetCurrentSheet(A105060INDEX);

            // A105060 has a single body record: labels "1" to "13" each supply one field from
            // column C, in label order.
            _015.T_taxMLSbbQysdsNdA2014FBA105060BodyFBA105060MXxx _bodyxx = new _015.T_taxMLSbbQysdsNdA2014FBA105060BodyFBA105060MXxx();
            _bodyxx.bndggfXcf = GetCellDouble("C" + _rowIndexInfos["1"].Row);
            _bodyxx.bndggfXcfByxkc = GetCellDouble("C" + _rowIndexInfos["2"].Row);            
            _bodyxx.bndggfXcfFhtjzcxcfzc = GetCellDouble("C" + _rowIndexInfos["3"].Row);
            _bodyxx.bndggfJsXssr = GetCellDouble("C" + _rowIndexInfos["4"].Row);
            _bodyxx.ssgdKcl = GetCellDouble("C" + _rowIndexInfos["5"].Row);
            _bodyxx.bndggfKcxe = GetCellDouble("C" + _rowIndexInfos["6"].Row);            
            _bodyxx.bndjzKce = GetCellDouble("C" + _rowIndexInfos["7"].Row);
            _bodyxx.yqndLjkce = GetCellDouble("C" + _rowIndexInfos["8"].Row);
            _bodyxx.bnkcyqneJze = GetCellDouble("C" + _rowIndexInfos["9"].Row);
            _bodyxx.azftxyzqtglfGgfXcf = GetCellDouble("C" + _rowIndexInfos["10"].Row);
            _bodyxx.azftxyzbqyGgfXcf = GetCellDouble("C" + _rowIndexInfos["11"].Row);
            _bodyxx.bndggfXcfZcnstzje = GetCellDouble("C" + _rowIndexInfos["12"].Row);
            _bodyxx.ljjzyhndkce = GetCellDouble("C" + _rowIndexInfos["13"].Row);  


            _root.sbbQysdsNdA2014FBA105060.body.FBA105060MXxx = _bodyxx;
           
            string _filepath = A105060GenXmlFilePath(sheetIndex);
            XmlHelper.CreateXMLFile(_root, _filepath);

            LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(A105060INDEX)));

            return _filepath;
        }

        private void A105060FillPublicHeader(_015.sbbPublicHead head)
        {
            head.nsrmc = GlobalValue.NSRMC;
            head.nsrsbh = GlobalValue.NSRSBH;
            // These are the same header rules as for A105070: period bounds reformatted to
            // yyyyMMdd, an empty tbr and the current date as tbrq.
            head.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
            head.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
            head.tbr = "";
            head.tbrq = DateTime.Now.ToString("yyyyMMdd");

            // The form code "caltavo_015" keeps this password separate from the one built for the
            // A105070 schedule.
            head.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "caltavo_015", _cell.GetCellString(A105030INDEX, 6, 0));
        }

        /// <summary>
        /// 生成XML文件路径
        /// </summary>
        /// <param name="sheetIndex">表序号</param>
        /// <returns></returns> 
        public string A105060GenXmlFilePath(string sheetIndex)
        {
            // This is the same directory the A105070 path uses, so the two sheets avoid
            // overwriting each other's file only when their sheet indexes differ.
            string _dir = string.Format("{0}\\xml\\caltavo", GlobalValue.TempPath);
            if (!Directory.Exists(_dir))
            {
                Directory.CreateDirectory(_dir);
            }

            string _filefullpath = string.Format("{0}\\{1}.xml", _dir, sheetIndex);

            return _filefullpath;
        }

        public void A105060SetWriteDate()
        {
        }

        private void MapAdvertisingToJzsb(_015.TaxDocument015 zb, ref CorporateIncomeTaxReturn _jzsb)
        {

            // A fresh VO is created, and the 13 body fields are copied one to one in label order;
            // unlike the A105070 mapping, no Specified flags are set here.
            _jzsb.PublicWelfareAdjustmentDetail.ggfhywxcfkndnstzMxbVO = new ggfhywxcfkndnstzmxbVO();
            _jzsb.PublicWelfareAdjustmentDetail.ggfhywxcfkndnstzMxbVO.bnggfhywxcfzc = zb.sbbQysdsNdA2014FBA105060.body.FBA105060MXxx.bndggfXcf;
            _jzsb.PublicWelfareAdjustmentDetail.ggfhywxcfkndnstzMxbVO.byxkcdggfhywxczc = zb.sbbQysdsNdA2014FBA105060.body.FBA105060MXxx.bndggfXcfByxkc;
            _jzsb.PublicWelfareAdjustmentDetail.ggfhywxcfkndnstzMxbVO.bnfhtjdggfhywxcfzc = zb.sbbQysdsNdA2014FBA105060.body.FBA105060MXxx.bndggfXcfFhtjzcxcfzc;
            _jzsb.PublicWelfareAdjustmentDetail.ggfhywxcfkndnstzMxbVO.bnjsggfhywxcfkcedxssr = zb.sbbQysdsNdA2014FBA105060.body.FBA105060MXxx.bndggfJsXssr;
            _jzsb.PublicWelfareAdjustmentDetail.ggfhywxcfkndnstzMxbVO.ssgdkce = zb.sbbQysdsNdA2014FBA105060.body.FBA105060MXxx.ssgdKcl;
            _jzsb.PublicWelfareAdjustmentDetail.ggfhywxcfkndnstzMxbVO.bqyjsdggfhywxcfkcxe = zb.sbbQysdsNdA2014FBA105060.body.FBA105060MXxx.bndggfKcxe;            
            _jzsb.PublicWelfareAdjustmentDetail.ggfhywxcfkndnstzMxbVO.bnjzyhndkce = zb.sbbQysdsNdA2014FBA105060.body.FBA105060MXxx.bndjzKce;
            _jzsb.PublicWelfareAdjustmentDetail.ggfhywxcfkndnstzMxbVO.yqndljjzkce = zb.sbbQysdsNdA2014FBA105060.body.FBA105060MXxx.yqndLjkce;
            _jzsb.PublicWelfareAdjustmentDetail.ggfhywxcfkndnstzMxbVO.bnkcdyqndjze = zb.sbbQysdsNdA2014FBA105060.body.FBA105060MXxx.bnkcyqneJze;
            _jzsb.PublicWelfareAdjustmentDetail.ggfhywxcfkndnstzMxbVO.anftxygjzqtdffy = zb.sbbQysdsNdA2014FBA105060.body.FBA105060MXxx.azftxyzqtglfGgfXcf;
            _jzsb.PublicWelfareAdjustmentDetail.ggfhywxcfkndnstzMxbVO.azftxycqtdfgjzbqyfy = zb.sbbQysdsNdA2014FBA105060.body.FBA105060MXxx.azftxyzbqyGgfXcf;
            _jzsb.PublicWelfareAdjustmentDetail.ggfhywxcfkndnstzMxbVO.bnggfhywxcfzcnstzje = zb.sbbQysdsNdA2014FBA105060.body.FBA105060MXxx.bndggfXcfZcnstzje;
            _jzsb.PublicWelfareAdjustmentDetail.ggfhywxcfkndnstzMxbVO.ljjzyhndkce = zb.sbbQysdsNdA2014FBA105060.body.FBA105060MXxx.ljjzyhndkce;            

        }
        #endregion

        #region A105050
        #region 事件
        private void A105050cell_EditFinish(AxCELL50Lib.AxCell cell, AxCELL50Lib._DCell2000Events_EditFinishEvent e)
        {
        }

        public static void A105050cell_ButtonCellClicked(AxCELL50Lib.AxCell cell, AxCELL50Lib._DCell2000Events_ButtonCellClickedEvent e)
        {

        }

        private void A105050cell_SelChanged(AxCELL50Lib.AxCell cell, AxCELL50Lib._DCell2000Events_SelChangedEvent e)
        {

        }
        #endregion
        public bool A105050InitReportData(string _sbxxID)
        {

            SetCurrentSheet(A105050INDEX);

            // Presets six rate cells in column D of A105050 (for example, D12 becomes 0.025 and
            // D13 becomes 1), overwriting any values the user entered; the method always returns
            // true.
            SetCellDouble("D10", 0.14);
            SetCellDouble("D12", 0.025);
            SetCellDouble("D13", 1);
            SetCellDouble("D14", 0.02);
            SetCellDouble("D17", 0.05);
            SetCellDouble("D18", 0.05);
 
            return true;

        }
        #endregion
    }

    
    
}

/*
 * Checks and exports the A105100 sheet, which is index 22 of the return workbook, and also maps
 * A105110 detail values from a parsed tax document into a settlement return. Validation and saving
 * both find their rows by scanning column A for row-number labels such as "1" or "12", so those
 * labels must be present in that column. Validation records an error for each labelled row that is
 * smaller than the rows beneath it. Saving turns the named detail area into an XML file under the
 * temp folder and returns it base64-encoded inside a report XML model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

using Microsoft.Win32;
using AxCELL50Lib;
using milera.common;
using belbelix.Model;
using belbelix.BLL;
using System.Collections;
using belbelix._caltavo._021;
using belbelix._caltavo._022;
using CorporateTax.Form10423.Declaration;
using ReportXmlData = belbelix.Model.SBXML;

namespace belbelix._caltavo
{
    public partial class ReportOperation:milera.common.ReportOperationBase
    {
        //A105110表数据填充JZSB对象
        private void MapSettlementFields(_022.TaxDocument zb, ref CorporateIncomeTaxReturn _jzsb)
        {
            // Always replaces any existing detail object, so values set on it before this call are
            // lost; each field below is copied from the single FBA105110MXxx row one-to-one,
            // without rounding or conversion.
            _jzsb.AssetRetirementDetail.zcxbqnstzMxbVO = new ProfitStatementDetails();
            _jzsb.AssetRetirementDetail.zcxbqnstzMxbVO.Revenue = zb.sbbQysdsNdA2014FBA105110.body.FBA105110MXxx.bqsr;
            _jzsb.AssetRetirementDetail.zcxbqnstzMxbVO.RevenueOther = zb.sbbQysdsNdA2014FBA105110.body.FBA105110MXxx.bqsrBqbcsr;
            _jzsb.AssetRetirementDetail.zcxbqnstzMxbVO.AssetsSecurityDeposit = zb.sbbQysdsNdA2014FBA105110.body.FBA105110MXxx.bqsrDbzyzcjzbc;
            _jzsb.AssetRetirementDetail.zcxbqnstzMxbVO.ProvisionReserve = zb.sbbQysdsNdA2014FBA105110.body.FBA105110MXxx.bqsrYbqazjybc;
            _jzsb.AssetRetirementDetail.zcxbqnstzMxbVO.ShortTermLoan = zb.sbbQysdsNdA2014FBA105110.body.FBA105110MXxx.bqsrDtctyssjybc;
            _jzsb.AssetRetirementDetail.zcxbqnstzMxbVO.LongTermLiability = zb.sbbQysdsNdA2014FBA105110.body.FBA105110MXxx.bqsrYbqshqdbxpk;
            _jzsb.AssetRetirementDetail.zcxbqnstzMxbVO.OtherRevenue = zb.sbbQysdsNdA2014FBA105110.body.FBA105110MXxx.bqsrQt;
            _jzsb.AssetRetirementDetail.zcxbqnstzMxbVO.RevenueAssetDisposal = zb.sbbQysdsNdA2014FBA105110.body.FBA105110MXxx.bqsrBqzcczsr;
            _jzsb.AssetRetirementDetail.zcxbqnstzMxbVO.Assets = zb.sbbQysdsNdA2014FBA105110.body.FBA105110MXxx.bqzc;
            _jzsb.AssetRetirementDetail.zcxbqnstzMxbVO.Expenses = zb.sbbQysdsNdA2014FBA105110.body.FBA105110MXxx.bqzcBqfyzc;
            _jzsb.AssetRetirementDetail.zcxbqnstzMxbVO.EmployeeBenefitExpense = zb.sbbQysdsNdA2014FBA105110.body.FBA105110MXxx.bqzcAzzgfsfy;
            _jzsb.AssetRetirementDetail.zcxbqnstzMxbVO.GovernmentGrantRate = zb.sbbQysdsNdA2014FBA105110.body.FBA105110MXxx.bqzcTgqjgzflf;
            _jzsb.AssetRetirementDetail.zcxbqnstzMxbVO.DepreciationExpense = zb.sbbQysdsNdA2014FBA105110.body.FBA105110MXxx.bqzcLscfbqzcfsfy;
            _jzsb.AssetRetirementDetail.zcxbqnstzMxbVO.ManagementExpense = zb.sbbQysdsNdA2014FBA105110.body.FBA105110MXxx.bqzcGlzcbqazfy;
            _jzsb.AssetRetirementDetail.zcxbqnstzMxbVO.OtherRelatedExpense = zb.sbbQysdsNdA2014FBA105110.body.FBA105110MXxx.bqzcQtfy;
            _jzsb.AssetRetirementDetail.zcxbqnstzMxbVO.AssetDisposalLoss = zb.sbbQysdsNdA2014FBA105110.body.FBA105110MXxx.bqzcBqzclzzc;
            _jzsb.AssetRetirementDetail.zcxbqnstzMxbVO.ProfitBeforeTax = zb.sbbQysdsNdA2014FBA105110.body.FBA105110MXxx.bqsdhss;
            _jzsb.AssetRetirementDetail.zcxbqnstzMxbVO.TaxableProfit = zb.sbbQysdsNdA2014FBA105110.body.FBA105110MXxx.bnynsdebqsdhss;
            _jzsb.AssetRetirementDetail.zcxbqnstzMxbVO.Profit = zb.sbbQysdsNdA2014FBA105110.body.FBA105110MXxx.bnynsdebqsdhssSd;
            _jzsb.AssetRetirementDetail.zcxbqnstzMxbVO.RetainedEarningsDeduction = zb.sbbQysdsNdA2014FBA105110.body.FBA105110MXxx.bnynsdebqsdhssYckc;
            _jzsb.AssetRetirementDetail.zcxbqnstzMxbVO.DeferredTaxDeduction = zb.sbbQysdsNdA2014FBA105110.body.FBA105110MXxx.bnynsdebqsdhssFqkc;
            _jzsb.AssetRetirementDetail.zcxbqnstzMxbVO.PeriodProfitLoss = zb.sbbQysdsNdA2014FBA105110.body.FBA105110MXxx.jsdqsybqsyhss;
            _jzsb.AssetRetirementDetail.zcxbqnstzMxbVO.ProfitCarriedForward = zb.sbbQysdsNdA2014FBA105110.body.FBA105110MXxx.yqndbqssdqkcje;
            // nstzje keeps the source name on both sides, unlike the renamed fields above.
            _jzsb.AssetRetirementDetail.zcxbqnstzMxbVO.nstzje = zb.sbbQysdsNdA2014FBA105110.body.FBA105110MXxx.nstzje;
        }

        //cell_EditFinish
        private void A105100cell_EditFinish(AxCell cell, _DCell2000Events_EditFinishEvent e)
        {
        }

        public static void A105100cell_ButtonCellClicked(AxCell cell, _DCell2000Events_ButtonCellClickedEvent e)
        {
        }

        //cell_SelChanged
        private void A105100cell_SelChanged(AxCell cell, _DCell2000Events_SelChangedEvent e)
        {
        }

        /// <summary>
        /// Returns true for any id without reading or loading anything.
        /// </summary>
        public bool A105100InitReportData(string _sbxxID)
        {
            return true;
        }

        /// <summary>
        ///数据校验 
        /// </summary>
        public bool A105100ValidateData(ref IList<SBBYZXX> _valInfoList)
        {
            // Combined with &= below, so every check still runs after a failure and each broken
            // rule is reported, not just the first.
            bool _retVul = true;
            //set cur sheet
            base.SetCurrentSheet(22);

            // Only columns C, D, F and G are compared; the other columns of these rows are not
            // checked.
            char[] charArry = new char[] { 'C', 'D', 'F', 'G' };
            // Maps each label text in column A to its cell position; a label missing from the
            // sheet makes the lookup below throw KeyNotFoundException.
            Dictionary<string, ReportOperationBase.CellPosition> _scanRowIndexByCol = this.ScanRowIndexByCol(22, new string[] { "A" });
            // Each key's row is compared with the physical row directly below it, so the sheet
            // must keep row "2" under "1", "5" under "4", "7" under "6" and "13" under "12".
            string[] keys = new string[] { "1", "4", "6", "12" };
            foreach (string rowKey in keys)
            {
                foreach (Char col in charArry)
                {
                    var rowIndex = _scanRowIndexByCol[rowKey].Row;
                    // The column number shown in the message is ToInt of the letter minus 2, not
                    // the letter itself.
                    string cellint = (ToInt(col.ToString()) - 2).ToString();
                    // Both sides are rounded to two decimals (midpoint away from zero) before
                    // comparing, so float noise below a cent cannot fail the rule.
                    double val_lft = Math.Round(this.GetCellDouble(col + rowIndex.ToString(), 2), 2, MidpointRounding.AwayFromZero);
                    double val_right = Math.Round(this.GetCellDouble(col + (rowIndex + 1).ToString(), 2), 2, MidpointRounding.AwayFromZero);
                    // The doubled braces survive string.Format as literal {0} and {1}, which stay
                    // in the message passed on together with the two values.
                    string formatVal = string.Format("第{0}行第{1}列({{0}})应大于等于第{2}行第{1}列({{1}})", rowKey, cellint, (int.Parse(rowKey) + 1));
                    // Row 1 must cover the sum of rows 2 and 3, not row 2 alone: with 100.00,
                    // 60.00 and 50.00 the right side becomes 110.00 and the rule fails.
                    if (rowKey == "1")
                    {
                        double val_a2 = Math.Round(this.GetCellDouble(col + (rowIndex + 2).ToString()), 2, MidpointRounding.AwayFromZero);
                        // The sum is rounded again so that it stays at two decimals like the left
                        // side.
                        val_right = Math.Round(val_right + val_a2, 2, MidpointRounding.AwayFromZero);
                        formatVal = string.Format("第{0}行第{1}列({{0}})应大于等于第{2}行第{1}列+第3行第{1}列({{1}})", rowKey, cellint, (int.Parse(rowKey) + 1));
                    }
                    // The error is attached to the left-hand cell, for example D plus the row of
                    // label "4".
                    _retVul &= base.AddValidateErrorRule(val_lft, ">=", val_right, col + rowIndex.ToString(), formatVal);
                }
            }

            return _retVul;
        }

        public ReportXmlData A105100SaveData(int _sbxxid, string sheetName, AxCell _cell)
        {
            int _begin = 0, _beginCol = 0, _end = 0, _endCol = 0, _total = 0;
            bool _b = true;
            ReportXmlData _model = new ReportXmlData();

            // Writes to <TempPath>\xml\caltavo\<sheetName>.xml, creating the folder on first use;
            // a later save with the same sheetName reuses that path.
            string _filepath = string.Format("{0}\\xml\\caltavo", GlobalValue.TempPath);
            if (!Directory.Exists(_filepath)) Directory.CreateDirectory(_filepath);
            _filepath = string.Format(@"{0}\{1}.xml", _filepath, sheetName);
            try
            {
                _021.TaxDocument _xmlModel = new _021.TaxDocument();
                string _date = DateTime.Now.ToString("yyyyMMdd");
                int _sheetIndex = 22;

                //扫描列集合
                Dictionary<string, ReportOperationBase.CellPosition> _scanRowIndexByCol = this.ScanRowIndexByCol(_sheetIndex, new string[] { "A" });
                _xmlModel.sbbQysdsNdA2014FBA105100.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                _xmlModel.sbbQysdsNdA2014FBA105100.head.publicHead.nsrmc = GlobalValue.NSRMC;
                // SSQ_Q and SSQ_Z must parse as dates; otherwise the FormatException is caught
                // below, logged and rethrown.
                _xmlModel.sbbQysdsNdA2014FBA105100.head.publicHead.sssq.rqQ = DateTime.Parse(this.SSQ_Q).ToString("yyyyMMdd");
                _xmlModel.sbbQysdsNdA2014FBA105100.head.publicHead.sssq.rqZ = DateTime.Parse(this.SSQ_Z).ToString("yyyyMMdd");
                _xmlModel.sbbQysdsNdA2014FBA105100.head.publicHead.tbr = "";
                _xmlModel.sbbQysdsNdA2014FBA105100.head.publicHead.tbrq = _date;
                // The print password is derived from the taxpayer id and the same day string used
                // for tbrq, so the two always match.
                _xmlModel.sbbQysdsNdA2014FBA105100.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "caltavo_021", _date);
                List<_021.T_taxMLSbbQysdsNdA2014FBA105100FBA105100MXxx> _items = new List<_021.T_taxMLSbbQysdsNdA2014FBA105100FBA105100MXxx>();

                // If the named area "A105100_1" is not found, no items are added and the XML is
                // still written with an empty body.
                if (_cell.GetAreaVar("A105100_1", ref _begin, ref _beginCol, ref _end, ref _endCol, ref _total))
                {
                    var xuhao = 1;
                    // Inclusive range: one detail item per index from _begin to _end.
                    for (; _begin <= _end; _begin++)
                    {
                        var _detailItem = new _021.T_taxMLSbbQysdsNdA2014FBA105100FBA105100MXxx();
                        //create new  
                        _detailItem.sbbl = xuhao.ToString().PadLeft(2, '0');
                        // Each of the 14 fields is read at the current index and at the row found
                        // for its label "1" to "14" in column A, so field order follows those
                        // labels.
                        _detailItem.zwcz = this.GetCellDouble(_begin, _scanRowIndexByCol["1"].Row, _sheetIndex);
                        _detailItem.zwczFhbxzcqczw = this.GetCellDouble(_begin, _scanRowIndexByCol["2"].Row, _sheetIndex);
                        _detailItem.zwczZzg = this.GetCellDouble(_begin, _scanRowIndexByCol["3"].Row, _sheetIndex);
                        _detailItem.gqsg = this.GetCellDouble(_begin, _scanRowIndexByCol["4"].Row, _sheetIndex);
                        _detailItem.gqsgSjkjczgqsg = this.GetCellDouble(_begin, _scanRowIndexByCol["5"].Row, _sheetIndex);
                        _detailItem.zcsg = this.GetCellDouble(_begin, _scanRowIndexByCol["6"].Row, _sheetIndex);
                        _detailItem.zcsgSjkjczzcsg = this.GetCellDouble(_begin, _scanRowIndexByCol["7"].Row, _sheetIndex);
                        _detailItem.qyhb = this.GetCellDouble(_begin, _scanRowIndexByCol["8"].Row, _sheetIndex);
                        _detailItem.qyhbTykzxqy = this.GetCellDouble(_begin, _scanRowIndexByCol["9"].Row, _sheetIndex);
                        _detailItem.qyhbFtykzxqy = this.GetCellDouble(_begin, _scanRowIndexByCol["10"].Row, _sheetIndex);
                        _detailItem.qyfz = this.GetCellDouble(_begin, _scanRowIndexByCol["11"].Row, _sheetIndex);
                        _detailItem.qt = this.GetCellDouble(_begin, _scanRowIndexByCol["12"].Row, _sheetIndex);
                        _detailItem.qtFhbxzcdwtz = this.GetCellDouble(_begin, _scanRowIndexByCol["13"].Row, _sheetIndex);
                        _detailItem.hj = this.GetCellDouble(_begin, _scanRowIndexByCol["14"].Row, _sheetIndex);

                        _items.Add(_detailItem);
                        //for next
                        xuhao++;
                    }
                }
                _xmlModel.sbbQysdsNdA2014FBA105100.body = _items.ToArray();
                XmlHelper.CreateXMLFile(_xmlModel, _filepath);
            }
            catch (Exception ex)
            {
                // The exception is logged under this report type and then rethrown, so no model is
                // returned when assembly fails.
                LogHelper.WriteLog(ex, base.SBZL, "caltavo_021");
                throw;
            }
            // The label is taken from sheet 22 no matter which sheetName was passed.
            LogHelper.WriteLog(string.Format("{0}:{1}数据组装完成", base.SBZL, _cell.GetSheetLabel(22)));
            _model.SBXXID = _sbxxid;
            _model.FileName = string.Format("{0}_{1}", SBZL, sheetName);
            // _b is set to true and never changed, so the written file is always read back as
            // base64 into the model.
            if (_b) _model.SBXMLData = XmlHelper.ReadXMLtoBase64(_filepath, true);
            return _model;
        }

        public void A105100SetWriteDate()
        {
        }

    }
}

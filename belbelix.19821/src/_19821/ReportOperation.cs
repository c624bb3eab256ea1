/*
 * Fills, checks and exports the sheets of a spreadsheet-control workbook for report 19821. The
 * InitReportData methods write the taxpayer id, name, period and today's date into header cells.
 * ValidateData001 checks that the first sheet has input and that its totals balance, and the
 * SaveData methods read cell values into XML-serializable document objects. Methods are grouped by
 * a three-digit suffix that matches one sheet: 001 uses sheet 0, 002 sheet 1 and 004 sheet 3,
 * while the 003 group does no work. InitReportData casts Cell into the shared _cell field that
 * SetWriteDate and IsFill then use, so initialisation has to run first, and each SaveData returns
 * null rather than throwing when nothing is read or reading fails, logging any exception.
 */
using System.Collections.Generic;
using milera.common;
using AxCELL50Lib;
using System.Xml.Serialization;
using System;
using belbelix.FinancialReports.BalanceSheet;
using belbelix.FinancialReports.IncomeExpense;
using ReportOption = milera.common.ReportOption;

namespace belbelix._19821
{
    public class ReportOperation : ReportOption.NewReportOperation
    {

        #region 资产负债表

        /// <summary>
        /// 001资产负债表
        /// </summary>
        public bool InitReportData001(string sbxxid)
        {
            // Cell is cast once and kept in _cell, which SetWriteDate001 and later IsFill rely on.
            // SetCellString takes column, row, sheet and text, the same order IsFill uses when it
            // walks rows and columns; here the id from GetId goes to column 2, row 3 of sheet 0.
            _cell = (AxCell)Cell;
            _cell.SetCellString(2, 3, 0, GetId());
            _cell.SetCellString(2, 4, 0, GlobalValue.NSRMC);
            // The period line joins SSQ_Q and SSQ_Z as stored, without reformatting; ToJ3Date is
            // applied to them only when saving.
            _cell.SetCellString(4, 3, 0, "    所属期：" + String.Format("{0} 至 {1}", SSQ_Q, SSQ_Z));
            SetWriteDate001();
            return true;
        }

        public void InitCellEvent001()
        {


        }

        /// <summary>
        /// 001资产负债表
        /// </summary>
        public void SetWriteDate001()
        {
            // Puts today's date in column 5, row 4 of sheet 0 in a year-month-day Chinese format.
            // SaveData001 later reads this cell back as 0:E4 and passes it to ToJ3Date, so the
            // text there must stay parseable by DateTime.Parse.
            _cell.SetCellString(5, 4, 0, DateTime.Now.ToString("yyyy年MM月dd日"));
        }


        /// <summary>
        /// Returns false and adds one error when none of the six areas holds input; otherwise it
        /// returns the combined result of the two total checks. Errors from the balance checks are
        /// left to AddValidateErrorRule, while the empty-sheet error is added to sbbyzxx directly.
        /// </summary>
        public bool ValidateData001(IList<Model.SBBYZXX> sbbyzxx)
        {
            bool isSuccess = true;
            bool hasInput = false;
            Model.SBBYZXX errMsg = null;

            // Checks six named areas. Areas 1 and 2 are tested over columns 2 and 3, and areas 3
            // to 6 over columns 5 and 6. As soon as one area holds input, hasInput is set and the loop
            // stops.
            for (int i = 1; i <= 6; i++)
            {
                string strCell = string.Format("B19821_0_{0}", i);
                string areaCols = string.Empty;
                int iEmptyFlag = 0;
                if (i <= 2)
                {
                    areaCols = "2,3";
                }
                else { areaCols = "5,6"; }
                // GetValidateAreaNull returns false when the area is not empty; iEmptyFlag is
                // required by the signature but not read here.
                if (!ValidateUtil.GetValidateAreaNull(_cell, strCell, areaCols, out iEmptyFlag))
                {
                    hasInput = true;
                    break;
                }
            }
            if (hasInput)
            {
                if (this.Cell != null)
                {
                    AxCell cell = (AxCell)this.Cell;
                    // Row 32 holds the totals: B (closing assets) must equal E (closing
                    // liabilities and net assets), and C must equal F for the opening balances.
                    // Using &= instead of && makes both rules run, so both mismatches are reported
                    // in one pass. If Cell is null, no check runs and isSuccess stays true.
                    isSuccess &= AddValidateErrorRule(this.GetCellDouble("0:B32", 2), "==", this.GetCellDouble("0:E32", 2), "0:B32", String.Format("“资产总计”-“期末余额”【{0}】应等于“负债和净资产总计”-“期末余额”【{1}】。", this.GetCellDouble("0:B32", 2), this.GetCellDouble("0:E32", 2)));
                    isSuccess &= AddValidateErrorRule(this.GetCellDouble("0:C32", 2), "==", this.GetCellDouble("0:F32", 2), "0:C32", String.Format("“资产总计”-“年初余额”【{0}】应等于“负债和净资产总计”-“年初余额”【{1}】。", this.GetCellDouble("0:C32", 2), this.GetCellDouble("0:F32", 2)));
                }
            }
            else
            {
                // The error points at column 2, row 7 of sheet 0, the first row SaveData001 reads,
                // so the user is sent to where input starts.
                errMsg = new Model.SBBYZXX();
                errMsg.Col = 2;
                errMsg.Row = 7;
                errMsg.SheetInx = 0;
                errMsg.ErrorContent = "资产负债表必须填写，不能空表保存！";
                sbbyzxx.Add(errMsg);
                isSuccess = false;
            }
            return isSuccess;
        }


        /// <summary>
        /// 保存数据
        /// </summary>
        public object SaveData001(Model.SBXML sbxx)
        {
            // Returns the filled BalanceSheetDocument, or null when no row has an item code or
            // when any step throws.
            bool hasItems = false;

            BalanceSheetDocument model = new BalanceSheetDocument();
            try
            {
                // The assignments below dereference BalanceSheet.Head.publicHead.TaxPeriod
                // directly, so a null anywhere in that chain throws and lands in the catch, making
                // the method return null.
                InitObject(model);
                //资产负债表
                model.BalanceSheet.Head.publicHead.SubmittingUnit = "";
                // The submission and filling dates both come from the date cell 0:E4 written by
                // SetWriteDate001; the other header strings are set to empty.
                model.BalanceSheet.Head.publicHead.SubmissionDate = ToJ3Date(GetCellString("0:E4"));
                model.BalanceSheet.Head.publicHead.PrintPassword = "";
                model.BalanceSheet.Head.publicHead.TaxpayerIdNumber = GetId();
                model.BalanceSheet.Head.publicHead.TaxPeriod.StartDate = ToJ3Date(this.SSQ_Q);
                model.BalanceSheet.Head.publicHead.TaxPeriod.EndDate = ToJ3Date(this.SSQ_Z);
                model.BalanceSheet.Head.publicHead.Filler = "";
                model.BalanceSheet.Head.publicHead.FillingDate = ToJ3Date(GetCellString("0:E4"));
                List<BalanceSheetItem> items = new List<BalanceSheetItem>();
                // Left half of the sheet: for rows 7 to 32, column G holds the item code, B the
                // closing balance and C the opening balance. Rows whose code is blank after
                // trimming are skipped, so only coded rows reach the XML.
                for (int l = 7; l <= 32; l++)
                {
                    var cwbb_fblc_dm = this.GetCellString(string.Format("0:G{0}", l)).Trim();
                    if (cwbb_fblc_dm.Length > 0)
                    {
                        BalanceSheetItem item = new BalanceSheetItem();

                        item.ItemCode = cwbb_fblc_dm;
                        //期末余额
                        item.ClosingBalance = this.GetCellDouble(string.Format("0:B{0}", l), 2);
                        //年初余额
                        item.OpeningBalance = this.GetCellDouble(string.Format("0:C{0}", l), 2);
                        items.Add(item);
                    }
                }
                // Right half: the same rows, with the code in column H and the balances in E and
                // F. These items follow all left-half items in the array, so output order is left
                // column top to bottom, then right column.
                for (int l = 7; l <= 32; l++)
                {
                    var cwbb_fblc_dm = this.GetCellString(string.Format("0:H{0}", l)).Trim();
                    if (cwbb_fblc_dm.Length > 0)
                    {
                        BalanceSheetItem item = new BalanceSheetItem();

                        item.ItemCode = cwbb_fblc_dm;
                        //期末余额
                        item.ClosingBalance = this.GetCellDouble(string.Format("0:E{0}", l), 2);
                        //年初余额
                        item.OpeningBalance = this.GetCellDouble(string.Format("0:F{0}", l), 2);
                        items.Add(item);
                    }
                }
                if (items.Count > 0)
                {
                    hasItems = true;

                    model.BalanceSheet.Items = items.ToArray();

                }
                else
                    hasItems = false;
            }
            catch (Exception ex)
            {
                hasItems = false;
                LogHelper.WriteLog("19821_001:SaveData001：" + ex.ToString());
            }
            if (hasItems)
                return model;
            else
                return null;
        }

        /// <summary>
        /// 获取单元格中附件内容
        /// </summary>
        public void GetXmlFileInfo001(object root, byte[] buff)
        {

        }

        /// <summary>
        /// 把数据显示在相应的单元格上
        /// </summary>
        public void SetSBInfo001(string sbxxid, Model.SBXX sbxx)
        {
            // Nothing is written when sbxx is null.
            if (sbxx != null)
            {
                SetQRCodeInCell(sbxx.SBZLMC, (double)sbxx.SBSE, sbxx.SSQQ, sbxx.SSQZ, sbxx.SBLSH, 6, 1, 0);
                // Both parts of the text depend only on SBLSH being non-empty, so with no SBLSH
                // the cell 0:A34 is set to an empty string; with one, the padded SBLSH is followed
                // by the DYMM value.
                string filingText = "";
                if (!string.IsNullOrEmpty(sbxx.SBLSH))
                {
                    filingText += string.Format("申报流水号：{0}", sbxx.SBLSH + "           ");
                }

                if (!string.IsNullOrEmpty(sbxx.SBLSH))
                {
                    filingText += string.Format("打印密码：{0}", sbxx.DYMM);
                }
                SetCellString("0:A34", filingText);

            }
        }

        #endregion

        #region 收入支出表


        /// <summary>
        /// 002收入支出表
        /// </summary>
        public bool InitReportData002(string sbxxid)
        {
            // Same header cells as InitReportData001 but on sheet 1, with the period and the date
            // one column further right.
            _cell = (AxCell)Cell;
            _cell.SetCellString(2, 3, 1, GetId());
            _cell.SetCellString(2, 4, 1, GlobalValue.NSRMC);
            _cell.SetCellString(5, 3, 1, "    所属期：" + String.Format("{0} 至 {1}", SSQ_Q, SSQ_Z));
            SetWriteDate002();
            return true;
        }

        public void InitCellEvent002()
        {


        }

        /// <summary>
        /// 002收入支出表
        /// </summary>
        public void SetWriteDate002()
        {
            _cell.SetCellString(6, 4, 1, DateTime.Now.ToString("yyyy年MM月dd日"));
        }


        /// <summary>
        /// Performs no checks and returns true, so sheet 1 is never held back by validation.
        /// </summary>
        public bool ValidateData002(IList<Model.SBBYZXX> sbbyzxx)
        {
            bool isSuccess = true;


            return isSuccess;
        }


        /// <summary>
        /// 保存数据
        /// </summary>
        public object SaveData002(Model.SBXML sbxx)
        {
            bool hasItems = false;
            // Returns null at once when sheet 1 holds no input, as judged by IsFill; in that case
            // no document is built and nothing is logged.
            if (!this.IsFill(1)) { return null; }

            IncomeExpenseDocument model = new IncomeExpenseDocument();
            try
            {
                InitObject(model);
                //收入支出表
                model.IncomeExpense.Head.publicHead.bzdw = "";
                model.IncomeExpense.Head.publicHead.bzrq = ToJ3Date(GetCellString("0:E4"));
                model.IncomeExpense.Head.publicHead.dymm = "";
                model.IncomeExpense.Head.publicHead.nsrsbh = GetId();
                model.IncomeExpense.Head.publicHead.sssq.rqQ = ToJ3Date(this.SSQ_Q);
                model.IncomeExpense.Head.publicHead.sssq.rqZ = ToJ3Date(this.SSQ_Z);
                model.IncomeExpense.Head.publicHead.tbr = "";
                model.IncomeExpense.Head.publicHead.tbrq = ToJ3Date(GetCellString("0:E4"));
                List<IncomeExpenseItem> items = new List<IncomeExpenseItem>();
                // Item codes 1 to 10 come from columns B and C of sheet 1, rows 7 to 16 (row = j +
                // 7).
                for (int j = 0; j < 10; j++)
                {
                    IncomeExpenseItem item = new IncomeExpenseItem();
                    item.cwbb_fblc_dm = (j + 1).ToString();
                    item.bys = this.GetCellDouble(string.Format("1:B{0}", j + 7), 2);
                    item.bnljs = this.GetCellDouble(string.Format("1:C{0}", j + 7), 2);
                    items.Add(item);
                }
                // Codes 11 to 18 come from columns E and F. Skipping j = 1 and 2 leaves out rows 8
                // and 9, and index advances only for rows that are kept, so codes stay
                // consecutive: row 7 gets 11, row 10 gets 12, up to row 16 with 18.
                int index = 11;
                for (int j = 0; j < 10; j++)
                {
                    if (j == 1 || j == 2) { continue; }
                    IncomeExpenseItem item = new IncomeExpenseItem();
                    item.cwbb_fblc_dm = index.ToString();
                    item.bys = this.GetCellDouble(string.Format("1:E{0}", j + 7), 2);
                    item.bnljs = this.GetCellDouble(string.Format("1:F{0}", j + 7), 2);
                    index++;
                    items.Add(item);
                }
                index = 19;
                for (int j = 0; j < 10; j++)
                {
                    if (j == 1 || j == 2 || j == 4 || j == 5 || j == 6 || j == 7) { continue; }
                    IncomeExpenseItem item = new IncomeExpenseItem();
                    item.cwbb_fblc_dm = index.ToString();
                    item.bys = this.GetCellDouble(string.Format("1:H{0}", j + 7), 2);
                    item.bnljs = this.GetCellDouble(string.Format("1:I{0}", j + 7), 2);
                    index++;
                    items.Add(item);

                }
                // Every loop adds items unconditionally, so the count is never zero here; a null
                // result comes only from IsFill or an exception.
                if (items.Count > 0)
                {
                    hasItems = true;

                    model.IncomeExpense.Items = items.ToArray();

                }
                else
                    hasItems = false;
            }
            catch (Exception ex)
            {
                hasItems = false;
                LogHelper.WriteLog("198201:SaveData002：" + ex.ToString());
            }
            if (hasItems)
                return model;
            else
                return null;

        }

        /// <summary>
        /// 获取单元格中附件内容
        /// </summary>
        public void GetXmlFileInfo002(object root, byte[] buff)
        {

        }

        /// <summary>
        /// 把数据显示在相应的单元格上
        /// </summary>
        public void SetSBInfo002(string sbxxid, Model.SBXX sbxx)
        {
            if (sbxx != null)
            {
                string filingText = "";

                if (!string.IsNullOrEmpty(sbxx.SBLSH))
                {
                    filingText += string.Format("申报流水号：{0}", sbxx.SBLSH + "           ");
                }

                if (!string.IsNullOrEmpty(sbxx.SBLSH))
                {
                    filingText += string.Format("打印密码：{0}", sbxx.DYMM);
                }
                SetCellString("1:A18", filingText);

            }
        }



        #endregion

        #region 表003

        public bool InitReportData003(string sbxxid)
        {

            return true;
        }

        public void InitCellEvent003()
        {


        }

        public void SetWriteDate003()
        {
        }


        public bool ValidateData003(IList<Model.SBBYZXX> sbbyzxx)
        {
            bool isSuccess = true;


            return isSuccess;
        }


        /// <summary>
        /// 保存数据
        /// </summary>
        public object SaveData003(Model.SBXML sbxx)
        {
            // Table 003 yields no document in any case, the same null the other SaveData methods
            // return when nothing is read.
            return null;
        }

        /// <summary>
        /// 获取单元格中附件内容
        /// </summary>
        public void GetXmlFileInfo003(object root, byte[] buff)
        {

        }

        /// <summary>
        /// 把数据显示在相应的单元格上
        /// </summary>
        public void SetSBInfo003(string sbxxid, Model.SBXX sbxx)
        {

        }

        #endregion

        #region 表004

        public bool InitReportData004(string sbxxid)
        {
            // Hides sheet 2, whose 003 methods write and save nothing. This uses _cell as set by
            // an earlier InitReportData call, since the cast below comes after it.
            _cell.SetSheetVisible(2, false);
            _cell = (AxCell)Cell;
            _cell.SetCellString(2, 3, 3, GetId());
            _cell.SetCellString(2, 4, 3, GlobalValue.NSRMC);
            // On sheet 3 the period text goes to column 1, row 5, padded with leading spaces to
            // position it within the cell.
            _cell.SetCellString(1, 5, 3, String.Format("                           所属期：{0} 至 {1}", SSQ_Q, SSQ_Z));
            SetWriteDate004();
            return true;
        }

        public void InitCellEvent004()
        {


        }

        public void SetWriteDate004()
        {
            // Unlike sheets 0 and 1, the date cell here carries its own label, at column 3, row 3
            // of sheet 3.
            _cell.SetCellString(3, 3, 3, String.Format("填表日期：{0}", DateTime.Now.ToString("yyyy年MM月dd日")));
        }

        public bool ValidateData004(IList<Model.SBBYZXX> sbbyzxx)
        {
            bool isSuccess = true;

            return isSuccess;
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        public object SaveData004(Model.SBXML sbxx)
        {
            bool hasItems = false;
            // Null when sheet 3 has no input, as in SaveData002.
            if (!this.IsFill(3)) { return null; }
            _19821._004.TaxBasisDocument model = new _19821._004.TaxBasisDocument();
            _19821._004.TaxBasisItem item;
            try
            {
                InitObject(model);

                model.sbbCwbb19821ZxxxCzbzsrzcb.head.publicHead.bzdw = "";
                model.sbbCwbb19821ZxxxCzbzsrzcb.head.publicHead.bzrq = ToJ3Date(GetCellString("0:E4"));
                model.sbbCwbb19821ZxxxCzbzsrzcb.head.publicHead.dymm = "";
                model.sbbCwbb19821ZxxxCzbzsrzcb.head.publicHead.nsrsbh = GetId();
                model.sbbCwbb19821ZxxxCzbzsrzcb.head.publicHead.sssq.rqQ = ToJ3Date(this.SSQ_Q);
                model.sbbCwbb19821ZxxxCzbzsrzcb.head.publicHead.sssq.rqZ = ToJ3Date(this.SSQ_Z);
                model.sbbCwbb19821ZxxxCzbzsrzcb.head.publicHead.tbr = "";
                model.sbbCwbb19821ZxxxCzbzsrzcb.head.publicHead.tbrq = ToJ3Date(GetCellString("0:E4"));
                List<_19821._004.TaxBasisItem> items = new List<_19821._004.TaxBasisItem>();
                int lineNo = 1;
                // Rows 7 to 53 give 47 items with line numbers 1 to 47 in row order; bns is read
                // from column 2 and sns from column 3 of sheet 3 through the column, row, sheet
                // overload of GetCellDouble. Every row is added, including empty ones.
                for (int j = 7; j <= 53; j++)
                {
                    item = new _19821._004.TaxBasisItem();
                    item.hc = lineNo.ToString();
                    item.bns = this.GetCellDouble(2, j, 3, 2);
                    item.sns = this.GetCellDouble(3, j, 3, 2);
                    lineNo = lineNo + 1;
                    items.Add(item);
                }
                if (items.Count > 0)
                {
                    hasItems = true;
                    model.sbbCwbb19821ZxxxCzbzsrzcb.body = items.ToArray();
                }
                else
                {
                    hasItems = false;
                }
            }
            catch (Exception ex)
            {
                hasItems = false;
                LogHelper.WriteLog("198201:SaveData004：" + ex.ToString());
            }
            if (hasItems)
            {
                return model;
            }
            else
                return null;
        }






        /// <summary>
        /// 获取单元格中附件内容
        /// </summary>
        public void GetXmlFileInfo004(object root, byte[] buff)
        {

        }

        /// <summary>
        /// 把数据显示在相应的单元格上
        /// </summary>
        public void SetSBInfo004(string sbxxid, Model.SBXX sbxx)
        {
            // Same filing text as SetSBInfo002, written below the last data row at 3:A55.
            if (sbxx != null)
            {
                string filingText = "";

                if (!string.IsNullOrEmpty(sbxx.SBLSH))
                {
                    filingText += string.Format("申报流水号：{0}", sbxx.SBLSH + "           ");
                }

                if (!string.IsNullOrEmpty(sbxx.SBLSH))
                {
                    filingText += string.Format("打印密码：{0}", sbxx.DYMM);
                }
                SetCellString("3:A55", filingText);

            }
        }


        #endregion

        #region 公共方法


        /// <summary>
        /// Prefers GlobalValue.SHXYDM and falls back to GlobalValue.NSRSBH when it is null or
        /// empty; the same value goes into the header cells and into each document's taxpayer id.
        /// </summary>
        public string GetId()
        {
            return !string.IsNullOrEmpty(GlobalValue.SHXYDM) ? GlobalValue.SHXYDM : GlobalValue.NSRSBH;
        }
        /// <summary>
        /// Parses with DateTime.Parse under the current culture and re-emits eight digits, year
        /// then month then day. Unparseable or null text throws; inside the SaveData methods that
        /// exception is caught and logged, and the result becomes null.
        /// </summary>
        public string ToJ3Date(string dateText)
        {
            return DateTime.Parse(dateText).ToString("yyyyMMdd");
        }
        #endregion

        /// <summary>
        /// Sets _sbxxcode to 19821 and reads the workbook's version text from column 7, row 35 of
        /// sheet 0; the method returns false in every case.
        /// </summary>
        public override bool ValCellVersion(ref string _cellversion, ref string _sbxxcode)
        {
            AxCell _cell = (AxCell)Cell;
            bool isSuccess = false;

            _sbxxcode = "19821";

            _cellversion = _cell.GetCellString(7, 35, 0);

            return isSuccess;
        }

        /// <summary>
        /// Returns sbxx unchanged; no fields are filled from the sheets.
        /// </summary>
        public override Model.SBXX SaveDataSBXX(Model.SBXX sbxx)
        {
            return sbxx;
        }

        // The statements make no media-filing file: GetXmlFileInfo### read nothing into a root, so this path is not supported.
        public override object GetJZSBRoot()
        {
            throw new NotSupportedException();
        }

        public override ReportJZSB GetJZSB(object o)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Scans sheet i row by row from 1 to GetRows(i) and column 1 to GetCols(i), returning true
        /// at the first cell whose input mode is not 5, whose type is 0 or 3, and whose trimmed
        /// text is non-empty. Text in cells that fail the mode or type test does not count, so an
        /// empty sheet, or one with text only in such cells, gives false.
        /// </summary>
        public bool IsFill(int i)
        {

            int totalSheet = _cell.GetTotalSheets();

            bool isSuccess = false;
            int iRows = _cell.GetRows(i);
            for (int j = 1; j <= iRows; j++)
            {
                int iCols = _cell.GetCols(i);
                for (int k = 1; k <= iCols; k++)
                {
                    if (_cell.GetCellInput(k, j, i) != 5 &&
                          (_cell.GetCellType(k, j, i) == 0 ||
                          _cell.GetCellType(k, j, i) == 3))
                    {
                        if (_cell.GetCellString(k, j, i).Trim().Length > 0)
                        {
                            isSuccess = true;
                            break;
                        }
                    }
                }
                if (isSuccess) { break; }
            }
            return isSuccess;

        }
    }
}

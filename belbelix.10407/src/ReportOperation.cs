/*
 * Drives one annual tax return held in a spreadsheet control with three sheets. Sheet 0 is filled
 * with the period, the taxpayer and pre-assessed figures, and required cells are checked across
 * all three sheets. On save, the code either stores the list of validation messages or turns each
 * sheet into a TaxML file, read back as Base64 under the codes 001, 002 and 003. InitReportData
 * and InitCellEvent assign the shared _cell field; InitReportData, InitReportByInx and
 * ImportHistoryReport assign hdxx. InitSheet0, InitReportByInx and SetSBInfo read those fields, so
 * the assigning calls must come first. SaveData stamps today's dates, snapshots the workbook, and
 * writes the main record, the validation rows and the XML rows in one SQLite transaction.
 */
using belbelix.Model;
using milera.common;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data.SQLite;
using belbelix.BLL;
using taxMLslHdxxcxResponse = milera.common.taxMLslHdxxcxResponse;

namespace belbelix._10407
{
    /// <summary>
    /// Overrides the report hooks for this return. Cell, SBZL, SSQ_Q, SSQ_Z, SheetZT, ValidateList
    /// and GetCellDouble all come from the base class. Every cell address in this class is written
    /// as column, row, sheet index, as the Col and Row values in ValidateData show.
    /// </summary>
    public class ReportOperation:milera.common.ReportOperationBase
    {
        /// <summary>
        /// Pre-assessed declaration data for SBZL, loaded through GlobalValue.GetHDXXSBZL.
        /// InitSheet0 reads its WSXXS entries, so every path into InitSheet0 assigns it first when
        /// it is still null.
        /// </summary>
        private taxMLslHdxxcxResponse.T_HDXXSBZL hdxx = null;
        /// <summary>
        /// Typed view of the base Cell, cached by InitReportData and InitCellEvent. InitSheet0,
        /// InitReportByInx and SetSBInfo use it without a null check, so one of those two must have
        /// run before them.
        /// </summary>
        AxCELL50Lib.AxCell _cell = null;

        /// <summary>
        /// 报表验证：结合报表实际校验逻辑进行数据校验；
        /// </summary>
        /// <returns></returns>
        public override bool ValidateData(ref IList<SBBYZXX> _valInfoList)
        {
            // Starts true and only ever turns false. Each failed check appends an SBBYZXX entry to
            // the caller's list and clears this flag together, so the result is false exactly when
            // this call added at least one entry.
            bool validateRes = true;
            // Reused holder: each failed check builds a new SBBYZXX before filling it, so entries
            // already in the list are never overwritten.
            belbelix.Model.SBBYZXX valInfo = null;
            // With no control loaded, no check runs and the method returns true with the list
            // untouched.
            if (Cell != null)
            {
                // Checks run in a fixed order, sheet 0, then sheet 1, then sheet 2, and none
                // returns early. One call can therefore report problems on every sheet at once,
                // and the list keeps that order.
                AxCELL50Lib.AxCell cell = (AxCELL50Lib.AxCell)Cell;
                #region A表数据验证

                //申报信息录入
                if (string.IsNullOrEmpty(cell.GetCellString(7, 6, 0)))
                {
                    // Cell (7,6,0) is the country drop-list built by InitSheet0. An empty display
                    // string means no option was picked, and GetXmlBySheet later reads this same
                    // cell for both the country code and the name.
                    valInfo = new Model.SBBYZXX();
                    valInfo.ErrorContent = "请选择居民国名称。";
                    valInfo.Col = 7;
                    valInfo.Row = 6;
                    valInfo.SheetInx = 0;
                    _valInfoList.Add(valInfo);
                    validateRes = false;
                }
                // The declarant name in (6,32,0) must be filled. Col, Row and SheetInx point the
                // message back at that exact cell.
                if (string.IsNullOrEmpty(cell.GetCellString(6, 32, 0)))
                {
                    valInfo = new Model.SBBYZXX();
                    valInfo.ErrorContent = "请输入声明人名称。";
                    valInfo.Col = 6;
                    valInfo.Row = 32;
                    valInfo.SheetInx = 0;
                    _valInfoList.Add(valInfo);
                    validateRes = false;
                }
                // Either (3,34,0) or (6,34,0) satisfies the handler-name rule. Only when both are
                // empty is a message added, and it points at column 3.
                if (string.IsNullOrEmpty(cell.GetCellString(3, 34, 0))&& string.IsNullOrEmpty(cell.GetCellString(6, 34, 0)) )
                {
                    valInfo = new Model.SBBYZXX();
                    valInfo.ErrorContent = "请输入经办人姓名。";
                    valInfo.Col = 3;
                    valInfo.Row = 34;
                    valInfo.SheetInx = 0;
                    _valInfoList.Add(valInfo);
                    validateRes = false;
                }
                // Logs the label the sheet itself carries at index 0, so the text follows the
                // sheet's own title.
                LogHelper.WriteLog(string.Format("{0}：{1}数据验证完成。", SBZL, cell.GetSheetLabel(0)));


                 // Sheet 1 gets fourteen non-zero checks: column 4 (book amount) and column 5
                 // (amount declared by law) on rows 4, 5, 12, 16, 17, 33 and 49. GetXmlBySheet
                 // exports these rows as yysrhj, zyywsr, yycbhj, qjfyhj, yyfyHj, glfyHj and
                 // cwfyHj. The test is exact equality with 0, so any non-zero value, however small
                 // (0.001, say), passes.
                 if (GetCellDouble(4, 4, 1) == 0)
                {
                    valInfo = new Model.SBBYZXX();
                    valInfo.ErrorContent = "营业收入_账载金额不能为0。";
                    valInfo.Col = 4;
                    valInfo.Row = 4;
                    valInfo.SheetInx = 1;
                    _valInfoList.Add(valInfo);
                    validateRes = false;
                }
                // Same row as above, declared-amount column. Each column is reported separately,
                // so a row with both amounts at 0 yields two messages.
                if (GetCellDouble(5, 4, 1) == 0)
                {
                    valInfo = new Model.SBBYZXX();
                    valInfo.ErrorContent = "营业收入_依法申报金额不能为0。";
                    valInfo.Col = 5;
                    valInfo.Row = 4;
                    valInfo.SheetInx = 1;
                    _valInfoList.Add(valInfo);
                    validateRes = false;
                }
                if (GetCellDouble(4, 5, 1) == 0)
                {
                    valInfo = new Model.SBBYZXX();
                    valInfo.ErrorContent = "主营业收入_账载金额不能为0。";
                    valInfo.Col = 4;
                    valInfo.Row = 5;
                    valInfo.SheetInx = 1;
                    _valInfoList.Add(valInfo);
                    validateRes = false;
                }
                if (GetCellDouble(5, 5, 1) == 0)
                {
                    valInfo = new Model.SBBYZXX();
                    valInfo.ErrorContent = "主营业收入_依法申报金额不能为0。";
                    valInfo.Col = 5;
                    valInfo.Row = 5;
                    valInfo.SheetInx = 1;
                    _valInfoList.Add(valInfo);
                    validateRes = false;
                }
                // Row 12 holds the cost total, which GetXmlBySheet exports as yycbhj.
                if (GetCellDouble(4, 12, 1) == 0)
                {
                    valInfo = new Model.SBBYZXX();
                    valInfo.ErrorContent = "营业成本合计_账载金额不能为0。";
                    valInfo.Col = 4;
                    valInfo.Row = 12;
                    valInfo.SheetInx = 1;
                    _valInfoList.Add(valInfo);
                    validateRes = false;
                }
                if (GetCellDouble(5, 12, 1) == 0)
                {
                    valInfo = new Model.SBBYZXX();
                    valInfo.ErrorContent = "营业成本合计_依法申报金额不能为0。";
                    valInfo.Col = 5;
                    valInfo.Row = 12;
                    valInfo.SheetInx = 1;
                    _valInfoList.Add(valInfo);
                    validateRes = false;
                }
                // Rows 16 and 17 are the period-expense total and the selling-expense total. Their
                // item rows (18 to 32) carry no check of their own.
                if (GetCellDouble(4, 16, 1) == 0)
                {
                    valInfo = new Model.SBBYZXX();
                    valInfo.ErrorContent = "期间费用合计_账载金额不能为0。";
                    valInfo.Col = 4;
                    valInfo.Row = 16;
                    valInfo.SheetInx = 1;
                    _valInfoList.Add(valInfo);
                    validateRes = false;
                }
                if (GetCellDouble(5, 16, 1) == 0)
                {
                    valInfo = new Model.SBBYZXX();
                    valInfo.ErrorContent = "期间费用合计_依法申报金额不能为0。";
                    valInfo.Col = 5;
                    valInfo.Row = 16;
                    valInfo.SheetInx = 1;
                    _valInfoList.Add(valInfo);
                    validateRes = false;
                }
                if (GetCellDouble(4, 17, 1) == 0)
                {
                    valInfo = new Model.SBBYZXX();
                    valInfo.ErrorContent = "营业费用_账载金额不能为0。";
                    valInfo.Col = 4;
                    valInfo.Row = 17;
                    valInfo.SheetInx = 1;
                    _valInfoList.Add(valInfo);
                    validateRes = false;
                }
                if (GetCellDouble(5, 17, 1) == 0)
                {
                    valInfo = new Model.SBBYZXX();
                    valInfo.ErrorContent = "营业费用_依法申报金额不能为0。";
                    valInfo.Col = 5;
                    valInfo.Row = 17;
                    valInfo.SheetInx = 1;
                    _valInfoList.Add(valInfo);
                    validateRes = false;
                }
                // Row 33 is the management-expense total and row 49 the financial-expense total
                // further down; both columns must be non-zero.
                if (GetCellDouble(4, 33, 1) == 0)
                {
                    valInfo = new Model.SBBYZXX();
                    valInfo.ErrorContent = "管理费用_账载金额不能为0。";
                    valInfo.Col = 4;
                    valInfo.Row = 33;
                    valInfo.SheetInx = 1;
                    _valInfoList.Add(valInfo);
                    validateRes = false;
                }
                if (GetCellDouble(5, 33, 1) == 0)
                {
                    valInfo = new Model.SBBYZXX();
                    valInfo.ErrorContent = "管理费用_依法申报金额不能为0。";
                    valInfo.Col = 5;
                    valInfo.Row = 33;
                    valInfo.SheetInx = 1;
                    _valInfoList.Add(valInfo);
                    validateRes = false;
                }
                if (GetCellDouble(4, 49, 1) == 0)
                {
                    valInfo = new Model.SBBYZXX();
                    valInfo.ErrorContent = "财务费用_账载金额不能为0。";
                    valInfo.Col = 4;
                    valInfo.Row = 49;
                    valInfo.SheetInx = 1;
                    _valInfoList.Add(valInfo);
                    validateRes = false;
                }
                if (GetCellDouble(5, 49, 1) == 0)
                {
                    valInfo = new Model.SBBYZXX();
                    valInfo.ErrorContent = "财务费用_依法申报金额不能为0。";
                    valInfo.Col = 5;
                    valInfo.Row = 49;
                    valInfo.SheetInx = 1;
                    _valInfoList.Add(valInfo);
                    validateRes = false;
                }

                // Written once after all sheet-1 checks, whether or not any of them failed.
                LogHelper.WriteLog(string.Format("{0}：{1}数据验证完成。", SBZL, cell.GetSheetLabel(1)));
                #endregion

                #region B表数据验证
                // Sheet 2 rows 7 to 11 each start with a year in column 3. When the year is
                // filled, every required amount in the row must be filled too. The scan stops at
                // the first gap, so each row adds at most one message, pointing at the missing
                // column. Row 7 requires columns 4, 5, 6, 7, 8 and 10; column 9 is skipped in
                // every row.
                if (!string.IsNullOrEmpty(cell.GetCellString(3, 7, 2)))
                {
                    for (int i = 4; i < 11; i++)
                    {
                        if (i == 9)
                            continue;

                        if (string.IsNullOrEmpty(cell.GetCellString(i, 7, 2)))
                        {
                            valInfo = new Model.SBBYZXX();
                            valInfo.ErrorContent = "该行记录不能为空，请填报完整。";
                            valInfo.Col = i;
                            valInfo.Row = 7;
                            valInfo.SheetInx = 2;
                            _valInfoList.Add(valInfo);
                            validateRes = false;
                            break;
                        }
                    }
                }
                else
                {
                    // Reverse rule: with no year, any filled required cell marks the row as half
                    // entered. The message then points at the year cell (column 3) rather than at
                    // the filled one, again once per row.
                    for (int i = 4; i < 11; i++)
                    {
                        if (i == 9)
                            continue;

                        if (!string.IsNullOrEmpty(cell.GetCellString(i, 7, 2)))
                        {
                            valInfo = new Model.SBBYZXX();
                            valInfo.ErrorContent = "该行记录不能为空，请填报完整。";
                            valInfo.Col = 3;
                            valInfo.Row = 7;
                            valInfo.SheetInx = 2;
                            _valInfoList.Add(valInfo);
                            validateRes = false;
                            break;
                        }
                    }
                }
                // Row 8 also skips column 5, leaving 4, 6, 7, 8 and 10 required. The reverse scan
                // below uses the same set, in line with the den entry in GetXmlBySheet, which
                // reads no column-5 value.
                if (!string.IsNullOrEmpty(cell.GetCellString(3, 8, 2)))
                {
                    for (int i = 4; i < 11; i++)
                    {
                        if (i == 9 || i == 5)
                            continue;
                        if (string.IsNullOrEmpty(cell.GetCellString(i, 8, 2)))
                        {
                            valInfo = new Model.SBBYZXX();
                            valInfo.ErrorContent = "该行记录不能为空，请填报完整。";
                            valInfo.Col = i;
                            valInfo.Row = 8;
                            valInfo.SheetInx = 2;
                            _valInfoList.Add(valInfo);
                            validateRes = false;
                            break;
                        }
                    }
                }
                else
                {
                    for (int i = 4; i < 11; i++)
                    {
                        if (i == 9 || i == 5)
                            continue;
                        if (!string.IsNullOrEmpty(cell.GetCellString(i, 8, 2)))
                        {
                            valInfo = new Model.SBBYZXX();
                            valInfo.ErrorContent = "该行记录不能为空，请填报完整。";
                            valInfo.Col = 3;
                            valInfo.Row = 8;
                            valInfo.SheetInx = 2;
                            _valInfoList.Add(valInfo);
                            validateRes = false;
                            break;
                        }
                    }
                }
                // Row 9 skips columns 5 and 6, leaving 4, 7, 8 and 10. GetXmlBySheet's dsann entry
                // likewise reads neither column.
                if (!string.IsNullOrEmpty(cell.GetCellString(3, 9, 2)))
                {
                    for (int i = 4; i < 11; i++)
                    {
                        if (i == 9 || i == 5 || i == 6)
                            continue;
                        if (string.IsNullOrEmpty(cell.GetCellString(i, 9, 2)))
                        {
                            valInfo = new Model.SBBYZXX();
                            valInfo.ErrorContent = "该行记录不能为空，请填报完整。";
                            valInfo.Col = i;
                            valInfo.Row = 9;
                            valInfo.SheetInx = 2;
                            _valInfoList.Add(valInfo);
                            validateRes = false;
                            break;
                        }
                    }
                }
                else
                {
                    for (int i = 4; i < 11; i++)
                    {
                        if (i == 9 || i == 5 || i == 6)
                            continue;
                        if (!string.IsNullOrEmpty(cell.GetCellString(i, 9, 2)))
                        {
                            valInfo = new Model.SBBYZXX();
                            valInfo.ErrorContent = "该行记录不能为空，请填报完整。";
                            valInfo.Col = 3;
                            valInfo.Row = 9;
                            valInfo.SheetInx = 2;
                            _valInfoList.Add(valInfo);
                            validateRes = false;
                            break;
                        }
                    }
                }
                // Row 10 skips 5, 6 and 7, leaving 4, 8 and 10. Each older year thus demands one
                // column fewer: six for row 7, then five, four, three, and two for row 11.
                if (!string.IsNullOrEmpty(cell.GetCellString(3, 10, 2)))
                {
                    for (int i = 4; i < 11; i++)
                    {
                        if (i == 9 || i == 5 || i == 6 || i == 7)
                            continue;
                        if (string.IsNullOrEmpty(cell.GetCellString(i, 10, 2)))
                        {
                            valInfo = new Model.SBBYZXX();
                            valInfo.ErrorContent = "该行记录不能为空，请填报完整。";
                            valInfo.Col = i;
                            valInfo.Row = 10;
                            valInfo.SheetInx = 2;
                            _valInfoList.Add(valInfo);
                            validateRes = false;
                            break;
                        }
                    }
                }
                else
                {
                    for (int i = 4; i < 11; i++)
                    {
                        if (i == 9 || i == 5 || i == 6 || i == 7)
                            continue;
                        if (!string.IsNullOrEmpty(cell.GetCellString(i, 10, 2)))
                        {
                            valInfo = new Model.SBBYZXX();
                            valInfo.ErrorContent = "该行记录不能为空，请填报完整。";
                            valInfo.Col = 3;
                            valInfo.Row = 10;
                            valInfo.SheetInx = 2;
                            _valInfoList.Add(valInfo);
                            validateRes = false;
                            break;
                        }
                    }
                }
                // The loop still visits columns 4 to 10, but the condition lets only 4 and 10
                // through. Example: with a year in (3,11,2), (4,11,2) filled and (10,11,2) empty,
                // the single message has Col 10. If both are empty, it has Col 4, because the scan
                // breaks at the first gap.
                if (!string.IsNullOrEmpty(cell.GetCellString(3, 11, 2)))
                {
                    for (int i = 4; i < 11; i++)
                    {
                        if (i != 4 && i != 10)
                            continue;//该行仅校验第4、10列
                        if (string.IsNullOrEmpty(cell.GetCellString(i, 11, 2)))
                        {
                            valInfo = new Model.SBBYZXX();
                            valInfo.ErrorContent = "该行记录不能为空，请填报完整。";
                            valInfo.Col = i;
                            valInfo.Row = 11;
                            valInfo.SheetInx = 2;
                            _valInfoList.Add(valInfo);
                            validateRes = false;
                            break;
                        }
                    }
                }
                else
                {
                    for (int i = 4; i < 11; i++)
                    {
                        if (i != 4 && i != 10)
                            continue;//该行仅校验第4、10列
                        if (!string.IsNullOrEmpty(cell.GetCellString(i, 11, 2)))
                        {
                            valInfo = new Model.SBBYZXX();
                            valInfo.ErrorContent = "该行记录不能为空，请填报完整。";
                            valInfo.Col = 3;
                            valInfo.Row = 11;
                            valInfo.SheetInx = 2;
                            _valInfoList.Add(valInfo);
                            validateRes = false;
                            break;
                        }
                    }
                }
                // Row 12 is not scanned like the rows above. It only needs column 3 or column 4 to
                // hold something, and the message points at column 3 when both are empty.
                if (string.IsNullOrEmpty(cell.GetCellString(3, 12, 2)) && string.IsNullOrEmpty(cell.GetCellString(4, 12, 2)))
                {
                    valInfo = new Model.SBBYZXX();
                    valInfo.ErrorContent = "本年度亏损或盈利金额不能为空。";
                    valInfo.Col = 3;
                    valInfo.Row = 12;
                    valInfo.SheetInx = 2;
                    _valInfoList.Add(valInfo);
                    validateRes = false;
                }
                LogHelper.WriteLog(string.Format("{0}：{1}数据验证完成。", SBZL, cell.GetSheetLabel(2)));
                #endregion
            }
            // Returns the aggregate flag. The details are in the caller's list, appended after any
            // entries it already held.
            return validateRes;
        }

        /// <summary>
        /// 报表数据保存：入库表XSBBYZ、XSB_SBXML，并关联主表SBXX中内容；
        /// </summary>
        /// <returns></returns>
        public override bool SaveData(string _sbxxid)
        {
            #region 将申报信息更新到主表SBXX中
            //1、报表数据组装和校验完成，确认是否包含报表校验红色信息；
            //2、如无，进行下一步；反之，提醒需补充信息后完成申报数据保存；
            //3、申报信息入库，包括申报明细数据、申报校验信息、申报XML数据。
            SBXXBLL bllSBXX = new SBXXBLL();
            // A fresh SBXX only carries the parsed id into GetModel, whose result replaces it. Any
            // stored field not set below therefore keeps its saved value.
            SBBYZXXBLL bllSBBYZXX = new SBBYZXXBLL();
            SBXX sbxx = new SBXX();
            // int.Parse throws FormatException for a non-numeric id before anything is read or
            // written.
            sbxx.SBXXID = int.Parse(_sbxxid);
            sbxx = bllSBXX.GetModel(sbxx.SBXXID);
            // The logged-in user is written into DLZH on every save, replacing the stored value.
            sbxx.DLZH = GlobalValue.UserName;
            AxCELL50Lib.AxCell cell = (AxCELL50Lib.AxCell)Cell;
            sbxx.SheetZT = SheetZT;
            //本次应补（退）税（费）额：第23行的依法申报金额，GetXmlBySheet 写作 bnYbtsdse 的同一单元格
            sbxx.SBSE = Convert.ToDecimal(Math.Round(GetCellDouble(5, 30, 0), 2));
            // The amount above is (5,30,0) rounded to two places before converting to decimal; for
            // example, 1520.456 becomes 1520.46. The dates must go into the sheet before the
            // snapshot on the next line, so the stored workbook carries today's date in all four
            // date cells.
            SetWriteDate();

            // The whole workbook, all three sheets, is stored as one Base64 string in SBBWJ.
            sbxx.SBBWJ = cell.SaveToBase64Str();
            // ValidateList decides the state: any entry gives TX, an empty list gives DSH, and the
            // enum's integer is stored as text. The same count test further down chooses between
            // saving messages and building XML, so state and stored content always agree.
            sbxx.BBZT = ((int)((ValidateList.Count > 0) ? EnumReportState.TX : EnumReportState.DSH)).ToString();
            // Fill time comes from the local clock in a sortable 24-hour text form.
            sbxx.TBSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            LogHelper.WriteLog(string.Format("{0}：保存申报信息数据，可补退税额：{1}，报表状态：{2}，填表时间：{3}。", SBZL, sbxx.SBSE, sbxx.BBZT, sbxx.TBSJ));
            #endregion

            // The using block disposes the connection on exit, whether the transaction committed,
            // rolled back or never started.
            using (SQLiteConnection conn = new SQLiteConnection(DBUtility.SQLiteHelper.connectionString))
            {
                // Declared outside the try so the catch can tell whether a transaction exists. If
                // Open or BeginTransaction throws, there is nothing to roll back.
                SQLiteTransaction txn = null;
                try
                {
                    if (conn.State == System.Data.ConnectionState.Closed) conn.Open();
                    txn = conn.BeginTransaction();

                    // Every write below passes txn, so the main record, the validation rows and
                    // the XML rows commit together or not at all.
                    bllSBXX.Update(sbxx, txn);

                    //删除原申报校验信息
                    bllSBBYZXX.Delete(sbxx.SBXXID, txn);
                    //申报校验信息保存
                    if (ValidateList.Count > 0)
                    {
                        // Old messages were deleted just above, so after commit the table holds
                        // exactly this save's messages. Each is stamped with the current SBXXID
                        // because ValidateData never sets it.
                        for (int i = 0; i < ValidateList.Count; i++)
                        {
                            belbelix.Model.SBBYZXX val = ValidateList[i];
                            val.SBXXID = sbxx.SBXXID;//每次附加上当前申报ID
                            bllSBBYZXX.Add(val, txn);
                        }
                        // Logs the number of stored messages, the same count that selected the TX
                        // state.
                        LogHelper.WriteLog(string.Format("{0}：存在验证不通过信息，保存{1}条验证信息。", SBZL, ValidateList.Count));
                    }
                    //无校验问题时，生成申报XML报文，向SBXML中添加或更新内容；
                    else
                    {
                        // XML is built only when there are no messages. A save that has messages
                        // leaves any existing SBXML rows for this return as they were.
                        SBXMLBLL bllSBXML = new SBXMLBLL();
                        #region A表数据组装
                        // GetXmlBySheet writes a file and reads it back. It returns null only for
                        // an unrecognised code, which the check covers. Delete followed by Add,
                        // keyed on SBXXID and FileName, keeps one row per sheet per return.
                        belbelix.Model.SBXML xmlA = GetXmlBySheet(int.Parse(_sbxxid), "001", cell);
                        if (xmlA != null)
                        {
                            bllSBXML.Delete(int.Parse(_sbxxid), xmlA.FileName, txn);
                            bllSBXML.Add(xmlA, txn);
                            LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, cell.GetSheetLabel(0)));
                        }
                        #endregion
                        #region B表数据组装
                        // Same delete-then-add for the second sheet, logged under the label of
                        // sheet index 1.
                        belbelix.Model.SBXML xmlB = GetXmlBySheet(int.Parse(_sbxxid), "002", cell);
                        if (xmlB != null)
                        {
                            bllSBXML.Delete(int.Parse(_sbxxid), xmlB.FileName, txn);
                            bllSBXML.Add(xmlB, txn);
                            LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, cell.GetSheetLabel(1)));
                        }
                        #endregion
                        #region C表数据组装
                        // The third XML is built from sheet index 2, the sheet whose year rows
                        // ValidateData checks last.
                        belbelix.Model.SBXML xmlC = GetXmlBySheet(int.Parse(_sbxxid), "003", cell);
                        if (xmlC != null)
                        {
                            bllSBXML.Delete(int.Parse(_sbxxid), xmlC.FileName, txn);
                            bllSBXML.Add(xmlC, txn);
                            LogHelper.WriteLog(string.Format("{0}：保存{1}xml数据。", SBZL, cell.GetSheetLabel(2)));
                        }
                        #endregion
                    }
                    // Commit happens only if all three XML files were built. An exception in any
                    // of them, including a file error, also undoes the main-record update and the
                    // message deletion above.
                    txn.Commit();
                }
                catch (Exception ex)
                {
                    // Rolls back when a transaction was started, logs under code 3_004 and
                    // rethrows. The true below is therefore reached only after a commit.
                    if (txn != null) txn.Rollback();
                    milera.common.LogHelper.WriteLog(ex, SBZL, "3_004");
                    throw;
                }
            }
            // Failure is signalled by the rethrown exception, never by a false return.
            return true;
        }

        /// <summary>
        /// Builds the TaxML object for one sheet code, writes it to a file under TempPath, and
        /// returns an SBXML row whose payload is that file read back as Base64. Codes other than
        /// 001, 002 and 003 return null without writing a file, though the folder is still created.
        /// </summary>
        private belbelix.Model.SBXML GetXmlBySheet(int _sbxxID, string sheetName, AxCELL50Lib.AxCell _cell)
        {
            bool xmlCreated = true;
            belbelix.Model.SBXML sbxmlModel = new Model.SBXML();
            // All codes share one folder under TempPath, created on first use. The file name is
            // just the code, so every call with the same code uses the same path.
            string strFilePath = string.Format(@"{0}\xml\10407", GlobalValue.TempPath);
            if (!System.IO.Directory.Exists(strFilePath))
            {
                System.IO.Directory.CreateDirectory(strFilePath);
            }
            strFilePath = string.Format(@"{0}\{1}.xml", strFilePath, sheetName);
            //填充申报XML实体
            switch (sheetName)
            {
                case "001":
                    #region issue:001xml
                    // Each case logs under its own code (3_001, 3_002 or 3_003) and rethrows. The
                    // exception reaches SaveData, whose catch rolls back the transaction.
                    try
                    {
                        //声明A--TaxML实体
                        belbelix._10407._001.T_taxML tyeTaxML = new belbelix._10407._001.T_taxML();

                        //赋值纳税人识别号和名称
                        tyeTaxML.sbbFjmQysdsNdAZb.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        tyeTaxML.sbbFjmQysdsNdAZb.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        // Head fields are filled the same way in all three cases. The period
                        // bounds are parsed from SSQ_Q and SSQ_Z with DateTime.Parse, which throws
                        // on text it can't read, and are written as eight digits with no
                        // separators.
                        tyeTaxML.sbbFjmQysdsNdAZb.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                        tyeTaxML.sbbFjmQysdsNdAZb.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                        // tbr is always sent as an empty string.
                        tyeTaxML.sbbFjmQysdsNdAZb.head.publicHead.tbr = "";
                        // The fill date and dymm both use today's date, so rebuilding the XML on
                        // another day changes both. The key passed to GetPrintPassword differs for
                        // each sheet code.
                        tyeTaxML.sbbFjmQysdsNdAZb.head.publicHead.tbrq = DateTime.Today.ToString("yyyyMMdd");
                        tyeTaxML.sbbFjmQysdsNdAZb.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10407_001", DateTime.Today.ToString("yyyyMMdd"));


                        //居民国代码和名称
                        tyeTaxML.sbbFjmQysdsNdAZb.head.privateHead.gjDm = _cell.GetDroplistCellKey(7, 6, 0);
                        // gjDm comes from the drop-list key and gjMc from the displayed text of
                        // the same cell. InitSheet0 loads each option as name, tab, code, so the
                        // key is the code.
                        tyeTaxML.sbbFjmQysdsNdAZb.head.privateHead.gjMc = _cell.GetCellString(7, 6, 0);

                        //营业收入
                        tyeTaxML.sbbFjmQysdsNdAZb.body.yysr.zzje = GetCellDouble(4, 8, 0);
                        // Sheet 0 layout: column 4 is the book amount (zzje), column 5 the
                        // declared amount (yfsbje) and column 7 the remark (beizhu), one item per
                        // row from 8 to 30.
                        tyeTaxML.sbbFjmQysdsNdAZb.body.yysr.yfsbje = GetCellDouble(5, 8, 0);
                        tyeTaxML.sbbFjmQysdsNdAZb.body.yysr.beizhu = _cell.GetCellString(7, 8, 0);
                        //营业成本
                        tyeTaxML.sbbFjmQysdsNdAZb.body.yycb.zzje = GetCellDouble(4, 9, 0);
                        tyeTaxML.sbbFjmQysdsNdAZb.body.yycb.yfsbje = GetCellDouble(5, 9, 0);
                        tyeTaxML.sbbFjmQysdsNdAZb.body.yycb.beizhu = _cell.GetCellString(7, 9, 0);
                        //税金及附加
                        tyeTaxML.sbbFjmQysdsNdAZb.body.yysjjfj.zzje = GetCellDouble(4, 10, 0);
                        tyeTaxML.sbbFjmQysdsNdAZb.body.yysjjfj.yfsbje = GetCellDouble(5, 10, 0);
                        tyeTaxML.sbbFjmQysdsNdAZb.body.yysjjfj.beizhu = _cell.GetCellString(7, 10, 0);
                        //营业费用
                        tyeTaxML.sbbFjmQysdsNdAZb.body.yyfy.zzje = GetCellDouble(4, 11, 0);
                        tyeTaxML.sbbFjmQysdsNdAZb.body.yyfy.yfsbje = GetCellDouble(5, 11, 0);
                        tyeTaxML.sbbFjmQysdsNdAZb.body.yyfy.beizhu = _cell.GetCellString(7, 11, 0);
                        //管理费用
                        tyeTaxML.sbbFjmQysdsNdAZb.body.glfy.zzje = GetCellDouble(4, 12, 0);
                        tyeTaxML.sbbFjmQysdsNdAZb.body.glfy.yfsbje = GetCellDouble(5, 12, 0);
                        tyeTaxML.sbbFjmQysdsNdAZb.body.glfy.beizhu = _cell.GetCellString(7, 12, 0);
                        //财务费用
                        tyeTaxML.sbbFjmQysdsNdAZb.body.cwfy.zzje = GetCellDouble(4, 13, 0);
                        tyeTaxML.sbbFjmQysdsNdAZb.body.cwfy.yfsbje = GetCellDouble(5, 13, 0);
                        tyeTaxML.sbbFjmQysdsNdAZb.body.cwfy.beizhu = _cell.GetCellString(7, 13, 0);
                        //营业利润
                        tyeTaxML.sbbFjmQysdsNdAZb.body.yylr.zzje = GetCellDouble(4, 14, 0);
                        tyeTaxML.sbbFjmQysdsNdAZb.body.yylr.yfsbje = GetCellDouble(5, 14, 0);
                        tyeTaxML.sbbFjmQysdsNdAZb.body.yylr.beizhu = _cell.GetCellString(7, 14, 0);
                        //营业外收入
                        tyeTaxML.sbbFjmQysdsNdAZb.body.yywsr.zzje = GetCellDouble(4, 15, 0);
                        tyeTaxML.sbbFjmQysdsNdAZb.body.yywsr.yfsbje = GetCellDouble(5, 15, 0);
                        tyeTaxML.sbbFjmQysdsNdAZb.body.yywsr.beizhu = _cell.GetCellString(7, 15, 0);
                        //营业外支出
                        tyeTaxML.sbbFjmQysdsNdAZb.body.yywzc.zzje = GetCellDouble(4, 16, 0);
                        tyeTaxML.sbbFjmQysdsNdAZb.body.yywzc.yfsbje = GetCellDouble(5, 16, 0);
                        tyeTaxML.sbbFjmQysdsNdAZb.body.yywzc.beizhu = _cell.GetCellString(7, 16, 0);
                        //利润总额
                        tyeTaxML.sbbFjmQysdsNdAZb.body.lrze.zzje = GetCellDouble(4, 17, 0);
                        tyeTaxML.sbbFjmQysdsNdAZb.body.lrze.yfsbje = GetCellDouble(5, 17, 0);
                        tyeTaxML.sbbFjmQysdsNdAZb.body.lrze.beizhu = _cell.GetCellString(7, 17, 0);
                        tyeTaxML.sbbFjmQysdsNdAZb.body.qtysxmtze.zzje = GetCellDouble(4, 18, 0);
                        tyeTaxML.sbbFjmQysdsNdAZb.body.qtysxmtze.yfsbje = GetCellDouble(5, 18, 0);
                        tyeTaxML.sbbFjmQysdsNdAZb.body.qtysxmtze.beizhu = _cell.GetCellString(7, 18, 0);
                        // From row 19 on, only column 5 and the remark are exported. Row 19 is the
                        // cell InitSheet0 seeds from the MBNDKS entry, but the value here is
                        // whatever the cell holds now.
                        tyeTaxML.sbbFjmQysdsNdAZb.body.kmbYqndks.yfsbje = GetCellDouble(5, 19, 0);
                        tyeTaxML.sbbFjmQysdsNdAZb.body.kmbYqndks.beizhu = _cell.GetCellString(7, 19, 0);
                        //应纳所得额
                        tyeTaxML.sbbFjmQysdsNdAZb.body.ynssde.yfsbje = GetCellDouble(5, 20, 0);
                        tyeTaxML.sbbFjmQysdsNdAZb.body.ynssde.beizhu = _cell.GetCellString(7, 20, 0);
                        //法定税率
                        tyeTaxML.sbbFjmQysdsNdAZb.body.fdsl.yfsbje = GetCellDouble(5, 21, 0);
                        tyeTaxML.sbbFjmQysdsNdAZb.body.fdsl.beizhu = _cell.GetCellString(7, 21, 0);
                        //应纳所得税额（应纳所得额*法定税率）
                        tyeTaxML.sbbFjmQysdsNdAZb.body.ynsdse.yfsbje = GetCellDouble(5, 22, 0);
                        tyeTaxML.sbbFjmQysdsNdAZb.body.ynsdse.beizhu = _cell.GetCellString(7, 22, 0);
                        //实际征收率
                        tyeTaxML.sbbFjmQysdsNdAZb.body.sjzsl.yfsbje = GetCellDouble(5, 23, 0);
                        tyeTaxML.sbbFjmQysdsNdAZb.body.sjzsl.beizhu = _cell.GetCellString(7, 23, 0);
                        //实际应纳所得税额
                        tyeTaxML.sbbFjmQysdsNdAZb.body.sjynsdse.yfsbje = GetCellDouble(5, 24, 0);
                        tyeTaxML.sbbFjmQysdsNdAZb.body.sjynsdse.beizhu = _cell.GetCellString(7, 24, 0);
                        //减免所得税额
                        tyeTaxML.sbbFjmQysdsNdAZb.body.jmsdse.yfsbje = GetCellDouble(5, 25, 0);
                        tyeTaxML.sbbFjmQysdsNdAZb.body.jmsdse.beizhu = _cell.GetCellString(7, 25, 0);
                        //境外所得已纳所得税额
                        tyeTaxML.sbbFjmQysdsNdAZb.body.jwsdYbsdse.yfsbje = GetCellDouble(5, 26, 0);
                        tyeTaxML.sbbFjmQysdsNdAZb.body.jwsdYbsdse.beizhu = _cell.GetCellString(7, 26, 0);
                        tyeTaxML.sbbFjmQysdsNdAZb.body.jnwsjYnsdse.yfsbje = GetCellDouble(5, 27, 0);
                        tyeTaxML.sbbFjmQysdsNdAZb.body.jnwsjYnsdse.beizhu = _cell.GetCellString(7, 27, 0);
                        //本年已预缴所得税额
                        tyeTaxML.sbbFjmQysdsNdAZb.body.bnYyjsdse.yfsbje = GetCellDouble(5, 28, 0);
                        // Row 28 was seeded from the BQYJ entry and may have been edited since;
                        // the current cell value is exported.
                        tyeTaxML.sbbFjmQysdsNdAZb.body.bnYyjsdse.beizhu = _cell.GetCellString(7, 28, 0);
                        tyeTaxML.sbbFjmQysdsNdAZb.body.yqndsyYbtsdse.yfsbje = GetCellDouble(5, 29, 0);
                        tyeTaxML.sbbFjmQysdsNdAZb.body.yqndsyYbtsdse.beizhu = _cell.GetCellString(7, 29, 0);
                        //本年应补（退）所得税额
                        tyeTaxML.sbbFjmQysdsNdAZb.body.bnYbtsdse.yfsbje = GetCellDouble(5, 30, 0);
                        // Row 30's declared amount is the cell SaveData rounds into SBSE; here it
                        // is exported unrounded.
                        tyeTaxML.sbbFjmQysdsNdAZb.body.bnYbtsdse.beizhu = _cell.GetCellString(7, 30, 0);

                        // Writes to strFilePath, the file that the tail of this method reads back
                        // into SBXMLData.
                        XmlHelper.CreateXMLFile(tyeTaxML, strFilePath);

                    }
                    catch (Exception ex)
                    {
                        milera.common.LogHelper.WriteLog(ex, SBZL, "3_001");
                        throw;
                    }
                    // Reached only when no exception occurred, since the catch always rethrows.
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(0)));
                    #endregion
                    break;
                case "002":
                    #region issue:002xml
                    try
                    {
                        //声明B--TaxML实体
                        belbelix._10407._002.T_taxML tyeTaxML = new belbelix._10407._002.T_taxML();

                        //赋值纳税人识别号和名称
                        tyeTaxML.sbbFjmQysdsNdAFb1.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        tyeTaxML.sbbFjmQysdsNdAFb1.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        tyeTaxML.sbbFjmQysdsNdAFb1.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                        tyeTaxML.sbbFjmQysdsNdAFb1.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                        tyeTaxML.sbbFjmQysdsNdAFb1.head.publicHead.tbr = "";
                        tyeTaxML.sbbFjmQysdsNdAFb1.head.publicHead.tbrq = DateTime.Today.ToString("yyyyMMdd");
                        tyeTaxML.sbbFjmQysdsNdAFb1.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10407_002", DateTime.Today.ToString("yyyyMMdd"));

                        //营业收入（合计）
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.yysrhj.zzje = GetCellDouble(4, 4, 1);
                        // Sheet 1 exports only columns 4 and 5; no remark column is read from this
                        // sheet.
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.yysrhj.yfsbje = GetCellDouble(5, 4, 1);
                        //主营业务收入
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.zyywsr.zzje = GetCellDouble(4, 5, 1);
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.zyywsr.yfsbje = GetCellDouble(5, 5, 1);
                        //销售货物收入
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.xshwsr.zzje = GetCellDouble(4, 6, 1);
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.xshwsr.yfsbje = GetCellDouble(5, 6, 1);
                        //提供劳务收入
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.tglwsr.zzje = GetCellDouble(4, 7, 1);
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.tglwsr.yfsbje = GetCellDouble(5, 7, 1);
                        //其他主营业务收入
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.qtZyywsr.zzje = GetCellDouble(4, 8, 1);
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.qtZyywsr.yfsbje = GetCellDouble(5, 8, 1);
                        //其他业务收入
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.qtywsr.zzje = GetCellDouble(4, 9, 1);
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.qtywsr.yfsbje = GetCellDouble(5, 9, 1);
                        //其他业务收入明细表
                        belbelix._10407._002.T_taxMLSbbFjmQysdsNdAFb1BodyQtywsrMx[] sbbFjmQysdsNdAFb1BodyQtywsrMx = new belbelix._10407._002.T_taxMLSbbFjmQysdsNdAFb1BodyQtywsrMx[2];
                        // The detail list always has two entries: i=0 reads row 10 and i=1 reads
                        // row 11, each taking the name in column 3 plus both amounts. Blank rows
                        // still produce entries, with an empty name and whatever GetCellDouble
                        // returns.
                        for (int i = 0; i < sbbFjmQysdsNdAFb1BodyQtywsrMx.Length; i++)
                        {
                            belbelix._10407._002.T_taxMLSbbFjmQysdsNdAFb1BodyQtywsrMx item = new belbelix._10407._002.T_taxMLSbbFjmQysdsNdAFb1BodyQtywsrMx();
                            item.qtywsrMc = _cell.GetCellString(3, 10 + i, 1);//[其他业务收入名称]
                            item.qtywsrJe.zzje = GetCellDouble(4, 10 + i, 1);//[账载金额]
                            item.qtywsrJe.yfsbje = GetCellDouble(5, 10 + i, 1);//[依法申报金额]
                            sbbFjmQysdsNdAFb1BodyQtywsrMx[i] = item;
                        }
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.qtywsrMx = sbbFjmQysdsNdAFb1BodyQtywsrMx;

                        //营业成本（合计）
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.yycbhj.zzje = GetCellDouble(4, 12, 1);//[账载金额]
                        // Rows 12, 16, 17, 33 and 49 exported in this case are the same cells
                        // ValidateData requires to be non-zero on both columns.
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.yycbhj.yfsbje = GetCellDouble(5, 12, 1);//[依法申报金额]
                        //销售货物成本
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.xshwcb.zzje = GetCellDouble(4, 13, 1);//[账载金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.xshwcb.yfsbje = GetCellDouble(5, 13, 1);//[依法申报金额]
                        //提供劳务成本
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.tglwcb.zzje = GetCellDouble(4, 14, 1);//[账载金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.tglwcb.yfsbje = GetCellDouble(5, 14, 1);//[依法申报金额]
                        //其他业务成本
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.qtywcb.zzje = GetCellDouble(4, 15, 1);
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.qtywcb.yfsbje = GetCellDouble(5, 15, 1);

                        //期间费用(合计)
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.qjfyhj.zzje = GetCellDouble(4, 16, 1);//[账载金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.qjfyhj.yfsbje = GetCellDouble(5, 16, 1);//[依法申报金额]

                        //营业费用
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.yyfyHj.zzje = GetCellDouble(4, 17, 1);//[账载金额]
                        // Rows 17 to 32 are the selling-expense block: row 17 is its total and
                        // rows 18 to 32 its fifteen items. Rows 33 to 48 repeat the same item
                        // order for the management block.
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.yyfyHj.yfsbje = GetCellDouble(5, 17, 1);//[依法申报金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.yyfyGzxj.zzje = GetCellDouble(4, 18, 1);//[账载金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.yyfyGzxj.yfsbje = GetCellDouble(5, 18, 1);//[依法申报金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.yyfyFlf.zzje = GetCellDouble(4, 19, 1);//[账载金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.yyfyFlf.yfsbje = GetCellDouble(5, 19, 1);//[依法申报金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.yyfyZfgjj.zzje = GetCellDouble(4, 20, 1);//[账载金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.yyfyZfgjj.yfsbje = GetCellDouble(5, 20, 1);//[依法申报金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.yyfyTxbxjj.zzje = GetCellDouble(4, 21, 1);//[账载金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.yyfyTxbxjj.yfsbje = GetCellDouble(5, 21, 1);//[依法申报金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.yyfyYlbxjj.zzje = GetCellDouble(4, 22, 1);//[账载金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.yyfyYlbxjj.yfsbje = GetCellDouble(5, 22, 1);//[依法申报金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.yyfyZjf.zzje = GetCellDouble(4, 23, 1);//[账载金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.yyfyZjf.yfsbje = GetCellDouble(5, 23, 1);//[依法申报金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.yyfyBxf.zzje = GetCellDouble(4, 24, 1);//[账载金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.yyfyBxf.yfsbje = GetCellDouble(5, 24, 1);//[依法申报金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.yyfyGgxcf.zzje = GetCellDouble(4, 25, 1);//[账载金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.yyfyGgxcf.yfsbje = GetCellDouble(5, 25, 1);//[依法申报金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.yyfyZgjyjf.zzje = GetCellDouble(4, 26, 1);//[账载金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.yyfyZgjyjf.yfsbje = GetCellDouble(5, 26, 1);//[依法申报金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.yyfyGhjf.zzje = GetCellDouble(4, 27, 1);//[账载金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.yyfyGhjf.yfsbje = GetCellDouble(5, 27, 1);//[依法申报金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.yyfyWxzctx.zzje = GetCellDouble(4, 28, 1);
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.yyfyWxzctx.yfsbje = GetCellDouble(5, 28, 1);
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.yyfyYwzdf.zzje = GetCellDouble(4, 29, 1);
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.yyfyYwzdf.yfsbje = GetCellDouble(5, 29, 1);
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.yyfyTxf.zzje = GetCellDouble(4, 30, 1);//[账载金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.yyfyTxf.yfsbje = GetCellDouble(5, 30, 1);//[依法申报金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.yyfyClf.zzje = GetCellDouble(4, 31, 1);//[账载金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.yyfyClf.yfsbje = GetCellDouble(5, 31, 1);//[依法申报金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.yyfyZlf.zzje = GetCellDouble(4, 32, 1);
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.yyfyZlf.yfsbje = GetCellDouble(5, 32, 1);

                        //管理费用
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.glfyHj.zzje = GetCellDouble(4, 33, 1);//[账载金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.glfyHj.yfsbje = GetCellDouble(5, 33, 1);//[依法申报金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.glfyGzxj.zzje = GetCellDouble(4, 34, 1);//[账载金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.glfyGzxj.yfsbje = GetCellDouble(5, 34, 1);//[依法申报金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.glfyFlf.zzje = GetCellDouble(4, 35, 1);//[账载金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.glfyFlf.yfsbje = GetCellDouble(5, 35, 1);//[依法申报金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.glfyZfgjj.zzje = GetCellDouble(4, 36, 1);//[账载金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.glfyZfgjj.yfsbje = GetCellDouble(5, 36, 1);//[依法申报金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.glfyTxbxjj.zzje = GetCellDouble(4, 37, 1);//[账载金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.glfyTxbxjj.yfsbje = GetCellDouble(5, 37, 1);//[依法申报金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.glfyYlbxjj.zzje = GetCellDouble(4, 38, 1);//[账载金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.glfyYlbxjj.yfsbje = GetCellDouble(5, 38, 1);//[依法申报金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.glfyZjf.zzje = GetCellDouble(4, 39, 1);//[账载金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.glfyZjf.yfsbje = GetCellDouble(5, 39, 1);//[依法申报金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.glfyBxf.zzje = GetCellDouble(4, 40, 1);//[账载金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.glfyBxf.yfsbje = GetCellDouble(5, 40, 1);//[依法申报金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.glfyGgxcf.zzje = GetCellDouble(4, 41, 1);//[账载金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.glfyGgxcf.yfsbje = GetCellDouble(5, 41, 1);//[依法申报金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.glfyZgjyjf.zzje = GetCellDouble(4, 42, 1);//[账载金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.glfyZgjyjf.yfsbje = GetCellDouble(5, 42, 1);//[依法申报金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.glfyGhjf.zzje = GetCellDouble(4, 43, 1);//[账载金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.glfyGhjf.yfsbje = GetCellDouble(5, 43, 1);//[依法申报金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.glfyWxzctx.zzje = GetCellDouble(4, 44, 1);//[账载金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.glfyWxzctx.yfsbje = GetCellDouble(5, 44, 1);//[依法申报金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.glfyYwzdf.zzje = GetCellDouble(4, 45, 1);//[账载金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.glfyYwzdf.yfsbje = GetCellDouble(5, 45, 1);//[依法申报金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.glfyTxf.zzje = GetCellDouble(4, 46, 1);//[账载金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.glfyTxf.yfsbje = GetCellDouble(5, 46, 1);//[依法申报金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.glfyClf.zzje = GetCellDouble(4, 47, 1);//[账载金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.glfyClf.yfsbje = GetCellDouble(5, 47, 1);//[依法申报金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.glfyZlf.zzje = GetCellDouble(4, 48, 1);//[账载金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.glfyZlf.yfsbje = GetCellDouble(5, 48, 1);//[依法申报金额]

                        //财务费用（合计）
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.cwfyHj.zzje = GetCellDouble(4, 49, 1);//[账载金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.cwfyHj.yfsbje = GetCellDouble(5, 49, 1);//[依法申报金额]
                        //财务费用的利息费用
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.cwfyLx.zzje = GetCellDouble(4, 50, 1);//[账载金额]
                        // Rows 50 and 51 break out two parts of the row-49 financial-expense
                        // total.
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.cwfyLx.yfsbje = GetCellDouble(5, 50, 1);//[依法申报金额]
                        //财务费用中的汇兑损益
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.cwfyHdsy.zzje = GetCellDouble(4, 51, 1);//[账载金额]
                        tyeTaxML.sbbFjmQysdsNdAFb1.body.cwfyHdsy.yfsbje = GetCellDouble(5, 51, 1);//[依法申报金额]

                        XmlHelper.CreateXMLFile(tyeTaxML, strFilePath);

                    }
                    catch (Exception ex)
                    {
                        milera.common.LogHelper.WriteLog(ex, SBZL, "3_002");
                        throw;
                    }
                    // The label logged is that of sheet index 1, the sheet this case reads from.
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(1)));
                    #endregion
                    break;
                case "003":
                    #region issue:003xml
                    try
                    {
                        //声明C--TaxML实体
                        belbelix._10407._003.T_taxML tyeTaxML = new belbelix._10407._003.T_taxML();

                        //赋值纳税人识别号和名称
                        tyeTaxML.sbbFjmQysdsNdAFb2.head.publicHead.nsrsbh = GlobalValue.NSRSBH;
                        tyeTaxML.sbbFjmQysdsNdAFb2.head.publicHead.nsrmc = GlobalValue.NSRMC;
                        tyeTaxML.sbbFjmQysdsNdAFb2.head.publicHead.sssq.rqQ = DateTime.Parse(SSQ_Q).ToString("yyyyMMdd");
                        tyeTaxML.sbbFjmQysdsNdAFb2.head.publicHead.sssq.rqZ = DateTime.Parse(SSQ_Z).ToString("yyyyMMdd");
                        tyeTaxML.sbbFjmQysdsNdAFb2.head.publicHead.tbr = "";
                        tyeTaxML.sbbFjmQysdsNdAFb2.head.publicHead.tbrq = DateTime.Today.ToString("yyyyMMdd");
                        tyeTaxML.sbbFjmQysdsNdAFb2.head.publicHead.dymm = GlobalValue.GetPrintPassword(GlobalValue.NSRSBH, "10407_003", DateTime.Today.ToString("yyyyMMdd"));

                        //居民国代码和名称
                        tyeTaxML.sbbFjmQysdsNdAFb2.head.privateHead.gjDm = _cell.GetDroplistCellKey(7, 6, 0);
                        // The country in this XML comes from sheet 0, cell (7,6,0), the same cell
                        // the 001 case reads, not from sheet 2.
                        tyeTaxML.sbbFjmQysdsNdAFb2.head.privateHead.gjMc = _cell.GetCellString(7, 6, 0);
                        //	当年度
                        tyeTaxML.sbbFjmQysdsNdAFb2.body.dyn.nd = _cell.GetCellString(3, 7, 2);
                        // Sheet 2 rows 7 to 12 are year rows. Column 3 holds the year text, column
                        // 4 kshylje, columns 5 to 9 the ymbgdkse values by later year, column 10
                        // bndkmbkse and column 11 kjzXyndWmbwkse. Row 7 reads columns 4 to 10 but
                        // not 11.
                        tyeTaxML.sbbFjmQysdsNdAFb2.body.dyn.kshylje = GetCellDouble(4, 7, 2);
                        tyeTaxML.sbbFjmQysdsNdAFb2.body.dyn.ymbgdkseDen = GetCellDouble(5, 7, 2);
                        tyeTaxML.sbbFjmQysdsNdAFb2.body.dyn.ymbgdkseDsann = GetCellDouble(6, 7, 2);
                        tyeTaxML.sbbFjmQysdsNdAFb2.body.dyn.ymbgdkseDsin = GetCellDouble(7, 7, 2);
                        tyeTaxML.sbbFjmQysdsNdAFb2.body.dyn.ymbgdkseDwn = GetCellDouble(8, 7, 2);
                        tyeTaxML.sbbFjmQysdsNdAFb2.body.dyn.ymbgdkseHj = GetCellDouble(9, 7, 2);
                        tyeTaxML.sbbFjmQysdsNdAFb2.body.dyn.bndkmbkse = GetCellDouble(10, 7, 2);
                        //	当年度前一年度
                        tyeTaxML.sbbFjmQysdsNdAFb2.body.den.nd = _cell.GetCellString(3, 8, 2);
                        // Each older row drops the leftmost later-year column. Row 8 has no column
                        // 5, row 9 none of 5 and 6, row 10 none of 5 to 7, and row 11 keeps only 4
                        // and 9 to 11. The same staircase sets which columns ValidateData skips.
                        tyeTaxML.sbbFjmQysdsNdAFb2.body.den.kshylje = GetCellDouble(4, 8, 2);
                        tyeTaxML.sbbFjmQysdsNdAFb2.body.den.ymbgdkseDsann = GetCellDouble(6, 8, 2);
                        tyeTaxML.sbbFjmQysdsNdAFb2.body.den.ymbgdkseDsin = GetCellDouble(7, 8, 2);
                        tyeTaxML.sbbFjmQysdsNdAFb2.body.den.ymbgdkseDwn = GetCellDouble(8, 8, 2);
                        tyeTaxML.sbbFjmQysdsNdAFb2.body.den.ymbgdkseHj = GetCellDouble(9, 8, 2);
                        tyeTaxML.sbbFjmQysdsNdAFb2.body.den.bndkmbkse = GetCellDouble(10, 8, 2);
                        tyeTaxML.sbbFjmQysdsNdAFb2.body.den.kjzXyndWmbwkse = GetCellDouble(11, 8, 2);
                        //	当年度前两年度
                        tyeTaxML.sbbFjmQysdsNdAFb2.body.dsann.nd = _cell.GetCellString(3, 9, 2);
                        tyeTaxML.sbbFjmQysdsNdAFb2.body.dsann.kshylje = GetCellDouble(4, 9, 2);
                        tyeTaxML.sbbFjmQysdsNdAFb2.body.dsann.ymbgdkseDsin = GetCellDouble(7, 9, 2);
                        tyeTaxML.sbbFjmQysdsNdAFb2.body.dsann.ymbgdkseDwn = GetCellDouble(8, 9, 2);
                        tyeTaxML.sbbFjmQysdsNdAFb2.body.dsann.ymbgdkseHj = GetCellDouble(9, 9, 2);
                        tyeTaxML.sbbFjmQysdsNdAFb2.body.dsann.bndkmbkse = GetCellDouble(10, 9, 2);
                        tyeTaxML.sbbFjmQysdsNdAFb2.body.dsann.kjzXyndWmbwkse = GetCellDouble(11, 9, 2);
                        //	当年度前三年度
                        tyeTaxML.sbbFjmQysdsNdAFb2.body.dsin.nd = _cell.GetCellString(3, 10, 2);
                        tyeTaxML.sbbFjmQysdsNdAFb2.body.dsin.kshylje = GetCellDouble(4, 10, 2);
                        tyeTaxML.sbbFjmQysdsNdAFb2.body.dsin.ymbgdkseDwn = GetCellDouble(8, 10, 2);
                        tyeTaxML.sbbFjmQysdsNdAFb2.body.dsin.ymbgdkseHj = GetCellDouble(9, 10, 2);
                        tyeTaxML.sbbFjmQysdsNdAFb2.body.dsin.bndkmbkse = GetCellDouble(10, 10, 2);
                        tyeTaxML.sbbFjmQysdsNdAFb2.body.dsin.kjzXyndWmbwkse = GetCellDouble(11, 10, 2);
                        //	当年度前四年度
                        tyeTaxML.sbbFjmQysdsNdAFb2.body.dwn.nd = _cell.GetCellString(3, 11, 2);
                        tyeTaxML.sbbFjmQysdsNdAFb2.body.dwn.kshylje = GetCellDouble(4, 11, 2);
                        tyeTaxML.sbbFjmQysdsNdAFb2.body.dwn.ymbgdkseHj = GetCellDouble(9, 11, 2);
                        tyeTaxML.sbbFjmQysdsNdAFb2.body.dwn.bndkmbkse = GetCellDouble(10, 11, 2);
                        tyeTaxML.sbbFjmQysdsNdAFb2.body.dwn.kjzXyndWmbwkse = GetCellDouble(11, 11, 2);
                        //	本年度
                        tyeTaxML.sbbFjmQysdsNdAFb2.body.bn.nd = _cell.GetCellString(3, 12, 2);
                        // Row 12 exports only columns 4, 10 and 11 after its year text;
                        // ValidateData only asks that column 3 or 4 be filled.
                        tyeTaxML.sbbFjmQysdsNdAFb2.body.bn.kshylje = GetCellDouble(4, 12, 2);
                        tyeTaxML.sbbFjmQysdsNdAFb2.body.bn.bndkmbkse = GetCellDouble(10, 12, 2);
                        tyeTaxML.sbbFjmQysdsNdAFb2.body.bn.kjzXyndWmbwkse = GetCellDouble(11, 12, 2);

                        //	合计
                        tyeTaxML.sbbFjmQysdsNdAFb2.body.kjzXyndWmbwkse = GetCellDouble(11, 13, 2);

                        // Row 13, column 11 supplies the body-level kjzXyndWmbwkse total, separate
                        // from the per-row values of the same name above.
                        XmlHelper.CreateXMLFile(tyeTaxML, strFilePath);

                    }
                    catch (Exception ex)
                    {
                        milera.common.LogHelper.WriteLog(ex, SBZL, "3_003");
                        throw;
                    }
                    LogHelper.WriteLog(string.Format("{0}：{1}数据组装完成。", SBZL, _cell.GetSheetLabel(2)));
                    #endregion
                    break;
                // An unknown code returns here, before SBXXID and FileName are set, which is why
                // SaveData checks each result for null.
                default:
                    return null;
            }
            
            // Common tail for the three known codes. FileName is SBZL, an underscore and the code,
            // and SaveData deletes by this exact name before adding.
            sbxmlModel.SBXXID = _sbxxID;
            sbxmlModel.FileName = string.Format("{0}_{1}", SBZL, sheetName);
            if (xmlCreated)
                sbxmlModel.SBXMLData = XmlHelper.ReadXMLtoBase64(strFilePath, true);
            return sbxmlModel;
        }

        /// <summary>
        /// 获取报表版本号：主表隐藏单元格 (9,36)，编辑器保存前与 GlobalValue.CellVersion 比对。
        /// </summary>
        public override bool ValCellVersion(ref string _cellversion, ref string _sbxxcode)
        {
            // The version text sits in hidden cell (9,36,0). An empty cell leaves _cellversion as
            // the caller passed it and returns false; _sbxxcode is set to SBZL either way.
            AxCELL50Lib.AxCell cell = (AxCELL50Lib.AxCell)Cell;
            bool found = false;
            if (!cell.GetCellString(9, 36, 0).Equals(""))
            {
                _cellversion = cell.GetCellString(9, 36, 0);
                found = true;
            }
            _sbxxcode = SBZL;
            return found;
        }

        /// <summary>
        /// 设置申报表打印日期
        /// </summary>
        public override void SetWriteDate()
        {
            // Four cells on sheet 0 get today's date as year, month and day with Chinese unit
            // characters. SaveData calls this before taking the workbook snapshot, so every save
            // refreshes them.
            AxCELL50Lib.AxCell cell = (AxCELL50Lib.AxCell)Cell;
            cell.SetCellString(8, 32, 0, System.DateTime.Today.ToString("yyyy年MM月dd日"));
            cell.SetCellString(3, 35, 0, System.DateTime.Today.ToString("yyyy年MM月dd日"));
            cell.SetCellString(6, 35, 0, System.DateTime.Today.ToString("yyyy年MM月dd日"));
            cell.SetCellString(8, 35, 0, System.DateTime.Today.ToString("yyyy年MM月dd日"));
        }

        /// <summary>
        /// 初始化报表数据
        /// </summary>
        /// <param name="_sbxxID">申报主表ID</param>
        /// <returns>是否初始化成功</returns> 
        public override bool InitReportData(string _sbxxID)
        {
            // Does the same sheet-0 setup as InitSheet0(false), but also caches _cell and reloads
            // hdxx. It returns false, rather than throwing, when no control is loaded.
            if (Cell != null)
            {
                // Reused as the out target of both TryParse calls. After a failed parse its value
                // is not used, because the conditional writes 0 instead.
                double healthyFund = 0;
                _cell = (AxCELL50Lib.AxCell)Cell;
                // hdxx is reloaded on every call here, unlike the load-once checks in
                // InitReportByInx and ImportHistoryReport.
                hdxx = GlobalValue.GetHDXXSBZL(SBZL);

                // Period start and end go to (4,4) and (6,4) as dashed year-month-day.
                // DateTime.Parse throws if SSQ_Q or SSQ_Z can't be read, leaving the later cells
                // unwritten.
                _cell.SetCellString(4, 4, 0, System.DateTime.Parse(SSQ_Q).ToString("yyyy-MM-dd"));
                _cell.SetCellString(6, 4, 0, System.DateTime.Parse(SSQ_Z).ToString("yyyy-MM-dd"));
                _cell.SetCellString(3, 5, 0, GlobalValue.NSRSBH);
                _cell.SetCellString(3, 6, 0, GlobalValue.NSRMC);

                //请您选择居民国名称
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                belbelix.BLL.DM_GJBLL gjbll = new BLL.DM_GJBLL();
                // Only countries whose xybz flag is Y are listed, in the order GetModelList
                // returns them.
                IList<Model.DM_GJ> gjs = gjbll.GetModelList(" xybz='Y'");
                for (int i = 0; i < gjs.Count; i++)
                {
                    Model.DM_GJ gj = gjs[i];
                    // Each option is one line: the jc name, a tab, then the dm code. GetXmlBySheet
                    // reads the code back as the drop-list key of this cell.
                    sb.AppendFormat("{0}\t{1}\r\n", gj.gj_jc, gj.gj_dm);
                }
                _cell.SetDroplistCell(7, 6, 0, sb.ToString(), 4);

                // Two codes feed sheet 0: MBNDKS goes to (5,19) and BQYJ to (5,28). A value that
                // doesn't parse writes 0. If a code appears more than once, the last entry wins
                // because the loop never stops early. Entries with any other code are ignored.
                for (int i = 0; i < hdxx.WSXXS.Length; i++)
                {
                    var wsxx = hdxx.WSXXS[i];
                    if (wsxx.CODE == "MBNDKS")
                    {
                        _cell.SetCellDouble(5, 19, 0, double.TryParse(wsxx.VALUE, out healthyFund) ? healthyFund : 0);
                    }
                    if (wsxx.CODE == "BQYJ")
                    {
                        _cell.SetCellDouble(5, 28, 0, double.TryParse(wsxx.VALUE, out healthyFund) ? healthyFund : 0);
                    }
                }

                LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(0)));
                return true;
            }
            else
            {
                // With no control, nothing is written and nothing is logged.
                return false;
            }
        }

        public override void InitCellEvent()
        {
            // Base wiring runs first, then _cell is cached for later calls. With no control, _cell
            // keeps whatever it held before.
            base.InitCellEvent();
            if (Cell != null)
                _cell = (AxCELL50Lib.AxCell)Cell;
        }

        public override void SetSBInfo(string _sbxxid)
        {
            // The second SetSBCGInfo call derives one argument from sheet 1's size: with 53 rows
            // it passes 51. That call dereferences _cell, so InitCellEvent or InitReportData must
            // have assigned it.
            base.SetSBInfo(_sbxxid);
            base.SetSBCGInfo(1, 4, 36, 0, 8, 1, _sbxxid);
            base.SetSBCGInfo(1, 100, _cell.GetRows(1) - 2, 1, 100, 100, _sbxxid);
        }

        public override void InitReportByInx(int inx, string sbxxId)
        {
            if (Cell != null)
            {
                // hdxx is loaded only if no earlier call has loaded it, so the first copy loaded
                // in a session is kept.
                if (hdxx == null)
                    hdxx = GlobalValue.GetHDXXSBZL(SBZL);
                // Only index 0 is re-initialised; other sheet indexes go straight to scaling.
                switch (inx)
                {
                    case 0:
                        InitSheet0(false);
                        break;
                    default:
                        break;
                }
                //缩放至页宽
                _cell.SetCurSheet(inx);
                // The print scale shrinks in steps of 0.01 until the sheet fits on one page or the
                // scale reaches 0.01. Example: if 0.97 is the first scale that gives one page, the
                // loop runs three times (0.99, 0.98, 0.97). A sheet that already fits keeps its
                // current scale, since nothing is set before the first check.
                double scale = 1.00;
                // Math.Round absorbs the drift from subtracting 0.01 repeatedly in binary floating
                // point, so the lower bound is compared as a two-decimal value.
                while (_cell.PrintGetPages(inx) > 1 && Math.Round(scale, 2) > 0.01)
                {
                    scale -= 0.01;
                    _cell.PrintSetScale(scale);
                }
            }
            else
            {
                // Unlike InitReportData, a missing control is treated as an error here.
                throw new Exception("报表对象为空，无法初始化！");
            }
        }

        public override void ImportHistoryReport(string sbxxId)
        {
            // With no control, the call does nothing and raises nothing.
            if (Cell != null)
            {
                if (hdxx == null)
                    hdxx = GlobalValue.GetHDXXSBZL(SBZL);
                // Passing true keeps whatever the imported sheet holds in the country drop-list
                // cell. Period, taxpayer fields and rows 19 and 28 are still overwritten from
                // current values.
                InitSheet0(true);
            }
        }

        /// <summary>
        /// Sheet-0 setup shared by InitReportByInx and ImportHistoryReport. It expects _cell and
        /// hdxx to be assigned already and rewrites the same cells as InitReportData.
        /// </summary>
        private void InitSheet0(bool isImport)
        {
            double healthyFund = 0;

            // These four cells are rewritten even on import, so an imported report always takes
            // the current period and taxpayer.
            _cell.SetCellString(4, 4, 0, System.DateTime.Parse(SSQ_Q).ToString("yyyy-MM-dd"));
            _cell.SetCellString(6, 4, 0, System.DateTime.Parse(SSQ_Z).ToString("yyyy-MM-dd"));
            _cell.SetCellString(3, 5, 0, GlobalValue.NSRSBH);
            _cell.SetCellString(3, 6, 0, GlobalValue.NSRMC);

            //请您选择居民国名称
            if (!isImport)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                belbelix.BLL.DM_GJBLL gjbll = new BLL.DM_GJBLL();
                IList<Model.DM_GJ> gjs = gjbll.GetModelList(" xybz='Y'");
                for (int i = 0; i < gjs.Count; i++)
                {
                    Model.DM_GJ gj = gjs[i];
                    sb.AppendFormat("{0}\t{1}\r\n", gj.gj_jc, gj.gj_dm);
                }
                _cell.SetDroplistCell(7, 6, 0, sb.ToString(), 4);
            }

            // Same MBNDKS and BQYJ seeding as InitReportData: unparseable values become 0, and a
            // later duplicate overwrites an earlier one.
            for (int i = 0; i < hdxx.WSXXS.Length; i++)
            {
                var wsxx = hdxx.WSXXS[i];
                if (wsxx.CODE == "MBNDKS")
                {
                    _cell.SetCellDouble(5, 19, 0, double.TryParse(wsxx.VALUE, out healthyFund) ? healthyFund : 0);
                }
                if (wsxx.CODE == "BQYJ")
                {
                    _cell.SetCellDouble(5, 28, 0, double.TryParse(wsxx.VALUE, out healthyFund) ? healthyFund : 0);
                }
            }

            // Logged on both the import and the normal path, under the label of sheet index 0.
            LogHelper.WriteLog(string.Format("{0}：{1}初始化信息完成；", SBZL, _cell.GetSheetLabel(0)));
        }
    }
}
